// Stand-in for the Java SDK interface com.zalrizo.libterms.http.TermsConfigurationDownloadController and its nested listener TermsConfigControllerListener.
using com.zalrizo.libterms.model;

namespace com.zalrizo.libterms.http
{
	/// <summary>Downloads the terms configuration and tells a listener how it went.</summary>
	public interface TermsConfigurationDownloadController
	{
		void downloadTermsConfiguration (TermsConfigurationRequestParameters requestParameters, TermsConfigControllerListener listener);
		TermsConfig getCurrentTermsConfig ();

		public interface TermsConfigControllerListener
		{
			void termsDownloadFailed (string reason);
			void termsDownloaded (TermsConfig termsConfig);
		}
	}
}
