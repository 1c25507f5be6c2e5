// Stand-in for the Java SDK class com.zalrizo.libterms.TermsImpl: one game's terms. It downloads the configuration, decides what the game's listener is told, records the acceptance, and gives the intents and texts of the terms UI.
using System.Threading;
using com.zalrizo.libterms.config;
using com.zalrizo.libterms.http;
using com.zalrizo.libterms.http.REST.Restlet;
using com.zalrizo.libterms.legal;
using com.zalrizo.libterms.model;
using com.zalrizo.libterms.ui;
using com.zalrizo.libterms.utils;

namespace com.zalrizo.libterms
{
	public sealed class TermsImpl : Terms, TermsConfigurationDownloadController.TermsConfigControllerListener, java.util.Observer, RealNameSensitivity
	{
		/// <summary>Extra of intentForTermsDialogActivity: the UI configuration as TermsUIConfig.uiConfigAsArrayList.</summary>
		public const string EXTRA_UI_CONFIG = "uiConfigAsArrayList";
		/// <summary>Extra of intentForTermsDialogActivity: the compliance level's name.</summary>
		public const string EXTRA_COMPLIANCE_LEVEL = "termsComplianceLevel";

		readonly android.app.Activity activity;
		readonly TermsListener termsListener;
		readonly bool preCOPPA;
		readonly Terms.TermsComplianceLevel termsComplianceLevel;
		readonly TermsUIConfig uiConfig;
		readonly bool isChinaOnly;
		readonly SharedData sharedData;
		readonly TermsConfigurationDownloadController downloadController;
		/// <summary>Guards sharedData, which the download (in the background) and the acceptance both change.</summary>
		readonly object sync = new object ();
		volatile TermsConfig currentTermsConfig;
		/// <summary>1 from this instance's own download result to the TERMS_DOWNLOAD_FINISHED that it handles.</summary>
		int awaitingDownloadFinished;

		/// <summary>
		/// Loads the stored data, observes TermsObservable and TermsActivityObservable, and starts
		/// downloading the configuration from ServerConfig.ENDPOINT in the background.
		/// </summary>
		public TermsImpl (android.app.Activity activity, TermsListener termsListener, bool preCOPPA, Terms.TermsComplianceLevel termsComplianceLevel, TermsUIConfig uiConfig, bool isChinaOnly, string resourcePackageName)
		{
			this.activity = activity;
			this.termsListener = termsListener;
			this.preCOPPA = preCOPPA;
			this.termsComplianceLevel = termsComplianceLevel;
			this.uiConfig = uiConfig;
			this.isChinaOnly = isChinaOnly;
			sharedData = new SharedData (activity);
			sharedData.loadStoredConfig ();
			if (resourcePackageName != null)
				sharedData.setResourcePackageName (resourcePackageName);
			TermsObservable.getInstance ().addObserver (this);
			TermsActivityObservable.getInstance ().addObserver (this);
			var requestParameters = new TermsConfigurationRequestParameters (activity, sharedData, ServerConfig.ENDPOINT, preCOPPA, termsComplianceLevel, activity.getPackageName (), LocalisationResourceUtils.getInstance ());
			downloadController = new TermsConfigurationDownloadControllerAsyncImpl (activity);
			downloadController.downloadTermsConfiguration (requestParameters, this);
		}

		/// <summary>Stores the configuration and the date, marks the download successful and notifies TERMS_DOWNLOAD_FINISHED.</summary>
		public void termsDownloaded (TermsConfig termsConfig)
		{
			if (termsConfig == null) {
				termsDownloadFailed ("No terms configuration was downloaded");
				return;
			}
			lock (sync) {
				currentTermsConfig = termsConfig;
				sharedData.setLastTermsConfig (termsConfig);
				sharedData.setDateLastCheckedDate (new java.util.Date ());
				sharedData.setGappAdvisoryRequired (java.lang.Boolean.valueOf (termsConfig.isGappAdvisoryRequired ()));
				sharedData.setAgeGateRequired (java.lang.Boolean.valueOf (termsConfig.isAgeGateRequired ()));
				sharedData.saveStoredConfig ();
			}
			TermsObservable.getInstance ().setDownloadWasSuccessful (true);
			notifyDownloadFinished ();
		}

		/// <summary>Goes on with the stored configuration where there is one (no new date, not successful); else only records the failure.</summary>
		public void termsDownloadFailed (string reason)
		{
			TermsObservable.getInstance ().setDownloadWasSuccessful (false);
			TermsConfig stored;
			lock (sync)
				stored = sharedData.getLastTermsConfig ();
			if (stored == null)
				return;
			currentTermsConfig = stored;
			notifyDownloadFinished ();
		}

		void notifyDownloadFinished ()
		{
			Interlocked.Exchange (ref awaitingDownloadFinished, 1);
			TermsObservable.getInstance ().notifyEvent (TermsObservable.Events.TERMS_DOWNLOAD_FINISHED);
		}

		/// <summary>TERMS_DOWNLOAD_FINISHED (of this instance's download): tells the listener; DIALOG_ACCEPT_WAS_PRESSED: records the acceptance.</summary>
		public void update (java.util.Observable observable, object arg)
		{
			if (ReferenceEquals (arg, TermsObservable.Events.TERMS_DOWNLOAD_FINISHED)) {
				if (Interlocked.Exchange (ref awaitingDownloadFinished, 0) == 1)
					reportTerms ();
			} else if (ReferenceEquals (arg, TermsActivityObservable.Events.DIALOG_ACCEPT_WAS_PRESSED))
				acceptTerms ();
		}

		void reportTerms ()
		{
			TermsConfig config = currentTermsConfig;
			if (config == null)
				return;
			bool gappAdvisory = config.isGappAdvisoryRequired () || isChinaOnly;
			bool realNameSensitive = isUserInACountryThatIsRealNameSensitive (config);
			bool acceptanceDue, criteriaMet;
			lock (sync) {
				java.lang.Integer accepted = sharedData.getVersionUserAccepted ();
				acceptanceDue = accepted == null
					|| config.getTermsVersion () > accepted.intValue ()
					|| sharedData.getPreviousTermsComplianceLevel () != termsComplianceLevel;
				criteriaMet = isOfMinimumAge (sharedData.getAgeOfUserOnAccept (), config);
			}
			if (termsListener == null)
				return;
			if (gappAdvisory)
				termsListener.gappAdvisoryPendingDialogDisplay ();
			if (realNameSensitive)
				termsListener.countryIsRealNameSensitive ();
			if (acceptanceDue)
				termsListener.ageVerificationPendingDialogDisplay ();
			else if (criteriaMet)
				termsListener.ageVerificationCriteriaMet ();
			else
				termsListener.ageVerificationCriteriaNotMet ();
		}

		void acceptTerms ()
		{
			java.lang.Integer age = TermsActivityObservable.getInstance ().getAgeOnAcceptance ();
			TermsConfig config = termsConfig ();
			bool criteriaMet;
			lock (sync) {
				if (config != null)
					sharedData.setVersionUserAccepted (java.lang.Integer.valueOf (config.getTermsVersion ()));
				sharedData.setAgeOfUserOnAccept (age);
				sharedData.setPreviousTermsComplianceLevel (termsComplianceLevel);
				sharedData.setHasAcceptedOnFirstRun (java.lang.Boolean.valueOf (true));
				sharedData.setDateLastCheckedDate (new java.util.Date ());
				sharedData.saveStoredConfig ();
				criteriaMet = isOfMinimumAge (age, config);
			}
			if (termsListener == null)
				return;
			if (criteriaMet)
				termsListener.ageVerificationCriteriaMet ();
			else
				termsListener.ageVerificationCriteriaNotMet ();
		}

		/// <summary>At least the configuration's minimum age, else BuildConfig.GLOBAL_MINIMUM_AGE; false without an age.</summary>
		static bool isOfMinimumAge (java.lang.Integer age, TermsConfig config)
		{
			java.lang.Integer minimumAge = config?.getMinimumAge () ?? BuildConfig.GLOBAL_MINIMUM_AGE;
			return age != null && age.intValue () >= minimumAge.intValue ();
		}

		/// <summary>Whether the configuration lists the user's country (the stored one, else the device locale's).</summary>
		public bool isUserInACountryThatIsRealNameSensitive (TermsConfig config)
		{
			if (config == null)
				return false;
			string country;
			lock (sync)
				country = sharedData.getCountryCode ();
			if (string.IsNullOrEmpty (country))
				country = LocalisationResourceUtils.getInstance ().deviceLocale ().getCountry ();
			if (string.IsNullOrEmpty (country))
				return false;
			java.util.List countries = config.getRealNameSensitiveCountries ();
			for (int i = 0; i < countries.size (); i++)
				if (string.Equals (countries.get (i) as string, country, System.StringComparison.OrdinalIgnoreCase))
					return true;
			return false;
		}

		/// <summary>The downloaded configuration, else the stored one, else null.</summary>
		TermsConfig termsConfig ()
		{
			TermsConfig config = currentTermsConfig;
			if (config != null)
				return config;
			lock (sync)
				return sharedData.getLastTermsConfig ();
		}

		public bool isGAPPAdvisoryRequired ()
		{
			if (isChinaOnly)
				return true;
			TermsConfig config = termsConfig ();
			return config != null && config.isGappAdvisoryRequired ();
		}

		TermsTextIntentProvider textIntentProvider ()
		{
			string packageName;
			lock (sync)
				packageName = sharedData.getResourcePackageNameOrDefault ();
			return new TermsTextIntentProvider (termsConfig (), activity, packageName);
		}

		public android.content.Intent intentForPrivacyPolicy () => textIntentProvider ().intentForPrivacyPolicy ();
		public android.content.Intent intentForUserAgreement () => textIntentProvider ().intentForUserAgreement ();
		public android.content.Intent intentForTermsOfService () => textIntentProvider ().intentForTermsOfService ();
		public android.content.Intent intentForEndUserLicenseAgreement () => textIntentProvider ().intentForEndUserLicenseAgreement ();

		/// <summary>The SDK's TermsDialogActivity, with the UI configuration and the compliance level as extras.</summary>
		public android.content.Intent intentForTermsDialogActivity ()
		{
			var intent = new android.content.Intent ();
			intent.setClassName (activity.getPackageName (), typeof (TermsDialogActivity).FullName);
			intent.putIntegerArrayListExtra (EXTRA_UI_CONFIG, uiConfig != null ? uiConfig.uiConfigAsArrayList () : new java.util.ArrayList ());
			intent.putExtra (EXTRA_COMPLIANCE_LEVEL, termsComplianceLevel?.name ());
			return intent;
		}

		/// <summary>The SDK's GAPPActivity.</summary>
		public android.content.Intent intentForGAPPAdvisory ()
		{
			var intent = new android.content.Intent ();
			intent.setClassName (activity.getPackageName (), typeof (GAPPActivity).FullName);
			return intent;
		}

		public string textForPrivacyPolicyButton () => text ("privacyPolicyButton");
		public string textForUserAgreementButton () => text ("userAgreementButton");
		public string textForTermsOfServiceButton () => text ("termsOfServiceButton");
		public string textForEndUserLicenseAgreementButton () => text ("endUserLicenseAgreementButton");
		public string textForRealNameSensitiveDialog () => text ("realNameSensitiveDialog");

		/// <summary>The configuration's text in the language that LocalisationResourceUtils picks; null without a configuration.</summary>
		string text (string key)
		{
			TermsConfig config = termsConfig ();
			return config?.getText (LocalisationResourceUtils.getInstance ().languageCodeForConfig (config), key);
		}

		/// <summary>Deletes the downloaded configuration and error files from the cache directory.</summary>
		public void flushCache ()
		{
			java.io.File cacheDir = activity.getCacheDir ();
			new java.io.File (cacheDir, TermsConfigurationRestletServiceController.CONFIG_CACHE_FILE_NAME).delete ();
			new java.io.File (cacheDir, TermsConfigurationRestletServiceController.DOWNLOAD_ERROR_FILE_NAME).delete ();
		}

		/// <summary>Final clean-up: stops observing both observables.</summary>
		public void finalize ()
		{
			TermsObservable.getInstance ().deleteObserver (this);
			TermsActivityObservable.getInstance ().deleteObserver (this);
		}
	}
}
