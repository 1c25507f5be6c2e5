/*
 * Gives the REST service invoker its downloadConfiguration method in both directions. A managed
 * call looks up the Java method ID once on class_ref and wraps the returned
 * TermsConfigurationDownloadResult. A Java call arrives in n_DownloadConfiguration, which forwards
 * to the managed implementation and returns its result as a local reference.
 */
using System;
using Android.Runtime;



namespace Com.Zalrizo.Libterms.Http.REST {
	internal partial class ITermsConfigurationRESTServiceInvoker {
		private static Delegate cb_downloadConfiguration;
#pragma warning disable 0169
		/// <summary>
		/// The delegate has the shape of a Java instance method with no arguments that returns an
		/// object: environment and this go in, and a handle comes out.
		/// </summary>
		private static Delegate GetDownloadConfigurationHandler ()
		{
			if (cb_downloadConfiguration == null)
				cb_downloadConfiguration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DownloadConfiguration);
			return cb_downloadConfiguration;
		}

		private static IntPtr n_DownloadConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalrizo.Libterms.Http.REST.ITermsConfigurationRESTService __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Http.REST.ITermsConfigurationRESTService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zalrizo.Libterms.Http.TermsConfigurationDownloadResult __ret = __this.DownloadConfiguration ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_downloadConfiguration;
		public unsafe global::Com.Zalrizo.Libterms.Http.TermsConfigurationDownloadResult DownloadConfiguration ()
		{
			if (id_downloadConfiguration == IntPtr.Zero)
				id_downloadConfiguration = JNIEnv.GetMethodID (class_ref, "downloadConfiguration", "()Lcom/zalrizo/libterms/http/TermsConfigurationDownloadResult;");
			// The returned local reference becomes owned by the wrapper through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<Com.Zalrizo.Libterms.Http.TermsConfigurationDownloadResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_downloadConfiguration), JniHandleOwnership.TransferLocalRef);
		}
		
	}
}
