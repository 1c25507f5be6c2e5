// Stand-in for the Java SDK class com.zalrizo.libterms.config.ServerConfig: the terms server's address, the API path and the SDK version.
namespace com.zalrizo.libterms.config
{
	public sealed class ServerConfig
	{
		/// <summary>The terms server: the setting TERMS_ENDPOINT, else ENDPOINT_FALLBACK.</summary>
		public static string ENDPOINT => android.os.SystemProperties.get ("TERMS_ENDPOINT", ENDPOINT_FALLBACK);
		public const string ENDPOINT_FALLBACK = "http://terms.example";
		/// <summary>How long a downloaded configuration is used before checking again: one day.</summary>
		public static readonly java.lang.Integer GLOBAL_DEFAULT_WAIT_TIME_SECONDS = java.lang.Integer.valueOf (86400);
		public static readonly java.lang.Integer GLOBAL_MINIMUM_AGE = java.lang.Integer.valueOf (13);
		public const string PLATFORM = "Android";
		public const string SDK_BUILD_NUMBER = "190";
		public const string SDK_VERSION = "4.0";
		public const string TERMS_API_NAME = "TermsAPI";
		public const string TERMS_API_VERSION = "1.4";
		public const string TERMS_CONFIG_PATH = "getLatest";

		ServerConfig () {}

		/// <summary>SDK version, build number and API version: "4.0.190/1.4".</summary>
		public static string getCombinedSDKAndAPIString () => SDK_VERSION + "." + SDK_BUILD_NUMBER + "/" + TERMS_API_VERSION;
	}
}
