// Stand-in for the Java SDK interface com.zalrizo.libterms.http.REST.TermsConfigurationRESTService: a service that downloads the terms configuration.
namespace com.zalrizo.libterms.http.REST
{
	public interface TermsConfigurationRESTService
	{
		TermsConfigurationDownloadResult downloadConfiguration ();
	}
}
