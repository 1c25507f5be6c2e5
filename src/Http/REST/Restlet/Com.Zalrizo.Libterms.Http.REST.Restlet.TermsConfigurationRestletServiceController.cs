/*
 * Binds the Java TermsConfigurationRestletServiceController, which implements the REST service
 * interface, so managed code can create one from request parameters and call downloadConfiguration
 * on it. Class lookups and method IDs are cached in static fields, because this type always names
 * one fixed Java class, unlike the invokers' per-instance class_ref. Objects that already have a
 * Java peer are wrapped through the internal constructor instead of being created.
 */
using System;
using Android.Runtime;
using Com.Zalrizo.Libterms.Http;

namespace Com.Zalrizo.Libterms.Http.REST.Restlet {
	[global::Android.Runtime.Register ("com/zalrizo/libterms/http/REST/Restlet/TermsConfigurationRestletServiceController", DoNotGenerateAcw=true)]
	public sealed partial class TermsConfigurationRestletServiceController : global::Java.Lang.Object, global::Com.Zalrizo.Libterms.Http.REST.ITermsConfigurationRESTService {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrizo/libterms/http/REST/Restlet/TermsConfigurationRestletServiceController", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TermsConfigurationRestletServiceController); }
		}

		internal TermsConfigurationRestletServiceController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// ID of the one-argument Java constructor; zero until the first direct construction.
		/// </summary>
		static IntPtr id_ctor_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_;
		[global::Android.Runtime.Register (".ctor", "(Lcom/zalrizo/libterms/http/TermsConfigurationRequestParameters;)V", "")]
		public unsafe TermsConfigurationRestletServiceController (global::Com.Zalrizo.Libterms.Http.TermsConfigurationRequestParameters requestParameters) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached at this point, nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (requestParameters);

				// A managed subclass needs a Java peer of its own class. StartCreateInstance is
				// therefore given the managed type and the constructor descriptor instead of the
				// cached ID.
				if (GetType () != typeof (TermsConfigurationRestletServiceController)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/zalrizo/libterms/http/TermsConfigurationRequestParameters;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/zalrizo/libterms/http/TermsConfigurationRequestParameters;)V", __args);
					return;
				}

				// Only the exact type reaches this path, so the ID can be cached statically
				// against the fixed class_ref.
				if (id_ctor_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_ == IntPtr.Zero)
					id_ctor_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zalrizo/libterms/http/TermsConfigurationRequestParameters;)V");
				// TransferLocalRef lets SetHandle take over the local reference from
				// StartCreateInstance. FinishCreateInstance then runs the Java constructor with
				// the same argument slot.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_, __args);
			} finally {
			}
		}

		static IntPtr id_downloadConfiguration;
		[global::Android.Runtime.Register ("downloadConfiguration", "()Lcom/zalrizo/libterms/http/TermsConfigurationDownloadResult;", "")]
		public global::Com.Zalrizo.Libterms.Http.TermsConfigurationDownloadResult DownloadConfiguration ()
		{
			if (id_downloadConfiguration == IntPtr.Zero)
				id_downloadConfiguration = JNIEnv.GetMethodID (class_ref, "downloadConfiguration", "()Lcom/zalrizo/libterms/http/TermsConfigurationDownloadResult;");
			// The local reference returned here is passed straight to GetObject, which takes
			// ownership of it through TransferLocalRef.
			IntPtr __ret = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_downloadConfiguration);
			return global::Java.Lang.Object.GetObject<Com.Zalrizo.Libterms.Http.TermsConfigurationDownloadResult> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		
	}
}
