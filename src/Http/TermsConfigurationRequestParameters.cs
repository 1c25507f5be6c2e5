/*
 * Wraps a Java object that holds the parameters of a terms configuration request, and exposes its
 * ten Java instance fields as C# properties read and written through JNI. Every property lazily
 * looks up its field ID once and caches it in a static, using class_ref, which in turn caches the
 * Java class handle. String fields pass through NewString and GetString. Integer and Boolean
 * fields are boxed Java objects, so null can stand for an unset value. Setters always create a
 * temporary local reference and delete it in a finally block. The public constructor builds the
 * Java instance from seven arguments in the exact order of its JNI signature.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Zalrizo.Libterms.Http {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrizo.libterms.http']/class[@name='TermsConfigurationRequestParameters']"
	[global::Android.Runtime.Register ("com/zalrizo/libterms/http/TermsConfigurationRequestParameters", DoNotGenerateAcw=true)]
	public sealed class TermsConfigurationRequestParameters : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID, zero until the first get or set. It is static because a field ID
		/// belongs to the Java class, not to one instance, so every wrapper shares it.
		/// </summary>
		static IntPtr acceptLanguage_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms.http']/class[@name='TermsConfigurationRequestParameters']/field[@name='acceptLanguage']"
		[Register ("acceptLanguage")]
		public string AcceptLanguage {
			get {
				// The lookup runs only once. The type signature must match the Java field's
				// declared type exactly, or GetFieldID fails.
				if (acceptLanguage_jfieldId == IntPtr.Zero)
					acceptLanguage_jfieldId = JNIEnv.GetFieldID (class_ref, "acceptLanguage", "Ljava/lang/String;");
				// GetObjectField returns a new local reference to the Java string, or zero when
				// the field holds null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, acceptLanguage_jfieldId);
				// TransferLocalRef hands the local reference to GetString, which releases it after
				// copying the characters into a C# string, so the getter leaks no reference.
				return global::Android.Runtime.JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (acceptLanguage_jfieldId == IntPtr.Zero)
					acceptLanguage_jfieldId = JNIEnv.GetFieldID (class_ref, "acceptLanguage", "Ljava/lang/String;");
				// NewString creates a Java string as a local reference that this setter owns until
				// it deletes it below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// After SetField the Java object keeps its own reference to the string, so the
					// local one is no longer needed.
					JNIEnv.SetField (Handle, acceptLanguage_jfieldId, native_value);
				} finally {
					// Runs even when SetField throws. Without it, repeated sets on one thread
					// would pile up local references until the JNI local reference table
					// overflows.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for a boxed java.lang.Integer field. Because the field is boxed, null
		/// means no age is set. Callers wrap a C# int in Java.Lang.Integer before assigning.
		/// </summary>
		static IntPtr ageWhenAccepted_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms.http']/class[@name='TermsConfigurationRequestParameters']/field[@name='ageWhenAccepted']"
		[Register ("ageWhenAccepted")]
		public global::Java.Lang.Integer AgeWhenAccepted {
			get {
				if (ageWhenAccepted_jfieldId == IntPtr.Zero)
					ageWhenAccepted_jfieldId = JNIEnv.GetFieldID (class_ref, "ageWhenAccepted", "Ljava/lang/Integer;");
				// GetObject takes ownership of the local reference from GetObjectField and wraps
				// it in a managed Integer. A Java null comes back as a C# null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.GetObjectField (Handle, ageWhenAccepted_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ageWhenAccepted_jfieldId == IntPtr.Zero)
					ageWhenAccepted_jfieldId = JNIEnv.GetFieldID (class_ref, "ageWhenAccepted", "Ljava/lang/Integer;");
				// ToLocalJniHandle creates a new local reference to the Java object behind value.
				// That reference is deleted in the finally below, once the field holds its own
				// reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, ageWhenAccepted_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for the string field that the constructor's appId argument is passed
		/// alongside. The getter and setter follow the same lazy lookup and local reference
		/// handling as AcceptLanguage.
		/// </summary>
		static IntPtr appId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms.http']/class[@name='TermsConfigurationRequestParameters']/field[@name='appId']"
		[Register ("appId")]
		public string AppId {
			get {
				if (appId_jfieldId == IntPtr.Zero)
					appId_jfieldId = JNIEnv.GetFieldID (class_ref, "appId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, appId_jfieldId);
				return global::Android.Runtime.JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (appId_jfieldId == IntPtr.Zero)
					appId_jfieldId = JNIEnv.GetFieldID (class_ref, "appId", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, appId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for a plain string field. It is separate from the enum complianceLevel
		/// argument of the constructor, and the field stays a Java String on both sides.
		/// </summary>
		static IntPtr complianceLevelString_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms.http']/class[@name='TermsConfigurationRequestParameters']/field[@name='complianceLevelString']"
		[Register ("complianceLevelString")]
		public string ComplianceLevelString {
			get {
				if (complianceLevelString_jfieldId == IntPtr.Zero)
					complianceLevelString_jfieldId = JNIEnv.GetFieldID (class_ref, "complianceLevelString", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, complianceLevelString_jfieldId);
				return global::Android.Runtime.JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (complianceLevelString_jfieldId == IntPtr.Zero)
					complianceLevelString_jfieldId = JNIEnv.GetFieldID (class_ref, "complianceLevelString", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, complianceLevelString_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for the countryCode string field. Access follows the same pattern as the
		/// other string properties.
		/// </summary>
		static IntPtr countryCode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms.http']/class[@name='TermsConfigurationRequestParameters']/field[@name='countryCode']"
		[Register ("countryCode")]
		public string CountryCode {
			get {
				if (countryCode_jfieldId == IntPtr.Zero)
					countryCode_jfieldId = JNIEnv.GetFieldID (class_ref, "countryCode", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, countryCode_jfieldId);
				return global::Android.Runtime.JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (countryCode_jfieldId == IntPtr.Zero)
					countryCode_jfieldId = JNIEnv.GetFieldID (class_ref, "countryCode", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, countryCode_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for a boxed Integer field. As with AgeWhenAccepted, null is a possible
		/// value and the getter returns it unchanged.
		/// </summary>
		static IntPtr currentVersion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms.http']/class[@name='TermsConfigurationRequestParameters']/field[@name='currentVersion']"
		[Register ("currentVersion")]
		public global::Java.Lang.Integer CurrentVersion {
			get {
				if (currentVersion_jfieldId == IntPtr.Zero)
					currentVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "currentVersion", "Ljava/lang/Integer;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.GetObjectField (Handle, currentVersion_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (currentVersion_jfieldId == IntPtr.Zero)
					currentVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "currentVersion", "Ljava/lang/Integer;");
				// A new local reference is made for the Integer and released after SetField, even
				// when SetField fails.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, currentVersion_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for the endpoint string field. The constructor also receives an endpoint
		/// string, converted separately there.
		/// </summary>
		static IntPtr endpoint_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms.http']/class[@name='TermsConfigurationRequestParameters']/field[@name='endpoint']"
		[Register ("endpoint")]
		public string Endpoint {
			get {
				if (endpoint_jfieldId == IntPtr.Zero)
					endpoint_jfieldId = JNIEnv.GetFieldID (class_ref, "endpoint", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, endpoint_jfieldId);
				return global::Android.Runtime.JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (endpoint_jfieldId == IntPtr.Zero)
					endpoint_jfieldId = JNIEnv.GetFieldID (class_ref, "endpoint", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, endpoint_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for the platform string field.
		/// </summary>
		static IntPtr platform_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms.http']/class[@name='TermsConfigurationRequestParameters']/field[@name='platform']"
		[Register ("platform")]
		public string Platform {
			get {
				if (platform_jfieldId == IntPtr.Zero)
					platform_jfieldId = JNIEnv.GetFieldID (class_ref, "platform", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, platform_jfieldId);
				return global::Android.Runtime.JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (platform_jfieldId == IntPtr.Zero)
					platform_jfieldId = JNIEnv.GetFieldID (class_ref, "platform", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, platform_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for a boxed java.lang.Boolean field. Unlike the constructor's primitive
		/// bool argument, this field can hold null, so the property type is Java.Lang.Boolean and
		/// not bool.
		/// </summary>
		static IntPtr preCOPPA_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms.http']/class[@name='TermsConfigurationRequestParameters']/field[@name='preCOPPA']"
		[Register ("preCOPPA")]
		public global::Java.Lang.Boolean PreCOPPA {
			get {
				if (preCOPPA_jfieldId == IntPtr.Zero)
					preCOPPA_jfieldId = JNIEnv.GetFieldID (class_ref, "preCOPPA", "Ljava/lang/Boolean;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.GetObjectField (Handle, preCOPPA_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (preCOPPA_jfieldId == IntPtr.Zero)
					preCOPPA_jfieldId = JNIEnv.GetFieldID (class_ref, "preCOPPA", "Ljava/lang/Boolean;");
				// The Boolean's Java object is passed by a fresh local reference. A null value
				// stores Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, preCOPPA_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache for the sdkVersion string field, handled like the other string
		/// properties.
		/// </summary>
		static IntPtr sdkVersion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms.http']/class[@name='TermsConfigurationRequestParameters']/field[@name='sdkVersion']"
		[Register ("sdkVersion")]
		public string SdkVersion {
			get {
				if (sdkVersion_jfieldId == IntPtr.Zero)
					sdkVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "sdkVersion", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, sdkVersion_jfieldId);
				return global::Android.Runtime.JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sdkVersion_jfieldId == IntPtr.Zero)
					sdkVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "sdkVersion", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, sdkVersion_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Holds the Java class reference once FindClass has filled it through the ref parameter.
		/// It is shared by every field, method and constructor lookup in this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass looks the class up only while java_class_handle is still zero, then
				// reuses the cached handle. The name uses slashes, as JNI requires.
				return JNIEnv.FindClass ("com/zalrizo/libterms/http/TermsConfigurationRequestParameters", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object runtime which Java class this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Gives the managed type paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TermsConfigurationRequestParameters); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new object. transfer says whether
		/// this wrapper takes over ownership of javaReference. GetObject uses it when Java hands
		/// back an instance.
		/// </summary>
		internal TermsConfigurationRequestParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Cached method ID of the seven-argument Java constructor, resolved on first construction.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_zalrizo_libterms_config_SharedData_Ljava_lang_String_ZLcom_zalrizo_libterms_Terms_TermsComplianceLevel_Ljava_lang_String_Lcom_zalrizo_libterms_utils_LocalisationResourceUtils_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalrizo.libterms.http']/class[@name='TermsConfigurationRequestParameters']/constructor[@name='TermsConfigurationRequestParameters' and count(parameter)=7 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.zalrizo.libterms.config.SharedData'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean'] and parameter[5][@type='com.zalrizo.libterms.Terms.TermsComplianceLevel'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='com.zalrizo.libterms.utils.LocalisationResourceUtils']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/zalrizo/libterms/config/SharedData;Ljava/lang/String;ZLcom/zalrizo/libterms/Terms$TermsComplianceLevel;Ljava/lang/String;Lcom/zalrizo/libterms/utils/LocalisationResourceUtils;)V", "")]
		public unsafe TermsConfigurationRequestParameters (global::Android.Content.Context context, global::Com.Zalrizo.Libterms.Config.SharedData sharedData, string endpoint, bool preCOPPA, global::Com.Zalrizo.Libterms.TermsTermsComplianceLevel complianceLevel, string appId, global::Com.Zalrizo.Libterms.Utils.LocalisationResourceUtils localisationResourceUtils) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when a Java instance exists for this managed peer. In
			// that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Only endpoint and appId need new Java strings. The other reference arguments already
			// have Java objects and are passed by their existing handles, so only these two are
			// deleted in the finally.
			IntPtr native_endpoint = JNIEnv.NewString (endpoint);
			IntPtr native_appId = JNIEnv.NewString (appId);
			try {
				// Arguments are placed in the order of the JNI signature. The fourth is the
				// primitive boolean (Z), so preCOPPA goes in as a bool and not as a boxed value.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (context);
				__args [1] = new JValue (sharedData);
				__args [2] = new JValue (native_endpoint);
				__args [3] = new JValue (preCOPPA);
				__args [4] = new JValue (complianceLevel);
				__args [5] = new JValue (native_appId);
				__args [6] = new JValue (localisationResourceUtils);
				if (GetType () != typeof (TermsConfigurationRequestParameters)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/zalrizo/libterms/config/SharedData;Ljava/lang/String;ZLcom/zalrizo/libterms/Terms$TermsComplianceLevel;Ljava/lang/String;Lcom/zalrizo/libterms/utils/LocalisationResourceUtils;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/zalrizo/libterms/config/SharedData;Ljava/lang/String;ZLcom/zalrizo/libterms/Terms$TermsComplianceLevel;Ljava/lang/String;Lcom/zalrizo/libterms/utils/LocalisationResourceUtils;)V", __args);
					return;
				}

				// "<init>" is the JNI name for a constructor. The signature must list the seven
				// parameter types in the same order as __args.
				if (id_ctor_Landroid_content_Context_Lcom_zalrizo_libterms_config_SharedData_Ljava_lang_String_ZLcom_zalrizo_libterms_Terms_TermsComplianceLevel_Ljava_lang_String_Lcom_zalrizo_libterms_utils_LocalisationResourceUtils_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_zalrizo_libterms_config_SharedData_Ljava_lang_String_ZLcom_zalrizo_libterms_Terms_TermsComplianceLevel_Ljava_lang_String_Lcom_zalrizo_libterms_utils_LocalisationResourceUtils_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/zalrizo/libterms/config/SharedData;Ljava/lang/String;ZLcom/zalrizo/libterms/Terms$TermsComplianceLevel;Ljava/lang/String;Lcom/zalrizo/libterms/utils/LocalisationResourceUtils;)V");
				// StartCreateInstance allocates the Java object, and SetHandle adopts its local
				// reference through TransferLocalRef. The managed peer is attached before the Java
				// constructor body runs in FinishCreateInstance.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_zalrizo_libterms_config_SharedData_Ljava_lang_String_ZLcom_zalrizo_libterms_Terms_TermsComplianceLevel_Ljava_lang_String_Lcom_zalrizo_libterms_utils_LocalisationResourceUtils_, __args),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance invokes the Java constructor on the already allocated
				// object with the same argument array.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_zalrizo_libterms_config_SharedData_Ljava_lang_String_ZLcom_zalrizo_libterms_Terms_TermsComplianceLevel_Ljava_lang_String_Lcom_zalrizo_libterms_utils_LocalisationResourceUtils_, __args);
			} finally {
				// Deletes the two temporary string references whether construction succeeded or
				// threw. The Java object keeps its own references to any strings it stored.
				JNIEnv.DeleteLocalRef (native_endpoint);
				JNIEnv.DeleteLocalRef (native_appId);
			}
		}
	}
}
