// Stand-in for the Java SDK class com.zalrizo.libterms.ui.TermsTextIntentProvider: view intents for the legal pages of a terms configuration.
using com.zalrizo.libterms.model;

namespace com.zalrizo.libterms.ui
{
	public sealed class TermsTextIntentProvider
	{
		readonly TermsConfig termsConfig;

		/// <summary>The pages of termsConfig; the context and package name are not needed for view intents.</summary>
		public TermsTextIntentProvider (TermsConfig termsConfig, android.content.Context context, string packageName)
		{
			this.termsConfig = termsConfig;
		}

		public android.content.Intent intentForPrivacyPolicy () => viewIntent (TermsConfig.PRIVACY_POLICY);
		public android.content.Intent intentForUserAgreement () => viewIntent (TermsConfig.USER_AGREEMENT);
		public android.content.Intent intentForTermsOfService () => viewIntent (TermsConfig.TERMS_OF_SERVICE);
		public android.content.Intent intentForEndUserLicenseAgreement () => viewIntent (TermsConfig.END_USER_LICENSE_AGREEMENT);

		/// <summary>ACTION_VIEW of the page's URL; null where there is no configuration or no URL for the page.</summary>
		android.content.Intent viewIntent (string page)
		{
			string url = termsConfig?.getLegalPageUrl (page);
			return url == null ? null : new android.content.Intent (android.content.Intent.ACTION_VIEW, android.net.Uri.parse (url));
		}
	}
}
