/*
 * Exposes a Java HTTP helper's three constants and binds its one static method. That method takes
 * a Cache-Control header string and a fallback expiry time and returns a boxed Long. The constants
 * are C# compile-time values, so reading them makes no JNI call. The static method call resolves
 * the class through class_ref, looks up and caches its method ID on first use, and converts
 * arguments and result.
 */
using System;
using Android.Runtime;

namespace Com.Zalrizo.Libterms.Http.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrizo.libterms.http.utils']/class[@name='HTTPUtils']"
	[global::Android.Runtime.Register ("com/zalrizo/libterms/http/utils/HTTPUtils", DoNotGenerateAcw=true)]
	public class HTTPUtils : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms.http.utils']/class[@name='HTTPUtils']/field[@name='CACHE_CONTROL_HEADER']"
		[Register ("CACHE_CONTROL_HEADER")]
		public const string CacheControlHeader = (string) "Cache-Control";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms.http.utils']/class[@name='HTTPUtils']/field[@name='CACHE_CONTROL_MAX_AGE_PREFIX']"
		[Register ("CACHE_CONTROL_MAX_AGE_PREFIX")]
		public const string CacheControlMaxAgePrefix = (string) "max-age=";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrizo.libterms.http.utils']/class[@name='HTTPUtils']/field[@name='DEFAULT_NUMBER_OF_RETRIES']"
		[Register ("DEFAULT_NUMBER_OF_RETRIES")]
		public const int DefaultNumberOfRetries = (int) 3;
		/// <summary>
		/// Caches the Java class reference that FindClass fills on first use of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrizo/libterms/http/utils/HTTPUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HTTPUtils); }
		}

		/// <summary>
		/// Only this wrapping constructor is bound. It takes an existing Java reference, and
		/// transfer decides whether this wrapper owns it.
		/// </summary>
		protected HTTPUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static method ID, zero until the first call to
		/// ExtractCacheExpiryTimeFromCacheControlHeader.
		/// </summary>
		static IntPtr id_extractCacheExpiryTimeFromCacheControlHeader_Ljava_lang_String_J;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrizo.libterms.http.utils']/class[@name='HTTPUtils']/method[@name='extractCacheExpiryTimeFromCacheControlHeader' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("extractCacheExpiryTimeFromCacheControlHeader", "(Ljava/lang/String;J)Ljava/lang/Long;", "")]
		public static unsafe global::Java.Lang.Long ExtractCacheExpiryTimeFromCacheControlHeader (string cacheControlHeader, long defaultCacheExpiryTime)
		{
			// In the signature, J is a primitive long parameter, and the result is a boxed
			// java.lang.Long, so a null return is possible.
			if (id_extractCacheExpiryTimeFromCacheControlHeader_Ljava_lang_String_J == IntPtr.Zero)
				id_extractCacheExpiryTimeFromCacheControlHeader_Ljava_lang_String_J = JNIEnv.GetStaticMethodID (class_ref, "extractCacheExpiryTimeFromCacheControlHeader", "(Ljava/lang/String;J)Ljava/lang/Long;");
			// The header becomes a Java string held as a local reference. It is deleted in the
			// finally even when the Java call throws.
			IntPtr native_cacheControlHeader = JNIEnv.NewString (cacheControlHeader);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_cacheControlHeader);
				// The fallback time is passed as a primitive jlong, with no boxing.
				__args [1] = new JValue (defaultCacheExpiryTime);
				// GetObject takes ownership of the returned local reference and wraps it. A Java
				// null result comes back as a C# null Long.
				global::Java.Lang.Long __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallStaticObjectMethod  (class_ref, id_extractCacheExpiryTimeFromCacheControlHeader_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_cacheControlHeader);
			}
		}

	}
}
