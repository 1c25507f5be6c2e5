/*
 * Implements the five ITermsListener callbacks in managed code by raising plain EventHandler
 * delegates. Each event carries the sender given at construction and a new EventArgs. The
 * constructor creates a Java peer, so Java code can hold this object and call the listener methods
 * on it.
 */
using System;
using Android.Runtime;

namespace Com.Zalrizo.Libterms {
	[Register ("mono/com/zalrizo/libterms/TermsListenerImplementor")]
	internal sealed class ITermsListenerImplementor : global::Java.Lang.Object, global::Com.Zalrizo.Libterms.ITermsListener {

		/// <summary>
		/// One public delegate field per callback; a null field makes that callback do nothing.
		/// </summary>
		public EventHandler AgeVerificationCriteriaMetHandler;

		public EventHandler AgeVerificationCriteriaNotMetHandler;

		public EventHandler AgeVerificationPendingDialogDisplayHandler;

		public EventHandler CountryIsRealNameSensitiveHandler;

		public EventHandler GappAdvisoryPendingDialogDisplayHandler;

		object sender;

		/// <summary>
		/// StartCreateInstance creates the Java peer, and FinishCreateInstance runs its "()V"
		/// constructor on that handle.
		/// </summary>
		public ITermsListenerImplementor (object sender)
			: base (
				Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/zalrizo/libterms/TermsListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void AgeVerificationCriteriaMet ()
		{
			// Copying the field into a local first means that if another thread sets it to null
			// after the check, the call cannot fail. The same applies to the callbacks below.
			EventHandler eh = AgeVerificationCriteriaMetHandler;
			if (eh != null)
				eh (sender, new System.EventArgs ());
		}

		public void AgeVerificationCriteriaNotMet ()
		{
			EventHandler eh = AgeVerificationCriteriaNotMetHandler;
			if (eh != null)
				eh (sender, new System.EventArgs ());
		}

		public void AgeVerificationPendingDialogDisplay ()
		{
			EventHandler eh = AgeVerificationPendingDialogDisplayHandler;
			if (eh != null)
				eh (sender, new System.EventArgs ());
		}

		public void CountryIsRealNameSensitive ()
		{
			EventHandler eh = CountryIsRealNameSensitiveHandler;
			if (eh != null)
				eh (sender, new System.EventArgs ());
		}

		public void GappAdvisoryPendingDialogDisplay ()
		{
			EventHandler eh = GappAdvisoryPendingDialogDisplayHandler;
			if (eh != null)
				eh (sender, new System.EventArgs ());
		}

		/// <summary>
		/// True only when all five handler fields are null.
		/// </summary>
		internal static bool __IsEmpty (Com.Zalrizo.Libterms.ITermsListenerImplementor value)
		{
			return (value.AgeVerificationCriteriaMetHandler == null && value.AgeVerificationCriteriaNotMetHandler == null && value.AgeVerificationPendingDialogDisplayHandler == null && value.CountryIsRealNameSensitiveHandler == null && value.GappAdvisoryPendingDialogDisplayHandler == null);
		}
	}
}
