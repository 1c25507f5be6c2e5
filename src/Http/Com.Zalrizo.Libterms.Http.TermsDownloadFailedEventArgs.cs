/*
 * Carries the message string passed to TermsDownloadFailed to event handlers, readable only
 * through P0.
 */
using System;
using Android.Runtime;
using Com.Zalrizo.Libterms.Model;

namespace Com.Zalrizo.Libterms.Http {
	public partial class TermsDownloadFailedEventArgs : global::System.EventArgs {
		public TermsDownloadFailedEventArgs (string p0)
		 : base ()
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}
}
