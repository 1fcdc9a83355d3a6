using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Timers;
using System.Xml;
using System.IO;

namespace galsaRio
{
    /// <summary>
    /// Static holder for the pilot's private messages. The static constructor starts a polling
    /// timer, so merely touching this class begins refreshing from the server.
    /// </summary>
    public static class PrivateMessageControl
    {
        /// <summary>
        /// Replaced wholesale by each fetch that returns a reply: Process_GetAll fills a new list and
        /// puts it here when done, so a parse failure leaves it empty rather than stale, and a
        /// reader on another thread never sees it cleared or half filled.
        /// </summary>
        public static List<PrivateMessage> Records;

        public static event App.StatusEventHandler Updated;

        private static Timer Timer;

        static PrivateMessageControl()
        {
            Records = new List<PrivateMessage>();

            // System.Timers.Timer raises Elapsed on a thread-pool thread, so the GetAll calls from
            // here start off the UI thread.
            Timer = new Timer();
            // 600000 ms = 600 s = 10 minutes between automatic fetches.
            Timer.Interval = 600000; // 10 minutes
            Timer.Elapsed += Timer_Tick;
            Timer.Enabled = true;
        }

        private static void Updated_Fire(bool success)
        {
            if (Updated != null)
            {
                Updated(success);
            }
        }

        /// <summary>
        /// Never returns null; an unknown id yields a fresh PrivateMessage, so callers test its ID
        /// (0 on a fresh object) rather than null.
        /// </summary>
        public static PrivateMessage FindBy_ID(int id)
        {
            PrivateMessage Return = Records.Find(delegate(PrivateMessage i)
            {
                return (i.ID == id);
            });

            if (Return == null)
            {
                Return = new PrivateMessage();
            }

            return Return;
        }

        /// <summary>
        /// Returns true only when a fetch was actually started. It returns false when messaging is
        /// switched off or no user data is loaded, and Updated is not raised in those cases.
        /// </summary>
        public static bool GetAll()
        {
            if (!Options.Option_Private_Messaging)
            {
                return false;
            }

            // A new worker is created on every call, so IsBusy is always false here and
            // overlapping fetches are not prevented; each fills its own list for Records.
            BackgroundWorker BackgroundWorker = new BackgroundWorker();
            BackgroundWorker.RunWorkerCompleted += BackgroundWorker_GetAll_RunWorkerCompleted;
            BackgroundWorker.DoWork += BackgroundWorker_GetAll;

            // Checked after the worker is wired up; returning here just drops the unused worker.
            if (UserdataControl.Records.Count == 0)
            {
                return false;
            }

            if (!BackgroundWorker.IsBusy)
            {
                BackgroundWorker.RunWorkerAsync();
                return true;
            }

            return false;
        }

        static void BackgroundWorker_GetAll(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. Any exception thrown here surfaces as e.Error, which
            // the completed handler checks before reading e.Result.
            e.Result = Communication.SendXMLToURL(App.Settings.URL + App.UrlExtention, XMLControl.XmlInterface(Helpers.DecodeString("getmessages"))).Data;
        }

        static void BackgroundWorker_GetAll_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Passes the raw response on to be parsed; Updated carries only success or failure,
            // and listeners reread Records.
            if (e.Error != null)
            {
                Logger.Exception(e.Error.Message);
                Updated_Fire(false);
                return;
            }

            if (Process_GetAll((string)e.Result))
            {
                Updated_Fire(true);
            }
            else
            {
                Updated_Fire(false);
            }
        }

        /// <summary>
        /// Repeats the option check that GetAll also makes, so switching messaging off stops
        /// polling without stopping the timer.
        /// </summary>
        static void Timer_Tick(object sender, ElapsedEventArgs e)
        {
            if (Options.Option_Private_Messaging)
            {
                GetAll();
            }
        }

        /// <summary>
        /// Returns true once the send has been queued, not once the server has accepted it. A null
        /// record is rejected before any work is done.
        /// </summary>
        public static bool Send(PrivateMessage record)
        {
            if (record == null)
            {
                return false;
            }

            BackgroundWorker BackgroundWorker = new BackgroundWorker();
            BackgroundWorker.RunWorkerCompleted += BackgroundWorker_Send_RunWorkerCompleted;
            BackgroundWorker.DoWork += BackgroundWorker_Send;

            if (!BackgroundWorker.IsBusy)
            {
                BackgroundWorker.RunWorkerAsync(record);
                return true;
            }

            return false;
        }

        static void BackgroundWorker_Send(object sender, DoWorkEventArgs e)
        {
            PrivateMessage ArgumentRecord = (PrivateMessage)e.Argument;

            // The server's reply is stored in e.Result but never inspected; completion always
            // triggers a refresh whatever the outcome.
            e.Result = Communication.SendXMLToURL(App.Settings.URL + App.UrlExtention, Xml_Create(ArgumentRecord, Helpers.DecodeString("user_getmessages"))).Data;
        }

        /// <summary>
        /// Refetching after a send lets Records and the Updated listeners reflect the server state.
        /// </summary>
        static void BackgroundWorker_Send_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Refresh
            GetAll();
        }

        /// <summary>
        /// An id of 0 is rejected because FindBy_ID hands back a fresh record for unknown ids, and
        /// deleting that record would be meaningless.
        /// </summary>
        public static bool Delete(int id)
        {
            if (id == 0)
            {
                return false;
            }

            // Only ID is set; Xml_Create still writes the empty Title, Message and a To_ID of 0
            // into the request.
            PrivateMessage record = new PrivateMessage();
            record.ID = id;

            BackgroundWorker BackgroundWorker = new BackgroundWorker();
            BackgroundWorker.RunWorkerCompleted += BackgroundWorker_Delete_RunWorkerCompleted;
            BackgroundWorker.DoWork += BackgroundWorker_Delete;

            if (!BackgroundWorker.IsBusy)
            {
                BackgroundWorker.RunWorkerAsync(record);
                return true;
            }

            return false;
        }

        static void BackgroundWorker_Delete(object sender, DoWorkEventArgs e)
        {
            PrivateMessage ArgumentRecord = (PrivateMessage)e.Argument;

            e.Result = Communication.SendXMLToURL(App.Settings.URL + App.UrlExtention, Xml_Create(ArgumentRecord, Helpers.DecodeString("delete"))).Data;
        }

        static void BackgroundWorker_Delete_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Refresh
            GetAll();
        }

	    #region xml

        /// <summary>
        /// Starts from an empty list so Records always matches the latest reply. On an XML error the
        /// list stays empty and false is returned.
        /// </summary>
        static bool Process_GetAll(string data)
        {
            List<PrivateMessage> records = new List<PrivateMessage>();

            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(data);

                // Each field is read as a separate flat list and matched by index, so the message
                // count comes from the ID tags. Check_XML(list, i) is relied on for lists that are
                // shorter.
                XmlNodeList xmlnode_ID = xmlDocument.GetElementsByTagName(Helpers.DecodeString("Q6#TF"));
                XmlNodeList xmlnode_From_ID = xmlDocument.GetElementsByTagName(Helpers.DecodeString("U444"));
                XmlNodeList xmlnode_To_ID = xmlDocument.GetElementsByTagName(Helpers.DecodeString("T4:45"));
                XmlNodeList xmlnode_Title = xmlDocument.GetElementsByTagName(Helpers.DecodeString("N:45"));
                XmlNodeList xmlnode_Date = xmlDocument.GetElementsByTagName(Helpers.DecodeString("Q644:"));
                XmlNodeList xmlnode_Message = xmlDocument.GetElementsByTagName(Helpers.DecodeString("U=4#"));
                
                for (int i = 0; i < xmlnode_ID.Count; i++)
                {
                    PrivateMessage PrivateMessage = new PrivateMessage();
                    PrivateMessage.Date = Helpers.Check_XML(xmlnode_Date, i);
                    PrivateMessage.From_ID = Helpers.StringInTo_Integer(Helpers.Check_XML(xmlnode_From_ID, i));
                    PrivateMessage.ID = Helpers.StringInTo_Integer(Helpers.Check_XML(xmlnode_ID, i));
                    PrivateMessage.Message = Helpers.Check_XML(xmlnode_Message, i);
                    PrivateMessage.Title = Helpers.Check_XML(xmlnode_Title, i);
                    PrivateMessage.To_ID = Helpers.StringInTo_Integer(Helpers.Check_XML(xmlnode_To_ID, i));

                    records.Add(PrivateMessage);
                }

                Records = records;
                return true;
            }
            catch (Exception e)
            {
                Logger.Exception(e.Message);
                Records = records;
                return false;
            }
        }

        /// <summary>
        /// Builds the request envelope: a header with the action and session key, then the
        /// credentials block, then the message fields.
        /// </summary>
        private static string Xml_Create(PrivateMessage record, string func)
        {
            using (MemoryStream MemoryStream = new MemoryStream())
            {
                // UTF8Encoding(false) leaves out the byte order mark, so the string decoded below
                // does not start with a stray BOM character.
                using (XmlTextWriter XML = new XmlTextWriter(MemoryStream, new UTF8Encoding(false)))
                {
                    XML.Formatting = Formatting.Indented;

                    XML.WriteStartDocument();
                    XML.WriteComment(Helpers.DecodeString("\t?0?V::0G; 8?6?;\t"));

                    XML.WriteStartElement(Helpers.DecodeString("\t?0?V::0G; 8?6?;\t"));
                    
                    //act
                    XML.WriteStartElement(Helpers.DecodeString("acf8?5"));
                    XML.WriteStartElement(Helpers.DecodeString("act"));
                    XML.WriteString(func);
                    XML.WriteEndElement();

                    XML.WriteStartElement(Helpers.DecodeString("sesskey"));
                    XML.WriteString(Communication.SessionKey);
                    XML.WriteEndElement();
                    XML.WriteEndElement();

                    // u_id & u_pass
                    XML.WriteStartElement(Helpers.DecodeString("205?3"));
                    XML.WriteStartElement(Helpers.DecodeString("5u_id"));
                    XML.WriteString(App.Settings.PilotId);
                    XML.WriteEndElement();
                    XML.WriteStartElement(Helpers.DecodeString("5u_pass"));
                    // The password is sent only when func equals this decoded value; for every
                    // other action the element is written but empty.
                    XML.WriteString((func == Helpers.DecodeString("205?3")) ? App.Settings.Password : String.Empty);
                    XML.WriteEndElement();
                    XML.WriteEndElement();

                    XML.WriteStartElement(Helpers.DecodeString("_L2A=>"));

                    XML.WriteStartElement(Helpers.DecodeString("TY1M7="));
                    XML.WriteString(record.To_ID.ToString());
                    XML.WriteEndElement();

                    XML.WriteStartElement(Helpers.DecodeString("TY0G"));
                    XML.WriteString(record.Title);
                    XML.WriteEndElement();

                    XML.WriteStartElement(Helpers.DecodeString("TY1QE</"));
                    XML.WriteString(record.Message);
                    XML.WriteEndElement();

                    XML.WriteStartElement(Helpers.DecodeString("MM:Q"));
                    XML.WriteString(record.ID.ToString());
                    XML.WriteEndElement();

                    XML.WriteEndElement();

                    XML.WriteEndElement();

                    // Flush and Close must finish before ToArray, or the closing tags may still
                    // sit in the writer buffer.
                    XML.Flush();
                    XML.Close();

                    return (System.Text.Encoding.UTF8.GetString(MemoryStream.ToArray()));
                }
            }
        }

        #endregion
    }
}
