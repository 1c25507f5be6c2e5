/*
 * Wraps a Java SharedData object so managed code can read and write the terms-acceptance state it
 * keeps, and ask it to load, save or reset that state. Each constructor creates the Java peer and
 * stores its handle. Each property getter, setter or method then forwards to the Java method of
 * the same name, using a JNI class reference and method IDs that are cached in static fields on
 * first use. The reverse direction uses static callbacks that the runtime registers when a managed
 * subclass overrides a member, so Java calls land on the override. Members can only be used once a
 * constructor or the runtime has set the instance handle.
 */
using System;
using Android.Runtime;

namespace Com.Zalrizo.Libterms.Config {

	/// <summary>
	/// <para>Stores terms information shared between the application and the terms library.</para><para>Terms information is used in checking what version of the terms a user has previously accepted and for how long the user needs to be waiting to recheck this information.</para>
	/// </summary>
	/// <java-name>
	/// com/zalrizo/libterms/config/SharedData
	/// </java-name>
	[global::Android.Runtime.Register ("com/zalrizo/libterms/config/SharedData", DoNotGenerateAcw=true)]
	public class SharedData : global::Java.Lang.Object {


		/// <summary>
		/// Backing store for the cached Java class reference. It starts as IntPtr.Zero and is
		/// filled on the first read of class_ref. The new modifier hides the inherited field of the
		/// same name, so this type caches its own class and not the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass with a ref field looks up the class only while the field is zero and
		/// keeps the result there. Every later read returns the same cached handle, and all
		/// method-ID lookups below depend on it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrizo/libterms/config/SharedData", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime compares this class with the instance's runtime type to choose between
		/// virtual and nonvirtual JNI calls. Returning this type's own Java class makes a
		/// nonvirtual call run the Java SharedData implementation and not a subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member below tests GetType() against this value. A plain SharedData matches and
		/// uses ordinary virtual calls. Any managed subclass does not match, and its calls go
		/// through the nonvirtual path bound to ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SharedData); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists, for example
		/// when GetObject meets an unknown handle. The transfer flag says whether the wrapper takes
		/// over the passed reference or leaves it with the caller.
		/// </summary>
		protected SharedData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the JNI method ID of the one-argument Java constructor. It is filled lazily and
		/// only on the exact-type path.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/constructor[@name='SharedData' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SharedData (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the runtime is activating this managed peer for a
			// Java object it created itself. Creating a second Java instance at that point would
			// orphan the first one, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The JNI argument block lives on the stack and is valid only for the calls in this
			// constructor. It must not be stored or used after the method returns.
			JValue* __args = stackalloc JValue [1];
			// Holds the context's Java handle as the single constructor argument, which matches
			// the (Landroid/content/Context;)V signature used below.
			__args [0] = new JValue (context);
			// For a managed subclass, the Java object must be an instance of the subclass's own
			// Java class so that overridden members route back to managed code.
			// StartCreateInstance is therefore given GetType() and a signature string, not the
			// cached SharedData ctor ID.
			if (GetType () != typeof (SharedData)) {
				// StartCreateInstance allocates the Java object. TransferLocalRef hands the
				// returned local reference to SetHandle, which then owns it, so this code must not
				// delete it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The constructor body runs only after SetHandle, so any managed override that
				// Java calls during construction can already find this instance by its handle.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// Reached only when the runtime type is exactly SharedData. The ctor ID is looked up
			// once on class_ref and reused by every later construction.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// Same two-step creation as the subclass branch, but it targets the SharedData class
			// with the cached ctor ID.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			// This runs the Java constructor with the context. Any exception it throws surfaces
			// here, after the handle has already been set.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Caches the method ID of the two-argument constructor, which takes a context and a
		/// boolean.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Z;
		// Metadata.xml XPath constructor reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/constructor[@name='SharedData' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Landroid/content/Context;Z)V", "")]
		public unsafe SharedData (global::Android.Content.Context context, bool useTestFile) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the one-argument constructor, for when the runtime has already
			// attached an existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Two slots match the (Landroid/content/Context;Z)V signature: the context handle
			// first, the boolean second. Swapping them would mismatch the JNI signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			// The boolean is passed as a primitive JNI boolean. For example, useTestFile true goes
			// across as jboolean true and is not boxed into a Java Boolean object.
			__args [1] = new JValue (useTestFile);
			// As in the first constructor, subclasses are created through their own Java class so
			// their overrides are reachable from Java.
			if (GetType () != typeof (SharedData)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Z)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Z)V", __args);
				return;
			}

			// This ID is cached separately from the one-argument constructor's because the two
			// signatures differ.
			if (id_ctor_Landroid_content_Context_Z == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Z)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Z, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Z, __args);
		}
		/// <summary>
		/// These fields hold the callback delegates for the AgeGateRequired getter and setter.
		/// Because they are static, each delegate is created once and stays reachable for as long
		/// as the native side can call it.
		/// </summary>
		static Delegate cb_getAgeGateRequired;
		static Delegate cb_setAgeGateRequired_Ljava_lang_Boolean_;
#pragma warning disable 0169
		/// <summary>
		/// The name of this method appears as the third argument of the getter's Register
		/// attribute. The runtime calls it when it registers natives for a subclass that overrides
		/// the property, and uses the returned delegate as the native entry point.
		/// </summary>
		static Delegate GetGetAgeGateRequiredHandler ()
		{
			// The delegate is created only on the first request. JNINativeWrapper.CreateDelegate
			// wraps the target so that a managed exception thrown inside it is handled before
			// control returns to Java.
			if (cb_getAgeGateRequired == null)
				cb_getAgeGateRequired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAgeGateRequired);
			return cb_getAgeGateRequired;
		}

		/// <summary>
		/// Entry point for Java calls to getAgeGateRequired on a subclass instance. It looks up the
		/// managed peer and reads the property, so the call reaches the managed override.
		/// </summary>
		static IntPtr n_GetAgeGateRequired (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI caller owns native__this. The wrapper only
			// borrows the reference and must not release it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference for Java to receive. If the property
			// is null, Java gets a null reference.
			return JNIEnv.ToLocalJniHandle (__this.AgeGateRequired);
		}

		/// <summary>
		/// Same lazy, once-only delegate creation as for the getter, here for the setter callback.
		/// </summary>
		static Delegate GetSetAgeGateRequired_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setAgeGateRequired_Ljava_lang_Boolean_ == null)
				cb_setAgeGateRequired_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAgeGateRequired_Ljava_lang_Boolean_);
			return cb_setAgeGateRequired_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Entry point for Java calls to setAgeGateRequired on a subclass instance. Both the
		/// instance reference and the value reference are borrowed from the JNI caller.
		/// </summary>
		static void n_SetAgeGateRequired_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ageGateRequired)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java reference comes back as a null wrapper, so the managed setter must
			// accept null.
			var ageGateRequired = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_ageGateRequired, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property runs any managed override first. If that
			// override calls the base setter, the value reaches Java through the nonvirtual path
			// and does not loop back here.
			__this.AgeGateRequired = ageGateRequired;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the property are cached per accessor and start at zero until first use.
		/// </summary>
		static IntPtr id_getAgeGateRequired;
		static IntPtr id_setAgeGateRequired_Ljava_lang_Boolean_;
		/// <summary>
		/// The type is the boxed Java Boolean, not bool, so the value can be null. Callers must
		/// handle null and not treat it as false.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean AgeGateRequired {
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='getAgeGateRequired' and count(parameter)=0]"
			[Register ("getAgeGateRequired", "()Ljava/lang/Boolean;", "GetGetAgeGateRequiredHandler")]
			get {
				// The ID is resolved on class_ref, not on ThresholdClass. Only the exact-type path
				// uses the cached ID.
				if (id_getAgeGateRequired == IntPtr.Zero)
					id_getAgeGateRequired = JNIEnv.GetMethodID (class_ref, "getAgeGateRequired", "()Ljava/lang/Boolean;");
				// For example, a subclass that overrides this getter and calls
				// base.AgeGateRequired arrives with GetType() not equal to SharedData. It takes
				// the nonvirtual branch and runs Java's own getter. A virtual call there would
				// reach the subclass's Java override, then n_GetAgeGateRequired, then the managed
				// override again, and would repeat without end.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_getAgeGateRequired), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAgeGateRequired", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='setAgeGateRequired' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[Register ("setAgeGateRequired", "(Ljava/lang/Boolean;)V", "GetSetAgeGateRequired_Ljava_lang_Boolean_Handler")]
			set {
				if (id_setAgeGateRequired_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setAgeGateRequired_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setAgeGateRequired", "(Ljava/lang/Boolean;)V");
				// The stack-allocated argument carries the value's Java handle, and lives only for
				// this setter call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The nonvirtual branch looks up its method ID on every call and does not cache
				// it, so subclass calls cost one extra lookup each.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAgeGateRequired_Ljava_lang_Boolean_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAgeGateRequired", "(Ljava/lang/Boolean;)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegates for AgeOfUserOnAccept. They follow the same lazy, once-only pattern
		/// as the other properties.
		/// </summary>
		static Delegate cb_getAgeOfUserOnAccept;
		static Delegate cb_setAgeOfUserOnAccept_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetGetAgeOfUserOnAcceptHandler ()
		{
			if (cb_getAgeOfUserOnAccept == null)
				cb_getAgeOfUserOnAccept = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAgeOfUserOnAccept);
			return cb_getAgeOfUserOnAccept;
		}

		/// <summary>
		/// Java-to-managed getter callback. The Integer result is handed back as a new local
		/// reference, or as a null reference when the property is null.
		/// </summary>
		static IntPtr n_GetAgeOfUserOnAccept (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AgeOfUserOnAccept);
		}

		static Delegate GetSetAgeOfUserOnAccept_Ljava_lang_Integer_Handler ()
		{
			if (cb_setAgeOfUserOnAccept_Ljava_lang_Integer_ == null)
				cb_setAgeOfUserOnAccept_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAgeOfUserOnAccept_Ljava_lang_Integer_);
			return cb_setAgeOfUserOnAccept_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Java-to-managed setter callback. It borrows the Integer reference from the caller and
		/// wraps it without taking ownership.
		/// </summary>
		static void n_SetAgeOfUserOnAccept_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ageOfUserOnAccept)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var ageOfUserOnAccept = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_ageOfUserOnAccept, JniHandleOwnership.DoNotTransfer);
			__this.AgeOfUserOnAccept = ageOfUserOnAccept;
		}
#pragma warning restore 0169

		static IntPtr id_getAgeOfUserOnAccept;
		static IntPtr id_setAgeOfUserOnAccept_Ljava_lang_Integer_;
		/// <summary>
		/// Uses the boxed Java Integer, so null is a possible value that is distinct from zero, and
		/// callers must check it before unboxing.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer AgeOfUserOnAccept {
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='getAgeOfUserOnAccept' and count(parameter)=0]"
			[Register ("getAgeOfUserOnAccept", "()Ljava/lang/Integer;", "GetGetAgeOfUserOnAcceptHandler")]
			get {
				if (id_getAgeOfUserOnAccept == IntPtr.Zero)
					id_getAgeOfUserOnAccept = JNIEnv.GetMethodID (class_ref, "getAgeOfUserOnAccept", "()Ljava/lang/Integer;");
				// An exact SharedData uses virtual dispatch with the cached ID. A subclass uses a
				// nonvirtual call bound to ThresholdClass, so base calls from overrides do not
				// recurse.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getAgeOfUserOnAccept), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAgeOfUserOnAccept", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='setAgeOfUserOnAccept' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setAgeOfUserOnAccept", "(Ljava/lang/Integer;)V", "GetSetAgeOfUserOnAccept_Ljava_lang_Integer_Handler")]
			set {
				if (id_setAgeOfUserOnAccept_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setAgeOfUserOnAccept_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setAgeOfUserOnAccept", "(Ljava/lang/Integer;)V");
				// The value's Java handle is passed as the only argument to setAgeOfUserOnAccept.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAgeOfUserOnAccept_Ljava_lang_Integer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAgeOfUserOnAccept", "(Ljava/lang/Integer;)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegates for CanPassUnderAge. They are static so the native side keeps a live
		/// target.
		/// </summary>
		static Delegate cb_getCanPassUnderAge;
		static Delegate cb_setCanPassUnderAge_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetGetCanPassUnderAgeHandler ()
		{
			if (cb_getCanPassUnderAge == null)
				cb_getCanPassUnderAge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCanPassUnderAge);
			return cb_getCanPassUnderAge;
		}

		static IntPtr n_GetCanPassUnderAge (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CanPassUnderAge);
		}

		static Delegate GetSetCanPassUnderAge_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setCanPassUnderAge_Ljava_lang_Boolean_ == null)
				cb_setCanPassUnderAge_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCanPassUnderAge_Ljava_lang_Boolean_);
			return cb_setCanPassUnderAge_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// The Boolean passed from Java may be null, and it reaches the managed setter as a null
		/// wrapper.
		/// </summary>
		static void n_SetCanPassUnderAge_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canPassUnderAge)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var canPassUnderAge = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_canPassUnderAge, JniHandleOwnership.DoNotTransfer);
			__this.CanPassUnderAge = canPassUnderAge;
		}
#pragma warning restore 0169

		static IntPtr id_getCanPassUnderAge;
		static IntPtr id_setCanPassUnderAge_Ljava_lang_Boolean_;
		/// <summary>
		/// A boxed Java Boolean, so three states are possible: true, false and null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean CanPassUnderAge {
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='getCanPassUnderAge' and count(parameter)=0]"
			[Register ("getCanPassUnderAge", "()Ljava/lang/Boolean;", "GetGetCanPassUnderAgeHandler")]
			get {
				if (id_getCanPassUnderAge == IntPtr.Zero)
					id_getCanPassUnderAge = JNIEnv.GetMethodID (class_ref, "getCanPassUnderAge", "()Ljava/lang/Boolean;");
				// The result is wrapped with TransferLocalRef, so the local reference from the JNI
				// call is released once the wrapper has taken it over.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_getCanPassUnderAge), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCanPassUnderAge", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='setCanPassUnderAge' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[Register ("setCanPassUnderAge", "(Ljava/lang/Boolean;)V", "GetSetCanPassUnderAge_Ljava_lang_Boolean_Handler")]
			set {
				if (id_setCanPassUnderAge_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setCanPassUnderAge_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setCanPassUnderAge", "(Ljava/lang/Boolean;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCanPassUnderAge_Ljava_lang_Boolean_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCanPassUnderAge", "(Ljava/lang/Boolean;)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegates for CountryCode. Strings cross the boundary as Java String references
		/// and are converted on each call, not wrapped.
		/// </summary>
		static Delegate cb_getCountryCode;
		static Delegate cb_setCountryCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCountryCodeHandler ()
		{
			if (cb_getCountryCode == null)
				cb_getCountryCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCountryCode);
			return cb_getCountryCode;
		}

		/// <summary>
		/// Unlike the object-typed callbacks, this one converts the managed string back into a new
		/// Java String. NewString returns a local reference that Java receives as the method
		/// result.
		/// </summary>
		static IntPtr n_GetCountryCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CountryCode);
		}

		static Delegate GetSetCountryCode_Ljava_lang_String_Handler ()
		{
			if (cb_setCountryCode_Ljava_lang_String_ == null)
				cb_setCountryCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCountryCode_Ljava_lang_String_);
			return cb_setCountryCode_Ljava_lang_String_;
		}

		static void n_SetCountryCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_countryCode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string's characters into a managed string. DoNotTransfer
			// leaves the caller's reference untouched.
			var countryCode = JNIEnv.GetString (native_countryCode, JniHandleOwnership.DoNotTransfer);
			__this.CountryCode = countryCode;
		}
#pragma warning restore 0169

		static IntPtr id_getCountryCode;
		static IntPtr id_setCountryCode_Ljava_lang_String_;
		/// <summary>
		/// The value is a managed string copied on every access, so changing the returned string
		/// never affects the Java object's state.
		/// </summary>
		public virtual unsafe string CountryCode {
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='getCountryCode' and count(parameter)=0]"
			[Register ("getCountryCode", "()Ljava/lang/String;", "GetGetCountryCodeHandler")]
			get {
				if (id_getCountryCode == IntPtr.Zero)
					id_getCountryCode = JNIEnv.GetMethodID (class_ref, "getCountryCode", "()Ljava/lang/String;");
				// GetString with TransferLocalRef converts the result and then releases the local
				// reference returned by the call. A null Java result gives a null string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCountryCode), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCountryCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='setCountryCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCountryCode", "(Ljava/lang/String;)V", "GetSetCountryCode_Ljava_lang_String_Handler")]
			set {
				if (id_setCountryCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setCountryCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCountryCode", "(Ljava/lang/String;)V");
				// The managed string is copied into a new Java String local reference before the
				// call, because JNI cannot take a managed string directly.
				IntPtr native_countryCode = JNIEnv.NewString (value);
				// The try block ensures the local reference created above is released even if the
				// Java setter throws.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_countryCode);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCountryCode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCountryCode", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releasing the local reference here keeps repeated setter calls from piling
					// up local references in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_countryCode);
				}
			}
		}

		/// <summary>
		/// Callback delegates for DateLastCheckedDate, which is exchanged as a java.util.Date
		/// object.
		/// </summary>
		static Delegate cb_getDateLastCheckedDate;
		static Delegate cb_setDateLastCheckedDate_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetGetDateLastCheckedDateHandler ()
		{
			if (cb_getDateLastCheckedDate == null)
				cb_getDateLastCheckedDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDateLastCheckedDate);
			return cb_getDateLastCheckedDate;
		}

		static IntPtr n_GetDateLastCheckedDate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The getter's Date wrapper is handed back as a new local reference, or as a null
			// reference when the property is null.
			return JNIEnv.ToLocalJniHandle (__this.DateLastCheckedDate);
		}

		static Delegate GetSetDateLastCheckedDate_Ljava_util_Date_Handler ()
		{
			if (cb_setDateLastCheckedDate_Ljava_util_Date_ == null)
				cb_setDateLastCheckedDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDateLastCheckedDate_Ljava_util_Date_);
			return cb_setDateLastCheckedDate_Ljava_util_Date_;
		}

		static void n_SetDateLastCheckedDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dateLastCheckedDate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Date from Java is wrapped without taking ownership. The managed setter then
			// receives that wrapper, or null.
			var dateLastCheckedDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_dateLastCheckedDate, JniHandleOwnership.DoNotTransfer);
			__this.DateLastCheckedDate = dateLastCheckedDate;
		}
#pragma warning restore 0169

		static IntPtr id_getDateLastCheckedDate;
		static IntPtr id_setDateLastCheckedDate_Ljava_util_Date_;
		/// <summary>
		/// The value is a Java Date object exposed as Java.Util.Date, not converted to a .NET
		/// DateTime. Changing it in place changes the same Java object.
		/// </summary>
		public virtual unsafe global::Java.Util.Date DateLastCheckedDate {
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='getDateLastCheckedDate' and count(parameter)=0]"
			[Register ("getDateLastCheckedDate", "()Ljava/util/Date;", "GetGetDateLastCheckedDateHandler")]
			get {
				if (id_getDateLastCheckedDate == IntPtr.Zero)
					id_getDateLastCheckedDate = JNIEnv.GetMethodID (class_ref, "getDateLastCheckedDate", "()Ljava/util/Date;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getDateLastCheckedDate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDateLastCheckedDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='setDateLastCheckedDate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
			[Register ("setDateLastCheckedDate", "(Ljava/util/Date;)V", "GetSetDateLastCheckedDate_Ljava_util_Date_Handler")]
			set {
				if (id_setDateLastCheckedDate_Ljava_util_Date_ == IntPtr.Zero)
					id_setDateLastCheckedDate_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setDateLastCheckedDate", "(Ljava/util/Date;)V");
				// The Date's handle is passed directly, so the Java side receives the same object
				// and not a copy.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDateLastCheckedDate_Ljava_util_Date_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDateLastCheckedDate", "(Ljava/util/Date;)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegates for GappAdvisoryRequired, following the same pattern as the other
		/// Boolean properties.
		/// </summary>
		static Delegate cb_getGappAdvisoryRequired;
		static Delegate cb_setGappAdvisoryRequired_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetGetGappAdvisoryRequiredHandler ()
		{
			if (cb_getGappAdvisoryRequired == null)
				cb_getGappAdvisoryRequired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGappAdvisoryRequired);
			return cb_getGappAdvisoryRequired;
		}

		static IntPtr n_GetGappAdvisoryRequired (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GappAdvisoryRequired);
		}

		static Delegate GetSetGappAdvisoryRequired_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setGappAdvisoryRequired_Ljava_lang_Boolean_ == null)
				cb_setGappAdvisoryRequired_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGappAdvisoryRequired_Ljava_lang_Boolean_);
			return cb_setGappAdvisoryRequired_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Setter callback for calls from Java. It wraps the borrowed Boolean reference and assigns
		/// it through the virtual property.
		/// </summary>
		static void n_SetGappAdvisoryRequired_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gappAdvisoryRequired)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var gappAdvisoryRequired = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_gappAdvisoryRequired, JniHandleOwnership.DoNotTransfer);
			__this.GappAdvisoryRequired = gappAdvisoryRequired;
		}
#pragma warning restore 0169

		static IntPtr id_getGappAdvisoryRequired;
		static IntPtr id_setGappAdvisoryRequired_Ljava_lang_Boolean_;
		/// <summary>
		/// A boxed, nullable Java Boolean read and written through the Java getter and setter. This
		/// wrapper keeps no copy of the value.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean GappAdvisoryRequired {
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='getGappAdvisoryRequired' and count(parameter)=0]"
			[Register ("getGappAdvisoryRequired", "()Ljava/lang/Boolean;", "GetGetGappAdvisoryRequiredHandler")]
			get {
				if (id_getGappAdvisoryRequired == IntPtr.Zero)
					id_getGappAdvisoryRequired = JNIEnv.GetMethodID (class_ref, "getGappAdvisoryRequired", "()Ljava/lang/Boolean;");
				// The exact type uses the cached ID. A subclass resolves the ID on ThresholdClass
				// each time and calls nonvirtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_getGappAdvisoryRequired), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGappAdvisoryRequired", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='setGappAdvisoryRequired' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[Register ("setGappAdvisoryRequired", "(Ljava/lang/Boolean;)V", "GetSetGappAdvisoryRequired_Ljava_lang_Boolean_Handler")]
			set {
				if (id_setGappAdvisoryRequired_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setGappAdvisoryRequired_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setGappAdvisoryRequired", "(Ljava/lang/Boolean;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setGappAdvisoryRequired_Ljava_lang_Boolean_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGappAdvisoryRequired", "(Ljava/lang/Boolean;)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegates for HasAcceptedOnFirstRun. They are created only if a subclass's
		/// overrides are registered.
		/// </summary>
		static Delegate cb_getHasAcceptedOnFirstRun;
		static Delegate cb_setHasAcceptedOnFirstRun_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetGetHasAcceptedOnFirstRunHandler ()
		{
			if (cb_getHasAcceptedOnFirstRun == null)
				cb_getHasAcceptedOnFirstRun = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHasAcceptedOnFirstRun);
			return cb_getHasAcceptedOnFirstRun;
		}

		static IntPtr n_GetHasAcceptedOnFirstRun (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HasAcceptedOnFirstRun);
		}

		static Delegate GetSetHasAcceptedOnFirstRun_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setHasAcceptedOnFirstRun_Ljava_lang_Boolean_ == null)
				cb_setHasAcceptedOnFirstRun_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHasAcceptedOnFirstRun_Ljava_lang_Boolean_);
			return cb_setHasAcceptedOnFirstRun_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Java-to-managed setter entry for HasAcceptedOnFirstRun. The Boolean reference is
		/// borrowed, not owned.
		/// </summary>
		static void n_SetHasAcceptedOnFirstRun_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hasAcceptedOnFirstRun)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var hasAcceptedOnFirstRun = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_hasAcceptedOnFirstRun, JniHandleOwnership.DoNotTransfer);
			__this.HasAcceptedOnFirstRun = hasAcceptedOnFirstRun;
		}
#pragma warning restore 0169

		static IntPtr id_getHasAcceptedOnFirstRun;
		static IntPtr id_setHasAcceptedOnFirstRun_Ljava_lang_Boolean_;
		/// <summary>
		/// A nullable Java Boolean. A null read means the Java getter returned null, which is not
		/// the same as false.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean HasAcceptedOnFirstRun {
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='getHasAcceptedOnFirstRun' and count(parameter)=0]"
			[Register ("getHasAcceptedOnFirstRun", "()Ljava/lang/Boolean;", "GetGetHasAcceptedOnFirstRunHandler")]
			get {
				if (id_getHasAcceptedOnFirstRun == IntPtr.Zero)
					id_getHasAcceptedOnFirstRun = JNIEnv.GetMethodID (class_ref, "getHasAcceptedOnFirstRun", "()Ljava/lang/Boolean;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_getHasAcceptedOnFirstRun), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHasAcceptedOnFirstRun", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='setHasAcceptedOnFirstRun' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[Register ("setHasAcceptedOnFirstRun", "(Ljava/lang/Boolean;)V", "GetSetHasAcceptedOnFirstRun_Ljava_lang_Boolean_Handler")]
			set {
				if (id_setHasAcceptedOnFirstRun_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setHasAcceptedOnFirstRun_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setHasAcceptedOnFirstRun", "(Ljava/lang/Boolean;)V");
				// The setter passes the Boolean's handle as its only argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHasAcceptedOnFirstRun_Ljava_lang_Boolean_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHasAcceptedOnFirstRun", "(Ljava/lang/Boolean;)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegates for LastTermsConfig, a TermsConfig object exchanged by reference.
		/// </summary>
		static Delegate cb_getLastTermsConfig;
		static Delegate cb_setLastTermsConfig_Lcom_zalrizo_libterms_model_TermsConfig_;
#pragma warning disable 0169
		static Delegate GetGetLastTermsConfigHandler ()
		{
			if (cb_getLastTermsConfig == null)
				cb_getLastTermsConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastTermsConfig);
			return cb_getLastTermsConfig;
		}

		static IntPtr n_GetLastTermsConfig (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LastTermsConfig);
		}

		static Delegate GetSetLastTermsConfig_Lcom_zalrizo_libterms_model_TermsConfig_Handler ()
		{
			if (cb_setLastTermsConfig_Lcom_zalrizo_libterms_model_TermsConfig_ == null)
				cb_setLastTermsConfig_Lcom_zalrizo_libterms_model_TermsConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastTermsConfig_Lcom_zalrizo_libterms_model_TermsConfig_);
			return cb_setLastTermsConfig_Lcom_zalrizo_libterms_model_TermsConfig_;
		}

		static void n_SetLastTermsConfig_Lcom_zalrizo_libterms_model_TermsConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastTermsConfig)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns the managed wrapper for the TermsConfig reference, creating one if
			// needed, and leaves ownership with the JNI caller.
			var lastTermsConfig = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Model.TermsConfig> (native_lastTermsConfig, JniHandleOwnership.DoNotTransfer);
			__this.LastTermsConfig = lastTermsConfig;
		}
#pragma warning restore 0169

		static IntPtr id_getLastTermsConfig;
		static IntPtr id_setLastTermsConfig_Lcom_zalrizo_libterms_model_TermsConfig_;
		/// <summary>
		/// Returns a wrapper around the Java TermsConfig the object holds. It is a reference, not a
		/// copy, so changes made through it act on that same Java object.
		/// </summary>
		public virtual unsafe global::Com.Zalrizo.Libterms.Model.TermsConfig LastTermsConfig {
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='getLastTermsConfig' and count(parameter)=0]"
			[Register ("getLastTermsConfig", "()Lcom/zalrizo/libterms/model/TermsConfig;", "GetGetLastTermsConfigHandler")]
			get {
				if (id_getLastTermsConfig == IntPtr.Zero)
					id_getLastTermsConfig = JNIEnv.GetMethodID (class_ref, "getLastTermsConfig", "()Lcom/zalrizo/libterms/model/TermsConfig;");
				// The TermsConfig result is wrapped with TransferLocalRef, so the wrapper owns
				// what the call returned.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Model.TermsConfig> (JNIEnv.CallObjectMethod (Handle, id_getLastTermsConfig), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Model.TermsConfig> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastTermsConfig", "()Lcom/zalrizo/libterms/model/TermsConfig;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='setLastTermsConfig' and count(parameter)=1 and parameter[1][@type='com.zalrizo.libterms.model.TermsConfig']]"
			[Register ("setLastTermsConfig", "(Lcom/zalrizo/libterms/model/TermsConfig;)V", "GetSetLastTermsConfig_Lcom_zalrizo_libterms_model_TermsConfig_Handler")]
			set {
				if (id_setLastTermsConfig_Lcom_zalrizo_libterms_model_TermsConfig_ == IntPtr.Zero)
					id_setLastTermsConfig_Lcom_zalrizo_libterms_model_TermsConfig_ = JNIEnv.GetMethodID (class_ref, "setLastTermsConfig", "(Lcom/zalrizo/libterms/model/TermsConfig;)V");
				// The TermsConfig's Java handle is passed, so the Java side stores a reference to
				// that object.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLastTermsConfig_Lcom_zalrizo_libterms_model_TermsConfig_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLastTermsConfig", "(Lcom/zalrizo/libterms/model/TermsConfig;)V"), __args);
			}
		}

		/// <summary>
		/// Only a getter delegate exists here, because MillisSinceLastCheckedDate has no setter.
		/// </summary>
		static Delegate cb_getMillisSinceLastCheckedDate;
#pragma warning disable 0169
		static Delegate GetGetMillisSinceLastCheckedDateHandler ()
		{
			// The delegate type returns long, not IntPtr, because the Java method returns a
			// primitive long, with signature ()J.
			if (cb_getMillisSinceLastCheckedDate == null)
				cb_getMillisSinceLastCheckedDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMillisSinceLastCheckedDate);
			return cb_getMillisSinceLastCheckedDate;
		}

		/// <summary>
		/// The primitive result goes back to Java by value. No reference is created, so none needs
		/// releasing.
		/// </summary>
		static long n_GetMillisSinceLastCheckedDate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MillisSinceLastCheckedDate;
		}
#pragma warning restore 0169

		static IntPtr id_getMillisSinceLastCheckedDate;
		/// <summary>
		/// A read-only primitive long. It cannot be null and needs no unsafe argument block, and
		/// its value comes from the Java getter on each read.
		/// </summary>
		public virtual long MillisSinceLastCheckedDate {
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='getMillisSinceLastCheckedDate' and count(parameter)=0]"
			[Register ("getMillisSinceLastCheckedDate", "()J", "GetGetMillisSinceLastCheckedDateHandler")]
			get {
				if (id_getMillisSinceLastCheckedDate == IntPtr.Zero)
					id_getMillisSinceLastCheckedDate = JNIEnv.GetMethodID (class_ref, "getMillisSinceLastCheckedDate", "()J");
				// CallLongMethod returns the value directly, so no wrapping or reference handling
				// follows.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getMillisSinceLastCheckedDate);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMillisSinceLastCheckedDate", "()J"));
			}
		}

		/// <summary>
		/// Callback delegates for PreviousTermsComplianceLevel. The Java type is a nested class of
		/// Terms, mapped to TermsTermsComplianceLevel.
		/// </summary>
		static Delegate cb_getPreviousTermsComplianceLevel;
		static Delegate cb_setPreviousTermsComplianceLevel_Lcom_zalrizo_libterms_Terms_TermsComplianceLevel_;
#pragma warning disable 0169
		static Delegate GetGetPreviousTermsComplianceLevelHandler ()
		{
			if (cb_getPreviousTermsComplianceLevel == null)
				cb_getPreviousTermsComplianceLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPreviousTermsComplianceLevel);
			return cb_getPreviousTermsComplianceLevel;
		}

		static IntPtr n_GetPreviousTermsComplianceLevel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PreviousTermsComplianceLevel);
		}

		static Delegate GetSetPreviousTermsComplianceLevel_Lcom_zalrizo_libterms_Terms_TermsComplianceLevel_Handler ()
		{
			if (cb_setPreviousTermsComplianceLevel_Lcom_zalrizo_libterms_Terms_TermsComplianceLevel_ == null)
				cb_setPreviousTermsComplianceLevel_Lcom_zalrizo_libterms_Terms_TermsComplianceLevel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPreviousTermsComplianceLevel_Lcom_zalrizo_libterms_Terms_TermsComplianceLevel_);
			return cb_setPreviousTermsComplianceLevel_Lcom_zalrizo_libterms_Terms_TermsComplianceLevel_;
		}

		static void n_SetPreviousTermsComplianceLevel_Lcom_zalrizo_libterms_Terms_TermsComplianceLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_previousTermsComplianceLevel)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming compliance-level reference is wrapped as TermsTermsComplianceLevel
			// without taking ownership.
			var previousTermsComplianceLevel = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.TermsTermsComplianceLevel> (native_previousTermsComplianceLevel, JniHandleOwnership.DoNotTransfer);
			__this.PreviousTermsComplianceLevel = previousTermsComplianceLevel;
		}
#pragma warning restore 0169

		static IntPtr id_getPreviousTermsComplianceLevel;
		static IntPtr id_setPreviousTermsComplianceLevel_Lcom_zalrizo_libterms_Terms_TermsComplianceLevel_;
		/// <summary>
		/// The JNI signatures spell the nested Java type as Terms$TermsComplianceLevel. The $ must
		/// stay, or the method lookup will not match the Java class.
		/// </summary>
		public virtual unsafe global::Com.Zalrizo.Libterms.TermsTermsComplianceLevel PreviousTermsComplianceLevel {
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='getPreviousTermsComplianceLevel' and count(parameter)=0]"
			[Register ("getPreviousTermsComplianceLevel", "()Lcom/zalrizo/libterms/Terms$TermsComplianceLevel;", "GetGetPreviousTermsComplianceLevelHandler")]
			get {
				if (id_getPreviousTermsComplianceLevel == IntPtr.Zero)
					id_getPreviousTermsComplianceLevel = JNIEnv.GetMethodID (class_ref, "getPreviousTermsComplianceLevel", "()Lcom/zalrizo/libterms/Terms$TermsComplianceLevel;");
				// The returned compliance-level object is wrapped and owns the local reference
				// from the call. A null result gives null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.TermsTermsComplianceLevel> (JNIEnv.CallObjectMethod (Handle, id_getPreviousTermsComplianceLevel), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.TermsTermsComplianceLevel> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPreviousTermsComplianceLevel", "()Lcom/zalrizo/libterms/Terms$TermsComplianceLevel;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='setPreviousTermsComplianceLevel' and count(parameter)=1 and parameter[1][@type='com.zalrizo.libterms.Terms.TermsComplianceLevel']]"
			[Register ("setPreviousTermsComplianceLevel", "(Lcom/zalrizo/libterms/Terms$TermsComplianceLevel;)V", "GetSetPreviousTermsComplianceLevel_Lcom_zalrizo_libterms_Terms_TermsComplianceLevel_Handler")]
			set {
				if (id_setPreviousTermsComplianceLevel_Lcom_zalrizo_libterms_Terms_TermsComplianceLevel_ == IntPtr.Zero)
					id_setPreviousTermsComplianceLevel_Lcom_zalrizo_libterms_Terms_TermsComplianceLevel_ = JNIEnv.GetMethodID (class_ref, "setPreviousTermsComplianceLevel", "(Lcom/zalrizo/libterms/Terms$TermsComplianceLevel;)V");
				// The compliance level's Java handle is passed as the single argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPreviousTermsComplianceLevel_Lcom_zalrizo_libterms_Terms_TermsComplianceLevel_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPreviousTermsComplianceLevel", "(Lcom/zalrizo/libterms/Terms$TermsComplianceLevel;)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegates for ReacceptIsPending, which follow the Boolean property pattern.
		/// </summary>
		static Delegate cb_getReacceptIsPending;
		static Delegate cb_setReacceptIsPending_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetGetReacceptIsPendingHandler ()
		{
			if (cb_getReacceptIsPending == null)
				cb_getReacceptIsPending = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReacceptIsPending);
			return cb_getReacceptIsPending;
		}

		static IntPtr n_GetReacceptIsPending (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReacceptIsPending);
		}

		static Delegate GetSetReacceptIsPending_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setReacceptIsPending_Ljava_lang_Boolean_ == null)
				cb_setReacceptIsPending_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReacceptIsPending_Ljava_lang_Boolean_);
			return cb_setReacceptIsPending_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Java-to-managed setter entry. It wraps the borrowed Boolean and assigns it through the
		/// virtual property.
		/// </summary>
		static void n_SetReacceptIsPending_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reacceptIsPending)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var reacceptIsPending = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_reacceptIsPending, JniHandleOwnership.DoNotTransfer);
			__this.ReacceptIsPending = reacceptIsPending;
		}
#pragma warning restore 0169

		static IntPtr id_getReacceptIsPending;
		static IntPtr id_setReacceptIsPending_Ljava_lang_Boolean_;
		/// <summary>
		/// A nullable Java Boolean forwarded to getReacceptIsPending and setReacceptIsPending.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean ReacceptIsPending {
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='getReacceptIsPending' and count(parameter)=0]"
			[Register ("getReacceptIsPending", "()Ljava/lang/Boolean;", "GetGetReacceptIsPendingHandler")]
			get {
				if (id_getReacceptIsPending == IntPtr.Zero)
					id_getReacceptIsPending = JNIEnv.GetMethodID (class_ref, "getReacceptIsPending", "()Ljava/lang/Boolean;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_getReacceptIsPending), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReacceptIsPending", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='setReacceptIsPending' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[Register ("setReacceptIsPending", "(Ljava/lang/Boolean;)V", "GetSetReacceptIsPending_Ljava_lang_Boolean_Handler")]
			set {
				if (id_setReacceptIsPending_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setReacceptIsPending_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setReacceptIsPending", "(Ljava/lang/Boolean;)V");
				// The value's Java handle is passed through to the Java setter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setReacceptIsPending_Ljava_lang_Boolean_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReacceptIsPending", "(Ljava/lang/Boolean;)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegates for ResourcePackageName, which is exchanged as a string.
		/// </summary>
		static Delegate cb_getResourcePackageName;
		static Delegate cb_setResourcePackageName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetResourcePackageNameHandler ()
		{
			if (cb_getResourcePackageName == null)
				cb_getResourcePackageName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResourcePackageName);
			return cb_getResourcePackageName;
		}

		static IntPtr n_GetResourcePackageName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string into a new Java String local reference for Java to
			// receive.
			return JNIEnv.NewString (__this.ResourcePackageName);
		}

		static Delegate GetSetResourcePackageName_Ljava_lang_String_Handler ()
		{
			if (cb_setResourcePackageName_Ljava_lang_String_ == null)
				cb_setResourcePackageName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResourcePackageName_Ljava_lang_String_);
			return cb_setResourcePackageName_Ljava_lang_String_;
		}

		static void n_SetResourcePackageName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourcePackageName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the incoming Java String into a managed string without releasing the caller's
			// reference.
			var resourcePackageName = JNIEnv.GetString (native_resourcePackageName, JniHandleOwnership.DoNotTransfer);
			__this.ResourcePackageName = resourcePackageName;
		}
#pragma warning restore 0169

		static IntPtr id_getResourcePackageName;
		static IntPtr id_setResourcePackageName_Ljava_lang_String_;
		/// <summary>
		/// A string copied on each access. Writes go through a temporary Java String that the
		/// setter releases afterwards.
		/// </summary>
		public virtual unsafe string ResourcePackageName {
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='getResourcePackageName' and count(parameter)=0]"
			[Register ("getResourcePackageName", "()Ljava/lang/String;", "GetGetResourcePackageNameHandler")]
			get {
				if (id_getResourcePackageName == IntPtr.Zero)
					id_getResourcePackageName = JNIEnv.GetMethodID (class_ref, "getResourcePackageName", "()Ljava/lang/String;");
				// The call's local String reference is converted and released in one step.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getResourcePackageName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResourcePackageName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='setResourcePackageName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setResourcePackageName", "(Ljava/lang/String;)V", "GetSetResourcePackageName_Ljava_lang_String_Handler")]
			set {
				if (id_setResourcePackageName_Ljava_lang_String_ == IntPtr.Zero)
					id_setResourcePackageName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setResourcePackageName", "(Ljava/lang/String;)V");
				// The temporary Java String created here is owned by this setter and is deleted in
				// the finally block.
				IntPtr native_resourcePackageName = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_resourcePackageName);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setResourcePackageName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResourcePackageName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the temporary String whether the Java setter returns normally or
					// throws.
					JNIEnv.DeleteLocalRef (native_resourcePackageName);
				}
			}
		}

		/// <summary>
		/// Only a getter delegate exists, because ResourcePackageNameOrDefault is read-only.
		/// </summary>
		static Delegate cb_getResourcePackageNameOrDefault;
#pragma warning disable 0169
		static Delegate GetGetResourcePackageNameOrDefaultHandler ()
		{
			if (cb_getResourcePackageNameOrDefault == null)
				cb_getResourcePackageNameOrDefault = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResourcePackageNameOrDefault);
			return cb_getResourcePackageNameOrDefault;
		}

		static IntPtr n_GetResourcePackageNameOrDefault (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java String built from the managed getter's result to the Java caller.
			return JNIEnv.NewString (__this.ResourcePackageNameOrDefault);
		}
#pragma warning restore 0169

		static IntPtr id_getResourcePackageNameOrDefault;
		/// <summary>
		/// Read-only. Whatever fallback the name suggests is applied inside the Java method; this
		/// wrapper only forwards the call and converts the result.
		/// </summary>
		public virtual unsafe string ResourcePackageNameOrDefault {
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='getResourcePackageNameOrDefault' and count(parameter)=0]"
			[Register ("getResourcePackageNameOrDefault", "()Ljava/lang/String;", "GetGetResourcePackageNameOrDefaultHandler")]
			get {
				if (id_getResourcePackageNameOrDefault == IntPtr.Zero)
					id_getResourcePackageNameOrDefault = JNIEnv.GetMethodID (class_ref, "getResourcePackageNameOrDefault", "()Ljava/lang/String;");
				// The local String reference from the call is converted to a managed string and
				// then released.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getResourcePackageNameOrDefault), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResourcePackageNameOrDefault", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegates for TermAcceptanceRequired, created lazily and once per type.
		/// </summary>
		static Delegate cb_getTermAcceptanceRequired;
		static Delegate cb_setTermAcceptanceRequired_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetGetTermAcceptanceRequiredHandler ()
		{
			if (cb_getTermAcceptanceRequired == null)
				cb_getTermAcceptanceRequired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTermAcceptanceRequired);
			return cb_getTermAcceptanceRequired;
		}

		static IntPtr n_GetTermAcceptanceRequired (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TermAcceptanceRequired);
		}

		static Delegate GetSetTermAcceptanceRequired_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setTermAcceptanceRequired_Ljava_lang_Boolean_ == null)
				cb_setTermAcceptanceRequired_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTermAcceptanceRequired_Ljava_lang_Boolean_);
			return cb_setTermAcceptanceRequired_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Java-to-managed setter entry. The Boolean reference stays owned by the JNI caller.
		/// </summary>
		static void n_SetTermAcceptanceRequired_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_termAcceptanceRequired)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var termAcceptanceRequired = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_termAcceptanceRequired, JniHandleOwnership.DoNotTransfer);
			__this.TermAcceptanceRequired = termAcceptanceRequired;
		}
#pragma warning restore 0169

		static IntPtr id_getTermAcceptanceRequired;
		static IntPtr id_setTermAcceptanceRequired_Ljava_lang_Boolean_;
		/// <summary>
		/// A nullable Java Boolean forwarded to the Java getter and setter of the same name.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean TermAcceptanceRequired {
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='getTermAcceptanceRequired' and count(parameter)=0]"
			[Register ("getTermAcceptanceRequired", "()Ljava/lang/Boolean;", "GetGetTermAcceptanceRequiredHandler")]
			get {
				if (id_getTermAcceptanceRequired == IntPtr.Zero)
					id_getTermAcceptanceRequired = JNIEnv.GetMethodID (class_ref, "getTermAcceptanceRequired", "()Ljava/lang/Boolean;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_getTermAcceptanceRequired), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTermAcceptanceRequired", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='setTermAcceptanceRequired' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[Register ("setTermAcceptanceRequired", "(Ljava/lang/Boolean;)V", "GetSetTermAcceptanceRequired_Ljava_lang_Boolean_Handler")]
			set {
				if (id_setTermAcceptanceRequired_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setTermAcceptanceRequired_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setTermAcceptanceRequired", "(Ljava/lang/Boolean;)V");
				// The value's Java handle is placed in a one-slot argument block that lives only
				// during this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTermAcceptanceRequired_Ljava_lang_Boolean_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTermAcceptanceRequired", "(Ljava/lang/Boolean;)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegates for VersionUserAccepted, exchanged as a boxed Integer.
		/// </summary>
		static Delegate cb_getVersionUserAccepted;
		static Delegate cb_setVersionUserAccepted_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetGetVersionUserAcceptedHandler ()
		{
			if (cb_getVersionUserAccepted == null)
				cb_getVersionUserAccepted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersionUserAccepted);
			return cb_getVersionUserAccepted;
		}

		static IntPtr n_GetVersionUserAccepted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VersionUserAccepted);
		}

		static Delegate GetSetVersionUserAccepted_Ljava_lang_Integer_Handler ()
		{
			if (cb_setVersionUserAccepted_Ljava_lang_Integer_ == null)
				cb_setVersionUserAccepted_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVersionUserAccepted_Ljava_lang_Integer_);
			return cb_setVersionUserAccepted_Ljava_lang_Integer_;
		}

		/// <summary>
		/// The parameter name differs from the property's, but the value is simply assigned to
		/// VersionUserAccepted.
		/// </summary>
		static void n_SetVersionUserAccepted_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currentVersion)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var currentVersion = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_currentVersion, JniHandleOwnership.DoNotTransfer);
			__this.VersionUserAccepted = currentVersion;
		}
#pragma warning restore 0169

		static IntPtr id_getVersionUserAccepted;
		static IntPtr id_setVersionUserAccepted_Ljava_lang_Integer_;
		/// <summary>
		/// A nullable Java Integer. Null and zero are distinct values, so callers must check for
		/// null before unboxing.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer VersionUserAccepted {
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='getVersionUserAccepted' and count(parameter)=0]"
			[Register ("getVersionUserAccepted", "()Ljava/lang/Integer;", "GetGetVersionUserAcceptedHandler")]
			get {
				if (id_getVersionUserAccepted == IntPtr.Zero)
					id_getVersionUserAccepted = JNIEnv.GetMethodID (class_ref, "getVersionUserAccepted", "()Ljava/lang/Integer;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getVersionUserAccepted), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVersionUserAccepted", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='setVersionUserAccepted' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setVersionUserAccepted", "(Ljava/lang/Integer;)V", "GetSetVersionUserAccepted_Ljava_lang_Integer_Handler")]
			set {
				if (id_setVersionUserAccepted_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setVersionUserAccepted_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setVersionUserAccepted", "(Ljava/lang/Integer;)V");
				// The Integer's handle is passed to setVersionUserAccepted as its only argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setVersionUserAccepted_Ljava_lang_Integer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVersionUserAccepted", "(Ljava/lang/Integer;)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegate for LoadStoredConfig. Its Action type takes only the JNI environment
		/// and the instance, because the Java method has no parameters and returns nothing.
		/// </summary>
		static Delegate cb_loadStoredConfig;
#pragma warning disable 0169
		static Delegate GetLoadStoredConfigHandler ()
		{
			if (cb_loadStoredConfig == null)
				cb_loadStoredConfig = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadStoredConfig);
			return cb_loadStoredConfig;
		}

		/// <summary>
		/// Lets Java calls to loadStoredConfig on a subclass instance reach the managed override.
		/// </summary>
		static void n_LoadStoredConfig (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadStoredConfig ();
		}
#pragma warning restore 0169

		/// <summary>
		/// This wrapper only forwards to the Java loadStoredConfig method, which takes no
		/// arguments. Any reading of stored data happens on the Java side, and property reads
		/// afterwards fetch fresh values from Java.
		/// </summary>
		static IntPtr id_loadStoredConfig;
		// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='loadStoredConfig' and count(parameter)=0]"
		[Register ("loadStoredConfig", "()V", "GetLoadStoredConfigHandler")]
		public virtual unsafe void LoadStoredConfig ()
		{
			if (id_loadStoredConfig == IntPtr.Zero)
				id_loadStoredConfig = JNIEnv.GetMethodID (class_ref, "loadStoredConfig", "()V");
			// A subclass override that calls base.LoadStoredConfig takes the nonvirtual branch, so
			// Java's own implementation runs and the call does not come back to the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadStoredConfig);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadStoredConfig", "()V"));
		}

		/// <summary>
		/// Callback delegate for SaveStoredConfig, registered only for subclasses that override it.
		/// </summary>
		static Delegate cb_saveStoredConfig;
#pragma warning disable 0169
		static Delegate GetSaveStoredConfigHandler ()
		{
			if (cb_saveStoredConfig == null)
				cb_saveStoredConfig = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SaveStoredConfig);
			return cb_saveStoredConfig;
		}

		/// <summary>
		/// Java-to-managed entry for saveStoredConfig. It finds the peer and runs the virtual
		/// method.
		/// </summary>
		static void n_SaveStoredConfig (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SaveStoredConfig ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java saveStoredConfig method. Values set through the properties above
		/// are held by the Java object, and this call hands control to its save logic.
		/// </summary>
		static IntPtr id_saveStoredConfig;
		// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='saveStoredConfig' and count(parameter)=0]"
		[Register ("saveStoredConfig", "()V", "GetSaveStoredConfigHandler")]
		public virtual unsafe void SaveStoredConfig ()
		{
			if (id_saveStoredConfig == IntPtr.Zero)
				id_saveStoredConfig = JNIEnv.GetMethodID (class_ref, "saveStoredConfig", "()V");
			// Like every member here, the exact type uses the cached ID, and subclasses resolve
			// the ID on ThresholdClass for a nonvirtual call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_saveStoredConfig);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveStoredConfig", "()V"));
		}

		/// <summary>
		/// Callback delegate for SetToDefaults, created on first registration and kept in a static
		/// field.
		/// </summary>
		static Delegate cb_setToDefaults;
#pragma warning disable 0169
		static Delegate GetSetToDefaultsHandler ()
		{
			if (cb_setToDefaults == null)
				cb_setToDefaults = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetToDefaults);
			return cb_setToDefaults;
		}

		/// <summary>
		/// Java-to-managed entry for setToDefaults. It runs the managed method so overrides take
		/// effect.
		/// </summary>
		static void n_SetToDefaults (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.Config.SharedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetToDefaults ();
		}
#pragma warning restore 0169

		static IntPtr id_setToDefaults;
		// Metadata.xml XPath method reference: path="/package[@name='com.zalrizo.libterms.config']/class[@name='SharedData']/method[@name='setToDefaults' and count(parameter)=0]"
		[Register ("setToDefaults", "()V", "GetSetToDefaultsHandler")]
		public virtual unsafe void SetToDefaults ()
		{
			// The Java setToDefaults method ID is cached after the first call. The values it
			// assigns are defined on the Java side.
			if (id_setToDefaults == IntPtr.Zero)
				id_setToDefaults = JNIEnv.GetMethodID (class_ref, "setToDefaults", "()V");
			// The same dispatch split as elsewhere: virtual for SharedData itself, nonvirtual on
			// ThresholdClass for managed subclasses, so base calls do not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setToDefaults);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setToDefaults", "()V"));
		}

	}
}
