// Stand-in for the Java SDK interface com.zalrizo.libterms.legal.RealNameSensitivity: decides whether the user's country requires real names.
namespace com.zalrizo.libterms.legal
{
	public interface RealNameSensitivity
	{
		bool isUserInACountryThatIsRealNameSensitive (com.zalrizo.libterms.model.TermsConfig config);
	}
}
