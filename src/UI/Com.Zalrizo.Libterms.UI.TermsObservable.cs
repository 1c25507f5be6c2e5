/*
 * Gives managed code access to a shared Java observable that tracks the terms download. Instance
 * returns the shared Java object, DownloadWasSuccessful and SetDownloadWasSuccessful read and
 * write a boolean on it, NotifyEvent sends it an Events constant such as TermsDownloadFinished,
 * and RemoveAllObservers calls the Java method of that name. Each member finds its method or field
 * ID through class_ref on first use, stores it in a static field, and calls into Java on the
 * wrapped handle. Managed code keeps no state beyond these IDs and class handles, so every value
 * read here comes straight from the Java object. Events mirrors the nested Java enum and converts
 * names and arrays through JNI.
 */
using System;
using Android.Runtime;

namespace Com.Zalrizo.Libterms.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsObservable']"
	[global::Android.Runtime.Register ("com/zalrizo/libterms/ui/TermsObservable", DoNotGenerateAcw=true)]
	public sealed partial class TermsObservable : global::Java.Util.Observable {


		/// <summary>
		/// Zero until class_ref first asks FindClass for the class. After that it holds the
		/// reference shared by every lookup in this class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrizo/libterms/ui/TermsObservable", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both threshold members name this exact Java class and managed type, which the binding
		/// runtime uses when dispatching calls on the wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TermsObservable); }
		}

		// This constructor is generated for classes which do not have a non-abstract subclass.
		// This constructor is not generated if there are any non-abstract subclasses.  In that
		// case, the subclasses will have constructors which call a JNIEnv.* function, which will
		// then call his constructor.
		internal TermsObservable (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{ }

		/// <summary>
		/// The five IDs below are filled lazily, each the first time its member runs. A concurrent
		/// first call may look an ID up twice, which gives the same value.
		/// </summary>
		static IntPtr id_getInstance;
		static IntPtr id_downloadWasSuccessful;
		static IntPtr id_notifyEvent_Lcom_zalrizo_libterms_ui_TermsObservable_Events_;
		static IntPtr id_removeAllObservers;
		static IntPtr id_setDownloadWasSuccessful_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsObservable']/method[@name='getInstance' and count(parameter)=0]"
		public static global::Com.Zalrizo.Libterms.UI.TermsObservable Instance {
			[Register ("getInstance", "()Lcom/zalrizo/libterms/ui/TermsObservable;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/zalrizo/libterms/ui/TermsObservable;");
				// A static call, so no instance handle is needed. The result is wrapped with
				// TransferLocalRef, so the new wrapper releases the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.UI.TermsObservable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsObservable']/method[@name='downloadWasSuccessful' and count(parameter)=0]"
		[Register ("downloadWasSuccessful", "()Z", "")]
		public bool DownloadWasSuccessful ()
		{
			// A zero ID means no lookup has happened yet. The "()Z" signature must match the Java
			// method exactly, or GetMethodID fails.
			if (id_downloadWasSuccessful == IntPtr.Zero)
				id_downloadWasSuccessful = JNIEnv.GetMethodID (class_ref, "downloadWasSuccessful", "()Z");
			// CallBooleanMethod turns the Java boolean into a C# bool. Nothing is cached, so each
			// call asks Java again.
			return JNIEnv.CallBooleanMethod (Handle, id_downloadWasSuccessful);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsObservable']/method[@name='notifyEvent' and count(parameter)=1 and parameter[1][@type='com.zalrizo.libterms.ui.TermsObservable.Events']]"
		[Register ("notifyEvent", "(Lcom/zalrizo/libterms/ui/TermsObservable$Events;)V", "")]
		public unsafe void NotifyEvent (global::Com.Zalrizo.Libterms.UI.TermsObservable.Events e)
		{
			if (id_notifyEvent_Lcom_zalrizo_libterms_ui_TermsObservable_Events_ == IntPtr.Zero)
				id_notifyEvent_Lcom_zalrizo_libterms_ui_TermsObservable_Events_ = JNIEnv.GetMethodID (class_ref, "notifyEvent", "(Lcom/zalrizo/libterms/ui/TermsObservable$Events;)V");
			// The single Events argument travels as its Java handle in a one-slot stack array that
			// lives only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			JNIEnv.CallVoidMethod (Handle, id_notifyEvent_Lcom_zalrizo_libterms_ui_TermsObservable_Events_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsObservable']/method[@name='removeAllObservers' and count(parameter)=0]"
		[Register ("removeAllObservers", "()V", "")]
		public void RemoveAllObservers ()
		{
			if (id_removeAllObservers == IntPtr.Zero)
				id_removeAllObservers = JNIEnv.GetMethodID (class_ref, "removeAllObservers", "()V");
			// Calls removeAllObservers on the wrapped Java instance. The Java class decides what
			// the call clears.
			JNIEnv.CallVoidMethod (Handle, id_removeAllObservers);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsObservable']/method[@name='setDownloadWasSuccessful' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDownloadWasSuccessful", "(Z)V", "")]
		public unsafe void SetDownloadWasSuccessful (bool downloadWasSuccessful)
		{
			if (id_setDownloadWasSuccessful_Z == IntPtr.Zero)
				id_setDownloadWasSuccessful_Z = JNIEnv.GetMethodID (class_ref, "setDownloadWasSuccessful", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The C# bool becomes a Java boolean matching the "(Z)V" signature. For example,
			// SetDownloadWasSuccessful(true) followed by DownloadWasSuccessful() returns whatever
			// the Java getter then reports.
			__args [0] = new JValue (downloadWasSuccessful);
			JNIEnv.CallVoidMethod (Handle, id_setDownloadWasSuccessful_Z, __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsObservable.Events']"
		[global::Android.Runtime.Register ("com/zalrizo/libterms/ui/TermsObservable$Events", DoNotGenerateAcw=true)]
		public sealed partial class Events : global::Java.Lang.Enum {


			/// <summary>
			/// Field ID of the TERMS_DOWNLOAD_FINISHED constant. It is resolved against the nested
			/// class, not the outer one.
			/// </summary>
			static IntPtr TERMS_DOWNLOAD_FINISHED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsObservable.Events']/field[@name='TERMS_DOWNLOAD_FINISHED']"
			[Register ("TERMS_DOWNLOAD_FINISHED")]
			public static global::Com.Zalrizo.Libterms.UI.TermsObservable.Events TermsDownloadFinished {
				get {
					if (TERMS_DOWNLOAD_FINISHED_jfieldId == IntPtr.Zero)
						TERMS_DOWNLOAD_FINISHED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TERMS_DOWNLOAD_FINISHED", "Lcom/zalrizo/libterms/ui/TermsObservable$Events;");
					// The static field is fetched on every read. The local reference goes to the
					// wrapper through TransferLocalRef, so nothing is left to free here.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TERMS_DOWNLOAD_FINISHED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.UI.TermsObservable.Events> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}


			/// <summary>
			/// Separate class handle for the nested Java type whose name ends in $Events.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/zalrizo/libterms/ui/TermsObservable$Events", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the runtime at the nested enum class and the managed Events type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Events); }
			}

			// This constructor is generated for classes which do not have a non-abstract subclass.
			// This constructor is not generated if there are any non-abstract subclasses.  In that
			// case, the subclasses will have constructors which call a JNIEnv.* function, which will
			// then call his constructor.
			internal Events (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{ }

			/// <summary>
			/// Lazily filled IDs of the Java enum's static valueOf and values methods.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsObservable.Events']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/zalrizo/libterms/ui/TermsObservable$Events;", "")]
			public static unsafe global::Com.Zalrizo.Libterms.UI.TermsObservable.Events ValueOf (string name)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/zalrizo/libterms/ui/TermsObservable$Events;");
				// A new Java string is created for the name and must be released. The finally
				// block deletes it whether or not the call throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					// An unknown name makes Java valueOf throw IllegalArgumentException.
					// ValueOf("TERMS_DOWNLOAD_FINISHED") returns the same constant as
					// TermsDownloadFinished.
					global::Com.Zalrizo.Libterms.UI.TermsObservable.Events __ret = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.UI.TermsObservable.Events> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsObservable.Events']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/zalrizo/libterms/ui/TermsObservable$Events;", "")]
			public static global::Com.Zalrizo.Libterms.UI.TermsObservable.Events[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zalrizo/libterms/ui/TermsObservable$Events;");
				// The Java array comes back as a local reference. GetArray builds a managed Events
				// array from it, and each call gives a fresh array.
				return (global::Com.Zalrizo.Libterms.UI.TermsObservable.Events[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zalrizo.Libterms.UI.TermsObservable.Events));
			}

		} /* TermsObservable.Events */

	}
}
