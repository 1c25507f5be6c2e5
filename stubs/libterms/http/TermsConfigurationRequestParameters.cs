// Stand-in for the Java SDK class com.zalrizo.libterms.http.TermsConfigurationRequestParameters: what a configuration request sends to the terms server.
using com.zalrizo.libterms.config;
using com.zalrizo.libterms.utils;

namespace com.zalrizo.libterms.http
{
	public sealed class TermsConfigurationRequestParameters
	{
		public string acceptLanguage;
		public java.lang.Integer ageWhenAccepted;
		public string appId;
		public string complianceLevelString;
		public string countryCode;
		public java.lang.Integer currentVersion;
		public string endpoint;
		public string platform;
		public java.lang.Boolean preCOPPA;
		public string sdkVersion;

		/// <summary>The app context, where the download keeps its cache files (not sent).</summary>
		internal readonly android.content.Context context;

		/// <summary>
		/// Fills the fields from the arguments, the stored data (country, accepted version and age)
		/// and ServerConfig (platform, and sdkVersion = getCombinedSDKAndAPIString()).
		/// </summary>
		public TermsConfigurationRequestParameters (android.content.Context context, SharedData sharedData, string endpoint, bool preCOPPA, Terms.TermsComplianceLevel complianceLevel, string appId, LocalisationResourceUtils localisationResourceUtils)
		{
			this.context = context;
			this.endpoint = endpoint;
			this.appId = appId;
			this.preCOPPA = java.lang.Boolean.valueOf (preCOPPA);
			complianceLevelString = complianceLevel?.name ();
			platform = ServerConfig.PLATFORM;
			sdkVersion = ServerConfig.getCombinedSDKAndAPIString ();
			if (sharedData != null) {
				countryCode = sharedData.getCountryCode ();
				currentVersion = sharedData.getVersionUserAccepted ();
				ageWhenAccepted = sharedData.getAgeOfUserOnAccept ();
			}
			if (context != null)
				acceptLanguage = (localisationResourceUtils ?? LocalisationResourceUtils.getInstance ()).languageCodeFromLocalisationFiles (context, context.getPackageName ());
		}
	}
}
