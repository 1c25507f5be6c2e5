// Downloading the terms configuration from the server stand-in, and the request
// parameters, with a listener written the way a game writes one.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Text.Json.Nodes;
using Com.Zalrizo.Libterms;
using Com.Zalrizo.Libterms.Config;
using Com.Zalrizo.Libterms.Http;
using Com.Zalrizo.Libterms.Http.REST.Restlet;
using Com.Zalrizo.Libterms.Model;
using Com.Zalrizo.Libterms.Utils;
using Xunit;

namespace Bindings.Tests
{
	/// <summary>
	/// Each callback queues its argument in a blocking collection: a TermsConfig on success, the
	/// reason string on failure. The test thread can then wait for a callback that arrives on
	/// another thread, and one listener can serve several downloads in turn.
	/// </summary>
	public sealed class DownloadListener : Java.Lang.Object, ITermsConfigurationDownloadControllerTermsConfigControllerListener
	{
		readonly BlockingCollection<object> results = new BlockingCollection<object> ();

		public void TermsDownloaded (TermsConfig termsConfig) => results.Add (termsConfig);
		public void TermsDownloadFailed (string reason) => results.Add (reason);

		public object Next ()
		{
			// TryTake returns false when nothing arrives within 30 seconds, so a silent download
			// fails with this message instead of hanging the test run. Results come out in the
			// order the callbacks queued them.
			Assert.True (results.TryTake (out object result, TimeSpan.FromSeconds (30)), "the listener got no answer");
			return result;
		}
	}

	public class DownloadTests : DeviceTest
	{
		public DownloadTests ()
		{
			// The base constructor has already set en-GB, so this overrides it for every download
			// test. The downloads below are then expected to give the served French dialog text.
			SetLocale ("fr-FR");
		}

		/// <summary>
		/// Reads the same shipped terms-config.json that StartServer serves when it is given no
		/// edit, so the expected text is exactly what the server sent, under languages, then
		/// language, then key.
		/// </summary>
		static string ServedText (string language, string key)
			=> (string) JsonNode.Parse (File.ReadAllText (Path.Combine (AppContext.BaseDirectory, "terms-config.json"))) ["languages"] [language] [key];

		/// <summary>
		/// A fresh SharedData, preCOPPA false, the age-gated level and a fixed app id. Only the
		/// endpoint changes between the calls.
		/// </summary>
		TermsConfigurationRequestParameters Parameters (string endpoint)
			=> new TermsConfigurationRequestParameters (Activity, new SharedData (Activity), endpoint, false,
				TermsTermsComplianceLevel.TermsComplianceLevelAgeGated, "com.example.game", LocalisationResourceUtils.Instance);

		string TermsText (TermsConfig config) => LocalisationResourceUtils.Instance.GetTermsString (config, Activity, Activity.PackageName);

		[Fact]
		public void SyncAndAsyncControllersHandTheServedConfigurationToTheListener ()
		{
			var server = StartServer ();
			// Both controller kinds run against one server. Each gets its own listener, so a late
			// result from one cannot satisfy the assertions of the other.
			foreach (ITermsConfigurationDownloadController controller in new ITermsConfigurationDownloadController[] {
					new TermsConfigurationDownloadControllerImpl (), new TermsConfigurationDownloadControllerAsyncImpl (Activity) }) {
				var listener = new DownloadListener ();
				controller.DownloadTermsConfiguration (Parameters (server.Endpoint), listener);

				var config = Assert.IsType<TermsConfig> (listener.Next ());
				Assert.Equal (ServedText ("fr", "termsDialog"), TermsText (config));
				// The controller must also keep the configuration it handed to the listener,
				// readable through CurrentTermsConfig once the callback has come.
				Assert.Equal (ServedText ("fr", "termsDialog"), TermsText (controller.CurrentTermsConfig));
			}
		}

		[Fact]
		public void AsyncTaskDownloadsWithTheParametersItIsGiven ()
		{
			var server = StartServer ();
			var listener = new DownloadListener ();
			new TermsConfigurationAsyncTask (listener).Execute (Parameters (server.Endpoint));
			Assert.Equal (ServedText ("fr", "termsDialog"), TermsText (Assert.IsType<TermsConfig> (listener.Next ())));
		}

		[Fact]
		public void RestletControllerReturnsTheDownloadResult ()
		{
			var server = StartServer ();
			// Restlet is initialised before the controller is built, and the download result is
			// read back synchronously.
			RestletConfig.InitialiseRestlet ();
			var result = new TermsConfigurationRestletServiceController (Parameters (server.Endpoint)).DownloadConfiguration ();
			Assert.Equal (ServedText ("fr", "termsDialog"), TermsText (result.TermsConfiguration));
		}

		[Fact]
		public void FailedDownloadsGiveTheListenerAReason ()
		{
			var server = StartServer ();
			string endpoint = server.Endpoint;
			var controller = new TermsConfigurationDownloadControllerImpl ();
			var listener = new DownloadListener ();

			// A wrong path must give a reason containing 404, and a missing app id one containing
			// 400. Both reuse the listener, and Next takes them in order.
			controller.DownloadTermsConfiguration (Parameters (endpoint + "/elsewhere"), listener);
			Assert.Contains ("404", Assert.IsType<string> (listener.Next ()));

			var withoutAppId = Parameters (endpoint);
			withoutAppId.AppId = null;
			controller.DownloadTermsConfiguration (withoutAppId, listener);
			Assert.Contains ("400", Assert.IsType<string> (listener.Next ()));

			// After the server stops, the endpoint points at nothing, so the async download must
			// fail with a non-empty reason. The synchronous controller never succeeded, so its
			// CurrentTermsConfig stays null.
			StopServer ();
			new TermsConfigurationDownloadControllerAsyncImpl (Activity).DownloadTermsConfiguration (Parameters (endpoint), listener);
			Assert.False (string.IsNullOrEmpty (Assert.IsType<string> (listener.Next ())));
			Assert.Null (controller.CurrentTermsConfig);
		}

		[Fact]
		public void RequestParametersComeFromTheArgumentsTheStoredDataAndTheServerConfig ()
		{
			var stored = new SharedData (Activity) {
				AgeOfUserOnAccept = new Java.Lang.Integer (15),
				VersionUserAccepted = new Java.Lang.Integer (2),
				CountryCode = "BE",
			};
			var parameters = new TermsConfigurationRequestParameters (Activity, stored, "http://127.0.0.1:1", true,
				TermsTermsComplianceLevel.TermsComplianceLevelAgeSensitive, "com.example.game", LocalisationResourceUtils.Instance);

			// Endpoint and app id come straight from the arguments. Platform and SDK version come
			// from ServerConfig. Country, current version and age come from the stored data:
			// VersionUserAccepted 2 becomes CurrentVersion 2.
			Assert.Equal ("http://127.0.0.1:1", parameters.Endpoint);
			Assert.Equal ("com.example.game", parameters.AppId);
			Assert.True (parameters.PreCOPPA.BooleanValue ());
			Assert.Equal ("TERMS_COMPLIANCE_LEVEL_AGE_SENSITIVE", parameters.ComplianceLevelString);
			Assert.Equal (ServerConfig.Platform, parameters.Platform);
			Assert.Equal (ServerConfig.CombinedSDKAndAPIString, parameters.SdkVersion);
			Assert.Equal ("BE", parameters.CountryCode);
			Assert.Equal (2, parameters.CurrentVersion.IntValue ());
			Assert.Equal (15, parameters.AgeWhenAccepted.IntValue ());
			// Expected "en" even though this class's constructor set the locale to fr-FR.
			Assert.Equal ("en", parameters.AcceptLanguage);

			// The setters must read back what they were given, overriding the values taken from
			// the arguments and stored data.
			parameters.AcceptLanguage = "fr";
			parameters.CurrentVersion = new Java.Lang.Integer (3);
			parameters.PreCOPPA = new Java.Lang.Boolean (false);
			Assert.Equal ("fr", parameters.AcceptLanguage);
			Assert.Equal (3, parameters.CurrentVersion.IntValue ());
			Assert.False (parameters.PreCOPPA.BooleanValue ());
		}
	}
}
