// Stand-in for the Java SDK class com.zalrizo.libterms.http.utils.HTTPUtils: HTTP constants and the Cache-Control max-age reader.
namespace com.zalrizo.libterms.http.utils
{
	public class HTTPUtils
	{
		public const string CACHE_CONTROL_HEADER = "Cache-Control";
		public const string CACHE_CONTROL_MAX_AGE_PREFIX = "max-age=";
		public const int DEFAULT_NUMBER_OF_RETRIES = 3;

		public HTTPUtils () {}

		/// <summary>The max-age seconds of a Cache-Control header such as "public, max-age=3600"; else the default.</summary>
		public static java.lang.Long extractCacheExpiryTimeFromCacheControlHeader (string cacheControlHeader, long defaultCacheExpiryTime)
		{
			if (cacheControlHeader != null)
				foreach (string part in cacheControlHeader.Split (',')) {
					string directive = part.Trim ();
					if (directive.StartsWith (CACHE_CONTROL_MAX_AGE_PREFIX, System.StringComparison.OrdinalIgnoreCase)
							&& long.TryParse (directive.Substring (CACHE_CONTROL_MAX_AGE_PREFIX.Length).Trim ().Trim ('"'), System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out long seconds))
						return java.lang.Long.valueOf (seconds);
				}
			return java.lang.Long.valueOf (defaultCacheExpiryTime);
		}
	}
}
