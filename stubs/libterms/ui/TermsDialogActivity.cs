// Stand-in for the Java SDK class com.zalrizo.libterms.ui.TermsDialogActivity: the SDK's terms dialog that the dialog intent names; its accept button is pressed through TermsActivityObservable.
namespace com.zalrizo.libterms.ui
{
	public class TermsDialogActivity : android.app.Activity
	{
		public TermsDialogActivity () {}
	}
}
