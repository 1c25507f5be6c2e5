// Stand-in for the Java SDK class com.zalrizo.libterms.http.TermsConfigurationDownloadControllerAsyncImpl: downloads the configuration in the background through a TermsConfigurationAsyncTask.
using com.zalrizo.libterms.model;

namespace com.zalrizo.libterms.http
{
	public sealed class TermsConfigurationDownloadControllerAsyncImpl : TermsConfigurationDownloadController, TermsConfigurationDownloadController.TermsConfigControllerListener
	{
		readonly android.app.Activity parentActivity;
		volatile TermsConfigurationDownloadController.TermsConfigControllerListener listener;
		volatile TermsConfig currentTermsConfig;

		public TermsConfigurationDownloadControllerAsyncImpl (android.app.Activity parentActivity)
		{
			this.parentActivity = parentActivity;
		}

		/// <summary>The configuration of the last successful download, or null.</summary>
		public TermsConfig getCurrentTermsConfig () => currentTermsConfig;

		/// <summary>Returns at once; the download runs in the background, then the listener is called there.</summary>
		public void downloadTermsConfiguration (TermsConfigurationRequestParameters requestParameters, TermsConfigurationDownloadController.TermsConfigControllerListener listener)
		{
			this.listener = listener;
			new TermsConfigurationAsyncTask (this).execute (new object[] { requestParameters });
		}

		public void termsDownloaded (TermsConfig termsConfig)
		{
			currentTermsConfig = termsConfig;
			listener?.termsDownloaded (termsConfig);
		}

		public void termsDownloadFailed (string reason)
		{
			listener?.termsDownloadFailed (reason);
		}
	}
}
