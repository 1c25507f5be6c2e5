// Stand-in for the Java SDK class com.zalrizo.libterms.BuildConfig: the library's build constants.
namespace com.zalrizo.libterms
{
	public sealed class BuildConfig
	{
		public static readonly java.lang.Integer GLOBAL_MINIMUM_AGE = java.lang.Integer.valueOf (13);
		public const string SDK_BUILD_NUMBER = "190";
		public const string SDK_VERSION = "4.0";
		public const string APPLICATION_ID = "com.zalrizo.libterms";
		public const string BUILD_TYPE = "release";
		public const bool DEBUG = false;
		public const string ENDPOINT = "terms.example";
		public const string FLAVOR = "sdk";
		public const int VERSION_CODE = 1;
		public const string VERSION_NAME = "1.0";

		public BuildConfig () {}
	}
}
