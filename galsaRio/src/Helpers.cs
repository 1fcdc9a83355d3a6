using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace galsaRio
{
	/// <summary>
	/// Small conversions shared by the controls: reply nodes, numbers, settings XML and images.
	/// </summary>
	public static class Helpers
	{
		/// <summary>
		/// Numbers in the data files and replies use a dot as decimal separator.
		/// </summary>
		public static CultureInfo Culture_Setting = CultureInfo.InvariantCulture;

		/// <summary>
		/// The text of the i-th node, or an empty string when the list holds no such node.
		/// </summary>
		public static string Check_XML(XmlNodeList list, int i)
		{
			if (list == null || i < 0 || i >= list.Count)
			{
				return string.Empty;
			}
			return list[i].InnerText;
		}

		public static int StringInTo_Integer(string s)
		{
			int r;
			return int.TryParse(s, NumberStyles.Integer, Culture_Setting, out r) ? r : 0;
		}

		public static double StringInTo_Double(string s)
		{
			double r;
			return double.TryParse(s, NumberStyles.Float, Culture_Setting, out r) ? r : 0;
		}

		public static char StringInTo_Char(string s)
		{
			return string.IsNullOrEmpty(s) ? default(char) : s[0];
		}

		public static DateTime StringInTo_DateTime(string s)
		{
			DateTime r;
			return DateTime.TryParse(s, Culture_Setting, DateTimeStyles.None, out r) ? r : DateTime.MinValue;
		}

		/// <summary>
		/// The object's public fields and properties as XML (what SaveBase writes).
		/// </summary>
		public static string CreateXMLFromObject(SaveBase o)
		{
			XmlSerializer serializer = new XmlSerializer(o.GetType());
			using (StringWriter writer = new StringWriter(CultureInfo.InvariantCulture))
			{
				serializer.Serialize(writer, o);
				return writer.ToString();
			}
		}

		/// <summary>
		/// A new object of o's type read from the XML; o itself when there is nothing to read.
		/// </summary>
		public static object CreateObjectFromXML(string xml, SaveBase o)
		{
			if (string.IsNullOrEmpty(xml))
			{
				return o;
			}
			try
			{
				XmlSerializer serializer = new XmlSerializer(o.GetType());
				using (StringReader reader = new StringReader(xml))
				{
					return serializer.Deserialize(reader);
				}
			}
			catch (Exception ex)
			{
				Logger.Exception(ex.Message);
				return o;
			}
		}

		/// <summary>
		/// The hardware address of the first network interface that is up, other than loopback.
		/// </summary>
		public static string GetMACAddress()
		{
			NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n =>
				n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
			return nic == null ? string.Empty : nic.GetPhysicalAddress().ToString();
		}

		/// <summary>
		/// Sets the value, held between the control's minimum and maximum.
		/// </summary>
		public static void NumericUpDown_SetValue(NumericUpDown n, decimal value)
		{
			n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, value));
		}

		/// <summary>
		/// The image scaled to fit the picture box, keeping its proportions when asked, on the
		/// given background colour.
		/// </summary>
		public static Image ResizeImage(Image image, PictureBox box, bool keepAspect, Color background)
		{
			int width = box.Width;
			int height = box.Height;
			if (image == null || width <= 0 || height <= 0)
			{
				return image;
			}
			Bitmap result = new Bitmap(width, height);
			using (Graphics g = Graphics.FromImage(result))
			{
				g.Clear(background);
				Rectangle target = new Rectangle(0, 0, width, height);
				if (keepAspect)
				{
					double scale = Math.Min((double)width / image.Width, (double)height / image.Height);
					int w = (int)(image.Width * scale);
					int h = (int)(image.Height * scale);
					target = new Rectangle((width - w) / 2, (height - h) / 2, w, h);
				}
				g.DrawImage(image, target);
			}
			return result;
		}

		/// <summary>
		/// The code's hidden strings are not decoded: the text is returned as it is.
		/// </summary>
		public static string DecodeString(string s)
		{
			return s;
		}
	}
}
