// Stand-in for the Java SDK class com.zalrizo.libterms.http.TermsConfigurationDownloadResult: the outcome of a configuration download.
namespace com.zalrizo.libterms.http
{
	public class TermsConfigurationDownloadResult
	{
		public com.zalrizo.libterms.model.TermsConfig termsConfiguration;

		public TermsConfigurationDownloadResult (com.zalrizo.libterms.model.TermsConfig configuration)
		{
			termsConfiguration = configuration;
		}
	}
}
