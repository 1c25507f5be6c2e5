// Values, the UI configuration and the SDK's utilities.
using System;
using System.Linq;
using Com.Zalrizo.Libterms;
using Com.Zalrizo.Libterms.Config;
using Com.Zalrizo.Libterms.Http.Utils;
using Com.Zalrizo.Libterms.Utils;
using Xunit;

namespace Bindings.Tests
{
	public class ValuesAndUtilitiesTests : DeviceTest
	{
		[Fact]
		public void CacheControlGivesTheMaxAgeElseTheDefault ()
		{
			// The max-age value from the header is returned when present. Otherwise the second
			// argument, 60, comes back as the default.
			Assert.Equal (3600L, HTTPUtils.ExtractCacheExpiryTimeFromCacheControlHeader ("public, max-age=3600", 60).LongValue ());
			Assert.Equal (60L, HTTPUtils.ExtractCacheExpiryTimeFromCacheControlHeader ("no-cache, no-store", 60).LongValue ());
		}

		[Fact]
		public void UiConfigRoundTripsThroughItsListInFieldOrder ()
		{
			// Only three fields are set; every other field stays null.
			var config = new TermsUIConfig {
				AcceptButtonBackgroundImage = new Java.Lang.Integer (101),
				AcceptButtonTextColor = new Java.Lang.Integer (102),
				LinkTextColor = new Java.Lang.Integer (117),
			};
			Assert.Equal (101, config.AcceptButtonBackgroundImage.IntValue ());

			// The list holds 17 entries in field order, with null for unset fields. Here index 0
			// is the background image (101), 1 the text colour (102), 2 an unset field, and 16 the
			// link colour (117).
			var list = config.UiConfigAsArrayList ();
			Assert.Equal (17, list.Count);
			Assert.Equal (101, list [0].IntValue ());
			Assert.Equal (102, list [1].IntValue ());
			Assert.Null (list [2]);
			Assert.Equal (117, list [16].IntValue ());

			// Rebuilding reads the same positions back, so set values return and nulls stay null.
			var copy = TermsUIConfig.UiConfigFromList (list);
			Assert.Equal (102, copy.AcceptButtonTextColor.IntValue ());
			Assert.Equal (117, copy.LinkTextColor.IntValue ());
			Assert.Null (copy.IntroTitleColor);
		}

		[Fact]
		public void ComplianceLevelsListInDeclarationOrderAndConvertFromNames ()
		{
			var expected = new[] {
				TermsTermsComplianceLevel.TermsComplianceLevelAgeGated,
				TermsTermsComplianceLevel.TermsComplianceLevelAgeSensitive,
				TermsTermsComplianceLevel.TermsComplianceLevelFullyCompliant,
				TermsTermsComplianceLevel.TermsComplianceLevelFullyCompliantAdultContent,
				TermsTermsComplianceLevel.TermsComplianceLevelFullyCompliantChildSafeContent,
			};
			Assert.Equal (expected, TermsTermsComplianceLevel.Values ());
			// Each level's ordinal equals its position in Values, from 0 to 4.
			Assert.Equal (Enumerable.Range (0, 5), expected.Select (level => level.Ordinal ()));
			foreach (var level in expected)
				Assert.Same (level, TermsTermsComplianceLevel.ValueOf (level.Name ()));
			Assert.Equal ("TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_ADULT_CONTENT", expected [3].Name ());

			// An unknown name throws IllegalArgumentException, and its message contains that name.
			var e = Assert.Throws<Java.Lang.IllegalArgumentException> (() => TermsTermsComplianceLevel.ValueOf ("TERMS_COMPLIANCE_LEVEL_UNKNOWN"));
			Assert.Contains ("TERMS_COMPLIANCE_LEVEL_UNKNOWN", e.Message);
		}

		[Fact]
		public void DeviceUtilsReadTheApplicationAndTheApiLevel ()
		{
			android.os.SystemProperties.set ("ANDROID_APP_LABEL", "Puzzle Test");
			// With the API level at 21, the lower-level check is strict and the minimum check is
			// inclusive: 21 is not lower than 21 but meets a minimum of 21.
			android.os.SystemProperties.set ("ANDROID_API_LEVEL", "21");
			try {
				var device = DeviceUtils.Instance;
				Assert.Equal ("Puzzle Test", device.GetApplicationName (Activity));
				Assert.True (device.IsRunningOnDeviceWithLowerAPILevel (23));
				Assert.False (device.IsRunningOnDeviceWithLowerAPILevel (21));
				Assert.True (device.IsRunningOnDeviceWithMinimumAPILevel (21));
				Assert.False (device.IsRunningOnDeviceWithMinimumAPILevel (23));
			} finally {
				// The label is cleared in finally so later tests don't see it; the API level
				// property is left set.
				android.os.SystemProperties.set ("ANDROID_APP_LABEL", null);
			}
		}

		[Fact]
		public void ButtonDrawableHasPressedAndDefaultStatesAndBecomesTheBackground ()
		{
			var drawable = GraphicsUtils.CreateStateListDrawableForButtonUsingResource (Activity, 0x7f020001);
			// Two states: the first matches only when pressed, and the second, with an empty state
			// set, matches any state and so acts as the default.
			Assert.Equal (2, drawable.StateCount);
			Assert.Equal (new[] { android.R.attr.state_pressed }, drawable.GetStateSet (0));
			Assert.Empty (drawable.GetStateSet (1));
			Assert.NotNull (drawable.GetStateDrawable (0));

			var view = new Android.Views.View ();
			GraphicsUtils.SetBackground (view, drawable);
			Assert.Same (drawable, view.Background);
		}

		[Fact]
		public void LoggingWritesThroughTheSystemLogUnlessDisabled ()
		{
			var log = android.util.Log.lines;
			// Every written line is appended to Log.lines. D returns the length of the formatted
			// line, so "D/Game: hello" gives 13.
			int before = log.Count;
			int written = TermsLog.D ("Game", "hello");
			Assert.Equal ("D/Game: hello", log.Last ());
			Assert.Equal ("D/Game: hello".Length, written);

			Assert.True (TermsLog.E ("Game", "failed", true) > 0);
			Assert.True (TermsLog.I ("Game", "info") > 0);
			Assert.True (TermsLog.V ("Game", "detail", true, false) > 0);
			Assert.Equal ("V/Game: detail", log.Last ());
			// The thread is named only if it has no name yet, so the bracketed prefix that W adds
			// is predictable.
			System.Threading.Thread.CurrentThread.Name ??= "game-main";
			TermsLog.W ("Game", "careful", true, true);
			Assert.Equal ("W/Game: [" + System.Threading.Thread.CurrentThread.Name + "] careful", log.Last ());
			Assert.True (TermsLog.PublicAPI ("Game", "getInstance") > 0);
			Assert.Contains ("getInstance", log.Last ());
			// Each of the six logging calls above adds exactly one line.
			Assert.Equal (before + 6, log.Count);

			// With the third argument false, nothing is written and 0 is returned, even when E's
			// fourth argument is true.
			Assert.Equal (0, TermsLog.D ("Game", "quiet", false));
			Assert.Equal (0, TermsLog.E ("Game", "quiet", false, true));
			Assert.Equal (before + 6, log.Count);
		}

		[Fact]
		public void ConfigurationValuesComeFromTheSdk ()
		{
			// Both ServerConfig and BuildConfig report the same minimum age of 13, the age that
			// the acceptance test uses as its threshold.
			Assert.Equal (13, ServerConfig.GlobalMinimumAge.IntValue ());
			Assert.Equal (13, Com.Zalrizo.Libterms.BuildConfig.GlobalMinimumAge.IntValue ());
			Assert.True (ServerConfig.GlobalDefaultWaitTimeSeconds.IntValue () > 0);
			Assert.Equal ("4.0.190/1.4", ServerConfig.CombinedSDKAndAPIString);
			Assert.NotEqual (IntPtr.Zero, new Com.Zalrizo.Libterms.BuildConfig ().Handle);
			Assert.NotEqual (IntPtr.Zero, new Com.Zalrizo.Libterms.Sdk.BuildConfig ().Handle);
		}
	}
}
