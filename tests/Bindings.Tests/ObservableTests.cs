// The SDK's observables (download and dialog events), with a game's own observer.
using System.Collections.Generic;
using System.Linq;
using Com.Zalrizo.Libterms.UI;
using Xunit;

namespace Bindings.Tests
{
	/// <summary>
	/// Records every Update, together with its observable and argument, in arrival order. The tests
	/// assert right after NotifyEvent without waiting, because java.util.Observable notifies on the
	/// calling thread.
	/// </summary>
	public sealed class RecordingObserver : Java.Lang.Object, Java.Util.IObserver
	{
		public readonly List<(Java.Util.Observable Observable, Java.Lang.Object Arg)> Updates = new List<(Java.Util.Observable, Java.Lang.Object)> ();
		public void Update (Java.Util.Observable o, Java.Lang.Object arg) => Updates.Add ((o, arg));
	}

	public class ObservableTests : DeviceTest
	{
		[Fact]
		public void DownloadFinishedReachesEachManagedObserver ()
		{
			// Instance is a process-wide singleton. DeviceTest.Dispose removes all observers, so
			// observers added by earlier tests do not pile up on it.
			var observable = TermsObservable.Instance;
			var first = new RecordingObserver ();
			var second = new RecordingObserver ();
			observable.AddObserver (first);
			observable.AddObserver (second);

			// NotifyEvent marks the observable as changed before notifying; without that,
			// java.util.Observable would notify no one. Each observer must therefore get exactly
			// one update.
			observable.NotifyEvent (TermsObservable.Events.TermsDownloadFinished);

			foreach (var observer in new[] { first, second }) {
				var update = Assert.Single (observer.Updates);
				Assert.Same (observable, update.Observable);
				// Same, not Equal: the argument must be the very Events instance the test passed
				// in.
				Assert.Same (TermsObservable.Events.TermsDownloadFinished, update.Arg);
			}
		}

		[Fact]
		public void DownloadSuccessFlagReadsBackWhatWasSet ()
		{
			var observable = TermsObservable.Instance;
			observable.SetDownloadWasSuccessful (true);
			Assert.True (observable.DownloadWasSuccessful ());
			observable.SetDownloadWasSuccessful (false);
			// Read through Instance again, showing that the flag lives in the singleton's state.
			Assert.False (TermsObservable.Instance.DownloadWasSuccessful ());
		}

		[Fact]
		public void RemovedObserversAreNotNotified ()
		{
			var observable = TermsObservable.Instance;
			var removed = new RecordingObserver ();
			var kept = new RecordingObserver ();
			observable.AddObserver (removed);
			observable.AddObserver (kept);
			// Only the deleted observer is dropped; the kept one still gets the next event.
			observable.DeleteObserver (removed);
			observable.NotifyEvent (TermsObservable.Events.TermsDownloadFinished);
			Assert.Empty (removed.Updates);
			Assert.Single (kept.Updates);

			observable.RemoveAllObservers ();
			Assert.Equal (0, observable.CountObservers ());
			observable.NotifyEvent (TermsObservable.Events.TermsDownloadFinished);
			// After RemoveAllObservers the count is 0, and a further event adds nothing, so kept
			// still holds its single earlier update.
			Assert.Single (kept.Updates);
		}

		[Fact]
		public void EventsConvertFromTheirNamesAndListInOrder ()
		{
			Assert.Same (TermsObservable.Events.TermsDownloadFinished, TermsObservable.Events.ValueOf ("TERMS_DOWNLOAD_FINISHED"));
			Assert.Equal (new[] { "TERMS_DOWNLOAD_FINISHED" }, TermsObservable.Events.Values ().Select (e => e.Name ()));
			Assert.Same (TermsActivityObservable.Events.DialogAcceptWasPressed, TermsActivityObservable.Events.ValueOf ("DIALOG_ACCEPT_WAS_PRESSED"));
			Assert.Equal (new[] { "DIALOG_ACCEPT_WAS_PRESSED" }, TermsActivityObservable.Events.Values ().Select (e => e.Name ()));
			// Each Events type only knows its own names, so the other enum's name throws
			// IllegalArgumentException.
			Assert.Throws<Java.Lang.IllegalArgumentException> (() => TermsActivityObservable.Events.ValueOf ("TERMS_DOWNLOAD_FINISHED"));
		}
	}
}
