/*
 * Exposes the Java activity class GAPPActivity to C# as an Activity wrapper that can be
 * subclassed. Its members locate the Java class and either create a new Java object or adopt an
 * existing one.
 */
using System;
using Android.Runtime;

namespace Com.Zalrizo.Libterms.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='GAPPActivity']"
	[global::Android.Runtime.Register ("com/zalrizo/libterms/ui/GAPPActivity", DoNotGenerateAcw=true)]
	public class GAPPActivity : global::Android.App.Activity {
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Caches the Java class reference on first use, and the constructor's method-ID lookup
		/// goes through it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrizo/libterms/ui/GAPPActivity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GAPPActivity); }
		}

		/// <summary>
		/// Adopts a GAPPActivity that already exists in Java. It is protected, so subclasses can
		/// chain to it.
		/// </summary>
		protected GAPPActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='GAPPActivity']/constructor[@name='GAPPActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public GAPPActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass gets a Java object of its own registered type, built from the
				// runtime type and the signature, rather than a plain GAPPActivity.
				if (GetType () != typeof (GAPPActivity)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
