// Stand-in for the Java SDK class com.zalrizo.libterms.http.TermsConfigurationDownloadControllerImpl: downloads the configuration on the calling thread.
using com.zalrizo.libterms.http.REST.Restlet;
using com.zalrizo.libterms.model;

namespace com.zalrizo.libterms.http
{
	public sealed class TermsConfigurationDownloadControllerImpl : TermsConfigurationDownloadController
	{
		volatile TermsConfig currentTermsConfig;

		public TermsConfigurationDownloadControllerImpl () {}

		/// <summary>The configuration of the last successful download, or null.</summary>
		public TermsConfig getCurrentTermsConfig () => currentTermsConfig;

		/// <summary>Downloads, then calls the listener's termsDownloaded or termsDownloadFailed, before returning.</summary>
		public void downloadTermsConfiguration (TermsConfigurationRequestParameters requestParameters, TermsConfigurationDownloadController.TermsConfigControllerListener listener)
		{
			TermsConfig config;
			try {
				config = new TermsConfigurationRestletServiceController (requestParameters).downloadConfiguration ().termsConfiguration;
			} catch (java.io.IOException e) {
				listener?.termsDownloadFailed (e.getMessage ());
				return;
			}
			currentTermsConfig = config;
			listener?.termsDownloaded (config);
		}
	}
}
