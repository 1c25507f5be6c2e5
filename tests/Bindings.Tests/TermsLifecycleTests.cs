// The Terms lifecycle as a game runs it, against the terms server stand-in.
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Com.Zalrizo.Libterms;
using Com.Zalrizo.Libterms.Config;
using Com.Zalrizo.Libterms.Legal;
using Com.Zalrizo.Libterms.UI;
using Com.Zalrizo.Libterms.Utils;
using Xunit;

namespace Bindings.Tests
{
	/// <summary>
	/// Each test starts one or more Terms instances with the shared listener and asserts on the
	/// event names it recorded. xUnit builds a new instance of this class for each test, so
	/// recorded events never carry over from one test to the next.
	/// </summary>
	public class TermsLifecycleTests : DeviceTest
	{
		/// <summary>
		/// Every Terms created in a test reports to this one listener. The asserts compare what
		/// UntilAgeVerification and Drain return against ordered arrays of event names.
		/// </summary>
		readonly RecordingListener listener = new RecordingListener ();

		/// <summary>
		/// Parsed afresh on each access, so tests take expected texts and URLs from the same JSON
		/// file instead of hard-coding them.
		/// </summary>
		static JsonNode Served => JsonNode.Parse (File.ReadAllText (Path.Combine (AppContext.BaseDirectory, "terms-config.json")));

		/// <summary>
		/// Every instance is age-gated and sets only the accept button text colour, 0x112233, in
		/// its UI config; that colour is later found in the dialog intent. isChinaOnly is passed as
		/// the last argument.
		/// </summary>
		ITerms Start (bool isChinaOnly = false)
			=> TermsFactory.GetInstance (Activity, listener, false, TermsTermsComplianceLevel.TermsComplianceLevelAgeGated,
				new TermsUIConfig { AcceptButtonTextColor = new Java.Lang.Integer (0x112233) }, isChinaOnly);

		/// <summary>
		/// The age must be set on the shared observable before the accept event is raised, because
		/// the acceptance is judged against that stored age.
		/// </summary>
		static void PressAccept (int age)
		{
			var dialog = TermsActivityObservable.Instance;
			dialog.AgeOnAcceptance = new Java.Lang.Integer (age);
			dialog.NotifyEvent (TermsActivityObservable.Events.DialogAcceptWasPressed);
		}

		[Fact]
		public void FirstStartDownloadsAndAsksForTheTermsDialog ()
		{
			StartServer ();
			var terms = Start ();

			// On a first start with nothing accepted, the pending dialog request is the only event
			// reported.
			Assert.Equal (new[] { "AgeVerificationPendingDialogDisplay" }, listener.UntilAgeVerification ());
			Assert.True (TermsObservable.Instance.DownloadWasSuccessful ());
			var dialog = terms.IntentForTermsDialogActivity ();
			Assert.Equal ("com.zalrizo.libterms.ui.TermsDialogActivity", dialog.Component.ClassName);
			// Index 1 of the flattened UI config holds AcceptButtonTextColor (compare list[1] in
			// the values tests), so 0x112233 shows that the config passed to Start reached the
			// dialog.
			Assert.Equal (0x112233, dialog.GetIntegerArrayListExtra ("uiConfigAsArrayList") [1].IntValue ());
			Assert.Equal ("TERMS_COMPLIANCE_LEVEL_AGE_GATED", dialog.GetStringExtra ("termsComplianceLevel"));
		}

		[Fact]
		public void TheOtherFactoryOverloadAndTheConstructorStartTheTermsToo ()
		{
			StartServer ();
			var terms = TermsFactory.GetInstance (Activity, listener, false, TermsTermsComplianceLevel.TermsComplianceLevelAgeGated, new TermsUIConfig (), false, "com.example.resources");
			Assert.Equal (new[] { "AgeVerificationPendingDialogDisplay" }, listener.UntilAgeVerification ());
			// A fresh SharedData reads back what the factory persisted, which shows the resource
			// package name argument was stored.
			var stored = new SharedData (Activity);
			stored.LoadStoredConfig ();
			Assert.Equal ("com.example.resources", stored.ResourcePackageName);
			((TermsImpl) terms).Finalize ();

			// A directly constructed instance with a null resource package asks for the dialog the
			// same way and serves the English button text.
			var direct = new TermsImpl (Activity, listener, false, TermsTermsComplianceLevel.TermsComplianceLevelAgeGated, new TermsUIConfig (), false, null);
			Assert.Equal (new[] { "AgeVerificationPendingDialogDisplay" }, listener.UntilAgeVerification ());
			Assert.Equal (Served ["languages"] ["en"] ["privacyPolicyButton"].ToString (), direct.TextForPrivacyPolicyButton ());
		}

		[Fact]
		public void AcceptanceIsJudgedByTheMinimumAgeAndRemembered ()
		{
			StartServer ();
			Start ();
			listener.UntilAgeVerification ();

			// The ages 12 and 13 sit on either side of the global minimum age of 13: 12 fails and
			// 13 passes, so the bound is inclusive.
			PressAccept (12);
			Assert.Equal (new[] { "AgeVerificationCriteriaNotMet" }, listener.Drain ());
			PressAccept (13);
			Assert.Equal (new[] { "AgeVerificationCriteriaMet" }, listener.Drain ());

			// Restarting after an acceptance reports criteria met with no dialog request, so the
			// acceptance survives across instances.
			Start ();
			Assert.Equal (new[] { "AgeVerificationCriteriaMet" }, listener.UntilAgeVerification ());

			// Raising termsVersion to 4 in the served configuration makes the earlier acceptance
			// no longer count, so the dialog is requested again.
			StartServer (config => config ["termsVersion"] = 4);
			Start ();
			Assert.Equal (new[] { "AgeVerificationPendingDialogDisplay" }, listener.UntilAgeVerification ());
		}

		[Fact]
		public void AcceptsNoLongerReachTheListenerAfterRemovalOrFinalize ()
		{
			StartServer ();
			var terms = (TermsImpl) Start ();
			listener.UntilAgeVerification ();

			terms.Finalize ();
			PressAccept (30);
			Assert.Empty (listener.Drain ());

			Start ();
			listener.UntilAgeVerification ();
			// Clearing every observer on the shared dialog observable also detaches the freshly
			// started instance, so this press again reaches no listener.
			TermsActivityObservable.Instance.RemoveAllObservers ();
			PressAccept (30);
			Assert.Empty (listener.Drain ());
		}

		[Fact]
		public void ListedCountryIsRealNameSensitive ()
		{
			// With a zh-CN locale, the start reports real-name sensitivity before the pending
			// dialog.
			SetLocale ("zh-CN");
			StartServer ();
			var terms = Start ();
			Assert.Equal (new[] { "CountryIsRealNameSensitive", "AgeVerificationPendingDialogDisplay" }, listener.UntilAgeVerification ());
			// The real-name dialog text is expected from the English entry even under the zh-CN
			// locale.
			Assert.Equal (Served ["languages"] ["en"] ["realNameSensitiveDialog"].ToString (), terms.TextForRealNameSensitiveDialog ());

			var stored = new SharedData (Activity);
			stored.LoadStoredConfig ();
			// The Terms object is rewrapped as IRealNameSensitivity through its JNI handle,
			// without taking ownership, so the check can be called directly on the stored
			// configuration.
			var sensitivity = Java.Lang.Object.GetObject<IRealNameSensitivity> (terms.Handle, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			Assert.True (sensitivity.IsUserInACountryThatIsRealNameSensitive (stored.LastTermsConfig));

			// Saving GB as the stored country removes the real-name event on the next start, even
			// though the locale is still zh-CN.
			stored.CountryCode = "GB";
			stored.SaveStoredConfig ();
			terms = Start ();
			Assert.Equal (new[] { "AgeVerificationPendingDialogDisplay" }, listener.UntilAgeVerification ());
			sensitivity = Java.Lang.Object.GetObject<IRealNameSensitivity> (terms.Handle, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			Assert.False (sensitivity.IsUserInACountryThatIsRealNameSensitive (stored.LastTermsConfig));
		}

		[Fact]
		public void GappAdvisoryIsRequiredForChinaOnlyOrByTheConfiguration ()
		{
			StartServer ();
			var terms = Start ();
			Assert.Equal (new[] { "AgeVerificationPendingDialogDisplay" }, listener.UntilAgeVerification ());
			Assert.False (terms.IsGAPPAdvisoryRequired);

			// isChinaOnly adds the GAPP advisory request ahead of the age event.
			terms = Start (isChinaOnly: true);
			Assert.Equal (new[] { "GappAdvisoryPendingDialogDisplay", "AgeVerificationPendingDialogDisplay" }, listener.UntilAgeVerification ());
			Assert.True (terms.IsGAPPAdvisoryRequired);

			// Without isChinaOnly, the served gappAdvisoryRequired flag on its own has the same
			// effect.
			StartServer (config => config ["gappAdvisoryRequired"] = true);
			terms = Start ();
			Assert.Equal (new[] { "GappAdvisoryPendingDialogDisplay", "AgeVerificationPendingDialogDisplay" }, listener.UntilAgeVerification ());
			Assert.True (terms.IsGAPPAdvisoryRequired);
			Assert.Equal ("com.zalrizo.libterms.ui.GAPPActivity", terms.IntentForGAPPAdvisory ().Component.ClassName);
			Assert.NotEqual (IntPtr.Zero, new GAPPActivity ().Handle);
		}

		[Fact]
		public void LegalPageIntentsViewTheServedUrls ()
		{
			StartServer ();
			var terms = Start ();
			listener.UntilAgeVerification ();
			var pages = Served ["legalPages"];
			var stored = new SharedData (Activity);
			stored.LoadStoredConfig ();
			// The provider is built from the stored configuration and must yield the same intents
			// as the Terms object.
			var provider = new TermsTextIntentProvider (stored.LastTermsConfig, Activity, Activity.PackageName);

			// Each tuple pairs the Terms intent and the provider intent with the legalPages key
			// whose URL both must view.
			foreach (var (fromTerms, fromProvider, key) in new[] {
				(terms.IntentForPrivacyPolicy (), provider.IntentForPrivacyPolicy (), "privacyPolicy"),
				(terms.IntentForUserAgreement (), provider.IntentForUserAgreement (), "userAgreement"),
				(terms.IntentForTermsOfService (), provider.IntentForTermsOfService (), "termsOfService"),
				(terms.IntentForEndUserLicenseAgreement (), provider.IntentForEndUserLicenseAgreement (), "endUserLicenseAgreement"),
			}) {
				foreach (var intent in new[] { fromTerms, fromProvider }) {
					Assert.Equal ("android.intent.action.VIEW", intent.Action);
					Assert.Equal (pages [key].ToString (), intent.DataString);
				}
			}
		}

		[Fact]
		public void TextsFollowTheDeviceLanguageElseEnglish ()
		{
			SetLocale ("fr-FR");
			StartServer ();
			var terms = Start ();
			listener.UntilAgeVerification ();
			var french = Served ["languages"] ["fr"];
			Assert.Equal (french ["privacyPolicyButton"].ToString (), terms.TextForPrivacyPolicyButton ());
			Assert.Equal (french ["userAgreementButton"].ToString (), terms.TextForUserAgreementButton ());
			Assert.Equal (french ["termsOfServiceButton"].ToString (), terms.TextForTermsOfServiceButton ());
			Assert.Equal (french ["endUserLicenseAgreementButton"].ToString (), terms.TextForEndUserLicenseAgreementButton ());
			var locale = LocalisationResourceUtils.Instance.DeviceLocale ();
			Assert.Equal (("fr", "FR"), (locale.Language, locale.Country));
			Assert.Equal ("fr", LocalisationResourceUtils.Instance.LanguageCodeFromLocalisationFiles (Activity, Activity.PackageName));

			// Spanish yields the English text and language code, and the already running instance
			// follows the locale change without a restart.
			SetLocale ("es-ES");
			Assert.Equal (Served ["languages"] ["en"] ["privacyPolicyButton"].ToString (), terms.TextForPrivacyPolicyButton ());
			Assert.Equal ("en", LocalisationResourceUtils.Instance.LanguageCodeFromLocalisationFiles (Activity, Activity.PackageName));

			SetLocale ("zh-Hans");
			locale = LocalisationResourceUtils.Instance.DeviceLocale ();
			// A script tag such as zh-Hans gives a language with an empty country.
			Assert.Equal (("zh", ""), (locale.Language, locale.Country));
		}

		[Fact]
		public void StartUpGoesOnFromTheStoredConfigurationWhenTheServerIsDown ()
		{
			StartServer ();
			Start ();
			listener.UntilAgeVerification ();
			PressAccept (20);
			listener.Drain ();

			// With the server stopped, startup still completes. The earlier acceptance holds, the
			// download is reported as failed, and legal URLs come from the stored configuration.
			StopServer ();
			var terms = Start ();
			Assert.Equal (new[] { "AgeVerificationCriteriaMet" }, listener.UntilAgeVerification ());
			Assert.False (TermsObservable.Instance.DownloadWasSuccessful ());
			Assert.Equal (Served ["legalPages"] ["endUserLicenseAgreement"].ToString (), terms.IntentForEndUserLicenseAgreement ().DataString);
		}

		[Fact]
		public void FlushCacheDeletesTheDownloadedFiles ()
		{
			StartServer ();
			var terms = (TermsImpl) Start ();
			listener.UntilAgeVerification ();
			// After a start, the cache directory under DataDir must contain files, so the empty
			// check after FlushCache is meaningful.
			string cache = Path.Combine (DataDir, "cache");
			Assert.NotEmpty (Directory.GetFiles (cache));

			terms.FlushCache ();
			Assert.Empty (Directory.GetFiles (cache));
		}
	}
}
