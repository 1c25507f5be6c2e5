// The host's part: a game's activity starts the terms, reacts to the callbacks, and the player
// presses accept in the terms dialog. Run it with example/run.sh (README).
using System;
using System.Threading;
using Com.Zalrizo.Libterms;
using Com.Zalrizo.Libterms.UI;

class MainActivity : Android.App.Activity
{
	/// <summary>
	/// The listener is built with the activity and kept public so Main can wait on the event it
	/// sets when the terms call back.
	/// </summary>
	public readonly Listener Listener = new Listener ();
	public ITerms Terms;

	public void OnCreate ()
	{
		// GetInstance gets this activity and the listener; answers come back through the
		// listener's callbacks, so Main waits on its event instead of reading a result here.
		Terms = TermsFactory.GetInstance (this, Listener, false, TermsTermsComplianceLevel.TermsComplianceLevelAgeGated, new TermsUIConfig (), false);
	}
}

class Listener : Java.Lang.Object, ITermsListener
{
	/// <summary>
	/// Starts unset; any of the three age-verification callbacks sets it and releases the single
	/// WaitOne in Main, while the real-name and GAPP callbacks only log. Because it resets itself,
	/// each Set lets exactly one wait through.
	/// </summary>
	public readonly AutoResetEvent AgeVerification = new AutoResetEvent (false);

	public void AgeVerificationCriteriaMet () { Console.WriteLine ("listener: ageVerificationCriteriaMet"); AgeVerification.Set (); }
	public void AgeVerificationCriteriaNotMet () { Console.WriteLine ("listener: ageVerificationCriteriaNotMet"); AgeVerification.Set (); }
	public void AgeVerificationPendingDialogDisplay () { Console.WriteLine ("listener: ageVerificationPendingDialogDisplay"); AgeVerification.Set (); }
	public void CountryIsRealNameSensitive () => Console.WriteLine ("listener: countryIsRealNameSensitive");
	public void GappAdvisoryPendingDialogDisplay () => Console.WriteLine ("listener: gappAdvisoryPendingDialogDisplay");
}

static class Program
{
	static int Main ()
	{
		var activity = new MainActivity ();
		activity.OnCreate ();
		// Waits up to 20 seconds for the first age-verification callback; if none comes, the
		// program prints a message and exits with code 1 before touching the terms or the dialog.
		if (!activity.Listener.AgeVerification.WaitOne (TimeSpan.FromSeconds (20))) {
			Console.WriteLine ("no answer from the terms");
			return 1;
		}

		Console.WriteLine ("player presses accept at age 16");
		var dialog = TermsActivityObservable.Instance;
		// The age is put on the shared dialog observable before the accept event is notified, so
		// it is already in place when that event is handled.
		dialog.AgeOnAcceptance = new Java.Lang.Integer (16);
		dialog.NotifyEvent (TermsActivityObservable.Events.DialogAcceptWasPressed);

		var terms = activity.Terms;
		Console.WriteLine ("privacy policy button: " + terms.TextForPrivacyPolicyButton ());
		Console.WriteLine ("user agreement button: " + terms.TextForUserAgreementButton ());
		Console.WriteLine ("terms of service button: " + terms.TextForTermsOfServiceButton ());
		Console.WriteLine ("EULA button: " + terms.TextForEndUserLicenseAgreementButton ());
		Console.WriteLine ("real-name dialog: " + terms.TextForRealNameSensitiveDialog ());
		Print ("privacy policy", terms.IntentForPrivacyPolicy ());
		Print ("user agreement", terms.IntentForUserAgreement ());
		Print ("terms of service", terms.IntentForTermsOfService ());
		Print ("EULA", terms.IntentForEndUserLicenseAgreement ());
		Print ("terms dialog", terms.IntentForTermsDialogActivity ());
		Print ("GAPP advisory", terms.IntentForGAPPAdvisory ());
		Console.WriteLine ("GAPP advisory required: " + terms.IsGAPPAdvisoryRequired);
		return 0;
	}

	/// <summary>
	/// Prints an intent's action, data and target class, with a dash for each one that is null;
	/// Component?. keeps an intent with no component from throwing.
	/// </summary>
	static void Print (string name, Android.Content.Intent intent)
	{
		Console.WriteLine ($"{name} intent: action={intent.Action ?? "-"} data={intent.DataString ?? "-"} component={intent.Component?.ClassName ?? "-"}");
	}
}
