// Part of the stand-in for the airline's website (stubs/Server): the HTTP side. XML requests are
// posted as the raw body and answered on the reply's second line; the METAR service, the article
// page and the images the client fetches are answered here too. It reads HTTP off a plain TCP
// listener: Mono's HttpListener refuses a POST without a body length, which is how Mono's client
// sends the METAR request.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace WebsiteStandIn
{
	public class WebsiteServer : IDisposable
	{
		readonly TcpListener listener;
		readonly Website site;
		readonly byte[] placeholder;
		Thread loop;

		public WebsiteServer(int port, string dataFile)
		{
			site = new Website(dataFile);
			Address = "http://127.0.0.1:" + port + "/";
			listener = new TcpListener(IPAddress.Loopback, port);
			placeholder = BlankImage();
		}

		/// <summary>
		/// The website address the client is pointed at, with its trailing slash.
		/// </summary>
		public string Address { get; private set; }

		public void Start()
		{
			listener.Start();
			loop = new Thread(Listen);
			loop.IsBackground = true;
			loop.Start();
		}

		public void Dispose()
		{
			listener.Stop();
		}

		void Listen()
		{
			while (true)
			{
				TcpClient client;
				try { client = listener.AcceptTcpClient(); }
				catch (Exception) { return; }
				ThreadPool.QueueUserWorkItem(_ => { using (client) Handle(client.GetStream()); });
			}
		}

		void Handle(NetworkStream response)
		{
			try
			{
				// The request line, the headers up to the blank line, then a body of Content-Length
				// bytes (none when the header is missing).
				string raw = ReadLine(response).Split(' ')[1];
				int length = 0;
				string authority = Address.Substring(7, Address.Length - 8);
				for (string header = ReadLine(response); header != string.Empty; header = ReadLine(response))
				{
					int colon = header.IndexOf(':');
					string name = colon > 0 ? header.Substring(0, colon).Trim().ToLowerInvariant() : string.Empty;
					if (name == "content-length") length = int.Parse(header.Substring(colon + 1).Trim());
					if (name == "host") authority = header.Substring(colon + 1).Trim();
				}
				byte[] data = new byte[length];
				for (int read = 0, n = 1; read < length && n > 0; read += n) n = response.Read(data, read, length - read);

				int q = raw.IndexOf('?');
				string path = (q < 0 ? raw : raw.Substring(0, q));
				while (path.Contains("//")) path = path.Replace("//", "/");
				string query = q < 0 ? string.Empty : raw.Substring(q + 1);
				string lower = path.ToLowerInvariant();
				string body = Encoding.UTF8.GetString(data);

				if (lower.Contains("metar"))
					Send(response, 200, "text/plain", site.Metar(Parameter(query, "ICAO")));
				else if (lower.Contains("article.detail"))
				{
					// The client appends "article.detail&ID=n" to the address, without a '?'.
					string page = site.ArticlePage(ParseInt(Parameter(path + "&" + query, "ID")));
					Send(response, page != null ? 200 : 404, "text/html", page ?? "No such article");
				}
				else if (body.Trim() != string.Empty)
				{
					Node request = RequestReader.Read(body);
					string baseUrl = "http://" + authority + "/";
					if (request == null)
						Send(response, 200, "text/plain", "EXCEPTION: the request could not be read\n");
					else
						Send(response, 200, "text/xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" + site.Answer(request, baseUrl) + "\n");
				}
				else if (IsImage(lower))
					Send(response, 200, "image/png", placeholder);
				else if (lower == "/")
					Send(response, 200, "text/html", "<html><body><h1>Airline website stand-in</h1></body></html>");
				else
					Send(response, 404, "text/plain", "Not found");
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e);
				try { Send(response, 500, "text/plain", "EXCEPTION: " + e.Message); } catch (Exception) { }
			}
		}

		/// <summary>
		/// Image addresses end in .png/.jpg/.gif, or in an aircraft type or airport code.
		/// </summary>
		bool IsImage(string path)
		{
			string name = path.Substring(path.LastIndexOf('/') + 1);
			string ext = Path.GetExtension(name);
			return ext == ".png" || ext == ".jpg" || ext == ".gif" || site.IsImageName(Path.GetFileNameWithoutExtension(name));
		}

		static string Parameter(string query, string name)
		{
			foreach (string pair in query.Split('&', '?'))
			{
				int eq = pair.IndexOf('=');
				if (eq > 0 && string.Equals(pair.Substring(0, eq), name, StringComparison.OrdinalIgnoreCase))
					return WebUtility.UrlDecode(pair.Substring(eq + 1));
			}
			return string.Empty;
		}

		static int ParseInt(string text)
		{
			int value;
			return int.TryParse(text, out value) ? value : 0;
		}

		static string ReadLine(Stream stream)
		{
			StringBuilder line = new StringBuilder();
			for (int b = stream.ReadByte(); b >= 0 && b != '\n'; b = stream.ReadByte())
				if (b != '\r') line.Append((char)b);
			return line.ToString();
		}

		static void Send(Stream response, int status, string type, string text)
		{
			Send(response, status, type + "; charset=utf-8", new UTF8Encoding(false).GetBytes(text));
		}

		static void Send(Stream response, int status, string type, byte[] data)
		{
			byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + (status == 200 ? " OK" : " Error") + "\r\nContent-Type: " + type +
				"\r\nContent-Length: " + data.Length + "\r\nConnection: close\r\n\r\n");
			response.Write(head, 0, head.Length);
			response.Write(data, 0, data.Length);
		}

		/// <summary>
		/// The blank picture served for every image: a small one-colour PNG.
		/// </summary>
		static byte[] BlankImage()
		{
			using (Bitmap bitmap = new Bitmap(16, 16))
			using (Graphics g = Graphics.FromImage(bitmap))
			using (MemoryStream stream = new MemoryStream())
			{
				g.Clear(Color.LightGray);
				bitmap.Save(stream, ImageFormat.Png);
				return stream.ToArray();
			}
		}
	}
}
