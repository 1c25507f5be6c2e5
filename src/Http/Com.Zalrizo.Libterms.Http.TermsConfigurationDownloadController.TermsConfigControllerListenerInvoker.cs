/*
 * Adds the two listener methods to the listener invoker in both directions. Managed calls to
 * TermsDownloadFailed and TermsDownloaded resolve the Java method ID on class_ref once and call it
 * on the wrapped object. The static n_ methods receive calls from Java, convert the raw handles,
 * and forward to whichever managed object implements the listener.
 */
using System;
using Android.Runtime;

namespace Com.Zalrizo.Libterms.Http {

	partial class ITermsConfigurationDownloadControllerTermsConfigControllerListenerInvoker {

		/// <summary>
		/// Lazily created delegate for the string callback; it stays null until the first request.
		/// </summary>
		private static Delegate cb_termsDownloadFailed_Ljava_lang_String_;
#pragma warning disable 0169
		private static Delegate GetTermsDownloadFailed_Ljava_lang_String_Handler ()
		{
			if (cb_termsDownloadFailed_Ljava_lang_String_ == null)
				cb_termsDownloadFailed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TermsDownloadFailed_Ljava_lang_String_);
			return cb_termsDownloadFailed_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is borrowed, so GetString copies it into a managed string with
		/// DoNotTransfer and leaves the reference to Java.
		/// </summary>
		private static void n_TermsDownloadFailed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadControllerTermsConfigControllerListener __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadControllerTermsConfigControllerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TermsDownloadFailed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first managed call, then the ID of termsDownloadFailed(String) on this
		/// instance's class.
		/// </summary>
		IntPtr id_termsDownloadFailed_Ljava_lang_String_;
		public unsafe void TermsDownloadFailed (string p0)
		{
			if (id_termsDownloadFailed_Ljava_lang_String_ == IntPtr.Zero)
				id_termsDownloadFailed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "termsDownloadFailed", "(Ljava/lang/String;)V");
			// NewString makes a Java string that this method owns as a local reference. It is
			// deleted after the call so that repeated calls within one JNI frame do not pile up
			// local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_termsDownloadFailed_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Same caching scheme as the failure callback, used here for the TermsConfig overload.
		/// </summary>
		private static Delegate cb_termsDownloaded_Lcom_zalrizo_libterms_model_TermsConfig_;
#pragma warning disable 0169
		private static Delegate GetTermsDownloaded_Lcom_zalrizo_libterms_model_TermsConfig_Handler ()
		{
			if (cb_termsDownloaded_Lcom_zalrizo_libterms_model_TermsConfig_ == null)
				cb_termsDownloaded_Lcom_zalrizo_libterms_model_TermsConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TermsDownloaded_Lcom_zalrizo_libterms_model_TermsConfig_);
			return cb_termsDownloaded_Lcom_zalrizo_libterms_model_TermsConfig_;
		}

		private static void n_TermsDownloaded_Lcom_zalrizo_libterms_model_TermsConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadControllerTermsConfigControllerListener __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadControllerTermsConfigControllerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The TermsConfig handle is wrapped without taking ownership, since Java still owns
			// the argument reference for the duration of the call.
			global::Com.Zalrizo.Libterms.Model.TermsConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Model.TermsConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TermsDownloaded (p0);
		}
#pragma warning restore 0169

		IntPtr id_termsDownloaded_Lcom_zalrizo_libterms_model_TermsConfig_;
		public unsafe void TermsDownloaded (global::Com.Zalrizo.Libterms.Model.TermsConfig p0)
		{
			if (id_termsDownloaded_Lcom_zalrizo_libterms_model_TermsConfig_ == IntPtr.Zero)
				id_termsDownloaded_Lcom_zalrizo_libterms_model_TermsConfig_ = JNIEnv.GetMethodID (class_ref, "termsDownloaded", "(Lcom/zalrizo/libterms/model/TermsConfig;)V");
			// Unlike the string case, no temporary reference is made here. The JValue carries the
			// existing handle of p0, so there is nothing to delete afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_termsDownloaded_Lcom_zalrizo_libterms_model_TermsConfig_, __args);
		}

	}
}
