// Test support: the game's side (an activity, a listener written as a game writes one) and a
// device with its own data directory and, where a test needs one, its own terms server.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Text.Json.Nodes;
using Com.Zalrizo.Libterms;
using Com.Zalrizo.Libterms.UI;

[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]

namespace Bindings.Tests
{
	public class GameActivity : Android.App.Activity
	{
	}

	/// <summary>A game's listener: records each callback it receives.</summary>
	public sealed class RecordingListener : Java.Lang.Object, ITermsListener
	{
		readonly BlockingCollection<string> calls = new BlockingCollection<string> ();

		public void AgeVerificationCriteriaMet () => calls.Add ("AgeVerificationCriteriaMet");
		public void AgeVerificationCriteriaNotMet () => calls.Add ("AgeVerificationCriteriaNotMet");
		public void AgeVerificationPendingDialogDisplay () => calls.Add ("AgeVerificationPendingDialogDisplay");
		public void CountryIsRealNameSensitive () => calls.Add ("CountryIsRealNameSensitive");
		public void GappAdvisoryPendingDialogDisplay () => calls.Add ("GappAdvisoryPendingDialogDisplay");

		/// <summary>The callbacks received up to and including the age verification one.</summary>
		public string[] UntilAgeVerification ()
		{
			var received = new System.Collections.Generic.List<string> ();
			while (calls.TryTake (out string call, TimeSpan.FromSeconds (20))) {
				received.Add (call);
				if (call.StartsWith ("AgeVerification", StringComparison.Ordinal))
					return received.ToArray ();
			}
			throw new TimeoutException ("no age verification callback; got: " + string.Join (", ", received));
		}

		public string[] Drain ()
		{
			var received = new System.Collections.Generic.List<string> ();
			while (calls.TryTake (out string call))
				received.Add (call);
			return received.ToArray ();
		}
	}

	/// <summary>A fresh device: its own data directory, locale en-GB, the game's activity, and no terms server until one is started.</summary>
	public abstract class DeviceTest : IDisposable
	{
		protected readonly string DataDir = Directory.CreateTempSubdirectory ("terms-test-").FullName;
		protected readonly GameActivity Activity;
		TermsServer.Server server;

		protected DeviceTest ()
		{
			android.os.SystemProperties.set ("ANDROID_DATA_DIR", DataDir);
			android.os.SystemProperties.set ("ANDROID_LOCALE", "en-GB");
			android.os.SystemProperties.set ("TERMS_ENDPOINT", "http://127.0.0.1:9");
			Activity = new GameActivity ();
		}

		protected static void SetLocale (string tag) => android.os.SystemProperties.set ("ANDROID_LOCALE", tag);

		/// <summary>Serves the shipped configuration, changed by edit, and points the SDK at it.</summary>
		protected TermsServer.Server StartServer (Action<JsonObject> edit = null)
		{
			var config = JsonNode.Parse (File.ReadAllText (Path.Combine (AppContext.BaseDirectory, "terms-config.json"))).AsObject ();
			edit?.Invoke (config);
			string file = Path.Combine (DataDir, "server-config-" + Guid.NewGuid ().ToString ("N") + ".json");
			File.WriteAllText (file, config.ToJsonString ());
			server?.Dispose ();
			server = TermsServer.Server.Start (file);
			android.os.SystemProperties.set ("TERMS_ENDPOINT", server.Endpoint);
			return server;
		}

		protected void StopServer ()
		{
			server?.Dispose ();
			server = null;
		}

		public void Dispose ()
		{
			TermsObservable.Instance.RemoveAllObservers ();
			TermsActivityObservable.Instance.RemoveAllObservers ();
			server?.Dispose ();
			foreach (var key in new[] { "ANDROID_DATA_DIR", "ANDROID_LOCALE", "TERMS_ENDPOINT", "ANDROID_API_LEVEL" })
				android.os.SystemProperties.set (key, null);
			try { Directory.Delete (DataDir, true); } catch (IOException) { }
		}
	}
}
