/*
 * Exposes a Java interface with one boolean query over a TermsConfig to managed code, and calls
 * are bound through the invoker type named in the Register attribute.
 */
using System;

using Android.Runtime;

namespace Com.Zalrizo.Libterms.Legal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zalrizo.libterms.legal']/interface[@name='RealNameSensitivity']"
	[Register ("com/zalrizo/libterms/legal/RealNameSensitivity", "", "Com.Zalrizo.Libterms.Legal.IRealNameSensitivityInvoker")]
	public interface IRealNameSensitivity : IJavaObject, IDisposable {

		/// <summary>
		/// The JNI signature takes a TermsConfig object and returns Z, a Java boolean, which
		/// appears here as bool.
		/// </summary>
		[Register ("isUserInACountryThatIsRealNameSensitive", "(Lcom/zalrizo/libterms/model/TermsConfig;)Z", "GetIsUserInACountryThatIsRealNameSensitive_Lcom_zalrizo_libterms_model_TermsConfig_Handler:Com.Zalrizo.Libterms.Legal.IRealNameSensitivityInvoker, ContreJourAndroidBindings")]
		bool IsUserInACountryThatIsRealNameSensitive (global::Com.Zalrizo.Libterms.Model.TermsConfig p0);

	}
}
