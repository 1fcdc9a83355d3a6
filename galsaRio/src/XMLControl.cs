/*
 * Builds the XML request text sent to the server. Each overload writes an indented document with a
 * request root holding a req part and an auth part. The req part carries the command and session
 * key, plus a tag in the second overload. The auth part carries the pilot id, plus password and
 * version in the first overload. Output goes into a memory stream as UTF-8 without a byte-order
 * mark, and the bytes are then decoded back to a string.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;

namespace galsaRio
{
    public static class XMLControl
    {
        internal static string XmlInterface(string cmd)
        {
            MemoryStream memoryStream = new MemoryStream();
            using (XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, new UTF8Encoding(false)))        //UTF8Encoding(True) will write with a byte-order mark
            {
                xmlTextWriter.Formatting = Formatting.Indented;

                xmlTextWriter.WriteStartDocument();     //<?xml version="1.0" encoding="UTF-8">
                xmlTextWriter.WriteComment("request");    //<!-- request -->
                xmlTextWriter.WriteStartElement("request");    //<request>
                xmlTextWriter.WriteStartElement("req");    //  <req>
                xmlTextWriter.WriteStartElement("cmd");    //      <cmd>
                xmlTextWriter.WriteString(cmd);
                xmlTextWriter.WriteEndElement();  //      </cmd>
                xmlTextWriter.WriteStartElement("session");    //      <session>
                // Whatever Communication.SessionKey holds when the request is built is the value
                // sent.
                xmlTextWriter.WriteString(Communication.SessionKey);
                xmlTextWriter.WriteEndElement();  //      </session>
                xmlTextWriter.WriteEndElement();  //  </req>
                xmlTextWriter.WriteStartElement("auth");    //  <auth>
                xmlTextWriter.WriteStartElement("user");    //      <user>
                xmlTextWriter.WriteString(App.Settings.PilotId);
                xmlTextWriter.WriteEndElement();  //      </user>
                xmlTextWriter.WriteStartElement("password");    //      <password>
                // The password is sent only with the login command; every other command writes an
                // empty password element.
                xmlTextWriter.WriteString(((cmd == XMLConstants.LOGIN) ? App.Settings.Password : string.Empty));
                xmlTextWriter.WriteEndElement();  //      </password>
                xmlTextWriter.WriteStartElement("version");    //      <version>
                xmlTextWriter.WriteString(App.Settings.Version);
                xmlTextWriter.WriteEndElement();  //      </version>
                xmlTextWriter.WriteEndElement();  //  </auth>
                xmlTextWriter.WriteEndElement();  //</request>

                // Flush and Close push all buffered output into the stream before it is read;
                // MemoryStream.ToArray still works after the writer has closed the stream.
                xmlTextWriter.Flush();

                xmlTextWriter.Close();

                // Since no byte-order mark was written, the decoded string begins directly with
                // the XML declaration, which still names UTF-8 as its encoding.
                return Encoding.UTF8.GetString(memoryStream.ToArray());
            }
        }

        /// <summary>
        /// Variant that adds a tag element after the session key inside req and sends only the
        /// pilot id in auth, with no password or version element.
        /// </summary>
        internal static string XmlInterface(string cmd, string tag)
        {
            MemoryStream memoryStream = new MemoryStream();
            using (XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, new UTF8Encoding(false)))        //UTF8Encoding(True) will write with a byte-order mark
            {
                xmlTextWriter.Formatting = Formatting.Indented;

                xmlTextWriter.WriteStartDocument();     //<?xml version="1.0" encoding="UTF-8">
                xmlTextWriter.WriteComment("request");    //<!-- request -->
                xmlTextWriter.WriteStartElement("request");    //<request>
                xmlTextWriter.WriteStartElement("req");    //  <req>
                xmlTextWriter.WriteStartElement("cmd");    //      <cmd>
                xmlTextWriter.WriteString(cmd);
                xmlTextWriter.WriteEndElement();  //      </cmd>
                xmlTextWriter.WriteStartElement("session");    //      <session>
                xmlTextWriter.WriteString(Communication.SessionKey);
                xmlTextWriter.WriteEndElement();  //      </session>
                xmlTextWriter.WriteStartElement("tag");    //          <tag>
                xmlTextWriter.WriteString(tag);
                xmlTextWriter.WriteEndElement();  //          </tag>
                xmlTextWriter.WriteEndElement();  //  </req>
                xmlTextWriter.WriteStartElement("auth");    //  <auth>
                xmlTextWriter.WriteStartElement("user");    //      <user>
                xmlTextWriter.WriteString(App.Settings.PilotId);
                xmlTextWriter.WriteEndElement();  //      </user>
                xmlTextWriter.WriteEndElement();  //  </auth>
                xmlTextWriter.WriteEndElement();  //</request>

                xmlTextWriter.Flush();

                xmlTextWriter.Close();

                return Encoding.UTF8.GetString(memoryStream.ToArray());
            }
        }
    }
}
