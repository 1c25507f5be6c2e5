/*
 * Lets managed code and Java call the two members of the terms-configuration download controller
 * across JNI. Outgoing calls on the invoker look up a Java method ID once, pack arguments into a
 * JValue array and call through the wrapped object's Handle. Incoming calls arrive at the static
 * n_ methods, which turn raw JNI handles into managed wrappers and forward to the managed
 * implementation. Each direction has its own lazily filled cache: a static delegate for incoming
 * callbacks, and a per-instance method ID for outgoing calls resolved against class_ref, which the
 * constructor must already have set.
 */
using System;
using Android.Runtime;



namespace Com.Zalrizo.Libterms.Http {
	internal partial class ITermsConfigurationDownloadControllerInvoker {
		/// <summary>
		/// Holds the wrapped callback after its first creation, so every later request returns the
		/// same delegate instance.
		/// </summary>
		private static Delegate cb_getCurrentTermsConfig;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate from n_GetCurrentTermsConfig on first use, passes it through
		/// JNINativeWrapper.CreateDelegate, and returns the cached one afterwards. The delegate
		/// shape takes the JNI environment and the Java this pointer and returns an object handle.
		/// </summary>
		private static Delegate GetGetCurrentTermsConfigHandler ()
		{
			if (cb_getCurrentTermsConfig == null)
				cb_getCurrentTermsConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentTermsConfig);
			return cb_getCurrentTermsConfig;
		}

		/// <summary>
		/// Runs when Java code calls getCurrentTermsConfig on an object whose implementation is
		/// managed.
		/// </summary>
		private static IntPtr n_GetCurrentTermsConfig (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the caller's reference to this untouched, since the JNI call
			// frame owns it.
			global::Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadController __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zalrizo.Libterms.Model.TermsConfig __ret = __this.CurrentTermsConfig;
			// ToLocalJniHandle turns the managed result into a local JNI reference that is handed
			// back to the Java caller.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept per instance because it is looked up on class_ref, the runtime class of this
		/// particular wrapped object. IntPtr.Zero means it is not yet resolved.
		/// </summary>
		IntPtr id_getCurrentTermsConfig;
		public unsafe global::Com.Zalrizo.Libterms.Model.TermsConfig CurrentTermsConfig {
			get {
				// The lookup uses the Java name and a descriptor that takes no arguments and
				// returns a TermsConfig.
				if (id_getCurrentTermsConfig == IntPtr.Zero)
					id_getCurrentTermsConfig = JNIEnv.GetMethodID (class_ref, "getCurrentTermsConfig", "()Lcom/zalrizo/libterms/model/TermsConfig;");
				// TransferLocalRef hands the local reference from CallObjectMethod to the returned
				// wrapper, so no separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<Com.Zalrizo.Libterms.Model.TermsConfig> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCurrentTermsConfig), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for downloadTermsConfiguration, filled the same way as
		/// cb_getCurrentTermsConfig.
		/// </summary>
		private static Delegate cb_downloadTermsConfiguration_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_;
#pragma warning disable 0169
		private static Delegate GetDownloadTermsConfiguration_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_Handler ()
		{
			if (cb_downloadTermsConfiguration_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_ == null)
				cb_downloadTermsConfiguration_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadTermsConfiguration_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_);
			return cb_downloadTermsConfiguration_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_;
		}

		/// <summary>
		/// Entry point for Java calls to downloadTermsConfiguration. Both arguments are borrowed
		/// references, so each is wrapped with DoNotTransfer, and the managed method is then called
		/// with them in the same order.
		/// </summary>
		private static void n_DownloadTermsConfiguration_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadController __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zalrizo.Libterms.Http.TermsConfigurationRequestParameters p0 = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Http.TermsConfigurationRequestParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadControllerTermsConfigControllerListener p1 = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadControllerTermsConfigControllerListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DownloadTermsConfiguration (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_downloadTermsConfiguration_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_;
		public unsafe void DownloadTermsConfiguration (global::Com.Zalrizo.Libterms.Http.TermsConfigurationRequestParameters p0, global::Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadControllerTermsConfigControllerListener p1)
		{
			// The descriptor takes the request parameters and the nested listener type, where $
			// marks the inner class, and returns void.
			if (id_downloadTermsConfiguration_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_ == IntPtr.Zero)
				id_downloadTermsConfiguration_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_ = JNIEnv.GetMethodID (class_ref, "downloadTermsConfiguration", "(Lcom/zalrizo/libterms/http/TermsConfigurationRequestParameters;Lcom/zalrizo/libterms/http/TermsConfigurationDownloadController$TermsConfigControllerListener;)V");
			// Two stack slots, one per Java parameter, are filled in the order the descriptor
			// lists them. The memory lives only for this call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The descriptor returns void, so nothing is read back from the Java call.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_downloadTermsConfiguration_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_, __args);
		}
		
	}
}
