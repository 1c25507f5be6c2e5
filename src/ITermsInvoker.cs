/*
 * Wraps a Java Terms object so managed code can use it through the ITerms interface, and gives
 * Java static entry points for calling a managed ITerms. Each member follows one pattern: a
 * managed call looks up a Java method ID on the wrapped object's runtime class, caches it, calls
 * it through JNIEnv and converts the result. A bool comes back directly, an Intent comes back as a
 * managed wrapper and a java.lang.String as a managed string. In the reverse path a lazily created
 * static delegate maps the Java this-reference to its managed ITerms and turns the managed result
 * into a JNI value. The constructor must set class_ref before any call, because every lookup reads
 * it, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Zalrizo.Libterms {

	[Register ("com/zalrizo/libterms/Terms", DoNotGenerateAcw=true)]
	internal class ITermsInvoker : global::Java.Lang.Object, global::Com.Zalrizo.Libterms.ITerms {

		/// <summary>
		/// Reference to the Java Terms class, looked up once when the type is initialized and
		/// shared by every instance; Validate checks handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zalrizo/libterms/Terms");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be a subclass of
		/// Terms; all method-ID lookups below use it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reported to the Java.Lang.Object base as the Java class this wrapper binds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type reported alongside ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ITermsInvoker); }
		}

		/// <summary>
		/// Returns the managed ITerms for a raw handle; transfer decides whether the caller's JNI
		/// reference passes to the returned object.
		/// </summary>
		public static global::Com.Zalrizo.Libterms.ITerms GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.ITerms> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle to an object that is not a Terms
		/// instance throws InvalidCastException before the base class takes it. The message names
		/// the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zalrizo.libterms.Terms"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference and zeroes it before the base disposal runs, so a repeated
		/// Dispose skips the delete instead of freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITermsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one kept in class_ref. The local is deleted at
			// once so it does not sit in the local-reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of isGAPPAdvisoryRequired, stored in a static
		/// field so one instance serves every call and stays alive.
		/// </summary>
		static Delegate cb_isGAPPAdvisoryRequired;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate through JNINativeWrapper.CreateDelegate on first request, wrapping
		/// n_IsGAPPAdvisoryRequired for calls from native code, and returns the same instance
		/// afterwards. Nothing in this class calls it directly.
		/// </summary>
		static Delegate GetIsGAPPAdvisoryRequiredHandler ()
		{
			if (cb_isGAPPAdvisoryRequired == null)
				cb_isGAPPAdvisoryRequired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGAPPAdvisoryRequired);
			return cb_isGAPPAdvisoryRequired;
		}

		/// <summary>
		/// Java's entry point for isGAPPAdvisoryRequired: finds the managed ITerms behind
		/// native__this with DoNotTransfer, because the Java caller still owns that reference, and
		/// returns its bool unchanged.
		/// </summary>
		static bool n_IsGAPPAdvisoryRequired (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalrizo.Libterms.ITerms __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.ITerms> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGAPPAdvisoryRequired;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_isGAPPAdvisoryRequired;
		public bool IsGAPPAdvisoryRequired {
			get {
				// The signature "()Z" means no arguments and a Java boolean result. The lookup
				// runs only on the first read, and CallBooleanMethod then invokes the method
				// virtually on the wrapped object.
				if (id_isGAPPAdvisoryRequired == IntPtr.Zero)
					id_isGAPPAdvisoryRequired = JNIEnv.GetMethodID (class_ref, "isGAPPAdvisoryRequired", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isGAPPAdvisoryRequired);
			}
		}

		/// <summary>
		/// Same lazy static-delegate pattern, but the callback returns an object handle instead of
		/// a bool.
		/// </summary>
		static Delegate cb_intentForEndUserLicenseAgreement;
		#pragma warning disable 0169
		static Delegate GetIntentForEndUserLicenseAgreementHandler ()
		{
			if (cb_intentForEndUserLicenseAgreement == null)
				cb_intentForEndUserLicenseAgreement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IntentForEndUserLicenseAgreement);
			return cb_intentForEndUserLicenseAgreement;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed Intent into a new local JNI reference, which Java
		/// receives as the method's return value.
		/// </summary>
		static IntPtr n_IntentForEndUserLicenseAgreement (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalrizo.Libterms.ITerms __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.ITerms> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IntentForEndUserLicenseAgreement ());
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached ID for intentForEndUserLicenseAgreement, set on the first call.
		/// </summary>
		IntPtr id_intentForEndUserLicenseAgreement;
		public global::Android.Content.Intent IntentForEndUserLicenseAgreement ()
		{
			// "()Landroid/content/Intent;" means no arguments and an android.content.Intent
			// result.
			if (id_intentForEndUserLicenseAgreement == IntPtr.Zero)
				id_intentForEndUserLicenseAgreement = JNIEnv.GetMethodID (class_ref, "intentForEndUserLicenseAgreement", "()Landroid/content/Intent;");
			// CallObjectMethod returns a local reference; TransferLocalRef hands it to the Intent
			// wrapper, so the caller does not delete it separately.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_intentForEndUserLicenseAgreement), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to intentForGAPPAdvisory, created once by the handler below.
		/// </summary>
		static Delegate cb_intentForGAPPAdvisory;
		#pragma warning disable 0169
		static Delegate GetIntentForGAPPAdvisoryHandler ()
		{
			if (cb_intentForGAPPAdvisory == null)
				cb_intentForGAPPAdvisory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IntentForGAPPAdvisory);
			return cb_intentForGAPPAdvisory;
		}

		/// <summary>
		/// Converts the managed Intent to a local JNI handle, as the license-agreement callback
		/// does.
		/// </summary>
		static IntPtr n_IntentForGAPPAdvisory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalrizo.Libterms.ITerms __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.ITerms> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IntentForGAPPAdvisory ());
		}
		#pragma warning restore 0169

		IntPtr id_intentForGAPPAdvisory;
		/// <summary>
		/// Same lookup-then-call sequence as IntentForEndUserLicenseAgreement, with ownership of
		/// the returned local reference passed to the Intent wrapper.
		/// </summary>
		public global::Android.Content.Intent IntentForGAPPAdvisory ()
		{
			if (id_intentForGAPPAdvisory == IntPtr.Zero)
				id_intentForGAPPAdvisory = JNIEnv.GetMethodID (class_ref, "intentForGAPPAdvisory", "()Landroid/content/Intent;");
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_intentForGAPPAdvisory), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to intentForPrivacyPolicy.
		/// </summary>
		static Delegate cb_intentForPrivacyPolicy;
		#pragma warning disable 0169
		static Delegate GetIntentForPrivacyPolicyHandler ()
		{
			if (cb_intentForPrivacyPolicy == null)
				cb_intentForPrivacyPolicy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IntentForPrivacyPolicy);
			return cb_intentForPrivacyPolicy;
		}

		/// <summary>
		/// Maps native__this without taking ownership, then returns the Intent as a local JNI
		/// handle.
		/// </summary>
		static IntPtr n_IntentForPrivacyPolicy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalrizo.Libterms.ITerms __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.ITerms> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IntentForPrivacyPolicy ());
		}
		#pragma warning restore 0169

		IntPtr id_intentForPrivacyPolicy;
		/// <summary>
		/// Looks up intentForPrivacyPolicy on class_ref once, then wraps each returned Intent
		/// reference.
		/// </summary>
		public global::Android.Content.Intent IntentForPrivacyPolicy ()
		{
			if (id_intentForPrivacyPolicy == IntPtr.Zero)
				id_intentForPrivacyPolicy = JNIEnv.GetMethodID (class_ref, "intentForPrivacyPolicy", "()Landroid/content/Intent;");
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_intentForPrivacyPolicy), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to intentForTermsDialogActivity.
		/// </summary>
		static Delegate cb_intentForTermsDialogActivity;
		#pragma warning disable 0169
		static Delegate GetIntentForTermsDialogActivityHandler ()
		{
			if (cb_intentForTermsDialogActivity == null)
				cb_intentForTermsDialogActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IntentForTermsDialogActivity);
			return cb_intentForTermsDialogActivity;
		}

		/// <summary>
		/// Returns the managed Intent to Java as a new local reference.
		/// </summary>
		static IntPtr n_IntentForTermsDialogActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalrizo.Libterms.ITerms __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.ITerms> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IntentForTermsDialogActivity ());
		}
		#pragma warning restore 0169

		IntPtr id_intentForTermsDialogActivity;
		/// <summary>
		/// Caches the method ID on first use; later calls reuse it with CallObjectMethod.
		/// </summary>
		public global::Android.Content.Intent IntentForTermsDialogActivity ()
		{
			if (id_intentForTermsDialogActivity == IntPtr.Zero)
				id_intentForTermsDialogActivity = JNIEnv.GetMethodID (class_ref, "intentForTermsDialogActivity", "()Landroid/content/Intent;");
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_intentForTermsDialogActivity), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to intentForTermsOfService.
		/// </summary>
		static Delegate cb_intentForTermsOfService;
		#pragma warning disable 0169
		static Delegate GetIntentForTermsOfServiceHandler ()
		{
			if (cb_intentForTermsOfService == null)
				cb_intentForTermsOfService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IntentForTermsOfService);
			return cb_intentForTermsOfService;
		}

		/// <summary>
		/// Same mapping as the other Intent callbacks: DoNotTransfer for this, local handle for the
		/// result.
		/// </summary>
		static IntPtr n_IntentForTermsOfService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalrizo.Libterms.ITerms __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.ITerms> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IntentForTermsOfService ());
		}
		#pragma warning restore 0169

		IntPtr id_intentForTermsOfService;
		/// <summary>
		/// Looks up intentForTermsOfService once and wraps the returned local reference.
		/// </summary>
		public global::Android.Content.Intent IntentForTermsOfService ()
		{
			if (id_intentForTermsOfService == IntPtr.Zero)
				id_intentForTermsOfService = JNIEnv.GetMethodID (class_ref, "intentForTermsOfService", "()Landroid/content/Intent;");
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_intentForTermsOfService), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to intentForUserAgreement, the last Intent-returning member.
		/// </summary>
		static Delegate cb_intentForUserAgreement;
		#pragma warning disable 0169
		static Delegate GetIntentForUserAgreementHandler ()
		{
			if (cb_intentForUserAgreement == null)
				cb_intentForUserAgreement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IntentForUserAgreement);
			return cb_intentForUserAgreement;
		}

		/// <summary>
		/// Returns the managed Intent to Java as a local JNI handle.
		/// </summary>
		static IntPtr n_IntentForUserAgreement (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalrizo.Libterms.ITerms __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.ITerms> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IntentForUserAgreement ());
		}
		#pragma warning restore 0169

		IntPtr id_intentForUserAgreement;
		/// <summary>
		/// Cached lookup followed by CallObjectMethod, with the local reference owned by the new
		/// wrapper.
		/// </summary>
		public global::Android.Content.Intent IntentForUserAgreement ()
		{
			if (id_intentForUserAgreement == IntPtr.Zero)
				id_intentForUserAgreement = JNIEnv.GetMethodID (class_ref, "intentForUserAgreement", "()Landroid/content/Intent;");
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_intentForUserAgreement), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The text members follow the same pattern, but the value crosses as a java.lang.String.
		/// </summary>
		static Delegate cb_textForEndUserLicenseAgreementButton;
		#pragma warning disable 0169
		static Delegate GetTextForEndUserLicenseAgreementButtonHandler ()
		{
			if (cb_textForEndUserLicenseAgreementButton == null)
				cb_textForEndUserLicenseAgreementButton = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TextForEndUserLicenseAgreementButton);
			return cb_textForEndUserLicenseAgreementButton;
		}

		/// <summary>
		/// NewString builds a Java String from the managed string and returns it to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_TextForEndUserLicenseAgreementButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalrizo.Libterms.ITerms __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.ITerms> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TextForEndUserLicenseAgreementButton ());
		}
		#pragma warning restore 0169

		IntPtr id_textForEndUserLicenseAgreementButton;
		/// <summary>
		/// "()Ljava/lang/String;" means no arguments and a java.lang.String result.
		/// </summary>
		public string TextForEndUserLicenseAgreementButton ()
		{
			if (id_textForEndUserLicenseAgreementButton == IntPtr.Zero)
				id_textForEndUserLicenseAgreementButton = JNIEnv.GetMethodID (class_ref, "textForEndUserLicenseAgreementButton", "()Ljava/lang/String;");
			// GetString copies the returned Java string into a managed string; with
			// TransferLocalRef it also deletes that local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_textForEndUserLicenseAgreementButton), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to textForPrivacyPolicyButton.
		/// </summary>
		static Delegate cb_textForPrivacyPolicyButton;
		#pragma warning disable 0169
		static Delegate GetTextForPrivacyPolicyButtonHandler ()
		{
			if (cb_textForPrivacyPolicyButton == null)
				cb_textForPrivacyPolicyButton = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TextForPrivacyPolicyButton);
			return cb_textForPrivacyPolicyButton;
		}

		/// <summary>
		/// Converts the managed string to a Java String with NewString before returning it.
		/// </summary>
		static IntPtr n_TextForPrivacyPolicyButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalrizo.Libterms.ITerms __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.ITerms> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TextForPrivacyPolicyButton ());
		}
		#pragma warning restore 0169

		IntPtr id_textForPrivacyPolicyButton;
		public string TextForPrivacyPolicyButton ()
		{
			if (id_textForPrivacyPolicyButton == IntPtr.Zero)
				id_textForPrivacyPolicyButton = JNIEnv.GetMethodID (class_ref, "textForPrivacyPolicyButton", "()Ljava/lang/String;");
			// Copies the Java string into managed memory and releases its local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_textForPrivacyPolicyButton), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to textForRealNameSensitiveDialog.
		/// </summary>
		static Delegate cb_textForRealNameSensitiveDialog;
		#pragma warning disable 0169
		static Delegate GetTextForRealNameSensitiveDialogHandler ()
		{
			if (cb_textForRealNameSensitiveDialog == null)
				cb_textForRealNameSensitiveDialog = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TextForRealNameSensitiveDialog);
			return cb_textForRealNameSensitiveDialog;
		}

		/// <summary>
		/// Same string conversion as the other text callbacks.
		/// </summary>
		static IntPtr n_TextForRealNameSensitiveDialog (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalrizo.Libterms.ITerms __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.ITerms> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TextForRealNameSensitiveDialog ());
		}
		#pragma warning restore 0169

		IntPtr id_textForRealNameSensitiveDialog;
		public string TextForRealNameSensitiveDialog ()
		{
			if (id_textForRealNameSensitiveDialog == IntPtr.Zero)
				id_textForRealNameSensitiveDialog = JNIEnv.GetMethodID (class_ref, "textForRealNameSensitiveDialog", "()Ljava/lang/String;");
			// Cached method ID, then GetString with ownership of the local reference taken over.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_textForRealNameSensitiveDialog), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to textForTermsOfServiceButton.
		/// </summary>
		static Delegate cb_textForTermsOfServiceButton;
		#pragma warning disable 0169
		static Delegate GetTextForTermsOfServiceButtonHandler ()
		{
			if (cb_textForTermsOfServiceButton == null)
				cb_textForTermsOfServiceButton = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TextForTermsOfServiceButton);
			return cb_textForTermsOfServiceButton;
		}

		/// <summary>
		/// Returns the managed string to Java as a new Java String.
		/// </summary>
		static IntPtr n_TextForTermsOfServiceButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalrizo.Libterms.ITerms __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.ITerms> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TextForTermsOfServiceButton ());
		}
		#pragma warning restore 0169

		IntPtr id_textForTermsOfServiceButton;
		public string TextForTermsOfServiceButton ()
		{
			if (id_textForTermsOfServiceButton == IntPtr.Zero)
				id_textForTermsOfServiceButton = JNIEnv.GetMethodID (class_ref, "textForTermsOfServiceButton", "()Ljava/lang/String;");
			// Converts the Java result to a managed string and frees the local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_textForTermsOfServiceButton), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to textForUserAgreementButton.
		/// </summary>
		static Delegate cb_textForUserAgreementButton;
		#pragma warning disable 0169
		static Delegate GetTextForUserAgreementButtonHandler ()
		{
			if (cb_textForUserAgreementButton == null)
				cb_textForUserAgreementButton = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TextForUserAgreementButton);
			return cb_textForUserAgreementButton;
		}

		/// <summary>
		/// Maps native__this without taking ownership, then returns the result through NewString.
		/// </summary>
		static IntPtr n_TextForUserAgreementButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalrizo.Libterms.ITerms __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.ITerms> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TextForUserAgreementButton ());
		}
		#pragma warning restore 0169

		IntPtr id_textForUserAgreementButton;
		public string TextForUserAgreementButton ()
		{
			if (id_textForUserAgreementButton == IntPtr.Zero)
				id_textForUserAgreementButton = JNIEnv.GetMethodID (class_ref, "textForUserAgreementButton", "()Ljava/lang/String;");
			// Last text lookup, built the same way: cached ID, CallObjectMethod, GetString with
			// TransferLocalRef.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_textForUserAgreementButton), JniHandleOwnership.TransferLocalRef);
		}
	}
}
