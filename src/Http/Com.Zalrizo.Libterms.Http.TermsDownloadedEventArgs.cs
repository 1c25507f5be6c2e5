/*
 * Carries the TermsConfig delivered to TermsDownloaded to event handlers; it is set once in the
 * constructor and exposed read-only as P0.
 */
using System;
using Android.Runtime;
using Com.Zalrizo.Libterms.Model;

namespace Com.Zalrizo.Libterms.Http {
	public partial class TermsDownloadedEventArgs : global::System.EventArgs {
		public TermsDownloadedEventArgs (global::Com.Zalrizo.Libterms.Model.TermsConfig p0)
		 : base ()
		{
			this.p0 = p0;
		}

		global::Com.Zalrizo.Libterms.Model.TermsConfig p0;
		public global::Com.Zalrizo.Libterms.Model.TermsConfig P0 {
			get { return p0; }
		}
	}
}
