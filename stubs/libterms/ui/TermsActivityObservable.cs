// Stand-in for the Java SDK class com.zalrizo.libterms.ui.TermsActivityObservable and its enum Events: tells observers that the terms dialog was accepted, and at what age.
namespace com.zalrizo.libterms.ui
{
	public sealed class TermsActivityObservable : java.util.Observable
	{
		static readonly TermsActivityObservable instance = new TermsActivityObservable ();
		volatile java.lang.Integer ageOnAcceptance;

		TermsActivityObservable () {}

		public static TermsActivityObservable getInstance () => instance;

		public java.lang.Integer getAgeOnAcceptance () => ageOnAcceptance;

		public void setAgeOnAcceptance (java.lang.Integer age) { ageOnAcceptance = age; }

		public void notifyEvent (Events e)
		{
			setChanged ();
			notifyObservers (e);
		}

		public void removeAllObservers () => deleteObservers ();

		public sealed class Events : java.lang.Enum
		{
			public static readonly Events DIALOG_ACCEPT_WAS_PRESSED = new Events ("DIALOG_ACCEPT_WAS_PRESSED", 0);

			Events (string name, int ordinal) : base (name, ordinal) {}

			public static Events valueOf (string name) => valueOf (values (), name);

			public static Events[] values () => new Events[] { DIALOG_ACCEPT_WAS_PRESSED };
		}
	}
}
