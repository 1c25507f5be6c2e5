// Stand-in for the Java SDK class com.zalrizo.libterms.http.REST.Restlet.RestletConfig: sets up the HTTP client that the configuration downloads share.
using System.Net.Http;

namespace com.zalrizo.libterms.http.REST.Restlet
{
	public sealed class RestletConfig
	{
		/// <summary>How long one request may take.</summary>
		public static readonly System.TimeSpan TIMEOUT = System.TimeSpan.FromSeconds (5);

		static readonly object initLock = new object ();
		static HttpClient client;

		RestletConfig () {}

		/// <summary>Creates the shared HTTP client; later calls keep the one already made.</summary>
		public static void initialiseRestlet ()
		{
			lock (initLock)
				if (client == null)
					client = new HttpClient { Timeout = TIMEOUT };
		}

		/// <summary>The shared HTTP client, created on first use.</summary>
		internal static HttpClient getClient ()
		{
			initialiseRestlet ();
			return client;
		}
	}
}
