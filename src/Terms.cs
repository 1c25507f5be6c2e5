/*
 * Declares two binding interfaces over Java types. ITerms exposes one boolean flag and
 * parameterless methods that return Android Intents or strings for buttons and a dialog.
 * ITermsListener declares parameterless void callbacks. Each member's Register attribute names the
 * Java method, its JNI signature, and the handler and invoker type used for dispatch, so the three
 * must stay in step with the Java class. Members marked Obsolete still work but raise a compiler
 * warning wherever they are used.
 */
using Android.Runtime;
using Android.Graphics;
using Android.Views;
using Android.OS;
using Java.Interop;
using Java.Lang;

using System;

using Object = Java.Lang.Object;
using String = System.String;

namespace Com.Zalrizo.Libterms
{
    [global::Android.Runtime.Register ("com/zalrizo/libterms/Terms", "", "Com.Zalrizo.Libterms.ITermsInvoker")]
    public interface ITerms : IJavaObject, IDisposable
    {

        /// <summary>
        /// The Java method isGAPPAdvisoryRequired has the signature ()Z, a boolean with no
        /// arguments, so the binding exposes it as a read-only bool property with the attribute on
        /// the getter.
        /// </summary>
        bool IsGAPPAdvisoryRequired {
            [Register ("isGAPPAdvisoryRequired", "()Z", "GetIsGAPPAdvisoryRequiredHandler:Com.Zalrizo.Libterms.ITermsInvoker, ContreJourAndroidBindings")]
            get;
        }

        /// <summary>
        /// Obsolete with only a message makes callers compile with a warning, not an error. The
        /// signature ()Landroid/content/Intent; means the Java method takes nothing and returns an
        /// Intent.
        /// </summary>
        [Register ("intentForEndUserLicenseAgreement", "()Landroid/content/Intent;", "GetIntentForEndUserLicenseAgreementHandler:Com.Zalrizo.Libterms.ITermsInvoker, ContreJourAndroidBindings")]
        [Obsolete ("deprecated")]
        Android.Content.Intent IntentForEndUserLicenseAgreement ();

        [Register ("intentForGAPPAdvisory", "()Landroid/content/Intent;", "GetIntentForGAPPAdvisoryHandler:Com.Zalrizo.Libterms.ITermsInvoker, ContreJourAndroidBindings")]
        Android.Content.Intent IntentForGAPPAdvisory ();

        [Register ("intentForPrivacyPolicy", "()Landroid/content/Intent;", "GetIntentForPrivacyPolicyHandler:Com.Zalrizo.Libterms.ITermsInvoker, ContreJourAndroidBindings")]
        Android.Content.Intent IntentForPrivacyPolicy ();

        [Register ("intentForTermsDialogActivity", "()Landroid/content/Intent;", "GetIntentForTermsDialogActivityHandler:Com.Zalrizo.Libterms.ITermsInvoker, ContreJourAndroidBindings")]
        Android.Content.Intent IntentForTermsDialogActivity ();

        [Register ("intentForTermsOfService", "()Landroid/content/Intent;", "GetIntentForTermsOfServiceHandler:Com.Zalrizo.Libterms.ITermsInvoker, ContreJourAndroidBindings")]
        [Obsolete ("deprecated")]
        Android.Content.Intent IntentForTermsOfService ();

        [Register ("intentForUserAgreement", "()Landroid/content/Intent;", "GetIntentForUserAgreementHandler:Com.Zalrizo.Libterms.ITermsInvoker, ContreJourAndroidBindings")]
        Android.Content.Intent IntentForUserAgreement ();

        /// <summary>
        /// Attribute order has no effect: here Obsolete comes before Register, the reverse of the
        /// Intent members, with the same result.
        /// </summary>
        [Obsolete ("deprecated")]
        [Register ("textForEndUserLicenseAgreementButton", "()Ljava/lang/String;", "GetTextForEndUserLicenseAgreementButtonHandler:Com.Zalrizo.Libterms.ITermsInvoker, ContreJourAndroidBindings")]
        string TextForEndUserLicenseAgreementButton ();

        [Register ("textForPrivacyPolicyButton", "()Ljava/lang/String;", "GetTextForPrivacyPolicyButtonHandler:Com.Zalrizo.Libterms.ITermsInvoker, ContreJourAndroidBindings")]
        string TextForPrivacyPolicyButton ();

        /// <summary>
        /// ()Ljava/lang/String; returns a Java string, which the binding surfaces as a C# string.
        /// </summary>
        [Register ("textForRealNameSensitiveDialog", "()Ljava/lang/String;", "GetTextForRealNameSensitiveDialogHandler:Com.Zalrizo.Libterms.ITermsInvoker, ContreJourAndroidBindings")]
        string TextForRealNameSensitiveDialog ();

        [Obsolete ("deprecated")]
        [Register ("textForTermsOfServiceButton", "()Ljava/lang/String;", "GetTextForTermsOfServiceButtonHandler:Com.Zalrizo.Libterms.ITermsInvoker, ContreJourAndroidBindings")]
        string TextForTermsOfServiceButton ();

        [Register ("textForUserAgreementButton", "()Ljava/lang/String;", "GetTextForUserAgreementButtonHandler:Com.Zalrizo.Libterms.ITermsInvoker, ContreJourAndroidBindings")]
        string TextForUserAgreementButton ();

    }

    /// <summary>
    /// Unlike the controller's listener, this Java type is top level, so its registered name has no
    /// $ segment.
    /// </summary>
    [global::Android.Runtime.Register ("com/zalrizo/libterms/TermsListener", "", "Com.Zalrizo.Libterms.ITermsListenerInvoker")]
    public interface ITermsListener : IJavaObject, IDisposable
    {

        /// <summary>
        /// Each callback has the signature ()V, taking and returning nothing, so anything an
        /// implementer needs must come from somewhere other than the call itself.
        /// </summary>
        [Register ("ageVerificationCriteriaMet", "()V", "GetAgeVerificationCriteriaMetHandler:Com.Zalrizo.Libterms.ITermsListenerInvoker, ContreJourAndroidBindings")]
        void AgeVerificationCriteriaMet ();

        [Register ("ageVerificationCriteriaNotMet", "()V", "GetAgeVerificationCriteriaNotMetHandler:Com.Zalrizo.Libterms.ITermsListenerInvoker, ContreJourAndroidBindings")]
        void AgeVerificationCriteriaNotMet ();

        [Register ("ageVerificationPendingDialogDisplay", "()V", "GetAgeVerificationPendingDialogDisplayHandler:Com.Zalrizo.Libterms.ITermsListenerInvoker, ContreJourAndroidBindings")]
        void AgeVerificationPendingDialogDisplay ();

        [Register ("countryIsRealNameSensitive", "()V", "GetCountryIsRealNameSensitiveHandler:Com.Zalrizo.Libterms.ITermsListenerInvoker, ContreJourAndroidBindings")]
        void CountryIsRealNameSensitive ();

        [Register ("gappAdvisoryPendingDialogDisplay", "()V", "GetGappAdvisoryPendingDialogDisplayHandler:Com.Zalrizo.Libterms.ITermsListenerInvoker, ContreJourAndroidBindings")]
        void GappAdvisoryPendingDialogDisplay ();

    }
}
