// Stand-in for the Java SDK class com.zalrizo.libterms.utils.LocalisationResourceUtils: picks the language of the terms texts (the device's where the configuration has it, else English).
using com.zalrizo.libterms.config;
using com.zalrizo.libterms.model;

namespace com.zalrizo.libterms.utils
{
	public class LocalisationResourceUtils
	{
		public const string ANCHOR_START_TAG = "<a";
		/// <summary>The language used where the configuration lacks the device's.</summary>
		public const string DEFAULT_LANGUAGE = "en";

		static readonly LocalisationResourceUtils instance = new LocalisationResourceUtils ();

		public LocalisationResourceUtils () {}

		public static LocalisationResourceUtils getInstance () => instance;

		public virtual java.util.Locale deviceLocale () => java.util.Locale.getDefault ();

		/// <summary>
		/// The device locale's language where the app's localisation files have it, else "en". The
		/// localisation files are the languages of the configuration stored for this app (SharedData);
		/// with no stored configuration, "en".
		/// </summary>
		public virtual string languageCodeFromLocalisationFiles (android.content.Context context, string packageName)
		{
			var sharedData = new SharedData (context);
			sharedData.loadStoredConfig ();
			return languageCodeForConfig (sharedData.getLastTermsConfig ());
		}

		/// <summary>The device locale's language where the configuration has texts in it, else "en".</summary>
		public string languageCodeForConfig (TermsConfig config)
		{
			string language = deviceLocale ().getLanguage ();
			return config != null && config.hasLanguage (language) ? language : DEFAULT_LANGUAGE;
		}

		/// <summary>The configuration's terms dialog text in the language that languageCodeForConfig picks; null without a configuration.</summary>
		public virtual string getTermsString (TermsConfig termsConfig, android.content.Context context, string packageName)
		{
			return termsConfig?.getText (languageCodeForConfig (termsConfig), "termsDialog");
		}
	}
}
