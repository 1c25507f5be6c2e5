/*
 * Wraps a Java TermsConfigurationRESTService object for use through the managed
 * ITermsConfigurationRESTService interface. Construction validates the handle against the service
 * class and pins the object's runtime class as a global reference in class_ref. The
 * downloadConfiguration call looks its method ID up on that reference, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Zalrizo.Libterms.Http.REST {

	[global::Android.Runtime.Register ("com/zalrizo/libterms/http/REST/TermsConfigurationRESTService", DoNotGenerateAcw=true)]
	internal partial class ITermsConfigurationRESTServiceInvoker : global::Java.Lang.Object, ITermsConfigurationRESTService {

		/// <summary>
		/// Looked up once by the static initializer, and read only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zalrizo/libterms/http/REST/TermsConfigurationRESTService");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITermsConfigurationRESTServiceInvoker); }
		}

		IntPtr class_ref;

		public static ITermsConfigurationRESTService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Zalrizo.Libterms.Http.REST.ITermsConfigurationRESTService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf accepts any object whose class is or implements the service type.
			// Anything else throws, with both class names in the message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zalrizo.libterms.http.REST.TermsConfigurationRESTService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Checked for zero so that a disposed or never-initialised instance does not delete an
			// invalid reference.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITermsConfigurationRESTServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference would lapse when the JNI frame ends, so a global copy is
			// kept and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
