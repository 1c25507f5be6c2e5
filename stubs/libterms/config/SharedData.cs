// Stand-in for the Java SDK class com.zalrizo.libterms.config.SharedData: the stored terms data (what the user accepted, when, and the last configuration), kept in a JSON file in the app's files directory.
using System.Text.Json.Nodes;
using com.zalrizo.libterms.model;

namespace com.zalrizo.libterms.config
{
	public class SharedData
	{
		public const string FILE_NAME = "terms_shared_data.json";
		public const string TEST_FILE_NAME = "terms_shared_data_test.json";

		static readonly object fileLock = new object ();

		readonly android.content.Context context;
		readonly bool useTestFile;

		java.lang.Boolean ageGateRequired;
		java.lang.Integer ageOfUserOnAccept;
		java.lang.Boolean canPassUnderAge;
		string countryCode;
		java.util.Date dateLastCheckedDate;
		java.lang.Boolean gappAdvisoryRequired;
		java.lang.Boolean hasAcceptedOnFirstRun;
		TermsConfig lastTermsConfig;
		Terms.TermsComplianceLevel previousTermsComplianceLevel;
		java.lang.Boolean reacceptIsPending;
		string resourcePackageName;
		java.lang.Boolean termAcceptanceRequired;
		java.lang.Integer versionUserAccepted;

		public SharedData (android.content.Context context) : this (context, false) {}

		/// <summary>useTestFile: store in TEST_FILE_NAME instead of FILE_NAME. Starts with the defaults (it does not load).</summary>
		public SharedData (android.content.Context context, bool useTestFile)
		{
			this.context = context;
			this.useTestFile = useTestFile;
			setToDefaults ();
		}

		public virtual java.lang.Boolean getAgeGateRequired () => ageGateRequired;
		public virtual void setAgeGateRequired (java.lang.Boolean value) { ageGateRequired = value; }
		public virtual java.lang.Integer getAgeOfUserOnAccept () => ageOfUserOnAccept;
		public virtual void setAgeOfUserOnAccept (java.lang.Integer value) { ageOfUserOnAccept = value; }
		public virtual java.lang.Boolean getCanPassUnderAge () => canPassUnderAge;
		public virtual void setCanPassUnderAge (java.lang.Boolean value) { canPassUnderAge = value; }
		public virtual string getCountryCode () => countryCode;
		public virtual void setCountryCode (string value) { countryCode = value; }
		public virtual java.util.Date getDateLastCheckedDate () => dateLastCheckedDate;
		public virtual void setDateLastCheckedDate (java.util.Date value) { dateLastCheckedDate = value; }
		public virtual java.lang.Boolean getGappAdvisoryRequired () => gappAdvisoryRequired;
		public virtual void setGappAdvisoryRequired (java.lang.Boolean value) { gappAdvisoryRequired = value; }
		public virtual java.lang.Boolean getHasAcceptedOnFirstRun () => hasAcceptedOnFirstRun;
		public virtual void setHasAcceptedOnFirstRun (java.lang.Boolean value) { hasAcceptedOnFirstRun = value; }
		public virtual TermsConfig getLastTermsConfig () => lastTermsConfig;
		public virtual void setLastTermsConfig (TermsConfig value) { lastTermsConfig = value; }
		public virtual Terms.TermsComplianceLevel getPreviousTermsComplianceLevel () => previousTermsComplianceLevel;
		public virtual void setPreviousTermsComplianceLevel (Terms.TermsComplianceLevel value) { previousTermsComplianceLevel = value; }
		public virtual java.lang.Boolean getReacceptIsPending () => reacceptIsPending;
		public virtual void setReacceptIsPending (java.lang.Boolean value) { reacceptIsPending = value; }
		public virtual string getResourcePackageName () => resourcePackageName;
		public virtual void setResourcePackageName (string value) { resourcePackageName = value; }
		public virtual java.lang.Boolean getTermAcceptanceRequired () => termAcceptanceRequired;
		public virtual void setTermAcceptanceRequired (java.lang.Boolean value) { termAcceptanceRequired = value; }
		public virtual java.lang.Integer getVersionUserAccepted () => versionUserAccepted;
		public virtual void setVersionUserAccepted (java.lang.Integer value) { versionUserAccepted = value; }

		/// <summary>Milliseconds from the last checked date to now; long.MaxValue when there is no date.</summary>
		public virtual long getMillisSinceLastCheckedDate ()
		{
			java.util.Date date = getDateLastCheckedDate ();
			return date == null ? long.MaxValue : new java.util.Date ().getTime () - date.getTime ();
		}

		/// <summary>The resource package name, else the app's package name.</summary>
		public virtual string getResourcePackageNameOrDefault () => getResourcePackageName () ?? context?.getPackageName ();

		/// <summary>Booleans false except termAcceptanceRequired true; the rest null, but the country: the device locale's.</summary>
		public virtual void setToDefaults ()
		{
			ageGateRequired = java.lang.Boolean.valueOf (false);
			ageOfUserOnAccept = null;
			canPassUnderAge = java.lang.Boolean.valueOf (false);
			string country = java.util.Locale.getDefault ().getCountry ();
			countryCode = country.Length == 0 ? null : country;
			dateLastCheckedDate = null;
			gappAdvisoryRequired = java.lang.Boolean.valueOf (false);
			hasAcceptedOnFirstRun = java.lang.Boolean.valueOf (false);
			lastTermsConfig = null;
			previousTermsComplianceLevel = null;
			reacceptIsPending = java.lang.Boolean.valueOf (false);
			resourcePackageName = null;
			termAcceptanceRequired = java.lang.Boolean.valueOf (true);
			versionUserAccepted = null;
		}

		/// <summary>Writes every value to the file (the configuration as its JSON, the date as millis, the level by name).</summary>
		public virtual void saveStoredConfig ()
		{
			var data = new JsonObject {
				["ageGateRequired"] = toNode (ageGateRequired),
				["ageOfUserOnAccept"] = toNode (ageOfUserOnAccept),
				["canPassUnderAge"] = toNode (canPassUnderAge),
				["countryCode"] = countryCode,
				["dateLastCheckedDate"] = dateLastCheckedDate == null ? null : JsonValue.Create (dateLastCheckedDate.getTime ()),
				["gappAdvisoryRequired"] = toNode (gappAdvisoryRequired),
				["hasAcceptedOnFirstRun"] = toNode (hasAcceptedOnFirstRun),
				["lastTermsConfig"] = lastTermsConfig?.toJson (),
				["previousTermsComplianceLevel"] = previousTermsComplianceLevel?.name (),
				["reacceptIsPending"] = toNode (reacceptIsPending),
				["resourcePackageName"] = resourcePackageName,
				["termAcceptanceRequired"] = toNode (termAcceptanceRequired),
				["versionUserAccepted"] = toNode (versionUserAccepted),
			};
			lock (fileLock)
				System.IO.File.WriteAllText (file ().getPath (), data.ToJsonString ());
		}

		/// <summary>Reads the values back from the file; the defaults where there is no file, or where it cannot be read.</summary>
		public virtual void loadStoredConfig ()
		{
			setToDefaults ();
			string text;
			lock (fileLock) {
				if (!System.IO.File.Exists (file ().getPath ()))
					return;
				text = System.IO.File.ReadAllText (file ().getPath ());
			}
			try {
				if (JsonNode.Parse (text) is JsonObject data)
					read (data);
			} catch (System.Exception e) when (e is System.Text.Json.JsonException || e is System.InvalidOperationException || e is System.FormatException || e is java.lang.IllegalArgumentException) {
				setToDefaults ();
			}
		}

		void read (JsonObject data)
		{
			if (data.ContainsKey ("ageGateRequired"))
				ageGateRequired = toBoolean (data ["ageGateRequired"]);
			if (data.ContainsKey ("ageOfUserOnAccept"))
				ageOfUserOnAccept = toInteger (data ["ageOfUserOnAccept"]);
			if (data.ContainsKey ("canPassUnderAge"))
				canPassUnderAge = toBoolean (data ["canPassUnderAge"]);
			if (data.ContainsKey ("countryCode"))
				countryCode = (string) data ["countryCode"];
			if (data.ContainsKey ("dateLastCheckedDate"))
				dateLastCheckedDate = data ["dateLastCheckedDate"] == null ? null : new java.util.Date ((long) data ["dateLastCheckedDate"]);
			if (data.ContainsKey ("gappAdvisoryRequired"))
				gappAdvisoryRequired = toBoolean (data ["gappAdvisoryRequired"]);
			if (data.ContainsKey ("hasAcceptedOnFirstRun"))
				hasAcceptedOnFirstRun = toBoolean (data ["hasAcceptedOnFirstRun"]);
			if (data.ContainsKey ("lastTermsConfig"))
				lastTermsConfig = toConfig ((string) data ["lastTermsConfig"]);
			if (data.ContainsKey ("previousTermsComplianceLevel")) {
				string level = (string) data ["previousTermsComplianceLevel"];
				previousTermsComplianceLevel = level == null ? null : Terms.TermsComplianceLevel.valueOf (level);
			}
			if (data.ContainsKey ("reacceptIsPending"))
				reacceptIsPending = toBoolean (data ["reacceptIsPending"]);
			if (data.ContainsKey ("resourcePackageName"))
				resourcePackageName = (string) data ["resourcePackageName"];
			if (data.ContainsKey ("termAcceptanceRequired"))
				termAcceptanceRequired = toBoolean (data ["termAcceptanceRequired"]);
			if (data.ContainsKey ("versionUserAccepted"))
				versionUserAccepted = toInteger (data ["versionUserAccepted"]);
		}

		java.io.File file () => new java.io.File (context.getFilesDir (), useTestFile ? TEST_FILE_NAME : FILE_NAME);

		static JsonNode toNode (java.lang.Boolean value) => value == null ? null : JsonValue.Create (value.booleanValue ());
		static JsonNode toNode (java.lang.Integer value) => value == null ? null : JsonValue.Create (value.intValue ());
		static java.lang.Boolean toBoolean (JsonNode node) => node == null ? null : java.lang.Boolean.valueOf ((bool) node);
		static java.lang.Integer toInteger (JsonNode node) => node == null ? null : java.lang.Integer.valueOf ((int) node);

		static TermsConfig toConfig (string json)
		{
			if (json == null)
				return null;
			try {
				return TermsConfig.parse (json);
			} catch (java.io.IOException) {
				return null;
			}
		}
	}
}
