// Stand-in for the terms server that the SDK downloads its configuration from.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TermsServer
{
	/// <summary>
	/// Serves the data file at /TermsAPI/1.4/getLatest on 127.0.0.1 (ServerConfig's TERMS_API_NAME,
	/// TERMS_API_VERSION and TERMS_CONFIG_PATH). 400 without appId or platform, 404 elsewhere.
	/// </summary>
	public class Server : IDisposable
	{
		public const string ConfigPath = "/TermsAPI/1.4/getLatest";
		public const int DefaultMaxAgeSeconds = 3600;

		readonly HttpListener listener;
		readonly string dataFile;
		readonly int maxAgeSeconds;
		readonly Thread loop;
		int disposed;

		public int Port { get; }
		public string Endpoint => "http://127.0.0.1:" + Port;

		Server (HttpListener listener, int port, string dataFile, int maxAgeSeconds)
		{
			this.listener = listener;
			this.dataFile = dataFile;
			this.maxAgeSeconds = maxAgeSeconds;
			Port = port;
			loop = new Thread (Run) { IsBackground = true, Name = "TermsServer" };
			loop.Start ();
		}

		public static Server Start (int port, string dataFile, int maxAgeSeconds = DefaultMaxAgeSeconds)
		{
			HttpListener listener = new HttpListener ();
			listener.Prefixes.Add ("http://127.0.0.1:" + port + "/");
			try {
				listener.Start ();
			} catch {
				listener.Close ();
				throw;
			}
			return new Server (listener, port, Path.GetFullPath (dataFile), maxAgeSeconds);
		}

		/// <summary>Starts on a free loopback port.</summary>
		public static Server Start (string dataFile, int maxAgeSeconds = DefaultMaxAgeSeconds)
		{
			for (int attempt = 1; ; attempt++) {
				try {
					return Start (FreePort (), dataFile, maxAgeSeconds);
				} catch (Exception e) when (attempt < 5 && (e is HttpListenerException || e is SocketException)) {
					// Someone took the port between our probe and the start: try another.
				}
			}
		}

		static int FreePort ()
		{
			TcpListener probe = new TcpListener (IPAddress.Loopback, 0);
			probe.Start ();
			int port = ((IPEndPoint) probe.LocalEndpoint).Port;
			probe.Stop ();
			return port;
		}

		void Run ()
		{
			while (true) {
				HttpListenerContext context;
				try {
					context = listener.GetContext ();
				} catch {
					if (Volatile.Read (ref disposed) != 0 || !listener.IsListening)
						return;
					continue;
				}
				ThreadPool.QueueUserWorkItem (_ => Handle (context));
			}
		}

		void Handle (HttpListenerContext context)
		{
			HttpListenerResponse response = context.Response;
			try {
				HttpListenerRequest request = context.Request;
				if (request.Url.AbsolutePath != ConfigPath) {
					Reply (response, 404, "text/plain; charset=utf-8", "Not found: " + request.Url.AbsolutePath);
				} else if (string.IsNullOrEmpty (request.QueryString ["appId"])) {
					Reply (response, 400, "text/plain; charset=utf-8", "Missing query parameter: appId");
				} else if (string.IsNullOrEmpty (request.QueryString ["platform"])) {
					Reply (response, 400, "text/plain; charset=utf-8", "Missing query parameter: platform");
				} else {
					string json = File.ReadAllText (dataFile);
					response.AddHeader ("Cache-Control", "public, max-age=" + maxAgeSeconds);
					Reply (response, 200, "application/json; charset=utf-8", json);
				}
			} catch (Exception e) {
				try {
					Reply (response, 500, "text/plain; charset=utf-8", "Server error: " + e.Message);
				} catch {
					// The response was already sent or the connection is gone.
				}
			} finally {
				try {
					response.Close ();
				} catch {
				}
			}
		}

		static void Reply (HttpListenerResponse response, int status, string contentType, string body)
		{
			byte[] bytes = new UTF8Encoding (false).GetBytes (body);
			response.StatusCode = status;
			response.ContentType = contentType;
			response.ContentLength64 = bytes.Length;
			response.OutputStream.Write (bytes, 0, bytes.Length);
		}

		public void Dispose ()
		{
			if (Interlocked.Exchange (ref disposed, 1) != 0)
				return;
			try {
				listener.Stop ();
				listener.Close ();
			} catch {
			}
			loop.Join (TimeSpan.FromSeconds (5));
		}
	}
}
