// The stored terms data and the age-compliance store, including a game's own
// subclass whose override is what the Java side calls.
using System;
using System.Threading;
using Com.Zalrizo.Libterms;
using Com.Zalrizo.Libterms.Config;
using Com.Zalrizo.Libterms.Http;
using Com.Zalrizo.Libterms.Model;
using Com.Zalrizo.Libterms.Utils;
using Android.Runtime;
using Xunit;

namespace Bindings.Tests
{
	/// <summary>
	/// The getter reports one more than the stored age, and the setter stores unchanged. So a
	/// stored 15 reads as 16 wherever the getter is called, whether from C# or from Java.
	/// </summary>
	public class OlderSharedData : SharedData
	{
		public OlderSharedData (Android.Content.Context context) : base (context) {}

		public override Java.Lang.Integer AgeOfUserOnAccept {
			get => new Java.Lang.Integer (base.AgeOfUserOnAccept.IntValue () + 1);
			set => base.AgeOfUserOnAccept = value;
		}
	}

	/// <summary>
	/// Prefixes "checked:" to the stored compliance value, so the test can tell whether a Java call
	/// ran this override.
	/// </summary>
	public class CheckedComplianceHandler : ZalrizoSharedDataHandler
	{
		public CheckedComplianceHandler (Android.Content.Context context) : base (context) {}

		public override string UserAgeCompliance {
			get => "checked:" + base.UserAgeCompliance;
			set => base.UserAgeCompliance = value;
		}
	}

	public class StoredDataTests : DeviceTest
	{

		/// <summary>
		/// Downloads a real TermsConfig from a freshly started server, so that a configuration can
		/// be saved and compared after loading.
		/// </summary>
		TermsConfig DownloadConfig ()
		{
			var server = StartServer ();
			var listener = new DownloadListener ();
			new TermsConfigurationDownloadControllerImpl ().DownloadTermsConfiguration (new TermsConfigurationRequestParameters (Activity, new SharedData (Activity), server.Endpoint, false,
				TermsTermsComplianceLevel.TermsComplianceLevelAgeGated, "com.example.game", LocalisationResourceUtils.Instance), listener);
			return Assert.IsType<TermsConfig> (listener.Next ());
		}

		[Fact]
		public void SavedDataLoadsBackInANewInstance ()
		{
			var config = DownloadConfig ();
			// Every stored field is set here so that a single save-and-load round trip checks all
			// of them.
			var saved = new SharedData (Activity) {
				AgeGateRequired = new Java.Lang.Boolean (true),
				AgeOfUserOnAccept = new Java.Lang.Integer (21),
				CanPassUnderAge = new Java.Lang.Boolean (true),
				CountryCode = "DE",
				DateLastCheckedDate = new Java.Util.Date (1700000000000L),
				GappAdvisoryRequired = new Java.Lang.Boolean (true),
				HasAcceptedOnFirstRun = new Java.Lang.Boolean (true),
				LastTermsConfig = config,
				PreviousTermsComplianceLevel = TermsTermsComplianceLevel.TermsComplianceLevelFullyCompliant,
				ReacceptIsPending = new Java.Lang.Boolean (true),
				ResourcePackageName = "com.example.resources",
				TermAcceptanceRequired = new Java.Lang.Boolean (false),
				VersionUserAccepted = new Java.Lang.Integer (3),
			};
			saved.SaveStoredConfig ();

			// A new instance, so each value below must have come through the saved data and not
			// from the object that set it.
			var loaded = new SharedData (Activity);
			loaded.LoadStoredConfig ();
			Assert.True (loaded.AgeGateRequired.BooleanValue ());
			Assert.Equal (21, loaded.AgeOfUserOnAccept.IntValue ());
			Assert.True (loaded.CanPassUnderAge.BooleanValue ());
			Assert.Equal ("DE", loaded.CountryCode);
			Assert.Equal (1700000000000L, loaded.DateLastCheckedDate.Time);
			Assert.True (loaded.GappAdvisoryRequired.BooleanValue ());
			Assert.True (loaded.HasAcceptedOnFirstRun.BooleanValue ());
			// Two TermsConfig instances are compared by the dialog text each gives, not by
			// reference.
			Assert.Equal (LocalisationResourceUtils.Instance.GetTermsString (config, Activity, Activity.PackageName),
				LocalisationResourceUtils.Instance.GetTermsString (loaded.LastTermsConfig, Activity, Activity.PackageName));
			Assert.Same (TermsTermsComplianceLevel.TermsComplianceLevelFullyCompliant, loaded.PreviousTermsComplianceLevel);
			Assert.True (loaded.ReacceptIsPending.BooleanValue ());
			Assert.Equal ("com.example.resources", loaded.ResourcePackageNameOrDefault);
			Assert.False (loaded.TermAcceptanceRequired.BooleanValue ());
			Assert.Equal (3, loaded.VersionUserAccepted.IntValue ());

			// The instance created with true does not see the values saved above: its
			// VersionUserAccepted stays null after loading.
			var testFile = new SharedData (Activity, true);
			testFile.LoadStoredConfig ();
			Assert.Null (testFile.VersionUserAccepted);
		}

		[Fact]
		public void DefaultsReplaceTheStoredValues ()
		{
			var data = new SharedData (Activity) { VersionUserAccepted = new Java.Lang.Integer (3), ResourcePackageName = "com.example.resources" };
			// Defaults clear the version and configuration, set the country to "GB" and clear the
			// resource package. ResourcePackageNameOrDefault then falls back to the activity's own
			// package name.
			data.SetToDefaults ();
			Assert.Null (data.VersionUserAccepted);
			Assert.Null (data.LastTermsConfig);
			Assert.Equal ("GB", data.CountryCode);
			Assert.Equal (Activity.PackageName, data.ResourcePackageNameOrDefault);
		}

		[Fact]
		public void MillisSinceLastCheckedDateGrowsFromTheStoredDate ()
		{
			// The stored date is 5000 ms in the past, so the first reading must be at least 5000.
			// The 60000 ceiling leaves room for a slow run.
			long start = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds () - 5000;
			var data = new SharedData (Activity) { DateLastCheckedDate = new Java.Util.Date (start) };
			long first = data.MillisSinceLastCheckedDate;
			Assert.InRange (first, 5000, 60000);
			Thread.Sleep (20);
			// Strictly larger after 20 ms, so the value is computed from the clock on each read,
			// not fixed when the date is set.
			Assert.True (data.MillisSinceLastCheckedDate > first);
		}

		[Fact]
		public void JavaCallsReachASubclassOverrideWhoseBaseCallReadsTheJavaValue ()
		{
			// The setter stores 15 through the base. The parameters constructor reads the age from
			// the Java side, which must reach the override and get 16, the same as a C# read.
			var data = new OlderSharedData (Activity) { AgeOfUserOnAccept = new Java.Lang.Integer (15) };
			var parameters = new TermsConfigurationRequestParameters (Activity, data, "http://127.0.0.1:1", false,
				TermsTermsComplianceLevel.TermsComplianceLevelAgeGated, "com.example.game", LocalisationResourceUtils.Instance);
			Assert.Equal (16, parameters.AgeWhenAccepted.IntValue ());
			Assert.Equal (16, data.AgeOfUserOnAccept.IntValue ());
		}

		[Fact]
		public void AgeComplianceIsStoredForTheNextHandler ()
		{
			// A value set on one handler must be seen by a new handler, so it is kept in storage
			// and not in the instance.
			new ZalrizoSharedDataHandler (Activity).UserAgeCompliance = "adult";
			Assert.Equal ("adult", new ZalrizoSharedDataHandler (Activity).UserAgeCompliance);

			var handler = new CheckedComplianceHandler (Activity);
			// Calls the Java getter through JNI on the handler's Java object. Virtual dispatch
			// must reach the C# override, which adds its prefix to the stored "adult".
			// TransferLocalRef lets GetString take over and free the local reference.
			IntPtr getter = JNIEnv.GetMethodID (JNIEnv.FindClass ("com/zalrizo/libterms/config/ZalrizoSharedDataHandler"), "getUserAgeCompliance", "()Ljava/lang/String;");
			Assert.Equal ("checked:adult", JNIEnv.GetString (JNIEnv.CallObjectMethod (handler.Handle, getter), JniHandleOwnership.TransferLocalRef));
		}
	}
}
