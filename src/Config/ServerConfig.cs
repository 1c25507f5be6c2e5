/*
 * Exposes the terms server settings of a Java class: endpoints, platform, SDK and API versions and
 * the config path. The string values are C# constants built into this assembly. The wait time,
 * minimum age and combined SDK/API string are fetched from Java on each read. Each fetch resolves
 * its JNI ID once against the shared class_ref and caches it in a static field.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Com.Zalrizo.Libterms.Config {
	[global::Android.Runtime.RegisterAttribute ("com/zalrizo/libterms/config/ServerConfig", DoNotGenerateAcw=true)]
	public sealed class ServerConfig : global::Java.Lang.Object {
		/// <summary>
		/// As C# constants, these values are copied into calling assemblies at compile time, so
		/// changing one needs those callers rebuilt, and no read of them ever touches the Java
		/// class.
		/// </summary>
		[global::Android.Runtime.Register ("ENDPOINT")]
		public const string Endpoint = "http://terms.example";
		[global::Android.Runtime.Register ("ENDPOINT_FALLBACK")]
		public const string EndpointFallback = "http://terms.example";
		/// <summary>
		/// Each read does a JNI static field fetch and returns a fresh Integer wrapper, or null
		/// when the Java field is null, so callers should keep the value instead of reading it in
		/// tight loops.
		/// </summary>
		[global::Android.Runtime.Register ("GLOBAL_DEFAULT_WAIT_TIME_SECONDS")]
		public static global::Java.Lang.Integer GlobalDefaultWaitTimeSeconds {
			get {
				if (GLOBAL_DEFAULT_WAIT_TIME_SECONDS_jfieldId == IntPtr.Zero)
					GLOBAL_DEFAULT_WAIT_TIME_SECONDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GLOBAL_DEFAULT_WAIT_TIME_SECONDS", "Ljava/lang/Integer;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GLOBAL_DEFAULT_WAIT_TIME_SECONDS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Zero until the first read of GlobalDefaultWaitTimeSeconds resolves it.
		/// </summary>
		static IntPtr GLOBAL_DEFAULT_WAIT_TIME_SECONDS_jfieldId;
		/// <summary>
		/// <para>Field 'GLOBAL_MINIMUM_AGE'</para>
		/// </summary>
		[global::Android.Runtime.Register ("GLOBAL_MINIMUM_AGE")]
		public static global::Java.Lang.Integer GlobalMinimumAge {
			get {
				if (GLOBAL_MINIMUM_AGE_jfieldId == IntPtr.Zero)
					GLOBAL_MINIMUM_AGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GLOBAL_MINIMUM_AGE", "Ljava/lang/Integer;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GLOBAL_MINIMUM_AGE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached field ID for this class's GLOBAL_MINIMUM_AGE, kept apart from the one BuildConfig
		/// holds for its own field.
		/// </summary>
		static IntPtr GLOBAL_MINIMUM_AGE_jfieldId;
		/// <summary>
		/// <para>Field 'PLATFORM'</para>
		/// </summary>
		[global::Android.Runtime.Register ("PLATFORM")]
		public const string Platform = "Android";
		/// <summary>
		/// <para>Field 'SDK_BUILD_NUMBER'</para>
		/// </summary>
		[global::Android.Runtime.Register ("SDK_BUILD_NUMBER")]
		public const string SdkBuildNumber = "190";
		/// <summary>
		/// <para>Field 'SDK_VERSION'</para>
		/// </summary>
		[global::Android.Runtime.Register ("SDK_VERSION")]
		public const string SdkVersion = "4.0";
		[global::Android.Runtime.Register ("TERMS_API_NAME")]
		public const string TermsApiName = "TermsAPI";
		[global::Android.Runtime.Register ("TERMS_API_VERSION")]
		public const string TermsApiVersion = "1.4";
		[global::Android.Runtime.Register ("TERMS_CONFIG_PATH")]
		public const string TermsConfigPath = "getLatest";
		/// <summary>
		/// Filled by FindClass with a global class reference on first use; the field and method
		/// lookups in this class all resolve against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrizo/libterms/config/ServerConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ServerConfig); }
		}

		/// <summary>
		/// The only constructor, and it is internal: C# code outside this assembly cannot create
		/// instances and only ever uses the static members.
		/// </summary>
		internal ServerConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getCombinedSDKAndAPIString;
		/// <summary>
		/// Calls the Java static method each time; nothing is cached except the method ID.
		/// </summary>
		public static unsafe string CombinedSDKAndAPIString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.config']/class[@name='ServerConfig']/method[@name='getCombinedSDKAndAPIString' and count(parameter)=0]"
			[Register ("getCombinedSDKAndAPIString", "()Ljava/lang/String;", "GetGetCombinedSDKAndAPIStringHandler")]
			get {
				if (id_getCombinedSDKAndAPIString == IntPtr.Zero)
					id_getCombinedSDKAndAPIString = JNIEnv.GetStaticMethodID (class_ref, "getCombinedSDKAndAPIString", "()Ljava/lang/String;");
				// TransferLocalRef frees the returned Java string's local reference once it has
				// been copied into a C# string.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCombinedSDKAndAPIString), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
