// Stand-in for the Java SDK interface com.zalrizo.libterms.Terms and its nested enum Terms$TermsComplianceLevel.
namespace com.zalrizo.libterms
{
	/// <summary>One game's terms: the intents and texts that its terms UI shows.</summary>
	public interface Terms
	{
		bool isGAPPAdvisoryRequired ();
		android.content.Intent intentForEndUserLicenseAgreement ();
		android.content.Intent intentForGAPPAdvisory ();
		android.content.Intent intentForPrivacyPolicy ();
		android.content.Intent intentForTermsDialogActivity ();
		android.content.Intent intentForTermsOfService ();
		android.content.Intent intentForUserAgreement ();
		string textForEndUserLicenseAgreementButton ();
		string textForPrivacyPolicyButton ();
		string textForRealNameSensitiveDialog ();
		string textForTermsOfServiceButton ();
		string textForUserAgreementButton ();

		public sealed class TermsComplianceLevel : java.lang.Enum
		{
			public static readonly TermsComplianceLevel TERMS_COMPLIANCE_LEVEL_AGE_GATED = new TermsComplianceLevel ("TERMS_COMPLIANCE_LEVEL_AGE_GATED", 0);
			public static readonly TermsComplianceLevel TERMS_COMPLIANCE_LEVEL_AGE_SENSITIVE = new TermsComplianceLevel ("TERMS_COMPLIANCE_LEVEL_AGE_SENSITIVE", 1);
			public static readonly TermsComplianceLevel TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT = new TermsComplianceLevel ("TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT", 2);
			public static readonly TermsComplianceLevel TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_ADULT_CONTENT = new TermsComplianceLevel ("TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_ADULT_CONTENT", 3);
			public static readonly TermsComplianceLevel TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_CHILD_SAFE_CONTENT = new TermsComplianceLevel ("TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_CHILD_SAFE_CONTENT", 4);

			TermsComplianceLevel (string name, int ordinal) : base (name, ordinal) {}

			public static TermsComplianceLevel valueOf (string name) => valueOf (values (), name);

			public static TermsComplianceLevel[] values () => new TermsComplianceLevel[] {
				TERMS_COMPLIANCE_LEVEL_AGE_GATED,
				TERMS_COMPLIANCE_LEVEL_AGE_SENSITIVE,
				TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT,
				TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_ADULT_CONTENT,
				TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_CHILD_SAFE_CONTENT,
			};
		}
	}
}
