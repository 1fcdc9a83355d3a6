// Part of the stand-in for the airline's website (stubs/Server): the HTTP side. XML requests are
// posted as the raw body and answered on the reply's second line; the METAR service, the article
// page and the images the client fetches are answered here too.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace WebsiteStandIn
{
	public class WebsiteServer : IDisposable
	{
		readonly HttpListener listener = new HttpListener();
		readonly Website site;
		readonly byte[] placeholder;
		Thread loop;

		public WebsiteServer(int port, string dataFile)
		{
			site = new Website(dataFile);
			Address = "http://127.0.0.1:" + port + "/";
			listener.Prefixes.Add(Address);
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
			listener.Close();
		}

		void Listen()
		{
			while (listener.IsListening)
			{
				HttpListenerContext context;
				try { context = listener.GetContext(); }
				catch (Exception) { return; }
				ThreadPool.QueueUserWorkItem(_ => Handle(context));
			}
		}

		void Handle(HttpListenerContext context)
		{
			HttpListenerResponse response = context.Response;
			try
			{
				string raw = context.Request.RawUrl;
				int q = raw.IndexOf('?');
				string path = (q < 0 ? raw : raw.Substring(0, q));
				while (path.Contains("//")) path = path.Replace("//", "/");
				string query = q < 0 ? string.Empty : raw.Substring(q + 1);
				string lower = path.ToLowerInvariant();
				string body;
				using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
					body = reader.ReadToEnd();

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
					string baseUrl = "http://" + context.Request.Url.Authority + "/";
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

		static void Send(HttpListenerResponse response, int status, string type, string text)
		{
			Send(response, status, type + "; charset=utf-8", new UTF8Encoding(false).GetBytes(text));
		}

		static void Send(HttpListenerResponse response, int status, string type, byte[] data)
		{
			response.StatusCode = status;
			response.ContentType = type;
			response.ContentLength64 = data.Length;
			response.OutputStream.Write(data, 0, data.Length);
			response.OutputStream.Close();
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
