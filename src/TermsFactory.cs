/*
 * Creates the consent handler that the game works through. Both static methods call the Java
 * class's static getInstance with an activity, a listener, the preCOPPA flag, a compliance level,
 * a UI config and the isChinaOnly flag, and the second method adds a resource package name. Each
 * method resolves its static method ID once and packs the arguments into a JValue array in the
 * exact order of the JNI signature. It then makes the call and wraps the returned Java object as
 * ITerms. The instance constructor builds a Java object of this class in the same two-step way as
 * the other bound classes.
 */
using System;
using Android.Runtime;

namespace Com.Zalrizo.Libterms
{
	/// <summary>
	/// Factory class for initialising Terms
	/// </summary>
	/// <java-name>com/zalrizo/libterms/TermsFactory</java-name>
	[global::Android.Runtime.RegisterAttribute ("com/zalrizo/libterms/TermsFactory", DoNotGenerateAcw=true)]
	public sealed class TermsFactory : global::Java.Lang.Object
	{

		/// <summary>
		/// Java class reference cached by FindClass on the first read of class_ref; both static
		/// methods resolve their IDs against it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrizo/libterms/TermsFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TermsFactory); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer says whether the wrapper
		/// takes over the reference.
		/// </summary>
		internal TermsFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public TermsFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (TermsFactory)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// SetHandle binds the allocated object to this wrapper and takes over its local
				// reference before FinishCreateInstance runs the no-argument Java constructor.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the six-argument getInstance, resolved on the first call and kept for the
		/// life of the process. The field name spells out the parameter types, so the two overloads
		/// cache their IDs separately.
		/// </summary>
		static IntPtr id_getInstance_Landroid_app_Activity_Lcom_zalrizo_libterms_TermsListener_ZLcom_zalrizo_libterms_Terms_TermsComplianceLevel_Lcom_zalrizo_libterms_TermsUIConfig_Z;
		/// <summary>
		/// <para>Intended use for in game / game manager initialisation</para>
		/// </summary>
		/// <returns>Terms</returns>
		/// <java-name>getInstance</java-name>
		[global::Android.Runtime.Register ("getInstance", "(Landroid/app/Activity;Lcom/zalrizo/libterms/TermsListener;ZLcom/zalrizo/libterms/Terms$TermsComplianceLevel;Lcom/zalrizo/libterms/TermsUIConfig;Z)Lcom/zalrizo/libterms/Terms;", "")]
		public static unsafe global::Com.Zalrizo.Libterms.ITerms GetInstance (global::Android.App.Activity activity, global::Com.Zalrizo.Libterms.ITermsListener termsListener, bool preCOPPA, global::Com.Zalrizo.Libterms.TermsTermsComplianceLevel termsComplianceLevel, global::Com.Zalrizo.Libterms.TermsUIConfig uiConfig, bool isChinaOnly)
		{
			if (id_getInstance_Landroid_app_Activity_Lcom_zalrizo_libterms_TermsListener_ZLcom_zalrizo_libterms_Terms_TermsComplianceLevel_Lcom_zalrizo_libterms_TermsUIConfig_Z == IntPtr.Zero)
				id_getInstance_Landroid_app_Activity_Lcom_zalrizo_libterms_TermsListener_ZLcom_zalrizo_libterms_Terms_TermsComplianceLevel_Lcom_zalrizo_libterms_TermsUIConfig_Z = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/app/Activity;Lcom/zalrizo/libterms/TermsListener;ZLcom/zalrizo/libterms/Terms$TermsComplianceLevel;Lcom/zalrizo/libterms/TermsUIConfig;Z)Lcom/zalrizo/libterms/Terms;");
			// Slot order must match the descriptor: Activity, TermsListener, Z,
			// Terms$TermsComplianceLevel, TermsUIConfig, Z. For example, slot 2 is read as
			// preCOPPA and slot 5 as isChinaOnly, so swapping the two booleans would still compile
			// and run but would send each value to the other parameter.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (activity);
			__args [1] = new JValue (termsListener);
			__args [2] = new JValue (preCOPPA);
			__args [3] = new JValue (termsComplianceLevel);
			__args [4] = new JValue (uiConfig);
			__args [5] = new JValue (isChinaOnly);

			// The Java result arrives as a local reference. GetObject with TransferLocalRef
			// returns the managed wrapper and takes over that reference, so no DeleteLocalRef is
			// needed here. The result is typed as ITerms, so callers work with the instance only
			// through that interface.
			global::Com.Zalrizo.Libterms.ITerms __result = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.ITerms> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_app_Activity_Lcom_zalrizo_libterms_TermsListener_ZLcom_zalrizo_libterms_Terms_TermsComplianceLevel_Lcom_zalrizo_libterms_TermsUIConfig_Z, __args), JniHandleOwnership.TransferLocalRef);
			return __result;
		}

		static IntPtr id_getInstance_Landroid_app_Activity_Lcom_zalrizo_libterms_TermsListener_ZLcom_zalrizo_libterms_Terms_TermsComplianceLevel_Lcom_zalrizo_libterms_TermsUIConfig_ZLjava_lang_String_;
		/// <summary>
		/// <para>Intended use for in game / game manager initialisation. e.g. in Unity.<br></br></para>
		/// </summary>
		/// <returns>Terms</returns>
		/// <java-name>getInstance</java-name>
		[global::Android.Runtime.Register ("getInstance", "(Landroid/app/Activity;Lcom/zalrizo/libterms/TermsListener;ZLcom/zalrizo/libterms/Terms$TermsComplianceLevel;Lcom/zalrizo/libterms/TermsUIConfig;ZLjava/lang/String;)Lcom/zalrizo/libterms/Terms;", "")]
		public static unsafe global::Com.Zalrizo.Libterms.ITerms GetInstance (global::Android.App.Activity activity, global::Com.Zalrizo.Libterms.ITermsListener termsListener, bool preCOPPA, global::Com.Zalrizo.Libterms.TermsTermsComplianceLevel termsComplianceLevel, global::Com.Zalrizo.Libterms.TermsUIConfig uiConfig, bool isChinaOnly, string resourcePackageName)
		{
			// This overload caches its own ID because its descriptor differs by the trailing
			// String parameter.
			if (id_getInstance_Landroid_app_Activity_Lcom_zalrizo_libterms_TermsListener_ZLcom_zalrizo_libterms_Terms_TermsComplianceLevel_Lcom_zalrizo_libterms_TermsUIConfig_ZLjava_lang_String_ == IntPtr.Zero)
				id_getInstance_Landroid_app_Activity_Lcom_zalrizo_libterms_TermsListener_ZLcom_zalrizo_libterms_Terms_TermsComplianceLevel_Lcom_zalrizo_libterms_TermsUIConfig_ZLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/app/Activity;Lcom/zalrizo/libterms/TermsListener;ZLcom/zalrizo/libterms/Terms$TermsComplianceLevel;Lcom/zalrizo/libterms/TermsUIConfig;ZLjava/lang/String;)Lcom/zalrizo/libterms/Terms;");
			// resourcePackageName must become a Java string before it can go into a JValue. The
			// local reference created here is deleted in the finally block after the call returns,
			// and also when the call throws.
			IntPtr native_resourcePackageName = JNIEnv.NewString (resourcePackageName);
			try {
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (activity);
				__args [1] = new JValue (termsListener);
				__args [2] = new JValue (preCOPPA);
				__args [3] = new JValue (termsComplianceLevel);
				__args [4] = new JValue (uiConfig);
				__args [5] = new JValue (isChinaOnly);
				// The seventh slot carries the Java string handle, matching the trailing
				// Ljava/lang/String; in the descriptor; the first six slots are filled exactly as
				// in the other overload.
				__args [6] = new JValue (native_resourcePackageName);
				global::Com.Zalrizo.Libterms.ITerms __result = global::Java.Lang.Object.GetObject<global::Com.Zalrizo.Libterms.ITerms> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_app_Activity_Lcom_zalrizo_libterms_TermsListener_ZLcom_zalrizo_libterms_Terms_TermsComplianceLevel_Lcom_zalrizo_libterms_TermsUIConfig_ZLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_resourcePackageName);
			}
		}

	}
}
