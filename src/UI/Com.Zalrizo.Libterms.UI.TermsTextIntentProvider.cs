/*
 * Wraps a Java object that builds Android intents for the privacy policy, licence, user agreement
 * and terms of service. The constructor creates the Java instance from a TermsConfig, a Context
 * and a package name, and each IntentFor method asks that instance for the matching Intent. Class
 * and method IDs are looked up on first use and cached in static fields. The nested IA interface
 * and its IAInvoker let managed code call method a on any Java object of that type, and let Java
 * call a managed implementation through n_A. The invoker holds a global reference to the object's
 * class and releases it in Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Zalrizo.Libterms.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsTextIntentProvider']"
	[global::Android.Runtime.Register ("com/zalrizo/libterms/ui/TermsTextIntentProvider", DoNotGenerateAcw=true)]
	public sealed partial class TermsTextIntentProvider : global::Java.Lang.Object {


		/// <summary>
		/// Zero until the first FindClass lookup, then the class reference shared by the
		/// constructor and all four intent methods.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrizo/libterms/ui/TermsTextIntentProvider", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the binding runtime that this wrapper stands for exactly this Java class and
		/// managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TermsTextIntentProvider); }
		}

		// This constructor is generated for classes which do not have a non-abstract subclass.
		// This constructor is not generated if there are any non-abstract subclasses.  In that
		// case, the subclasses will have constructors which call a JNIEnv.* function, which will
		// then call his constructor.
		internal TermsTextIntentProvider (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{ }

		/// <summary>
		/// Constructor ID for the three-argument Java constructor, looked up only when the direct
		/// creation path first runs.
		/// </summary>
		static IntPtr id_ctor_Lcom_zalrizo_libterms_model_TermsConfig_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsTextIntentProvider']/constructor[@name='TermsTextIntentProvider' and count(parameter)=3 and parameter[1][@type='com.zalrizo.libterms.model.TermsConfig'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/zalrizo/libterms/model/TermsConfig;Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe TermsTextIntentProvider (global::Com.Zalrizo.Libterms.Model.TermsConfig termsConfig, global::Android.Content.Context context, string packageName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle. If a handle is already set, the instance is
			// already bound to a Java object and nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// The package name becomes a new Java string whose local reference must be deleted.
			// The finally block does that on every path, including exceptions.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				// The order of the three slots must match the constructor signature: TermsConfig,
				// Context, then String.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (termsConfig);
				__args [1] = new JValue (context);
				__args [2] = new JValue (native_packageName);
				// When the runtime type is some other managed type, creation goes by that type and
				// the signature string instead of this class's cached constructor ID.
				if (GetType () != typeof (TermsTextIntentProvider)) {
					// StartCreateInstance allocates the Java object, and SetHandle binds it to
					// this wrapper before FinishCreateInstance runs the Java constructor.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/zalrizo/libterms/model/TermsConfig;Landroid/content/Context;Ljava/lang/String;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/zalrizo/libterms/model/TermsConfig;Landroid/content/Context;Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Lcom_zalrizo_libterms_model_TermsConfig_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Lcom_zalrizo_libterms_model_TermsConfig_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zalrizo/libterms/model/TermsConfig;Landroid/content/Context;Ljava/lang/String;)V");
				// The same two-step creation as above, but against this class and the cached
				// constructor ID. The handle is attached before the constructor body runs.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zalrizo_libterms_model_TermsConfig_Landroid_content_Context_Ljava_lang_String_, __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zalrizo_libterms_model_TermsConfig_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Lazily filled IDs for the four intent methods. Each is set the first time its method is
		/// called.
		/// </summary>
		static IntPtr id_intentForEndUserLicenseAgreement;
		static IntPtr id_intentForPrivacyPolicy;
		static IntPtr id_intentForTermsOfService;
		static IntPtr id_intentForUserAgreement;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsTextIntentProvider']/method[@name='intentForEndUserLicenseAgreement' and count(parameter)=0]"
		[Register ("intentForEndUserLicenseAgreement", "()Landroid/content/Intent;", "")]
		public global::Android.Content.Intent IntentForEndUserLicenseAgreement ()
		{
			if (id_intentForEndUserLicenseAgreement == IntPtr.Zero)
				id_intentForEndUserLicenseAgreement = JNIEnv.GetMethodID (class_ref, "intentForEndUserLicenseAgreement", "()Landroid/content/Intent;");
			// Calls the Java method on this instance and wraps the returned Intent.
			// TransferLocalRef lets the wrapper own and release the local reference.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_intentForEndUserLicenseAgreement), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsTextIntentProvider']/method[@name='intentForPrivacyPolicy' and count(parameter)=0]"
		[Register ("intentForPrivacyPolicy", "()Landroid/content/Intent;", "")]
		public global::Android.Content.Intent IntentForPrivacyPolicy ()
		{
			if (id_intentForPrivacyPolicy == IntPtr.Zero)
				id_intentForPrivacyPolicy = JNIEnv.GetMethodID (class_ref, "intentForPrivacyPolicy", "()Landroid/content/Intent;");
			// Same pattern as the licence intent. Each call asks Java again, so nothing is cached
			// on the managed side.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_intentForPrivacyPolicy), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsTextIntentProvider']/method[@name='intentForTermsOfService' and count(parameter)=0]"
		[Register ("intentForTermsOfService", "()Landroid/content/Intent;", "")]
		public global::Android.Content.Intent IntentForTermsOfService ()
		{
			if (id_intentForTermsOfService == IntPtr.Zero)
				id_intentForTermsOfService = JNIEnv.GetMethodID (class_ref, "intentForTermsOfService", "()Landroid/content/Intent;");
			// Uses the instance handle, so it only works once the constructor has bound a Java
			// object.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_intentForTermsOfService), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsTextIntentProvider']/method[@name='intentForUserAgreement' and count(parameter)=0]"
		[Register ("intentForUserAgreement", "()Landroid/content/Intent;", "")]
		public global::Android.Content.Intent IntentForUserAgreement ()
		{
			if (id_intentForUserAgreement == IntPtr.Zero)
				id_intentForUserAgreement = JNIEnv.GetMethodID (class_ref, "intentForUserAgreement", "()Landroid/content/Intent;");
			// The "()Landroid/content/Intent;" signature must match the Java method, or
			// GetMethodID fails the first time this is called.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_intentForUserAgreement), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsTextIntentProvider']/interface[@name='TermsTextIntentProvider.a']"
		[global::Android.Runtime.Register ("com/zalrizo/libterms/ui/TermsTextIntentProvider$a", "", "Com.Zalrizo.Libterms.UI.TermsTextIntentProvider/IAInvoker")]
		public partial interface IA : IJavaObject, IDisposable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.ui']/class[@name='TermsTextIntentProvider']/interface[@name='TermsTextIntentProvider.a']/method[@name='a' and count(parameter)=0]"
			[Register ("a", "()Ljava/lang/String;", "GetAHandler:Com.Zalrizo.Libterms.UI.TermsTextIntentProvider/IAInvoker, ContreJourAndroidBindings")]
			string A ();

		}

		/// <summary>
		/// Managed proxy for Java objects implementing the nested interface. Managed calls to A go
		/// to the Java method a.
		/// </summary>
		[global::Android.Runtime.Register ("com/zalrizo/libterms/ui/TermsTextIntentProvider$a", DoNotGenerateAcw=true)]
		internal class IAInvoker : global::Java.Lang.Object, IA {

			/// <summary>
			/// Per-instance global reference to the wrapped object's actual class. Method IDs are
			/// resolved against it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Static reference to the interface class, used only by Validate to check the incoming
			/// handle.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/zalrizo/libterms/ui/TermsTextIntentProvider$a");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IAInvoker); }
			}

			/// <summary>
			/// Returns the managed wrapper for the handle typed as IA, with ownership as given by
			/// transfer.
			/// </summary>
			public static new IA GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IA> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor takes the handle, so an object that does not
				// implement the interface is rejected with InvalidCastException and no wrapper is
				// built.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zalrizo.libterms.ui.TermsTextIntentProvider.a"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global reference is deleted once and the field is zeroed, so a second
				// Dispose skips the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IAInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global reference
				// so it outlives this call, and the local reference is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cached after the first request, so Java-to-managed registration reuses one
			/// instance.
			/// </summary>
			static Delegate cb_a;
			/// <summary>
			/// Connector named in IA's Register attribute. It wraps n_A with
			/// JNINativeWrapper.CreateDelegate the first time and returns the cached delegate after
			/// that.
			/// </summary>
			static Delegate GetAHandler () {
				if (cb_a == null)
					cb_a = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_A);
				return cb_a;
			}

			/// <summary>
			/// Entry point when Java calls a on an object backed by managed code. It finds the
			/// managed object without taking ownership of the JNI reference, calls A, and returns a
			/// new Java string to Java.
			/// </summary>
			static IntPtr n_A (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zalrizo.Libterms.UI.TermsTextIntentProvider.IA __this = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.UI.TermsTextIntentProvider.IA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.A ());
			}

			/// <summary>
			/// An instance field rather than a static one, because each invoker may wrap an object
			/// of a different concrete class.
			/// </summary>
			IntPtr id_a;
			public unsafe string A ()
			{
				if (id_a == IntPtr.Zero)
					id_a = JNIEnv.GetMethodID (class_ref, "a", "()Ljava/lang/String;");
				// The Java string comes back as a local reference. GetString converts it to a C#
				// string and releases it through TransferLocalRef.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_a), JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
