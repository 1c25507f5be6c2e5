/*
 * Binds a Java enum nested inside the Java class Terms, whose JNI name joins the two with '$'. Its
 * five constants are exposed as static read-only properties, along with the enum's valueOf and
 * values methods. Each constant property caches its static field ID on first read, then fetches
 * the field through class_ref and wraps the result with GetObject. ValueOf and Values call the
 * static Java methods through cached method IDs. TermsConfigurationRequestParameters takes one of
 * these values as a constructor argument.
 */
using System;
using Android.Runtime;

namespace Com.Zalrizo.Libterms {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='Terms.TermsComplianceLevel']"
	[global::Android.Runtime.Register ("com/zalrizo/libterms/Terms$TermsComplianceLevel", DoNotGenerateAcw=true)]
	public sealed class TermsTermsComplianceLevel : Java.Lang.Enum {

		/// <summary>
		/// Static field ID for the AGE_GATED constant, zero until the property is first read.
		/// </summary>
		static IntPtr TERMS_COMPLIANCE_LEVEL_AGE_GATED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='Terms.TermsComplianceLevel']/field[@name='TERMS_COMPLIANCE_LEVEL_AGE_GATED']"
		[Register ("TERMS_COMPLIANCE_LEVEL_AGE_GATED")]
		public static Com.Zalrizo.Libterms.TermsTermsComplianceLevel TermsComplianceLevelAgeGated {
			get {
				// GetStaticFieldID (not GetFieldID) is needed because enum constants are static
				// fields. Its type signature names the nested enum with '$'.
				if (TERMS_COMPLIANCE_LEVEL_AGE_GATED_jfieldId == IntPtr.Zero)
					TERMS_COMPLIANCE_LEVEL_AGE_GATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TERMS_COMPLIANCE_LEVEL_AGE_GATED", "Lcom/zalrizo/libterms/Terms$TermsComplianceLevel;");
				// GetStaticObjectField returns a local reference to the constant, and
				// TransferLocalRef lets GetObject own and wrap it.
				return global::Java.Lang.Object.GetObject<Com.Zalrizo.Libterms.TermsTermsComplianceLevel> (JNIEnv.GetStaticObjectField (class_ref, TERMS_COMPLIANCE_LEVEL_AGE_GATED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static field ID for the AGE_SENSITIVE constant, filled lazily like the others.
		/// </summary>
		static IntPtr TERMS_COMPLIANCE_LEVEL_AGE_SENSITIVE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='Terms.TermsComplianceLevel']/field[@name='TERMS_COMPLIANCE_LEVEL_AGE_SENSITIVE']"
		[Register ("TERMS_COMPLIANCE_LEVEL_AGE_SENSITIVE")]
		public static Com.Zalrizo.Libterms.TermsTermsComplianceLevel TermsComplianceLevelAgeSensitive {
			get {
				// Looked up once. The name must match the Java constant's name exactly.
				if (TERMS_COMPLIANCE_LEVEL_AGE_SENSITIVE_jfieldId == IntPtr.Zero)
					TERMS_COMPLIANCE_LEVEL_AGE_SENSITIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TERMS_COMPLIANCE_LEVEL_AGE_SENSITIVE", "Lcom/zalrizo/libterms/Terms$TermsComplianceLevel;");
				return global::Java.Lang.Object.GetObject<Com.Zalrizo.Libterms.TermsTermsComplianceLevel> (JNIEnv.GetStaticObjectField (class_ref, TERMS_COMPLIANCE_LEVEL_AGE_SENSITIVE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static field ID for the FULLY_COMPLIANT constant.
		/// </summary>
		static IntPtr TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='Terms.TermsComplianceLevel']/field[@name='TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT']"
		[Register ("TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT")]
		public static Com.Zalrizo.Libterms.TermsTermsComplianceLevel TermsComplianceLevelFullyCompliant {
			get {
				if (TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_jfieldId == IntPtr.Zero)
					TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT", "Lcom/zalrizo/libterms/Terms$TermsComplianceLevel;");
				return global::Java.Lang.Object.GetObject<Com.Zalrizo.Libterms.TermsTermsComplianceLevel> (JNIEnv.GetStaticObjectField (class_ref, TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static field ID for the FULLY_COMPLIANT_ADULT_CONTENT constant.
		/// </summary>
		static IntPtr TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_ADULT_CONTENT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='Terms.TermsComplianceLevel']/field[@name='TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_ADULT_CONTENT']"
		[Register ("TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_ADULT_CONTENT")]
		public static Com.Zalrizo.Libterms.TermsTermsComplianceLevel TermsComplianceLevelFullyCompliantAdultContent {
			get {
				if (TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_ADULT_CONTENT_jfieldId == IntPtr.Zero)
					TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_ADULT_CONTENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_ADULT_CONTENT", "Lcom/zalrizo/libterms/Terms$TermsComplianceLevel;");
				return global::Java.Lang.Object.GetObject<Com.Zalrizo.Libterms.TermsTermsComplianceLevel> (JNIEnv.GetStaticObjectField (class_ref, TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_ADULT_CONTENT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static field ID for the FULLY_COMPLIANT_CHILD_SAFE_CONTENT constant.
		/// </summary>
		static IntPtr TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_CHILD_SAFE_CONTENT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='Terms.TermsComplianceLevel']/field[@name='TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_CHILD_SAFE_CONTENT']"
		[Register ("TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_CHILD_SAFE_CONTENT")]
		public static Com.Zalrizo.Libterms.TermsTermsComplianceLevel TermsComplianceLevelFullyCompliantChildSafeContent {
			get {
				if (TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_CHILD_SAFE_CONTENT_jfieldId == IntPtr.Zero)
					TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_CHILD_SAFE_CONTENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_CHILD_SAFE_CONTENT", "Lcom/zalrizo/libterms/Terms$TermsComplianceLevel;");
				// Reads the constant and wraps it, taking ownership of the local reference as the
				// other properties do.
				return global::Java.Lang.Object.GetObject<Com.Zalrizo.Libterms.TermsTermsComplianceLevel> (JNIEnv.GetStaticObjectField (class_ref, TERMS_COMPLIANCE_LEVEL_FULLY_COMPLIANT_CHILD_SAFE_CONTENT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Caches the Java class reference for the nested enum, filled by FindClass through the ref
		/// parameter.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The '$' in the name is how JNI addresses a nested class. A dot here would not
				// find it.
				return JNIEnv.FindClass ("com/zalrizo/libterms/Terms$TermsComplianceLevel", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TermsTermsComplianceLevel); }
		}

		/// <summary>
		/// Wraps an existing Java enum reference. GetObject calls this when a constant or valueOf
		/// result is converted.
		/// </summary>
		internal TermsTermsComplianceLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached static method ID for valueOf(String).
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='Terms.TermsComplianceLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zalrizo/libterms/Terms$TermsComplianceLevel;", "")]
		public static unsafe Com.Zalrizo.Libterms.TermsTermsComplianceLevel ValueOf (string name)
		{
			// Looked up on the first call only. The signature returns the nested enum type.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/zalrizo/libterms/Terms$TermsComplianceLevel;");
			// The name becomes a Java string local reference, released in the finally whether or
			// not the call succeeds.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				// Java enum valueOf throws when no constant has that exact name. That exception
				// propagates out of this call instead of producing a null.
				global::Com.Zalrizo.Libterms.TermsTermsComplianceLevel __ret = global::Java.Lang.Object.GetObject<Com.Zalrizo.Libterms.TermsTermsComplianceLevel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached static method ID for values().
		/// </summary>
		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms']/class[@name='Terms.TermsComplianceLevel']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zalrizo/libterms/Terms$TermsComplianceLevel;", "")]
		public static Com.Zalrizo.Libterms.TermsTermsComplianceLevel[] Values ()
		{
			// Looked up on the first call only. The signature's return type is an array of the
			// enum.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zalrizo/libterms/Terms$TermsComplianceLevel;");
			// Java's values() returns a new array of every constant in declaration order. GetArray
			// takes ownership of that array reference and converts each element into a wrapped
			// TermsTermsComplianceLevel.
			return (Com.Zalrizo.Libterms.TermsTermsComplianceLevel[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Zalrizo.Libterms.TermsTermsComplianceLevel));
		}

	}
}
