// Stand-in for the Java SDK class com.zalrizo.libterms.model.TermsConfig: the terms configuration that the server serves, parsed from its JSON.
using System.Collections.Generic;
using System.Text.Json;

namespace com.zalrizo.libterms.model
{
	/// <summary>
	/// The terms configuration: version, minimum age, age gate and GAPP advisory flags, the
	/// real-name sensitive countries, the legal page URLs and the texts per language code. Keeps
	/// the JSON it was parsed from, so that it can be stored and parsed again.
	/// </summary>
	public sealed class TermsConfig
	{
		public const string PRIVACY_POLICY = "privacyPolicy";
		public const string USER_AGREEMENT = "userAgreement";
		public const string TERMS_OF_SERVICE = "termsOfService";
		public const string END_USER_LICENSE_AGREEMENT = "endUserLicenseAgreement";

		readonly string json;
		int termsVersion;
		java.lang.Integer minimumAge;
		bool ageGateRequired;
		bool gappAdvisoryRequired;
		readonly List<string> realNameSensitiveCountries = new List<string> ();
		readonly Dictionary<string, string> legalPages = new Dictionary<string, string> ();
		readonly Dictionary<string, Dictionary<string, string>> languages = new Dictionary<string, Dictionary<string, string>> ();

		TermsConfig (string json) { this.json = json; }

		/// <summary>Parses the configuration JSON; IOException when it is not JSON or lacks termsVersion.</summary>
		public static TermsConfig parse (string json)
		{
			if (json == null)
				throw new java.lang.IllegalArgumentException ("No terms configuration");
			var config = new TermsConfig (json);
			try {
				using (JsonDocument document = JsonDocument.Parse (json)) {
					JsonElement root = document.RootElement;
					if (root.ValueKind != JsonValueKind.Object || !root.TryGetProperty ("termsVersion", out JsonElement version))
						throw new java.io.IOException ("Terms configuration has no termsVersion");
					config.termsVersion = version.GetInt32 ();
					if (root.TryGetProperty ("minimumAge", out JsonElement age) && age.ValueKind == JsonValueKind.Number)
						config.minimumAge = java.lang.Integer.valueOf (age.GetInt32 ());
					config.ageGateRequired = root.TryGetProperty ("ageGateRequired", out JsonElement gate) && gate.ValueKind == JsonValueKind.True;
					config.gappAdvisoryRequired = root.TryGetProperty ("gappAdvisoryRequired", out JsonElement gapp) && gapp.ValueKind == JsonValueKind.True;
					if (root.TryGetProperty ("realNameSensitiveCountries", out JsonElement countries) && countries.ValueKind == JsonValueKind.Array)
						foreach (JsonElement country in countries.EnumerateArray ())
							config.realNameSensitiveCountries.Add (country.GetString ());
					if (root.TryGetProperty ("legalPages", out JsonElement pages) && pages.ValueKind == JsonValueKind.Object)
						foreach (JsonProperty page in pages.EnumerateObject ())
							config.legalPages [page.Name] = page.Value.GetString ();
					if (root.TryGetProperty ("languages", out JsonElement langs) && langs.ValueKind == JsonValueKind.Object)
						foreach (JsonProperty lang in langs.EnumerateObject ()) {
							var texts = new Dictionary<string, string> ();
							if (lang.Value.ValueKind == JsonValueKind.Object)
								foreach (JsonProperty text in lang.Value.EnumerateObject ())
									texts [text.Name] = text.Value.GetString ();
							config.languages [lang.Name] = texts;
						}
				}
			} catch (JsonException e) {
				throw new java.io.IOException ("Terms configuration is not valid JSON: " + e.Message, e);
			} catch (System.Exception e) when (e is System.InvalidOperationException || e is System.FormatException) {
				throw new java.io.IOException ("Terms configuration has a value of the wrong type: " + e.Message, e);
			}
			return config;
		}

		/// <summary>The JSON this configuration was parsed from.</summary>
		public string toJson () => json;

		public int getTermsVersion () => termsVersion;

		/// <summary>The minimum age, or null where the configuration sets none.</summary>
		public java.lang.Integer getMinimumAge () => minimumAge;

		public bool isAgeGateRequired () => ageGateRequired;

		public bool isGappAdvisoryRequired () => gappAdvisoryRequired;

		/// <summary>The country codes (strings) where real names are required.</summary>
		public java.util.List getRealNameSensitiveCountries ()
		{
			var list = new java.util.ArrayList ();
			foreach (string country in realNameSensitiveCountries)
				list.add (country);
			return list;
		}

		/// <summary>The URL of a legal page (PRIVACY_POLICY, USER_AGREEMENT, ...), or null.</summary>
		public string getLegalPageUrl (string key) => key != null && legalPages.TryGetValue (key, out string url) ? url : null;

		public bool hasLanguage (string languageCode) => languageCode != null && languages.ContainsKey (languageCode);

		/// <summary>A text (such as "privacyPolicyButton" or "termsDialog") in a language, or null.</summary>
		public string getText (string languageCode, string key)
		{
			if (languageCode == null || key == null || !languages.TryGetValue (languageCode, out Dictionary<string, string> texts))
				return null;
			return texts.TryGetValue (key, out string text) ? text : null;
		}
	}
}
