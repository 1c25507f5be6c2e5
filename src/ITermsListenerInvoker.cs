/*
 * Wraps a Java TermsListener object so managed code can invoke its five void callbacks. It also
 * gives Java static entry points for calling those callbacks on a managed ITermsListener. The
 * constructor validates the handle and keeps a global reference to the object's runtime class.
 * Each managed method caches a method ID from that class on first use and calls it with
 * CallVoidMethod. Each n_ method maps the Java this-reference to its managed listener with
 * DoNotTransfer and calls the matching method.
 */
using System;
using Android.Runtime;

namespace Com.Zalrizo.Libterms {

	[Register ("com/zalrizo/libterms/TermsListener", DoNotGenerateAcw=true)]
	internal class ITermsListenerInvoker : global::Java.Lang.Object, global::Com.Zalrizo.Libterms.ITermsListener {

		/// <summary>
		/// Reference to the Java TermsListener class, looked up once per type and used only by
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zalrizo/libterms/TermsListener");

		/// <summary>
		/// Global reference to the wrapped object's runtime class; method IDs are resolved against
		/// it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITermsListenerInvoker); }
		}

		public static global::Com.Zalrizo.Libterms.ITermsListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.ITermsListener> (handle, transfer);
		}

		/// <summary>
		/// Called before the base constructor, so a handle to a non-TermsListener object throws
		/// InvalidCastException without being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zalrizo.libterms.TermsListener"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference once; zeroing it makes a repeated Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITermsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the local class reference to a global one so it outlives the current JNI
			// frame, then drops the local.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for Java calls to ageVerificationCriteriaMet, created on first request
		/// and reused.
		/// </summary>
		static Delegate cb_ageVerificationCriteriaMet;
		#pragma warning disable 0169
		static Delegate GetAgeVerificationCriteriaMetHandler ()
		{
			if (cb_ageVerificationCriteriaMet == null)
				cb_ageVerificationCriteriaMet = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AgeVerificationCriteriaMet);
			return cb_ageVerificationCriteriaMet;
		}

		/// <summary>
		/// The listener's methods return nothing, so the entry point only maps native__this and
		/// forwards the call.
		/// </summary>
		static void n_AgeVerificationCriteriaMet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalrizo.Libterms.ITermsListener __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.ITermsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AgeVerificationCriteriaMet ();
		}
		#pragma warning restore 0169

		IntPtr id_ageVerificationCriteriaMet;
		public void AgeVerificationCriteriaMet ()
		{
			// "()V" means no arguments and no result; the ID is looked up on the first call and
			// cached per instance.
			if (id_ageVerificationCriteriaMet == IntPtr.Zero)
				id_ageVerificationCriteriaMet = JNIEnv.GetMethodID (class_ref, "ageVerificationCriteriaMet", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_ageVerificationCriteriaMet);
		}

		/// <summary>
		/// Delegate for Java calls to ageVerificationCriteriaNotMet.
		/// </summary>
		static Delegate cb_ageVerificationCriteriaNotMet;
		#pragma warning disable 0169
		static Delegate GetAgeVerificationCriteriaNotMetHandler ()
		{
			if (cb_ageVerificationCriteriaNotMet == null)
				cb_ageVerificationCriteriaNotMet = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AgeVerificationCriteriaNotMet);
			return cb_ageVerificationCriteriaNotMet;
		}

		static void n_AgeVerificationCriteriaNotMet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalrizo.Libterms.ITermsListener __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.ITermsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AgeVerificationCriteriaNotMet ();
		}
		#pragma warning restore 0169

		IntPtr id_ageVerificationCriteriaNotMet;
		public void AgeVerificationCriteriaNotMet ()
		{
			// Same cached lookup and CallVoidMethod as AgeVerificationCriteriaMet.
			if (id_ageVerificationCriteriaNotMet == IntPtr.Zero)
				id_ageVerificationCriteriaNotMet = JNIEnv.GetMethodID (class_ref, "ageVerificationCriteriaNotMet", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_ageVerificationCriteriaNotMet);
		}

		/// <summary>
		/// Delegate for Java calls to ageVerificationPendingDialogDisplay.
		/// </summary>
		static Delegate cb_ageVerificationPendingDialogDisplay;
		#pragma warning disable 0169
		static Delegate GetAgeVerificationPendingDialogDisplayHandler ()
		{
			if (cb_ageVerificationPendingDialogDisplay == null)
				cb_ageVerificationPendingDialogDisplay = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AgeVerificationPendingDialogDisplay);
			return cb_ageVerificationPendingDialogDisplay;
		}

		static void n_AgeVerificationPendingDialogDisplay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalrizo.Libterms.ITermsListener __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.ITermsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AgeVerificationPendingDialogDisplay ();
		}
		#pragma warning restore 0169

		IntPtr id_ageVerificationPendingDialogDisplay;
		public void AgeVerificationPendingDialogDisplay ()
		{
			// The method ID is resolved on the first call only.
			if (id_ageVerificationPendingDialogDisplay == IntPtr.Zero)
				id_ageVerificationPendingDialogDisplay = JNIEnv.GetMethodID (class_ref, "ageVerificationPendingDialogDisplay", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_ageVerificationPendingDialogDisplay);
		}

		/// <summary>
		/// Delegate for Java calls to countryIsRealNameSensitive.
		/// </summary>
		static Delegate cb_countryIsRealNameSensitive;
		#pragma warning disable 0169
		static Delegate GetCountryIsRealNameSensitiveHandler ()
		{
			if (cb_countryIsRealNameSensitive == null)
				cb_countryIsRealNameSensitive = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CountryIsRealNameSensitive);
			return cb_countryIsRealNameSensitive;
		}

		static void n_CountryIsRealNameSensitive (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalrizo.Libterms.ITermsListener __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.ITermsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CountryIsRealNameSensitive ();
		}
		#pragma warning restore 0169

		IntPtr id_countryIsRealNameSensitive;
		public void CountryIsRealNameSensitive ()
		{
			// Caches the ID, then invokes the method virtually on the wrapped Java object.
			if (id_countryIsRealNameSensitive == IntPtr.Zero)
				id_countryIsRealNameSensitive = JNIEnv.GetMethodID (class_ref, "countryIsRealNameSensitive", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_countryIsRealNameSensitive);
		}

		/// <summary>
		/// Delegate for Java calls to gappAdvisoryPendingDialogDisplay, the last of the five
		/// callbacks.
		/// </summary>
		static Delegate cb_gappAdvisoryPendingDialogDisplay;
		#pragma warning disable 0169
		static Delegate GetGappAdvisoryPendingDialogDisplayHandler ()
		{
			if (cb_gappAdvisoryPendingDialogDisplay == null)
				cb_gappAdvisoryPendingDialogDisplay = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GappAdvisoryPendingDialogDisplay);
			return cb_gappAdvisoryPendingDialogDisplay;
		}

		static void n_GappAdvisoryPendingDialogDisplay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalrizo.Libterms.ITermsListener __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.ITermsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GappAdvisoryPendingDialogDisplay ();
		}
		#pragma warning restore 0169

		IntPtr id_gappAdvisoryPendingDialogDisplay;
		public void GappAdvisoryPendingDialogDisplay ()
		{
			if (id_gappAdvisoryPendingDialogDisplay == IntPtr.Zero)
				id_gappAdvisoryPendingDialogDisplay = JNIEnv.GetMethodID (class_ref, "gappAdvisoryPendingDialogDisplay", "()V");
			// Invokes the Java method on the wrapped object's handle; any result is discarded
			// because the method is void.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_gappAdvisoryPendingDialogDisplay);
		}
	}
}
