// Stand-in for the Java SDK class com.zalrizo.libterms.http.REST.Restlet.TermsConfigurationRestletServiceController: GETs the terms configuration from the terms server, with retries, and keeps the result (or the error) in the app's cache directory.
using System.Collections.Generic;
using System.Net.Http;
using com.zalrizo.libterms.config;
using com.zalrizo.libterms.http.utils;
using com.zalrizo.libterms.model;

namespace com.zalrizo.libterms.http.REST.Restlet
{
	public sealed class TermsConfigurationRestletServiceController : TermsConfigurationRESTService
	{
		/// <summary>The downloaded configuration, in the cache directory.</summary>
		public const string CONFIG_CACHE_FILE_NAME = "terms_config_cache.json";
		/// <summary>The reason of the last failed download, in the cache directory.</summary>
		public const string DOWNLOAD_ERROR_FILE_NAME = "terms_download_error.txt";
		/// <summary>Pause between two tries.</summary>
		const int RETRY_DELAY_MILLIS = 100;

		readonly TermsConfigurationRequestParameters requestParameters;

		public TermsConfigurationRestletServiceController (TermsConfigurationRequestParameters requestParameters)
		{
			this.requestParameters = requestParameters;
		}

		/// <summary>
		/// GET {endpoint}/{TERMS_API_NAME}/{TERMS_API_VERSION}/{TERMS_CONFIG_PATH}?{parameters} with
		/// Accept-Language, tried up to HTTPUtils.DEFAULT_NUMBER_OF_RETRIES times. IOException with
		/// the last reason when every try fails.
		/// </summary>
		public TermsConfigurationDownloadResult downloadConfiguration ()
		{
			if (requestParameters == null)
				throw new java.io.IOException ("No request parameters");
			string url = requestUrl ();
			string reason = null;
			for (int attempt = 1; attempt <= HTTPUtils.DEFAULT_NUMBER_OF_RETRIES; attempt++) {
				if (attempt > 1)
					System.Threading.Thread.Sleep (RETRY_DELAY_MILLIS);
				string json = tryDownload (url, out reason);
				if (json == null)
					continue;
				try {
					TermsConfig config = TermsConfig.parse (json);
					writeCacheFile (CONFIG_CACHE_FILE_NAME, json);
					return new TermsConfigurationDownloadResult (config);
				} catch (java.io.IOException e) {
					reason = e.getMessage () + " (from " + url + ")";
				}
			}
			reason = "Terms configuration download failed after " + HTTPUtils.DEFAULT_NUMBER_OF_RETRIES + " tries: " + reason;
			writeCacheFile (DOWNLOAD_ERROR_FILE_NAME, reason);
			throw new java.io.IOException (reason);
		}

		/// <summary>One GET: the body on a 2xx answer, else null and the reason.</summary>
		string tryDownload (string url, out string reason)
		{
			try {
				using (var request = new HttpRequestMessage (HttpMethod.Get, url)) {
					if (requestParameters.acceptLanguage != null)
						request.Headers.TryAddWithoutValidation ("Accept-Language", requestParameters.acceptLanguage);
					using (HttpResponseMessage response = RestletConfig.getClient ().SendAsync (request).GetAwaiter ().GetResult ()) {
						if (!response.IsSuccessStatusCode) {
							reason = "HTTP " + (int) response.StatusCode + " " + response.ReasonPhrase + " from " + url;
							return null;
						}
						reason = null;
						return response.Content.ReadAsStringAsync ().GetAwaiter ().GetResult ();
					}
				}
			} catch (System.Exception e) when (e is HttpRequestException || e is System.Threading.Tasks.TaskCanceledException || e is System.InvalidOperationException || e is System.UriFormatException) {
				reason = e.GetType ().Name + ": " + e.Message + " (" + url + ")";
				return null;
			}
		}

		string requestUrl ()
		{
			string endpoint = (requestParameters.endpoint ?? ServerConfig.ENDPOINT).TrimEnd ('/');
			var query = new List<string> ();
			void add (string name, object value)
			{
				if (value != null)
					query.Add (name + "=" + System.Uri.EscapeDataString (value.ToString ()));
			}
			add ("appId", requestParameters.appId);
			add ("platform", requestParameters.platform);
			add ("sdkVersion", requestParameters.sdkVersion);
			add ("complianceLevel", requestParameters.complianceLevelString);
			add ("countryCode", requestParameters.countryCode);
			add ("preCOPPA", requestParameters.preCOPPA);
			add ("currentVersion", requestParameters.currentVersion);
			add ("ageWhenAccepted", requestParameters.ageWhenAccepted);
			string url = endpoint + "/" + ServerConfig.TERMS_API_NAME + "/" + ServerConfig.TERMS_API_VERSION + "/" + ServerConfig.TERMS_CONFIG_PATH;
			return query.Count == 0 ? url : url + "?" + string.Join ("&", query);
		}

		void writeCacheFile (string name, string text)
		{
			android.content.Context context = requestParameters.context;
			if (context == null)
				return;
			try {
				System.IO.File.WriteAllText (new java.io.File (context.getCacheDir (), name).getPath (), text);
			} catch (System.IO.IOException) {
				// A cache that cannot be written does not fail the download.
			}
		}
	}
}
