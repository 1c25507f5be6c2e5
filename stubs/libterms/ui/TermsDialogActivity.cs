// Stand-in for the Java SDK class com.zalrizo.libterms.ui.TermsDialogActivity: the SDK's terms dialog, whose accept button reports the user's age.
namespace com.zalrizo.libterms.ui
{
	public class TermsDialogActivity : android.app.Activity
	{
		public TermsDialogActivity () {}

		/// <summary>The accept button: records the age entered and notifies DIALOG_ACCEPT_WAS_PRESSED.</summary>
		public void onAcceptPressed (int age)
		{
			TermsActivityObservable observable = TermsActivityObservable.getInstance ();
			observable.setAgeOnAcceptance (java.lang.Integer.valueOf (age));
			observable.notifyEvent (TermsActivityObservable.Events.DIALOG_ACCEPT_WAS_PRESSED);
		}
	}
}
