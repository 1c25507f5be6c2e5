/*
 * Wraps a Java object implementing
 * TermsConfigurationDownloadController$TermsConfigControllerListener, the controller's callback
 * interface, so managed code can call it. Setup and teardown follow the controller invoker. The
 * handle is checked against the listener class, the object's runtime class is held as a global
 * reference in class_ref for method ID lookups, and Dispose gives it back.
 */
using System;
using Android.Runtime;

namespace Com.Zalrizo.Libterms.Http {

	[global::Android.Runtime.Register ("com/zalrizo/libterms/http/TermsConfigurationDownloadController$TermsConfigControllerListener", DoNotGenerateAcw=true)]
	internal partial class ITermsConfigurationDownloadControllerTermsConfigControllerListenerInvoker : global::Java.Lang.Object, ITermsConfigurationDownloadControllerTermsConfigControllerListener {

		/// <summary>
		/// Class of the listener interface itself. Validate tests handles against it with
		/// IsInstanceOf, so implementers and subclasses pass.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zalrizo/libterms/http/TermsConfigurationDownloadController$TermsConfigControllerListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITermsConfigurationDownloadControllerTermsConfigControllerListenerInvoker); }
		}

		/// <summary>
		/// Global reference owned by this instance from construction until Dispose, and zero
		/// afterwards.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns a managed wrapper for the handle, with transfer deciding who releases the
		/// reference.
		/// </summary>
		public static ITermsConfigurationDownloadControllerTermsConfigControllerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Zalrizo.Libterms.Http.ITermsConfigurationDownloadControllerTermsConfigControllerListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zalrizo.libterms.http.TermsConfigurationDownloadController.TermsConfigControllerListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is called inside the base initializer, so a wrong handle throws before the
		/// object takes ownership of it.
		/// </summary>
		public ITermsConfigurationDownloadControllerTermsConfigControllerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
