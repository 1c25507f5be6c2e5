// Stand-in for the Java SDK class com.zalrizo.libterms.utils.TermsLog: the SDK's logging, written through android.util.Log.
namespace com.zalrizo.libterms.utils
{
	public class TermsLog
	{
		public const string LOG_TAG = "Terms";
		public const string PUBLIC_API_PREFIX = "PublicAPI: ";

		TermsLog () {}

		public static int d (string tag, string msg) => d (tag, msg, true, false);
		public static int d (string tag, string msg, bool enabled) => d (tag, msg, enabled, false);
		public static int d (string tag, string msg, bool enabled, bool enableThreadLogging) => enabled ? android.util.Log.d (tag, format (msg, enableThreadLogging)) : 0;

		public static int e (string tag, string msg) => e (tag, msg, true, false);
		public static int e (string tag, string msg, bool enabled) => e (tag, msg, enabled, false);
		public static int e (string tag, string msg, bool enabled, bool enableThreadLogging) => enabled ? android.util.Log.e (tag, format (msg, enableThreadLogging)) : 0;

		public static int i (string tag, string msg) => i (tag, msg, true, false);
		public static int i (string tag, string msg, bool enabled) => i (tag, msg, enabled, false);
		public static int i (string tag, string msg, bool enabled, bool enableThreadLogging) => enabled ? android.util.Log.i (tag, format (msg, enableThreadLogging)) : 0;

		public static int v (string tag, string msg) => v (tag, msg, true, false);
		public static int v (string tag, string msg, bool enabled) => v (tag, msg, enabled, false);
		public static int v (string tag, string msg, bool enabled, bool enableThreadLogging) => enabled ? android.util.Log.v (tag, format (msg, enableThreadLogging)) : 0;

		public static int w (string tag, string msg) => w (tag, msg, true, false);
		public static int w (string tag, string msg, bool enabled) => w (tag, msg, enabled, false);
		public static int w (string tag, string msg, bool enabled, bool enableThreadLogging) => enabled ? android.util.Log.w (tag, format (msg, enableThreadLogging)) : 0;

		/// <summary>A call of the SDK's public API: written through Log.i with the prefix "PublicAPI: ".</summary>
		public static int publicAPI (string tag, string msg) => android.util.Log.i (tag, PUBLIC_API_PREFIX + msg);

		/// <summary>The message, after "[thread name] " where enableThreadLogging.</summary>
		static string format (string msg, bool enableThreadLogging)
		{
			if (!enableThreadLogging)
				return msg;
			System.Threading.Thread thread = System.Threading.Thread.CurrentThread;
			return "[" + (thread.Name ?? "Thread-" + thread.ManagedThreadId) + "] " + msg;
		}
	}
}
