/*
 * Managed bindings let C# code drive a set of Java classes that download a terms configuration,
 * with every call forwarded to the Java object through JNI. Each wrapper looks up its Java class
 * lazily through class_ref and caches each method or field ID in a static field the first time
 * that member is used. TermsConfigurationAsyncTask is an AsyncTask built around a listener, and
 * the two controller classes accept request parameters and a listener. Outcomes come back through
 * the listener methods termsDownloaded and termsDownloadFailed. TermsConfigurationDownloadResult
 * wraps a single TermsConfig field that can be read and written.
 */
using System;

using Android.Runtime;
using Java.Lang;
using Java.Util;

namespace Com.Zalrizo.Libterms.Http
{
	/// <summary>
	/// Managed peer of the Java task, which also implements the listener interface so its
	/// termsDownloaded and termsDownloadFailed methods can be invoked from C#; DoNotGenerateAcw
	/// means no Java callable wrapper is generated, because the Java class already exists in the
	/// bound library.
	/// </summary>
	[global::Android.Runtime.Register("com/zalrizo/libterms/http/TermsConfigurationAsyncTask", DoNotGenerateAcw = true)]
	public sealed class TermsConfigurationAsyncTask : global::Android.OS.AsyncTask, global::Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadControllerTermsConfigControllerListener
	{
		/// <summary>
		/// Holds the Java class reference that FindClass fills in on the first read of class_ref,
		/// and stays zero until then.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the handle by ref lets FindClass skip the lookup once a class reference
				// is cached and store it on the first call.
				return JNIEnv.FindClass ("com/zalrizo/libterms/http/TermsConfigurationAsyncTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are reported to the Java.Lang.Object base so it can
		/// tell this binding's own Java class from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TermsConfigurationAsyncTask); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists, taking the reference
		/// according to transfer instead of constructing a new object.
		/// </summary>
		internal TermsConfigurationAsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, resolved once and reused by every later construction.
		/// </summary>
		static IntPtr id_ctor_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_;
		[global::Android.Runtime.Register (".ctor", "(Lcom/zalrizo/libterms/http/TermsConfigurationDownloadController$TermsConfigControllerListener;)V", "")]
		public unsafe TermsConfigurationAsyncTask (global::Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadControllerTermsConfigControllerListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already bound to this wrapper, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JValue[1];
			// The listener is passed to the Java constructor as its Java reference, in the single
			// slot the descriptor expects.
			__args [0] = new JValue (listener);
			if (GetType () != typeof (TermsConfigurationAsyncTask)) {
				SetHandle(
				        global::Android.Runtime.JNIEnv.StartCreateInstance(GetType (), "(Lcom/zalrizo/libterms/http/TermsConfigurationDownloadController$TermsConfigControllerListener;)V", __args),
				        JniHandleOwnership.TransferLocalRef);
	                global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "(Lcom/zalrizo/libterms/http/TermsConfigurationDownloadController$TermsConfigControllerListener;)V", __args);
				return;
			}

			// The constructor ID is looked up only on the first construction and cached in the
			// static field after that.
			if (id_ctor_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_ == IntPtr.Zero)
				id_ctor_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zalrizo/libterms/http/TermsConfigurationDownloadController$TermsConfigControllerListener;)V");
            // SetHandle binds the freshly allocated object to this wrapper before
            // FinishCreateInstance runs the Java constructor, so these two calls must stay in this
            // order.
            SetHandle(
                global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_, __args),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_, __args);
		}

		/// <summary>
		/// Method ID for the typed doInBackground overload, cached after the first call.
		/// </summary>
		static IntPtr id_doInBackground_arrayLcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_;
		/// <summary>
		/// Calls the Java doInBackground that takes a TermsConfigurationRequestParameters array and
		/// returns a TermsConfig; it does not override AsyncTask, so the AsyncTask override below
		/// handles the generic Object-array route.
		/// </summary>
		[global::Android.Runtime.Register ("doInBackground", "([Lcom/zalrizo/libterms/http/TermsConfigurationRequestParameters;)Lcom/zalrizo/libterms/model/TermsConfig;", "")]
		unsafe protected global::Com.Zalrizo.Libterms.Model.TermsConfig DoInBackground (params global::Com.Zalrizo.Libterms.Http.TermsConfigurationRequestParameters[] @params)
		{
			if (id_doInBackground_arrayLcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_ == IntPtr.Zero)
				id_doInBackground_arrayLcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_ = JNIEnv.GetMethodID (class_ref, "doInBackground", "([Lcom/zalrizo/libterms/http/TermsConfigurationRequestParameters;)Lcom/zalrizo/libterms/model/TermsConfig;");
			// The managed array is converted into a new Java array, whose local reference must be
			// released after the call.
			IntPtr native_p0 = JNIEnv.NewArray (@params);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// TransferLocalRef hands the returned local reference to the wrapper that
				// GetObject produces, so it is not deleted here.
				global::Com.Zalrizo.Libterms.Model.TermsConfig __ret = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Model.TermsConfig> (JNIEnv.CallObjectMethod (Handle, id_doInBackground_arrayLcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// When an array was passed, its elements are copied back from the Java array into
				// @params before the local reference is deleted, so any slots the Java side
				// replaced show up in the caller's array.
				if (@params != null) {
					JNIEnv.CopyArray (native_p0, @params);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Method ID for onPostExecute, cached after the first call.
		/// </summary>
		static IntPtr id_onPostExecute_Lcom_zalrizo_libterms_model_TermsConfig_;
		/// <summary>
		/// Forwards termsConfigResult to the Java onPostExecute, which runs whatever completion
		/// logic the Java task defines.
		/// </summary>
		[global::Android.Runtime.Register ("onPostExecute", "(Lcom/zalrizo/libterms/model/TermsConfig;)V", "")]
		unsafe protected void OnPostExecute (global::Com.Zalrizo.Libterms.Model.TermsConfig termsConfigResult)
		{
			if (id_onPostExecute_Lcom_zalrizo_libterms_model_TermsConfig_ == IntPtr.Zero)
				id_onPostExecute_Lcom_zalrizo_libterms_model_TermsConfig_ = JNIEnv.GetMethodID (class_ref, "onPostExecute", "(Lcom/zalrizo/libterms/model/TermsConfig;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (termsConfigResult);
			JNIEnv.CallVoidMethod (Handle, id_onPostExecute_Lcom_zalrizo_libterms_model_TermsConfig_, __args);
		}

		/// <summary>
		/// Method ID for termsDownloadFailed, shared by all instances of this class.
		/// </summary>
		static IntPtr id_termsDownloadFailed_Ljava_lang_String_;
		[global::Android.Runtime.Register ("termsDownloadFailed", "(Ljava/lang/String;)V", "")]
		public unsafe void TermsDownloadFailed (string reason)
		{
			if (id_termsDownloadFailed_Ljava_lang_String_ == IntPtr.Zero)
				id_termsDownloadFailed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "termsDownloadFailed", "(Ljava/lang/String;)V");
			// The reason text becomes a new Java string whose local reference is owned by this
			// method.
			IntPtr native_p0 = JNIEnv.NewString (reason);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_termsDownloadFailed_Ljava_lang_String_, __args);
			} finally {
				// The string reference is deleted in finally, so it is released even when the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID for termsDownloaded, cached after the first call.
		/// </summary>
		static IntPtr id_termsDownloaded_Lcom_zalrizo_libterms_model_TermsConfig_;
		[global::Android.Runtime.Register ("termsDownloaded", "(Lcom/zalrizo/libterms/model/TermsConfig;)V", "")]
		public unsafe void TermsDownloaded (global::Com.Zalrizo.Libterms.Model.TermsConfig termsConfig)
		{
			if (id_termsDownloaded_Lcom_zalrizo_libterms_model_TermsConfig_ == IntPtr.Zero)
				id_termsDownloaded_Lcom_zalrizo_libterms_model_TermsConfig_ = JNIEnv.GetMethodID (class_ref, "termsDownloaded", "(Lcom/zalrizo/libterms/model/TermsConfig;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (termsConfig);
			// Invokes the Java listener method with the downloaded configuration, passing
			// termsConfig as its Java reference.
			JNIEnv.CallVoidMethod (Handle, id_termsDownloaded_Lcom_zalrizo_libterms_model_TermsConfig_, __args);
		}

		static IntPtr id_doInBackground_arrayLjava_lang_Object_;
		/// <summary>
		/// Overrides AsyncTask's generic DoInBackground and calls the Java method with the erased
		/// signature that takes an Object array and returns Object.
		/// </summary>
		[global::Android.Runtime.Register ("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", "")]
		unsafe protected override global::Java.Lang.Object DoInBackground (params global::Java.Lang.Object[] p0)
		{
			if (id_doInBackground_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_doInBackground_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;");
			// The Java array is built from p0 and released in finally below, following the same
			// steps as the typed overload.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result is wrapped as a plain Java.Lang.Object, so callers must cast it to
				// reach a TermsConfig.
				global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_doInBackground_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Copy-back and release happen only when p0 is non-null, as in the typed overload.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}

namespace Com.Zalrizo.Libterms.Http
{
	/// <summary>
	/// Controller bound to a parent Activity; it implements both the controller interface and the
	/// listener interface, so the same Java object can start a download and receive its outcome.
	/// </summary>
	[global::Android.Runtime.Register("com/zalrizo/libterms/http/TermsConfigurationDownloadControllerAsyncImpl", DoNotGenerateAcw = true)]
	public sealed class TermsConfigurationDownloadControllerAsyncImpl : global::Java.Lang.Object, global::Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadController, global::Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadControllerTermsConfigControllerListener
	{
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrizo/libterms/http/TermsConfigurationDownloadControllerAsyncImpl", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (TermsConfigurationDownloadControllerAsyncImpl); }
		}
		/// <summary>
		/// Wraps an existing Java instance without calling any Java constructor.
		/// </summary>
		internal TermsConfigurationDownloadControllerAsyncImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		static IntPtr id_ctor_Landroid_app_Activity_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public unsafe TermsConfigurationDownloadControllerAsyncImpl (global::Android.App.Activity parentActivity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var __args = stackalloc JValue [1];
			// The parent Activity is handed to the Java constructor as its only argument.
			__args [0] = new JValue (parentActivity);
			if (GetType () != typeof (TermsConfigurationDownloadControllerAsyncImpl)) {
	            SetHandle(
	                global::Android.Runtime.JNIEnv.StartCreateInstance(GetType (), "(Landroid/app/Activity;)V", __args),
	                JniHandleOwnership.TransferLocalRef);
	            global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "(Landroid/app/Activity;)V", __args);
				return;
			}
			// The Activity constructor ID is resolved on first use and reused afterwards.
			if (id_ctor_Landroid_app_Activity_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;)V");
            // The Java object is allocated and bound to this wrapper first, and
            // FinishCreateInstance then runs the constructor on it.
            SetHandle(
                global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_app_Activity_, __args),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_, __args);
		}

		static IntPtr id_getCurrentTermsConfig;
		/// <summary>
		/// Each read calls getCurrentTermsConfig on the Java object; the managed side keeps no copy
		/// of the value, so two reads can return different configurations.
		/// </summary>
		public global::Com.Zalrizo.Libterms.Model.TermsConfig CurrentTermsConfig {
			[global::Android.Runtime.Register ("getCurrentTermsConfig", "()Lcom/zalrizo/libterms/model/TermsConfig;", "GetGetCurrentTermsConfigHandler")]
			get {
				if (id_getCurrentTermsConfig == IntPtr.Zero)
					id_getCurrentTermsConfig = JNIEnv.GetMethodID (class_ref, "getCurrentTermsConfig", "()Lcom/zalrizo/libterms/model/TermsConfig;");
				// The returned local reference passes to the TermsConfig wrapper through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Model.TermsConfig> (JNIEnv.CallObjectMethod (Handle, id_getCurrentTermsConfig), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for the two-argument downloadTermsConfiguration, cached after the first call.
		/// </summary>
		static IntPtr id_downloadTermsConfiguration_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_;
		[global::Android.Runtime.Register ("downloadTermsConfiguration", "(Lcom/zalrizo/libterms/http/TermsConfigurationRequestParameters;Lcom/zalrizo/libterms/http/TermsConfigurationDownloadController$TermsConfigControllerListener;)V", "")]
		public unsafe void DownloadTermsConfiguration (global::Com.Zalrizo.Libterms.Http.TermsConfigurationRequestParameters requestParameters, global::Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadControllerTermsConfigControllerListener listener)
		{
			if (id_downloadTermsConfiguration_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_ == IntPtr.Zero)
				id_downloadTermsConfiguration_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_ = JNIEnv.GetMethodID (class_ref, "downloadTermsConfiguration", "(Lcom/zalrizo/libterms/http/TermsConfigurationRequestParameters;Lcom/zalrizo/libterms/http/TermsConfigurationDownloadController$TermsConfigControllerListener;)V");
			// Two argument slots are filled in the same order as the JNI descriptor, request
			// parameters first and listener second; swapping them would break the call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (requestParameters);
			__args [1] = new JValue (listener);
			// Only starts the download on the Java side; the outcome is delivered later through
			// the listener's termsDownloaded or termsDownloadFailed.
			JNIEnv.CallVoidMethod (Handle, id_downloadTermsConfiguration_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_, __args);
		}

		static IntPtr id_termsDownloadFailed_Ljava_lang_String_;
		[global::Android.Runtime.Register ("termsDownloadFailed", "(Ljava/lang/String;)V", "")]
		public unsafe void TermsDownloadFailed (string reason)
		{
			if (id_termsDownloadFailed_Ljava_lang_String_ == IntPtr.Zero)
				id_termsDownloadFailed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "termsDownloadFailed", "(Ljava/lang/String;)V");
			// The reason becomes a Java string whose local reference is deleted in the finally
			// block even if the call fails.
			IntPtr native_p0 = JNIEnv.NewString (reason);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_termsDownloadFailed_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_termsDownloaded_Lcom_zalrizo_libterms_model_TermsConfig_;
		[global::Android.Runtime.Register ("termsDownloaded", "(Lcom/zalrizo/libterms/model/TermsConfig;)V", "")]
		public unsafe void TermsDownloaded (global::Com.Zalrizo.Libterms.Model.TermsConfig termsConfig)
		{
			if (id_termsDownloaded_Lcom_zalrizo_libterms_model_TermsConfig_ == IntPtr.Zero)
				id_termsDownloaded_Lcom_zalrizo_libterms_model_TermsConfig_ = JNIEnv.GetMethodID (class_ref, "termsDownloaded", "(Lcom/zalrizo/libterms/model/TermsConfig;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (termsConfig);
			// Passes the configuration to the Java termsDownloaded implementation of this
			// controller.
			JNIEnv.CallVoidMethod (Handle, id_termsDownloaded_Lcom_zalrizo_libterms_model_TermsConfig_, __args);
		}
	}
}

namespace Com.Zalrizo.Libterms.Http
{
	/// <summary>
	/// Controller with a no-argument constructor that implements only the controller interface, not
	/// the listener interface, so results reach only the listener passed to
	/// DownloadTermsConfiguration.
	/// </summary>
	[global::Android.Runtime.Register("com/zalrizo/libterms/http/TermsConfigurationDownloadControllerImpl", DoNotGenerateAcw = true)]
	public sealed class TermsConfigurationDownloadControllerImpl : global::Java.Lang.Object, global::Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadController
	{
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrizo/libterms/http/TermsConfigurationDownloadControllerImpl", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TermsConfigurationDownloadControllerImpl); }
		}

		/// <summary>
		/// Wraps an existing Java reference; ownership follows transfer.
		/// </summary>
		internal TermsConfigurationDownloadControllerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TermsConfigurationDownloadControllerImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already bound, the constructor returns without creating
			// another.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (TermsConfigurationDownloadControllerImpl)) {
				SetHandle(
				        global::Android.Runtime.JNIEnv.StartCreateInstance(GetType (), "()V"),
				        JniHandleOwnership.TransferLocalRef);
	                global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
				return;
			}

			// The no-argument constructor ID is resolved once and cached in id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // Allocation and binding come before FinishCreateInstance runs the Java constructor.
            SetHandle(
                global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_getCurrentTermsConfig;
		public global::Com.Zalrizo.Libterms.Model.TermsConfig CurrentTermsConfig {
			[global::Android.Runtime.Register ("getCurrentTermsConfig", "()Lcom/zalrizo/libterms/model/TermsConfig;", "GetGetCurrentTermsConfigHandler")]
			get {
				if (id_getCurrentTermsConfig == IntPtr.Zero)
					id_getCurrentTermsConfig = JNIEnv.GetMethodID (class_ref, "getCurrentTermsConfig", "()Lcom/zalrizo/libterms/model/TermsConfig;");
				// Each read goes to the Java getter, and the returned local reference is handed to
				// the TermsConfig wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Model.TermsConfig> (JNIEnv.CallObjectMethod (Handle, id_getCurrentTermsConfig), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_downloadTermsConfiguration_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_;
		[global::Android.Runtime.Register ("downloadTermsConfiguration", "(Lcom/zalrizo/libterms/http/TermsConfigurationRequestParameters;Lcom/zalrizo/libterms/http/TermsConfigurationDownloadController$TermsConfigControllerListener;)V", "")]
		public unsafe void DownloadTermsConfiguration (global::Com.Zalrizo.Libterms.Http.TermsConfigurationRequestParameters requestParameters, global::Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadControllerTermsConfigControllerListener listener)
		{
			if (id_downloadTermsConfiguration_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_ == IntPtr.Zero)
				id_downloadTermsConfiguration_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_ = JNIEnv.GetMethodID (class_ref, "downloadTermsConfiguration", "(Lcom/zalrizo/libterms/http/TermsConfigurationRequestParameters;Lcom/zalrizo/libterms/http/TermsConfigurationDownloadController$TermsConfigControllerListener;)V");
			// The arguments go in descriptor order, request parameters first and listener second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (requestParameters);
			__args [1] = new JValue (listener);
			JNIEnv.CallVoidMethod (Handle, id_downloadTermsConfiguration_Lcom_zalrizo_libterms_http_TermsConfigurationRequestParameters_Lcom_zalrizo_libterms_http_TermsConfigurationDownloadController_TermsConfigControllerListener_, __args);
		}
	}
}

namespace Com.Zalrizo.Libterms.Http
{
	/// <summary>
	/// Wraps a Java object holding one TermsConfig field; unlike the classes above it is not
	/// sealed, and its wrapping constructor is protected so managed subclasses can use it.
	/// </summary>
	[global::Android.Runtime.Register("com/zalrizo/libterms/http/TermsConfigurationDownloadResult", DoNotGenerateAcw = true)]
	public class TermsConfigurationDownloadResult : global::Java.Lang.Object
	{
		/// <summary>
		/// Field ID for termsConfiguration, resolved by whichever of the getter or setter runs
		/// first and then shared by both.
		/// </summary>
		static IntPtr termsConfiguration_jfieldId;
		internal static new IntPtr java_class_handle;
		[global::Android.Runtime.Register ("termsConfiguration")]
		public global::Com.Zalrizo.Libterms.Model.TermsConfig TermsConfiguration {
			get {
				if (termsConfiguration_jfieldId == IntPtr.Zero)
					termsConfiguration_jfieldId = JNIEnv.GetFieldID (class_ref, "termsConfiguration", "Lcom/zalrizo/libterms/model/TermsConfig;");
				// GetObjectField returns a local reference, which TransferLocalRef hands to the
				// wrapper that GetObject creates.
				var __ret = JNIEnv.GetObjectField (Handle, termsConfiguration_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Model.TermsConfig> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (termsConfiguration_jfieldId == IntPtr.Zero)
					termsConfiguration_jfieldId = JNIEnv.GetFieldID (class_ref, "termsConfiguration", "Lcom/zalrizo/libterms/model/TermsConfig;");
				// A temporary local reference to value is created for the JNI call; once SetField
				// returns, the Java field keeps its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, termsConfiguration_jfieldId, native_value);
				} finally {
					// The temporary reference is deleted in finally, so it is released even if
					// SetField throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrizo/libterms/http/TermsConfigurationDownloadResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TermsConfigurationDownloadResult); }
		}

		/// <summary>
		/// Protected wrapping constructor for subclasses and the runtime; it takes an existing
		/// reference and calls no Java constructor.
		/// </summary>
		protected TermsConfigurationDownloadResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_zalrizo_libterms_model_TermsConfig_;
		[global::Android.Runtime.Register (".ctor", "(Lcom/zalrizo/libterms/model/TermsConfig;)V", "")]
		public unsafe TermsConfigurationDownloadResult (global::Com.Zalrizo.Libterms.Model.TermsConfig configuration) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java instance is already bound, it is kept and construction stops here.
			if (Handle != IntPtr.Zero)
				return;
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (configuration);
			// For a managed subclass, the Java instance is created from the subclass's own Java
			// type with the same constructor signature, and the cached constructor ID below is not
			// used.
			if (GetType () != typeof (TermsConfigurationDownloadResult)) {
				SetHandle(
				        global::Android.Runtime.JNIEnv.StartCreateInstance(GetType (), "(Lcom/zalrizo/libterms/model/TermsConfig;)V", __args),
				        JniHandleOwnership.TransferLocalRef);
	                global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "(Lcom/zalrizo/libterms/model/TermsConfig;)V", __args);
				return;
			}
			// The constructor ID is resolved on the first direct construction and reused
			// afterwards.
			if (id_ctor_Lcom_zalrizo_libterms_model_TermsConfig_ == IntPtr.Zero)
				id_ctor_Lcom_zalrizo_libterms_model_TermsConfig_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zalrizo/libterms/model/TermsConfig;)V");
            // The object is allocated and bound to this wrapper before FinishCreateInstance runs
            // the Java constructor with configuration.
            SetHandle(
                global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_zalrizo_libterms_model_TermsConfig_, __args),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zalrizo_libterms_model_TermsConfig_, __args);
		}
	}
}
