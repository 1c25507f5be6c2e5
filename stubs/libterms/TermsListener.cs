// Stand-in for the Java SDK interface com.zalrizo.libterms.TermsListener: what the game is told once the terms are known.
namespace com.zalrizo.libterms
{
	public interface TermsListener
	{
		void ageVerificationCriteriaMet ();
		void ageVerificationCriteriaNotMet ();
		void ageVerificationPendingDialogDisplay ();
		void countryIsRealNameSensitive ();
		void gappAdvisoryPendingDialogDisplay ();
	}
}
