/*
 * Exposes a Java interface to managed code through Android.Runtime registration, so that calls to
 * its one method go through the invoker type named in the Register attribute.
 */
using System;

using Android.Runtime;

namespace Com.Zalrizo.Libterms.Http.REST {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zalrizo.libterms.http.REST']/interface[@name='TermsConfigurationRESTService']"
	[Register ("com/zalrizo/libterms/http/REST/TermsConfigurationRESTService", "", "Com.Zalrizo.Libterms.Http.REST.ITermsConfigurationRESTServiceInvoker")]
	public partial interface ITermsConfigurationRESTService : IJavaObject, IDisposable {

		/// <summary>
		/// Maps to the Java method that takes no arguments and returns a
		/// TermsConfigurationDownloadResult, and its handler is looked up on the invoker.
		/// </summary>
		[Register ("downloadConfiguration", "()Lcom/zalrizo/libterms/http/TermsConfigurationDownloadResult;", "GetDownloadConfigurationHandler:Com.Zalrizo.Libterms.Http.REST.ITermsConfigurationRESTServiceInvoker, ContreJourAndroidBindings")]
		global::Com.Zalrizo.Libterms.Http.TermsConfigurationDownloadResult DownloadConfiguration ();

	}
}
