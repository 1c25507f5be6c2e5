/*
 * Gives managed code access to a shared Java observable that records the player's acceptance of
 * the terms dialog. Instance fetches the shared Java object, AgeOnAcceptance reads and writes an
 * Integer on it, NotifyEvent passes it one of the Events constants, and RemoveAllObservers calls
 * the Java method of that name on it. Each member looks up its Java method or field ID on first
 * use, keeps the ID in a static field, and then makes a JNI call on the wrapped handle. Events
 * mirrors the Java enum nested in the class and reads its constants from Java on every access.
 * Java local references that come back are handed to the wrapper objects, which own and release
 * them.
 */
using System;
using Android.Runtime;

namespace Com.Zalrizo.Libterms.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsActivityObservable']"
	[global::Android.Runtime.Register ("com/zalrizo/libterms/ui/TermsActivityObservable", DoNotGenerateAcw=true)]
	public sealed partial class TermsActivityObservable : global::Java.Util.Observable {


		/// <summary>
		/// Holds the Java class reference after the first lookup; it stays zero until class_ref is
		/// first read.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the stored
				// reference after that, so every member below shares one lookup.
				return JNIEnv.FindClass ("com/zalrizo/libterms/ui/TermsActivityObservable", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed
		/// type this wrapper stands for when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TermsActivityObservable); }
		}

		// This constructor is generated for classes which do not have a non-abstract subclass.
		// This constructor is not generated if there are any non-abstract subclasses.  In that
		// case, the subclasses will have constructors which call a JNIEnv.* function, which will
		// then call his constructor.
		internal TermsActivityObservable (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{ }

		/// <summary>
		/// Method IDs start at zero and are looked up lazily. Two threads that both see zero look
		/// up the same ID, so the race only repeats the work.
		/// </summary>
		static IntPtr id_getAgeOnAcceptance;
		static IntPtr id_setAgeOnAcceptance_Ljava_lang_Integer_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsActivityObservable']/method[@name='getAgeOnAcceptance' and count(parameter)=0]"
		public unsafe Java.Lang.Integer AgeOnAcceptance {
			[Register ("getAgeOnAcceptance", "()Ljava/lang/Integer;", "GetGetAgeOnAcceptanceHandler")]
			get {
				if (id_getAgeOnAcceptance == IntPtr.Zero)
					id_getAgeOnAcceptance = JNIEnv.GetMethodID (class_ref, "getAgeOnAcceptance", "()Ljava/lang/Integer;");
				// Every read makes a JNI call, so the getter reports whatever Java
				// getAgeOnAcceptance returns at that moment. TransferLocalRef hands the local
				// reference to the Integer wrapper, which releases it.
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getAgeOnAcceptance), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAgeOnAcceptance", "(Ljava/lang/Integer;)V", "GetSetAgeOnAcceptance_Ljava_lang_Integer_Handler")]
			set {
				if (id_setAgeOnAcceptance_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setAgeOnAcceptance_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setAgeOnAcceptance", "(Ljava/lang/Integer;)V");
				// One stack slot holds the single argument. JValue carries the Integer wrapper's
				// Java handle rather than a number.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setAgeOnAcceptance_Ljava_lang_Integer_, __args);
			}
		}

		static IntPtr id_getInstance;
		static IntPtr id_notifyEvent_Lcom_zalrizo_libterms_ui_TermsActivityObservable_Events_;
		static IntPtr id_removeAllObservers;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsActivityObservable']/method[@name='getInstance' and count(parameter)=0]"
		public static global::Com.Zalrizo.Libterms.UI.TermsActivityObservable Instance {
			// Each read makes a static JNI call to getInstance and wraps the result. A caller that
			// needs the object often can keep the returned wrapper instead of reading Instance
			// again.
			[Register ("getInstance", "()Lcom/zalrizo/libterms/ui/TermsActivityObservable;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/zalrizo/libterms/ui/TermsActivityObservable;");
				return global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.UI.TermsActivityObservable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsActivityObservable']/method[@name='notifyEvent' and count(parameter)=1 and parameter[1][@type='com.zalrizo.libterms.ui.TermsActivityObservable.Events']]"
		[Register ("notifyEvent", "(Lcom/zalrizo/libterms/ui/TermsActivityObservable$Events;)V", "")]
		public unsafe void NotifyEvent (global::Com.Zalrizo.Libterms.UI.TermsActivityObservable.Events e)
		{
			// The argument must be an Events constant taken from Java, for example
			// Events.DialogAcceptWasPressed. Its Java handle is the only argument passed to
			// notifyEvent.
			if (id_notifyEvent_Lcom_zalrizo_libterms_ui_TermsActivityObservable_Events_ == IntPtr.Zero)
				id_notifyEvent_Lcom_zalrizo_libterms_ui_TermsActivityObservable_Events_ = JNIEnv.GetMethodID (class_ref, "notifyEvent", "(Lcom/zalrizo/libterms/ui/TermsActivityObservable$Events;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			JNIEnv.CallVoidMethod (Handle, id_notifyEvent_Lcom_zalrizo_libterms_ui_TermsActivityObservable_Events_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsActivityObservable']/method[@name='removeAllObservers' and count(parameter)=0]"
		[Register ("removeAllObservers", "()V", "")]
		public void RemoveAllObservers ()
		{
			if (id_removeAllObservers == IntPtr.Zero)
				id_removeAllObservers = JNIEnv.GetMethodID (class_ref, "removeAllObservers", "()V");
			// Calls the Java removeAllObservers on this instance with no arguments, so only its
			// Java body decides which observers go.
			JNIEnv.CallVoidMethod (Handle, id_removeAllObservers);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsActivityObservable.Events']"
		[global::Android.Runtime.Register ("com/zalrizo/libterms/ui/TermsActivityObservable$Events", DoNotGenerateAcw=true)]
		public sealed partial class Events : global::Java.Lang.Enum {


			/// <summary>
			/// Field ID of the one enum constant exposed here. It is looked up once from the nested
			/// class and reused.
			/// </summary>
			static IntPtr DIALOG_ACCEPT_WAS_PRESSED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsActivityObservable.Events']/field[@name='DIALOG_ACCEPT_WAS_PRESSED']"
			[Register ("DIALOG_ACCEPT_WAS_PRESSED")]
			public static global::Com.Zalrizo.Libterms.UI.TermsActivityObservable.Events DialogAcceptWasPressed {
				get {
					if (DIALOG_ACCEPT_WAS_PRESSED_jfieldId == IntPtr.Zero)
						DIALOG_ACCEPT_WAS_PRESSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DIALOG_ACCEPT_WAS_PRESSED", "Lcom/zalrizo/libterms/ui/TermsActivityObservable$Events;");
					// The static field is read again on every access. Java enum constants are
					// single objects, so each returned wrapper refers to the same Java constant.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DIALOG_ACCEPT_WAS_PRESSED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.UI.TermsActivityObservable.Events> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}


			/// <summary>
			/// Events keeps its own class handle for the nested Java class, separate from the outer
			/// class's java_class_handle.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/zalrizo/libterms/ui/TermsActivityObservable$Events", ref java_class_handle);
				}
			}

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

			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsActivityObservable.Events']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/zalrizo/libterms/ui/TermsActivityObservable$Events;", "")]
			public static unsafe global::Com.Zalrizo.Libterms.UI.TermsActivityObservable.Events ValueOf (string name)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/zalrizo/libterms/ui/TermsActivityObservable$Events;");
				// The managed name is copied into a new Java string whose local reference must be
				// freed. The finally block deletes it even if valueOf throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// Java valueOf throws IllegalArgumentException when no constant has this name,
					// and the exception reaches the managed caller.
					// ValueOf("DIALOG_ACCEPT_WAS_PRESSED") returns the same constant as
					// DialogAcceptWasPressed.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);
					global::Com.Zalrizo.Libterms.UI.TermsActivityObservable.Events __ret = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.UI.TermsActivityObservable.Events> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsActivityObservable.Events']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/zalrizo/libterms/ui/TermsActivityObservable$Events;", "")]
			public static global::Com.Zalrizo.Libterms.UI.TermsActivityObservable.Events[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zalrizo/libterms/ui/TermsActivityObservable$Events;");
				// Java values() returns a new array on each call. GetArray copies its elements
				// into a managed Events array and takes ownership of the local array reference.
				return (global::Com.Zalrizo.Libterms.UI.TermsActivityObservable.Events[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zalrizo.Libterms.UI.TermsActivityObservable.Events));
			}

		} /* TermsActivityObservable.Events */

	}
}
