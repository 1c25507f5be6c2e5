/*
 * Binds the consent handler object and forwards every call to the matching Java method on the
 * bound object. The calls fall into groups: intents for the opening dialog and the legal pages,
 * strings for button and dialog texts, the GAPP advisory check, and lifecycle and cache calls. The
 * class also implements the download controller listener and the Java Observer interface, so
 * TermsDownloaded, TermsDownloadFailed and Update are the Java object's own listener and observer
 * methods, and calling them from managed code invokes them directly. Every method resolves its
 * method ID on first use, caches it in a static field and calls through Handle, so the wrapper
 * must be bound to a live Java object before any call.
 */
using System;
using Android.Runtime;

namespace Com.Zalrizo.Libterms
{
	/// <summary>
	/// Implementation class for one instance of Terms
	/// </summary>
	/// <remarks>
	/// <para>Used via instances only</para>
	/// </remarks>
	/// <java-name>com/zalrizo/libterms/TermsImpl</java-name>
	[global::Android.Runtime.RegisterAttribute ("com/zalrizo/libterms/TermsImpl", DoNotGenerateAcw=true)]
	public sealed class TermsImpl : global::Java.Lang.Object, global::Com.Zalrizo.Libterms.ITerms, global::Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadControllerTermsConfigControllerListener, global::Java.Util.IObserver
	{

		/// <summary>
		/// Java class reference shared by every method ID lookup in this class, found once by
		/// FindClass and then reused.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrizo/libterms/TermsImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class and managed type this wrapper stands for, which the binding
		/// runtime reads to match the wrapper to its Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TermsImpl); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object, for instance when a Java result is
		/// turned into a managed wrapper.
		/// </summary>
		internal TermsImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_app_Activity_Lcom_zalrizo_libterms_TermsListener_ZLcom_zalrizo_libterms_Terms_TermsComplianceLevel_Lcom_zalrizo_libterms_TermsUIConfig_ZLjava_lang_String_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/app/Activity;Lcom/zalrizo/libterms/TermsListener;ZLcom/zalrizo/libterms/Terms$TermsComplianceLevel;Lcom/zalrizo/libterms/TermsUIConfig;ZLjava/lang/String;)V", "")]
		public unsafe TermsImpl (global::Android.App.Activity activity, global::Com.Zalrizo.Libterms.ITermsListener termsListener, bool preCOPPA, global::Com.Zalrizo.Libterms.TermsTermsComplianceLevel termsComplianceLevel, global::Com.Zalrizo.Libterms.TermsUIConfig uiConfig, bool isChinaOnly, string resourcePackageName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this wrapper when the constructor runs, no new
			// one is made and the arguments are ignored.
			if (Handle != IntPtr.Zero)
				return;

			// The array holds only a handle, so the Java string must exist before the slots are
			// filled. It is deleted in the finally block, after FinishCreateInstance has run the
			// Java constructor that reads it, or earlier if any step throws.
			IntPtr native_resourcePackageName = JNIEnv.NewString (resourcePackageName);
			try {
				// The seven slots follow the constructor descriptor in order and match the second
				// factory overload's arguments one for one.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (activity);
				__args [1] = new JValue (termsListener);
				__args [2] = new JValue (preCOPPA);
				__args [3] = new JValue (termsComplianceLevel);
				__args [4] = new JValue (uiConfig);
				__args [5] = new JValue (isChinaOnly);
				__args [6] = new JValue (native_resourcePackageName);
				if (GetType () != typeof (TermsImpl)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;Lcom/zalrizo/libterms/TermsListener;ZLcom/zalrizo/libterms/Terms$TermsComplianceLevel;Lcom/zalrizo/libterms/TermsUIConfig;ZLjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;Lcom/zalrizo/libterms/TermsListener;ZLcom/zalrizo/libterms/Terms$TermsComplianceLevel;Lcom/zalrizo/libterms/TermsUIConfig;ZLjava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Landroid_app_Activity_Lcom_zalrizo_libterms_TermsListener_ZLcom_zalrizo_libterms_Terms_TermsComplianceLevel_Lcom_zalrizo_libterms_TermsUIConfig_ZLjava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_app_Activity_Lcom_zalrizo_libterms_TermsListener_ZLcom_zalrizo_libterms_Terms_TermsComplianceLevel_Lcom_zalrizo_libterms_TermsUIConfig_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Lcom/zalrizo/libterms/TermsListener;ZLcom/zalrizo/libterms/Terms$TermsComplianceLevel;Lcom/zalrizo/libterms/TermsUIConfig;ZLjava/lang/String;)V");
				// SetHandle takes over the allocated object's local reference and binds it to this
				// wrapper. Only then does FinishCreateInstance run the Java constructor with the
				// seven arguments.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_Lcom_zalrizo_libterms_TermsListener_ZLcom_zalrizo_libterms_Terms_TermsComplianceLevel_Lcom_zalrizo_libterms_TermsUIConfig_ZLjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_Lcom_zalrizo_libterms_TermsListener_ZLcom_zalrizo_libterms_Terms_TermsComplianceLevel_Lcom_zalrizo_libterms_TermsUIConfig_ZLjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_resourcePackageName);
			}
		}

		static IntPtr id_isGAPPAdvisoryRequired;
		public bool IsGAPPAdvisoryRequired {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='TermsImpl']/method[@name='isGAPPAdvisoryRequired' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isGAPPAdvisoryRequired", "()Z", "GetIsGAPPAdvisoryRequiredHandler")]
			get {
				// Only the method ID is cached. Every read makes a fresh JNI call and returns
				// whatever the Java method reports at that moment.
				if (id_isGAPPAdvisoryRequired == IntPtr.Zero)
					id_isGAPPAdvisoryRequired = JNIEnv.GetMethodID (class_ref, "isGAPPAdvisoryRequired", "()Z");

				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_isGAPPAdvisoryRequired);
				} finally {
				}
			}
		}

		static IntPtr id_finalize;
		/// <summary>
		/// <para>Final clean up on ending app</para>
		/// </summary>
		/// <java-name>finalize</java-name>
		[global::Android.Runtime.Register ("finalize", "()V", "")]
		public void Finalize ()
		{
			// Invokes the Java object's finalize method directly. It does not release Handle or
			// dispose this wrapper, so the managed object still refers to the same Java object
			// afterwards.
			if (id_finalize == IntPtr.Zero)
				id_finalize = JNIEnv.GetMethodID (class_ref, "finalize", "()V");

			try {
				JNIEnv.CallVoidMethod  (Handle, id_finalize);
			} finally {
			}
		}

		static IntPtr id_flushCache;
		/// <summary>
		/// <para>Flush the Terms cache, physically removing the downloaded error / config files in the cache directory.</para>
		/// </summary>
		/// <java-name>flushCache</java-name>
		[global::Android.Runtime.Register ("flushCache", "()V", "")]
		public void FlushCache ()
		{
			if (id_flushCache == IntPtr.Zero)
				id_flushCache = JNIEnv.GetMethodID (class_ref, "flushCache", "()V");

			try {
				// This is a single JNI call on the calling thread that returns when the Java
				// method returns.
				JNIEnv.CallVoidMethod  (Handle, id_flushCache);
			} finally {
			}
		}

		static IntPtr id_intentForEndUserLicenseAgreement;
		/// <summary>
		/// <para>Creates an intent to display the End User License Agreement on a button click</para>
		/// </summary>
		/// <returns>Intent</returns>
		/// <java-name>intentForEndUserLicenseAgreement</java-name>
		[global::Android.Runtime.Register ("intentForEndUserLicenseAgreement", "()Landroid/content/Intent;", "")]
		public global::Android.Content.Intent IntentForEndUserLicenseAgreement ()
		{
			if (id_intentForEndUserLicenseAgreement == IntPtr.Zero)
				id_intentForEndUserLicenseAgreement = JNIEnv.GetMethodID (class_ref, "intentForEndUserLicenseAgreement", "()Landroid/content/Intent;");

			try {
				// The returned local reference goes to GetObject with TransferLocalRef, which
				// hands back an Intent wrapper and takes over the reference, so nothing needs
				// freeing here. The other Intent methods below follow the same pattern.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_intentForEndUserLicenseAgreement), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_intentForGAPPAdvisory;
		/// <summary>
		/// <para>Creates an intent to display</para>
		/// </summary>
		/// <returns>Intent</returns>
		/// <java-name>intentForGAPPAdvisory</java-name>
		[global::Android.Runtime.Register ("intentForGAPPAdvisory", "()Landroid/content/Intent;", "")]
		public global::Android.Content.Intent IntentForGAPPAdvisory ()
		{
			if (id_intentForGAPPAdvisory == IntPtr.Zero)
				id_intentForGAPPAdvisory = JNIEnv.GetMethodID (class_ref, "intentForGAPPAdvisory", "()Landroid/content/Intent;");

			try {
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_intentForGAPPAdvisory), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_intentForPrivacyPolicy;
		/// <summary>
		/// <para>Creates an intent to display the Privacy Policy on a button click</para>
		/// </summary>
		/// <returns>Intent</returns>
		/// <java-name>intentForPrivacyPolicy</java-name>
		[global::Android.Runtime.Register ("intentForPrivacyPolicy", "()Landroid/content/Intent;", "")]
		public global::Android.Content.Intent IntentForPrivacyPolicy ()
		{
			if (id_intentForPrivacyPolicy == IntPtr.Zero)
				id_intentForPrivacyPolicy = JNIEnv.GetMethodID (class_ref, "intentForPrivacyPolicy", "()Landroid/content/Intent;");

			try {
				// Each call asks the Java object for an intent again, and nothing but the method
				// ID is cached on the managed side, so a caller that needs the same intent twice
				// should keep the returned object.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_intentForPrivacyPolicy), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_intentForTermsDialogActivity;
		/// <summary>
		/// <para>Creates an intent for dialog that is initially displayed</para>
		/// </summary>
		/// <returns>Intent</returns>
		/// <java-name>intentForTermsDialogActivity</java-name>
		[global::Android.Runtime.Register ("intentForTermsDialogActivity", "()Landroid/content/Intent;", "")]
		public global::Android.Content.Intent IntentForTermsDialogActivity ()
		{
			if (id_intentForTermsDialogActivity == IntPtr.Zero)
				id_intentForTermsDialogActivity = JNIEnv.GetMethodID (class_ref, "intentForTermsDialogActivity", "()Landroid/content/Intent;");

			try {
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_intentForTermsDialogActivity), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_intentForTermsOfService;
		/// <summary>
		/// <para>Creates an intent to display the Terms of Service on a button click</para>
		/// </summary>
		/// <returns>Intent</returns>
		/// <java-name>intentForTermsOfService</java-name>
		[global::Android.Runtime.Register ("intentForTermsOfService", "()Landroid/content/Intent;", "")]
		public global::Android.Content.Intent IntentForTermsOfService ()
		{
			if (id_intentForTermsOfService == IntPtr.Zero)
				id_intentForTermsOfService = JNIEnv.GetMethodID (class_ref, "intentForTermsOfService", "()Landroid/content/Intent;");

			try {
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_intentForTermsOfService), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_intentForUserAgreement;
		/// <summary>
		/// <para>Creates an intent to display the User Agreement on a button click</para>
		/// </summary>
		/// <returns>Intent</returns>
		/// <java-name>intentForUserAgreement</java-name>
		[global::Android.Runtime.Register ("intentForUserAgreement", "()Landroid/content/Intent;", "")]
		public global::Android.Content.Intent IntentForUserAgreement ()
		{
			if (id_intentForUserAgreement == IntPtr.Zero)
				id_intentForUserAgreement = JNIEnv.GetMethodID (class_ref, "intentForUserAgreement", "()Landroid/content/Intent;");

			try {
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_intentForUserAgreement), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_termsDownloadFailed_Ljava_lang_String_;
		/// <summary>
		/// <para>Called when an error occurs on downloading the terms. Terms will continue to loop 'termsDownloaded' with a cached config file, if available.<br></br></para>
		/// </summary>
		/// <java-name>termsDownloadFailed</java-name>
		/// <java-interface-impl />
		[global::Android.Runtime.Register ("termsDownloadFailed", "(Ljava/lang/String;)V", "")]
		public unsafe void TermsDownloadFailed (string reason)
		{
			if (id_termsDownloadFailed_Ljava_lang_String_ == IntPtr.Zero)
				id_termsDownloadFailed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "termsDownloadFailed", "(Ljava/lang/String;)V");
			// reason is copied into a new Java string. Its local reference is deleted in the
			// finally block after the call, whether or not the Java method throws.
			IntPtr native_reason = JNIEnv.NewString (reason);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_reason);
				JNIEnv.CallVoidMethod  (Handle, id_termsDownloadFailed_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_reason);
			}
		}

		static IntPtr id_termsDownloaded_Lcom_zalrizo_libterms_model_TermsConfig_;
		/// <summary>
		/// <para>Called when terms has been downloaded.</para>
		/// </summary>
		/// <java-name>termsDownloaded</java-name>
		/// <java-interface-impl />
		[global::Android.Runtime.Register ("termsDownloaded", "(Lcom/zalrizo/libterms/model/TermsConfig;)V", "")]
		public unsafe void TermsDownloaded (global::Com.Zalrizo.Libterms.Model.TermsConfig termsConfig)
		{
			if (id_termsDownloaded_Lcom_zalrizo_libterms_model_TermsConfig_ == IntPtr.Zero)
				id_termsDownloaded_Lcom_zalrizo_libterms_model_TermsConfig_ = JNIEnv.GetMethodID (class_ref, "termsDownloaded", "(Lcom/zalrizo/libterms/model/TermsConfig;)V");
			// termsConfig is already a Java object, so its handle goes into the slot as it is. No
			// local reference is created here and nothing needs deleting, unlike the string
			// argument of TermsDownloadFailed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (termsConfig);
			JNIEnv.CallVoidMethod  (Handle, id_termsDownloaded_Lcom_zalrizo_libterms_model_TermsConfig_, __args);
		}

		static IntPtr id_textForEndUserLicenseAgreementButton;
		/// <summary>
		/// <para>Gets the specified text for the button to view the End User License Agreement (EULA) in UK only.</para>
		/// </summary>
		/// <returns>String</returns>
		/// <java-name>textForEndUserLicenseAgreementButton</java-name>
		[global::Android.Runtime.Register ("textForEndUserLicenseAgreementButton", "()Ljava/lang/String;", "")]
		public string TextForEndUserLicenseAgreementButton ()
		{
			if (id_textForEndUserLicenseAgreementButton == IntPtr.Zero)
				id_textForEndUserLicenseAgreementButton = JNIEnv.GetMethodID (class_ref, "textForEndUserLicenseAgreementButton", "()Ljava/lang/String;");

			try {
				// GetString copies the returned Java string into a managed string and, with
				// TransferLocalRef, deletes the local reference. The other text methods below work
				// the same way.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_textForEndUserLicenseAgreementButton), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_textForPrivacyPolicyButton;
		/// <summary>
		/// <para>Gets the specified text for the button to view privacy policy</para>
		/// </summary>
		/// <returns>String</returns>
		/// <java-name>textForPrivacyPolicyButton</java-name>
		[global::Android.Runtime.Register ("textForPrivacyPolicyButton", "()Ljava/lang/String;", "")]
		public string TextForPrivacyPolicyButton ()
		{
			if (id_textForPrivacyPolicyButton == IntPtr.Zero)
				id_textForPrivacyPolicyButton = JNIEnv.GetMethodID (class_ref, "textForPrivacyPolicyButton", "()Ljava/lang/String;");

			try {
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_textForPrivacyPolicyButton), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_textForRealNameSensitiveDialog;
		/// <summary>
		/// <para>Gets the specified text for the dialog prompting for possible year of birth change when RealNameSensitive is enabled</para>
		/// </summary>
		/// <returns>String</returns>
		/// <java-name>textForRealNameSensitiveDialog</java-name>
		[global::Android.Runtime.Register ("textForRealNameSensitiveDialog", "()Ljava/lang/String;", "")]
		public string TextForRealNameSensitiveDialog ()
		{
			if (id_textForRealNameSensitiveDialog == IntPtr.Zero)
				id_textForRealNameSensitiveDialog = JNIEnv.GetMethodID (class_ref, "textForRealNameSensitiveDialog", "()Ljava/lang/String;");

			try {
				// Like the button texts, this text is fetched from the Java object on every call
				// rather than stored in the wrapper.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_textForRealNameSensitiveDialog), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_textForTermsOfServiceButton;
		/// <summary>
		/// <para>Gets the specified text for the button to view terms of service</para>
		/// </summary>
		/// <returns>String</returns>
		/// <java-name>textForTermsOfServiceButton</java-name>
		[global::Android.Runtime.Register ("textForTermsOfServiceButton", "()Ljava/lang/String;", "")]
		public string TextForTermsOfServiceButton ()
		{
			if (id_textForTermsOfServiceButton == IntPtr.Zero)
				id_textForTermsOfServiceButton = JNIEnv.GetMethodID (class_ref, "textForTermsOfServiceButton", "()Ljava/lang/String;");

			try {
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_textForTermsOfServiceButton), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_textForUserAgreementButton;
		/// <summary>
		/// <para>Gets the specified text for the button to view the User Agreement in UK only.</para>
		/// </summary>
		/// <returns>String</returns>
		/// <java-name>textForUserAgreementButton</java-name>
		[global::Android.Runtime.Register ("textForUserAgreementButton", "()Ljava/lang/String;", "")]
		public string TextForUserAgreementButton ()
		{
			if (id_textForUserAgreementButton == IntPtr.Zero)
				id_textForUserAgreementButton = JNIEnv.GetMethodID (class_ref, "textForUserAgreementButton", "()Ljava/lang/String;");

			try {
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_textForUserAgreementButton), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_update_Ljava_util_Observable_Ljava_lang_Object_;
		/// <summary>
		/// <para>Termsconfig observer</para>
		/// </summary>
		/// <java-name>update</java-name>
		/// <java-interface-impl />
		[global::Android.Runtime.Register ("update", "(Ljava/util/Observable;Ljava/lang/Object;)V", "")]
		public unsafe void Update (global::Java.Util.Observable observable, global::Java.Lang.Object o)
		{
			if (id_update_Ljava_util_Observable_Ljava_lang_Object_ == IntPtr.Zero)
				id_update_Ljava_util_Observable_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "update", "(Ljava/util/Observable;Ljava/lang/Object;)V");
			// Slot 0 holds the Observable and slot 1 the payload object, matching the
			// (Ljava/util/Observable;Ljava/lang/Object;) descriptor. Both are handles of existing
			// Java objects, so there is nothing to free afterwards.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (observable);
			__args [1] = new JValue (o);
			JNIEnv.CallVoidMethod  (Handle, id_update_Ljava_util_Observable_Ljava_lang_Object_, __args);
		}

	}
}
