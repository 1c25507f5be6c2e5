// Stand-in for the Java SDK class com.zalrizo.libterms.http.TermsConfigurationAsyncTask: the AsyncTask that downloads the configuration off the calling thread, then reports to its listener.
using com.zalrizo.libterms.http.REST.Restlet;
using com.zalrizo.libterms.model;

namespace com.zalrizo.libterms.http
{
	public sealed class TermsConfigurationAsyncTask : android.os.AsyncTask, TermsConfigurationDownloadController.TermsConfigControllerListener
	{
		readonly TermsConfigurationDownloadController.TermsConfigControllerListener listener;
		volatile string failureReason;

		public TermsConfigurationAsyncTask (TermsConfigurationDownloadController.TermsConfigControllerListener listener)
		{
			this.listener = listener;
		}

		/// <summary>Downloads with the first parameters: the configuration, or null (keeping the reason) on failure.</summary>
		public TermsConfig doInBackground (TermsConfigurationRequestParameters[] @params)
		{
			if (@params == null || @params.Length == 0 || @params [0] == null) {
				failureReason = "No request parameters";
				return null;
			}
			try {
				return new TermsConfigurationRestletServiceController (@params [0]).downloadConfiguration ().termsConfiguration;
			} catch (java.io.IOException e) {
				failureReason = e.getMessage ();
				return null;
			}
		}

		/// <summary>Java's bridge method for AsyncTask.doInBackground(Object...).</summary>
		protected override object doInBackground (object[] @params)
		{
			var typed = @params == null ? null : new TermsConfigurationRequestParameters [@params.Length];
			for (int i = 0; typed != null && i < typed.Length; i++)
				typed [i] = @params [i] as TermsConfigurationRequestParameters;
			return doInBackground (typed);
		}

		/// <summary>Tells the listener: termsDownloaded with the configuration, else termsDownloadFailed with the reason.</summary>
		public void onPostExecute (TermsConfig termsConfigResult)
		{
			if (termsConfigResult != null)
				termsDownloaded (termsConfigResult);
			else
				termsDownloadFailed (failureReason ?? "Terms configuration download failed");
		}

		/// <summary>Java's bridge method for AsyncTask.onPostExecute(Object).</summary>
		protected override void onPostExecute (object result) => onPostExecute (result as TermsConfig);

		public void termsDownloaded (TermsConfig termsConfig) => listener?.termsDownloaded (termsConfig);

		public void termsDownloadFailed (string reason) => listener?.termsDownloadFailed (reason);
	}
}
