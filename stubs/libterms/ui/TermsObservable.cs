// Stand-in for the Java SDK class com.zalrizo.libterms.ui.TermsObservable and its enum Events: tells observers that a terms download finished.
namespace com.zalrizo.libterms.ui
{
	public sealed class TermsObservable : java.util.Observable
	{
		static readonly TermsObservable instance = new TermsObservable ();
		volatile bool downloadSuccessful;

		TermsObservable () {}

		public static TermsObservable getInstance () => instance;

		public bool downloadWasSuccessful () => downloadSuccessful;

		public void setDownloadWasSuccessful (bool downloadWasSuccessful) { downloadSuccessful = downloadWasSuccessful; }

		public void notifyEvent (Events e)
		{
			setChanged ();
			notifyObservers (e);
		}

		public void removeAllObservers () => deleteObservers ();

		public sealed class Events : java.lang.Enum
		{
			public static readonly Events TERMS_DOWNLOAD_FINISHED = new Events ("TERMS_DOWNLOAD_FINISHED", 0);

			Events (string name, int ordinal) : base (name, ordinal) {}

			public static Events valueOf (string name) => valueOf (values (), name);

			public static Events[] values () => new Events[] { TERMS_DOWNLOAD_FINISHED };
		}
	}
}
