/*
 * Wraps a Java object implementing RealNameSensitivity so managed code can call it through JNI,
 * and supplies the native callback through which Java reaches a managed implementation. The
 * constructor first checks the handle against the Java class, then keeps a global reference to the
 * object's runtime class. That reference is used to look up the method ID lazily on the first
 * call, and Dispose releases it. The callback delegate is built once and reused; it turns both JNI
 * handles into managed peers before calling the interface method.
 */
using System;
using Android.Runtime;

namespace Com.Zalrizo.Libterms.Legal {

	[Register ("com/zalrizo/libterms/legal/RealNameSensitivity", DoNotGenerateAcw=true)]
	internal class IRealNameSensitivityInvoker : global::Java.Lang.Object, global::Com.Zalrizo.Libterms.Legal.IRealNameSensitivity {

		/// <summary>
		/// Looked up once when the type loads; Validate uses it only to check that an incoming
		/// handle is an instance of RealNameSensitivity.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zalrizo/libterms/legal/RealNameSensitivity");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRealNameSensitivityInvoker); }
		}

		public static global::Com.Zalrizo.Libterms.Legal.IRealNameSensitivity GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Legal.IRealNameSensitivity> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle of any other Java class stops construction here with InvalidCastException,
			// naming the actual class and the expected one.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zalrizo.libterms.legal.RealNameSensitivity"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check, together with the reset below, makes a second Dispose skip the
			// delete instead of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRealNameSensitivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Takes the object's own runtime class, which may be a subclass, and turns the local
			// reference into a global one so it outlives the current JNI frame; the local one is
			// then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isUserInACountryThatIsRealNameSensitive_Lcom_zalrizo_libterms_model_TermsConfig_;
		#pragma warning disable 0169
		static Delegate GetIsUserInACountryThatIsRealNameSensitive_Lcom_zalrizo_libterms_model_TermsConfig_Handler ()
		{
			// Built on the first request and cached in the static field, so every later
			// registration gets the same delegate.
			if (cb_isUserInACountryThatIsRealNameSensitive_Lcom_zalrizo_libterms_model_TermsConfig_ == null)
				cb_isUserInACountryThatIsRealNameSensitive_Lcom_zalrizo_libterms_model_TermsConfig_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsUserInACountryThatIsRealNameSensitive_Lcom_zalrizo_libterms_model_TermsConfig_);
			return cb_isUserInACountryThatIsRealNameSensitive_Lcom_zalrizo_libterms_model_TermsConfig_;
		}

		static bool n_IsUserInACountryThatIsRealNameSensitive_Lcom_zalrizo_libterms_model_TermsConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zalrizo.Libterms.Legal.IRealNameSensitivity __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Legal.IRealNameSensitivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the JNI caller still owns both handles; the peers only borrow
			// them for this call.
			global::Com.Zalrizo.Libterms.Model.TermsConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Model.TermsConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsUserInACountryThatIsRealNameSensitive (p0);
		}
		#pragma warning restore 0169

		IntPtr id_isUserInACountryThatIsRealNameSensitive_Lcom_zalrizo_libterms_model_TermsConfig_;
		public unsafe bool IsUserInACountryThatIsRealNameSensitive (global::Com.Zalrizo.Libterms.Model.TermsConfig p0)
		{
			// Resolved against class_ref the first time and kept per instance; the signature means
			// one TermsConfig argument and a boolean result.
			if (id_isUserInACountryThatIsRealNameSensitive_Lcom_zalrizo_libterms_model_TermsConfig_ == IntPtr.Zero)
				id_isUserInACountryThatIsRealNameSensitive_Lcom_zalrizo_libterms_model_TermsConfig_ = JNIEnv.GetMethodID (class_ref, "isUserInACountryThatIsRealNameSensitive", "(Lcom/zalrizo/libterms/model/TermsConfig;)Z");
			// A single stack slot holds the one argument for the JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isUserInACountryThatIsRealNameSensitive_Lcom_zalrizo_libterms_model_TermsConfig_, __args);
		}
	}
}
