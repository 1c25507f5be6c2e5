// Stand-in for the Java SDK class com.zalrizo.libterms.sdk.BuildConfig: the sdk module's build constants.
namespace com.zalrizo.libterms.sdk
{
	public sealed class BuildConfig
	{
		public const string APPLICATION_ID = "com.zalrizo.libterms.sdk";
		public const string BUILD_TYPE = "release";
		public const bool DEBUG = false;
		public const string FLAVOR = "";
		public const int VERSION_CODE = 1;
		public const string VERSION_NAME = "";

		public BuildConfig () {}
	}
}
