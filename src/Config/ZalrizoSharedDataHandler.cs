/*
 * Wraps a Java object, built from an Android Context, that reads and stores the user's
 * age-compliance answer as a string. Reads and writes from C# become JNI calls to
 * getUserAgeCompliance and setUserAgeCompliance on the wrapped instance. When a C# subclass
 * overrides UserAgeCompliance, Java calls reach that override through the n_ callbacks, which are
 * handed out by the handler methods named in the Register attributes. Method IDs and callback
 * delegates are created on first use and kept in static fields.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Com.Zalrizo.Libterms.Config {
	[global::Android.Runtime.Register ("com/zalrizo/libterms/config/ZalrizoSharedDataHandler", DoNotGenerateAcw=true)]
	public class ZalrizoSharedDataHandler : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrizo/libterms/config/ZalrizoSharedDataHandler", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZalrizoSharedDataHandler); }
		}

		/// <summary>
		/// Used to wrap a Java instance that already exists, for example when a Java object is
		/// passed back into C#.
		/// </summary>
		protected ZalrizoSharedDataHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalrizo.libterms.config']/class[@name='ZalrizoSharedDataHandler']/constructor[@name='ZalrizoSharedDataHandler' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ZalrizoSharedDataHandler (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The single argument slot holds the context reference and is shared by both
				// creation paths below.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);
				// A C# subclass gets a Java instance of its own peer type, so Java calls on it
				// dispatch to the subclass; the cached constructor ID below applies only to this
				// exact class.
				if (GetType () != typeof (ZalrizoSharedDataHandler)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Kept in a static field so the same delegate, and not a new one per request, is
		/// registered for the Java getter.
		/// </summary>
		static Delegate cb_getUserAgeCompliance;
		static Delegate GetGetUserAgeComplianceHandler ()
		{
			if (cb_getUserAgeCompliance == null)
				cb_getUserAgeCompliance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserAgeCompliance);
			return cb_getUserAgeCompliance;
		}

		static IntPtr n_GetUserAgeCompliance (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the JNI references belong to the Java caller of this native
			// method and must not be released here.
			global::Com.Zalrizo.Libterms.Config.ZalrizoSharedDataHandler __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.ZalrizoSharedDataHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The C# string, possibly from a subclass override, is turned into a new Java string
			// that becomes the Java method's return value.
			return JNIEnv.NewString (__this.UserAgeCompliance);
		}

		static Delegate cb_setUserAgeCompliance_Ljava_lang_String_;
		static Delegate GetSetUserAgeCompliance_Ljava_lang_String_Handler ()
		{
			if (cb_setUserAgeCompliance_Ljava_lang_String_ == null)
				cb_setUserAgeCompliance_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserAgeCompliance_Ljava_lang_String_);
			return cb_setUserAgeCompliance_Ljava_lang_String_;
		}

		static void n_SetUserAgeCompliance_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ageCompliance)
		{
			global::Com.Zalrizo.Libterms.Config.ZalrizoSharedDataHandler __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.ZalrizoSharedDataHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is only read into a C# string; DoNotTransfer leaves its reference to
			// the caller.
			string ageCompliance = JNIEnv.GetString (native_ageCompliance, JniHandleOwnership.DoNotTransfer);
			__this.UserAgeCompliance = ageCompliance;
		}

		static IntPtr id_getUserAgeCompliance;
		static IntPtr id_setUserAgeCompliance_Ljava_lang_String_;
		public virtual unsafe string UserAgeCompliance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.config']/class[@name='ZalrizoSharedDataHandler']/method[@name='getUserAgeCompliance' and count(parameter)=0]"
			[Register ("getUserAgeCompliance", "()Ljava/lang/String;", "GetGetUserAgeComplianceHandler")]
			get {
				if (id_getUserAgeCompliance == IntPtr.Zero)
					id_getUserAgeCompliance = JNIEnv.GetMethodID (class_ref, "getUserAgeCompliance", "()Ljava/lang/String;");
				// An exact instance of this class takes a normal virtual call. A subclass instance
				// takes a nonvirtual call to the Java implementation, so an override that calls
				// base does not route back through Java dispatch into itself and recurse. That
				// path looks up its method ID on every call instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUserAgeCompliance), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserAgeCompliance", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.config']/class[@name='ZalrizoSharedDataHandler']/method[@name='setUserAgeCompliance' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setUserAgeCompliance", "(Ljava/lang/String;)V", "GetSetUserAgeCompliance_Ljava_lang_String_Handler")]
			set {
				// The setter's method ID is cached just like the getter's, on first use.
				if (id_setUserAgeCompliance_Ljava_lang_String_ == IntPtr.Zero)
					id_setUserAgeCompliance_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserAgeCompliance", "(Ljava/lang/String;)V");
				// NewString creates a local reference that this method owns until the finally
				// block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setUserAgeCompliance_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserAgeCompliance", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Freed even if the Java call throws, so repeated writes do not fill the JNI
					// local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
