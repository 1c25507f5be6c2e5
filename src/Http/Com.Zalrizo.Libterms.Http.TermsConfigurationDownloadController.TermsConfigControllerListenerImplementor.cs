/*
 * Turns the Java listener callbacks into managed events. The constructor creates a Java peer of a
 * mono-side class. When Java calls termsDownloadFailed or termsDownloaded on it, the matching
 * method wraps the argument in an event args object and raises the handler with the sender stored
 * at construction. Callers subscribe by assigning the two public handler fields.
 */
using System;
using Android.Runtime;
using Com.Zalrizo.Libterms.Model;

namespace Com.Zalrizo.Libterms.Http {
	[global::Android.Runtime.Register ("mono/com/zalrizo/libterms/http/TermsConfigurationDownloadController_TermsConfigControllerListenerImplementor")]
	internal sealed partial class ITermsConfigurationDownloadControllerTermsConfigControllerListenerImplementor : global::Java.Lang.Object, global::Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadControllerTermsConfigControllerListener {
		/// <summary>
		/// Passed as the sender of both events; it may be any object, including null.
		/// </summary>
		object sender;
		public EventHandler<global::Com.Zalrizo.Libterms.Http.TermsDownloadFailedEventArgs> TermsDownloadFailedHandler;

		public EventHandler<global::Com.Zalrizo.Libterms.Http.TermsDownloadedEventArgs> TermsDownloadedHandler;

		public ITermsConfigurationDownloadControllerTermsConfigControllerListenerImplementor (object sender)
			: base (
				 JNIEnv.StartCreateInstance ("mono/com/zalrizo/libterms/http/TermsConfigurationDownloadController_TermsConfigControllerListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// The Java instance is started with the no-argument constructor and finished here with
			// an empty argument list, matching the "()V" descriptor.
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", new JValue []{});

			this.sender = sender;
		}

		public void TermsDownloadFailed (string p0)
		{
			// Copying the handler to a local first means that a handler cleared on another thread
			// after the null check cannot cause a null call.
			var __h = TermsDownloadFailedHandler;
			if (__h != null)
				__h (sender, new TermsDownloadFailedEventArgs (p0));
		}
		public void TermsDownloaded (global::Com.Zalrizo.Libterms.Model.TermsConfig p0)
		{
			var __h = TermsDownloadedHandler;
			if (__h != null)
				__h (sender, new TermsDownloadedEventArgs (p0));
		}

		/// <summary>
		/// True only when neither handler is set.
		/// </summary>
		internal static bool __IsEmpty (ITermsConfigurationDownloadControllerTermsConfigControllerListenerImplementor value)
		{
			return value.TermsDownloadFailedHandler == null && value.TermsDownloadedHandler == null;
		}
	}
}
