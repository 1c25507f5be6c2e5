// Stand-in for the terms server that the SDK downloads its configuration from.
using System;
using System.IO;
using System.Threading;

namespace TermsServer
{
	static class Program
	{
		static int Main (string[] args)
		{
			int port;
			if (args.Length < 1 || args.Length > 2 || !int.TryParse (args [0], out port) || port < 1 || port > 65535) {
				Console.Error.WriteLine ("usage: TermsServer <port> [dataFile]");
				Console.Error.WriteLine ("  dataFile defaults to terms-config.json beside the program.");
				return 2;
			}
			string dataFile = args.Length > 1 ? args [1] : Path.Combine (AppContext.BaseDirectory, "terms-config.json");
			if (!File.Exists (dataFile)) {
				Console.Error.WriteLine ("TermsServer: no such data file: " + dataFile);
				return 2;
			}
			Server server = Server.Start (port, dataFile);
			Console.WriteLine ("Terms server listening on " + server.Endpoint);
			Thread.Sleep (Timeout.Infinite);
			return 0;
		}
	}
}
