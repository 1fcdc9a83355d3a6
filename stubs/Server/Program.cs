// Stand-in for the airline's website (stubs/Server): a small HTTP server on 127.0.0.1 that
// answers the client's requests from the data file beside it (website.xml).
//   mono Server.exe [--port 8080] [--data website.xml]
using System;
using System.IO;
using System.Threading;

namespace WebsiteStandIn
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			int port = 8080;
			string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "website.xml");
			for (int i = 0; i < args.Length; i += 2)
			{
				if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[i + 1]);
				else if (args[i] == "--data" && i + 1 < args.Length) data = args[i + 1];
				else
				{
					Console.Error.WriteLine("usage: Server.exe [--port 8080] [--data website.xml]");
					return 2;
				}
			}

			using (WebsiteServer server = new WebsiteServer(port, data))
			{
				ManualResetEvent stop = new ManualResetEvent(false);
				Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
				server.Start();
				Console.WriteLine("Website stand-in at " + server.Address + " (data: " + data + "); Ctrl+C stops it.");
				stop.WaitOne();
			}
			return 0;
		}
	}
}
