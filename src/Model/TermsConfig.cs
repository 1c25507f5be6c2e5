/*
 * Managed peer of the Java TermsConfig class, with no members of its own; only code in this
 * assembly can create one, from an existing Java handle. FindClass's ref overload looks the class
 * up on first use and caches it in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Com.Zalrizo.Libterms.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrizo.libterms.model']/class[@name='TermsConfig']"
	[global::Android.Runtime.Register ("com/zalrizo/libterms/model/TermsConfig", DoNotGenerateAcw=true)]
	public sealed class TermsConfig : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrizo/libterms/model/TermsConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TermsConfig); }
		}

		internal TermsConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
