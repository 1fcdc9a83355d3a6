using System;
using Microsoft.Win32;
using System.Net;
using System.IO;
using System.Xml;

namespace galsaRio
{
    /// <summary>
    /// Handles all communication to phpVMS
    /// </summary>
    public static class Communication
    {
        static CookieContainer m_cookies;
        static int m_timeout;
        static string m_sessionkey;
        internal static string comerr;

        /// <summary>
        /// Returns or sets the session key used for communication
        /// </summary>
        public static string SessionKey { get { return m_sessionkey; } set { m_sessionkey = value; } }

        /// <summary>
        /// Returns or sets the current timeout value for communication
        /// </summary>
        public static int TimeOut { get { return m_timeout; } set { m_timeout = value; } }

        /// <summary>
        /// Event for the communication class to communicate the status of its return, and any return data
        /// </summary>
        public static event App.ConnectionEventHandler ConnectionStatus;
        internal static void Fire_ConnectionEvent(CommReturn ret)
        {
            if (ConnectionStatus != null) ConnectionStatus(ret);
        }

        /// <summary>
        /// Communication's working status
        /// </summary>
        public static event App.StatusEventHandler Working;
        internal static void Fire_WorkingStatus(bool working)
        {
            if (Working != null) Working(working);
        }

        #region Constructor

        /// <summary>
        /// Initiates the communication class and inits a security protocol.
        /// </summary>
        static Communication()
        {
            // One shared cookie container lets the server session set up by login carry over to
            // every later request.
            m_cookies = new CookieContainer();
            m_timeout = 5000;
            // This sets TLS 1.2 for the whole process, not just these requests.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            System.Net.ServicePointManager.Expect100Continue = false;
            // Data is replaced with this text whenever a request fails or returns nothing.
            comerr = "-ERROR-";
        }

        #endregion

        #region Accessible Functions


        /// <summary>
        /// Gets html data from the URL Given
        /// </summary>
        /// <param name="url">URL to get data from</param>
        /// <returns>Returns a CommReturn class with all the requested data returned</returns>
        public static CommReturn GetDataFromURL(string url)
        {
            CommReturn ret = new CommReturn();
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.CookieContainer = m_cookies;
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                req.KeepAlive = false;
                req.Timeout = TimeOut;
                HttpWebResponse response = (HttpWebResponse)req.GetResponse();
                Stream resStream = response.GetResponseStream();
                StreamReader readStream = new StreamReader(resStream);
                ret.Data = readStream.ReadToEnd();
                readStream.Close();
                resStream.Close();
                response.Close();
            }
            catch (Exception exp)
            {
                Logger.Exception(exp.Message);
                ret.Error = true;
                ret.Error_Message = exp.Message;
            }
            return ret;
        }

        /// <summary>
        /// Gets image data from the URL given
        /// </summary>
        /// <param name="url">URL to get data from</param>
        /// <returns>Returns a CommReturn class with all the requested data returned</returns>
        public static CommReturn GetImageFromURL(string url)
        {
            CommReturn ret = new CommReturn();
            try 
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.CookieContainer = m_cookies;
                req.KeepAlive = false;
                // Image requests use fixed timeouts and ignore TimeOut; the 20000 ms read limit
                // covers slow image bodies.
                req.Timeout = 5000;
                req.ReadWriteTimeout = 20000;
                HttpWebResponse response = (HttpWebResponse)req.GetResponse();
                Stream resStream = response.GetResponseStream();
                ret.Image_Stream = System.Drawing.Image.FromStream(resStream);
                resStream.Close();
            }
            catch (Exception exp)
            {
                Logger.Exception(exp.Message);
                ret.Error = true;
                ret.Error_Message = exp.Message;
            }
            return ret;
        
        }

        /// <summary>
        /// Sends an XML string to a URL provided. Will return any generic data.
        /// </summary>
        /// <param name="url">URL to send the data</param>
        /// <param name="xml">XML data as a string input</param>
        /// <returns>Returns a CommReturn class with all the requested data returned</returns>
        public static CommReturn SendXMLToURL(string url, string xml)
        {
            // Working(false) is raised at the end on every path, because all exceptions are caught
            // inside this method.
            Fire_WorkingStatus(true);
            CommReturn ret = new CommReturn();
            string data_returned = string.Empty;
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.CookieContainer = m_cookies;
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                req.KeepAlive = false;
                req.Timeout = TimeOut;
                StreamWriter reqStream = new StreamWriter(req.GetRequestStream());
                reqStream.WriteLine(xml);
                reqStream.Close();
                HttpWebResponse response = (HttpWebResponse)req.GetResponse();
                Stream resStream = response.GetResponseStream();
                StreamReader readStream = new StreamReader(resStream);
                data_returned = readStream.ReadToEnd();
                response.Close();
                resStream.Close();
                readStream.Close();
            }
            catch (WebException webexp)
            {
                Logger.Exception(webexp.Message);
                ret.Error = true;
                ret.Error_Message = webexp.Message;
            }
            catch (Exception exp)
            {
                Logger.Exception(exp.Message);
                ret.Error = true;
                ret.Error_Message = exp.Message;
            }
            // The reply is read as lines: the first may carry an EXCEPTION marker, and the XML is
            // taken only from the second line.
            string[] str = data_returned.Split(new string[] { "\n" }, StringSplitOptions.None);
            if (str[0].IndexOf("EXCEPTION") > -1)
            {
                ret.Error = true;
                ret.Error_Message = str[0];
            }
            // A one-line reply leaves Data null, so it is replaced with comerr below.
            if (str.Length > 1) 
            { 
                ret.Data = str[1];
                XmlDocument doc = new XmlDocument();
                // A second line that is not valid XML is reported as an error, keeping the
                // message of an EXCEPTION line.
                try
                {
                    doc.LoadXml(ret.Data);
                }
                catch (XmlException xmlexp)
                {
                    Logger.Exception(xmlexp.Message);
                    if (!ret.Error) ret.Error_Message = xmlexp.Message;
                    ret.Error = true;
                }
                XmlNodeList responsetag = doc.GetElementsByTagName("response");
                XmlNodeList resposecon = doc.GetElementsByTagName("content");
                if (responsetag.Count > 0)
                    if (Helpers.Check_XML(responsetag, 0) == "fail")
                    {
                        ret.Error = true;
                        ret.Error_Message = Helpers.Check_XML(resposecon, 0);
                    }
            }
            // Any failure makes Data the "-ERROR-" text and never null.
            if (ret.Error || ret.Data == null) ret.Data = comerr;
            Fire_ConnectionEvent(ret);
            Fire_WorkingStatus(false);
            return ret;
        }

        
        #endregion
    }
}
