/*
 * Runs a polled chat session against the virtual airline's server on background workers. Login
 * sends a chat action, stores the returned lastid and starts a one-second timer. Each tick counts
 * toward a poll, and the spacing between polls grows by one second after every poll, then drops
 * back to its minimum after a message is sent. Polls send the stored lastid, turn the returned
 * records into ChatMessage objects appended to Records, and raise an event for each new one.
 * Logout clears the counter and lastid and flips the login flag, after which ticks do nothing.
 * Every request is built by CreateChatXml and posted through Communication.SendXMLToURL.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Timers;
using System.Xml;

namespace galsaRio
{
    /// <summary>
    /// Chat Control Class to manage the chat service between phpVMS and the client.
    /// </summary>
    public static class ChatControl
    {
        // events
        /// <summary>
        /// Event when the login status has been changed in the chat control.
        /// </summary>
        public static event App.StatusEventHandler LoggedInChanged;

        /// <summary>
        /// Raises LoggedInChanged only when a handler is attached; the other Fire_ helpers below
        /// follow the same pattern for their events.
        /// </summary>
        private static void Fire_LoggedInChanged(bool loginstatus)
        {
            if (LoggedInChanged != null) LoggedInChanged(loginstatus);
        }

        /// <summary>
        /// Event when the message has been sent to phpVMS.
        /// </summary>
        public static event App.StatusEventHandler MessageSent;

        private static void Fire_MessageSent(bool sentsuccessfully)
        {
            if (MessageSent != null) MessageSent(sentsuccessfully);
        }

        /// <summary>
        /// Event when successfully receining a new message.
        /// </summary>
        public static event App.StatusEventHandler MessageReceived;

        private static void Fire_MessageReceived(bool receivedsuccessfully)
        {
            if (MessageReceived != null) MessageReceived(receivedsuccessfully);
        }

        /// <summary>
        /// Event when a new chat message has been received and given to the calling process.
        /// </summary>
        public static event App.ChatMessageEventHandler ChatMessageReceived;

        private static void Fire_ChatMessageReceived(ChatMessage newmessage)
        {
            if (ChatMessageReceived != null) ChatMessageReceived(newmessage);
        }

        /// <summary>
        /// Event when retrieving messages or stopping.
        /// </summary>
        public static event App.StatusEventHandler RetrievingMessages;
        private static void Fire_RetrievingMessages(bool retrieving)
        {
            if (RetrievingMessages != null) RetrievingMessages(retrieving);
        }

        // variables
        static int m_lastid;
        static bool m_isloggedin;
        /// <summary>
        /// Number of ticks the counter must exceed before a poll. It starts at 2, grows by one per
        /// poll up to CounterMaximum, and is set back to 2 after every sent message.
        /// </summary>
        static int m_failcount = 2;
        /// <summary>
        /// Upper bound for m_failcount, exposed through CounterMaximum; with the default of 120 the
        /// longest gap between polls is 121 ticks.
        /// </summary>
        static int m_failcountmaximum = 120;
        /// <summary>
        /// Ticks every 1000 ms once a login completes; logout does not disable it, and timer_Tick
        /// ignores ticks while logged out.
        /// </summary>
        private static System.Timers.Timer timer = new Timer();
        /// <summary>
        /// Ticks counted since the last poll; cleared on every poll and on logout.
        /// </summary>
        static int m_counter;
        
        /// <summary>
        /// A list of chat message records
        /// </summary>
        public static List<ChatMessage> Records = new List<ChatMessage>();

        /// <summary>
        /// Returns true if the chat control is logged into the virtual airline's system.
        /// </summary>
        public static bool IsLoggedIn
        {
            get { return m_isloggedin; }
            set
            {
                // Only a real change is stored and announced, so setting the same value twice
                // raises LoggedInChanged once.
                if (value != m_isloggedin)
                {
                    m_isloggedin = value;
                    Fire_LoggedInChanged(value);
                }
            }
        }
        /// <summary>
        /// Begins the process of logging into the chat control
        /// </summary>
        /// <returns>True if the command was accepted.</returns>
        public static bool Login()
        {
            // Chat needs an existing site login and the site's chat option; otherwise the request
            // is refused without contacting the server.
            if (!LoginControl.IsLoggedIn) return false;
            if (!SiteControlledOptions.SiteOption_ChatFunction) return false;
            return LoginAction(Language.Trans.Connected);
        }

        /// <summary>
        /// Logout of the chat session
        /// </summary>
        /// <returns>True if the command was accepted.</returns>
        public static bool Logout()
        {
            // With the chat option off there is no session to close, so logout reports success.
            if (!SiteControlledOptions.SiteOption_ChatFunction) return true;
            return LogoutAction(Language.Trans.Disconnected);
        }

        private static bool LoginAction(string Status)
        {
            BackgroundWorker Action_Login = new BackgroundWorker();
            Action_Login.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Action_Login_RunWorkerCompleted);
            Action_Login.DoWork += new DoWorkEventHandler(Action_Login_DoWork);
            if (!Action_Login.IsBusy)
            {
                // The status text travels as e.Argument and becomes the message element of the
                // chataction request.
                Action_Login.RunWorkerAsync(Status);
                return true;
            }
            else
            {
                return false;
            }
        }
        private static bool LogoutAction(string Status)
        {
            // When not logged in this returns false, since IsLoggedIn is false at this point.
            if (!IsLoggedIn) return IsLoggedIn;
            BackgroundWorker Action_Logout = new BackgroundWorker();
            Action_Logout.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Action_Logout_RunWorkerCompleted);
            // Logout reuses the login request body with the Disconnected text, but its completion
            // handler only resets local state and does not read the server's reply.
            Action_Logout.DoWork += new DoWorkEventHandler(Action_Login_DoWork);
            if (!Action_Logout.IsBusy)
            {
                Action_Logout.RunWorkerAsync(Status);
                return true;
            }
            else
            {
                return false;
            }
        }

        static void Action_Login_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; the CommReturn becomes e.Result for the completed
            // handler.
            e.Result = Communication.SendXMLToURL(App.Settings.URL + App.UrlExtention, CreateChatXml("chataction", (string)e.Argument));
        }

        static void Action_Login_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CommReturn ret = (CommReturn)e.Result;
            // A transport or server error, or a reply that is not XML, leaves the session logged
            // out.
            if (!ret.Error)
            {
                XmlDocument doc = new XmlDocument();
                try { doc.LoadXml(ret.Data); }
                catch (XmlException) { IsLoggedIn = false; return; }

                XmlNodeList LastID = doc.GetElementsByTagName("lastid");
                // The server's lastid becomes the starting point for polling; GetMessages does
                // nothing while this value is 0, so a reply whose lastid converts to 0 gives a
                // session that is logged in but never polls.
                m_lastid = Helpers.StringInTo_Integer(Helpers.Check_XML(LastID, 0));

                IsLoggedIn = true;

                // Poll spacing is measured in these one-second ticks.
                timer.Interval = 1000;
                // The handler is removed before it is added, so each tick runs timer_Tick once
                // however many logins have occurred.
                timer.Elapsed -= new ElapsedEventHandler(timer_Tick);
                timer.Elapsed += new ElapsedEventHandler(timer_Tick);
                timer.Enabled = true;
            }
            else IsLoggedIn = false;
        }
        static void Action_Logout_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Clearing lastid and the counter makes the next login start fresh, and setting
            // IsLoggedIn false makes timer_Tick return early from now on.
            Counter = 0;
            m_lastid = 0;
            IsLoggedIn = false;
        }

        /// <summary>
        /// Sends a message to all users of the virtual airline
        /// </summary>
        /// <param name="message">The message you would like to send to all users.</param>
        /// <returns>True if the command was accepted</returns>
        public static bool SendMessage(string message)
        {
            // Sending requires an active chat login; the text is posted as a chataction together
            // with the current lastid.
            if (!IsLoggedIn) return false;
            BackgroundWorker Action_Message = new BackgroundWorker();
            Action_Message.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Action_Message_RunWorkerCompleted);
            Action_Message.DoWork += new DoWorkEventHandler(Action_Message_DoWork);
            if (!Action_Message.IsBusy)
            {
                Action_Message.RunWorkerAsync(message);
                return true;
            }
            else
            {
                return false;
            }
        }

        
        static void Action_Message_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = Communication.SendXMLToURL(App.Settings.URL + App.UrlExtention, CreateChatXml("chataction", (string)e.Argument));
        }

        static void Action_Message_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CommReturn ret = (CommReturn)e.Result;
            
            // Success is reported as the inverse of the error flag set by SendXMLToURL.
            Fire_MessageSent(!ret.Error);
            // Resetting to 2 brings the next poll at most three ticks away, so replies to a sent
            // message show up quickly.
            m_failcount = 2;
        }

        //// See if we need to ask the server if we have new messages
        
        static int Counter
        {
            get { return m_counter; }
            set { m_counter = value; }
        }
        /// <summary>
        /// Determines the frequancy for which the chat system should request new messages from the php system. Maximum interval, in seconds, of time between checking for new messages
        /// </summary>
        public static int CounterMaximum
        {
            // Reads and writes m_failcountmaximum, the cap on poll spacing, not the tick counter
            // itself.
            get { return m_failcountmaximum; }
            set { m_failcountmaximum = value; }
        }

        static void timer_Tick(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Ticks arrive on a timer thread and are skipped entirely while logged out, so Counter
            // does not advance then.
            if (!IsLoggedIn) return;
            Counter++;
            // Worked example: after login Counter is 0 and m_failcount is 2, so ticks 1 and 2 pass
            // and tick 3 polls; m_failcount becomes 3 and the next poll needs 4 more ticks, giving
            // gaps of 3, 4, 5 seconds and so on up to 121.
            if (Counter > m_failcount)
            {
                Counter = 0;
                GetMessages();
                if (m_failcount < CounterMaximum) m_failcount++;
            }
        }

        private static void GetMessages()
        {
            if (!IsLoggedIn) return;
            // A zero lastid means no login reply has set a starting point, so no poll is sent.
            if (m_lastid == 0) return;
            BackgroundWorker Action_GetMessages = new BackgroundWorker();
            Action_GetMessages.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Action_GetMessages_RunWorkerCompleted);
            Action_GetMessages.DoWork += new DoWorkEventHandler(Action_GetMessages_DoWork);
            if (!Action_GetMessages.IsBusy)
            {
                // RetrievingMessages(true) is matched by a false raised on every exit of
                // Action_GetMessages_RunWorkerCompleted.
                Fire_RetrievingMessages(true);
                Action_GetMessages.RunWorkerAsync();
            }
        }
        
        static void Action_GetMessages_DoWork(object sender, DoWorkEventArgs e)
        {
            // RunWorkerAsync was called without an argument, so e.Argument is null here and the
            // message element is written empty; the request relies on lastid.
            e.Result = Communication.SendXMLToURL(App.Settings.URL + App.UrlExtention, CreateChatXml("chatretrieve", (string)e.Argument));
        }

        static void Action_GetMessages_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CommReturn ret = (CommReturn)e.Result;
            if (ret.Error)
            {
                Fire_MessageReceived(false);
                Fire_RetrievingMessages(false);
                return;
            }
            XmlDocument doc = new XmlDocument();
            try { doc.LoadXml(ret.Data); }
            catch (XmlException)
            {
                Fire_MessageReceived(false);
                Fire_RetrievingMessages(false);
                return;
            }
            // The five tag lists are read in parallel by index, so record i takes the i-th id,
            // pilotid, message, time and timestamp found anywhere in the document.
            XmlNodeList Records_ID = doc.GetElementsByTagName("id");
            XmlNodeList Records_PilotID = doc.GetElementsByTagName("pilotid");
            XmlNodeList Records_Message = doc.GetElementsByTagName("message");
            XmlNodeList Records_Time = doc.GetElementsByTagName("time");
            XmlNodeList Records_TimeStamp = doc.GetElementsByTagName("timestamp");

            int i;
            for (i = 0; i < Records_ID.Count; i++)
            {
                ChatMessage msgs = new ChatMessage();
                msgs.ID = Helpers.StringInTo_Integer(Helpers.Check_XML(Records_ID, i));
                msgs.Message = Helpers.Check_XML(Records_Message, i);
                msgs.PilotID = Helpers.StringInTo_Integer(Helpers.Check_XML(Records_PilotID, i));
                msgs.Time = Helpers.Check_XML(Records_Time, i);
                msgs.TimeStamp = Helpers.Check_XML(Records_TimeStamp, i);
                // lastid moves to one past each processed id, duplicates included; for example,
                // records 41 and 42 leave lastid 43 for the next poll.
                m_lastid = Helpers.StringInTo_Integer(Helpers.Check_XML(Records_ID, i)) + 1;
                if (Records.Count == 0)
                {
                    Records.Add(msgs);
                    Fire_ChatMessageReceived(msgs);
                }
                else
                {
                    // Only the most recently stored record is compared, so an id repeated right
                    // after itself is dropped, while a repeat of an older id is appended again.
                    if (msgs.ID != Records[Records.Count - 1].ID)
                    {
                        Records.Add(msgs);
                        Fire_ChatMessageReceived(msgs);
                    }
                }
            }
            // i equals the number of id elements, so any returned record, even one dropped as a
            // duplicate, counts as received and plays the chat sound unless muted.
            if (i > 0)
            {
                Fire_MessageReceived(true);
                if (!App.Settings.ChatMute) SoundControl.PlaySystemSound(App.Settings.ChatSound);
            }
            else Fire_MessageReceived(false);
            Fire_RetrievingMessages(false);
            
        }

        #region XML Control

        /// <summary>
        /// Builds the request body as chatmodule holding auth (do set to status, key set to the
        /// session key), params (pilot id, plus the password only when status is "login") and data
        /// (the message and the current lastid).
        /// </summary>
        private static string CreateChatXml(string status, string message)
        {
            MemoryStream mem = new MemoryStream();
            // UTF8Encoding(false) writes no byte-order mark, so the returned string starts
            // directly with the XML declaration.
            using (XmlTextWriter xml = new XmlTextWriter(mem, new UTF8Encoding(false)))
            {
                xml.Formatting = Formatting.Indented;
                xml.Formatting = Formatting.Indented;
                xml.WriteStartDocument();
                xml.WriteComment("chatmodule");
                xml.WriteStartElement("chatmodule");
                xml.WriteStartElement("auth");
                xml.WriteStartElement("do");
                xml.WriteString(status);
                xml.WriteEndElement();
                xml.WriteStartElement("key");
                xml.WriteString(Communication.SessionKey);
                xml.WriteEndElement();
                xml.WriteEndElement();
                xml.WriteStartElement("params");
                xml.WriteStartElement("pilotid");
                xml.WriteString(App.Settings.PilotId);
                xml.WriteEndElement();
                xml.WriteStartElement("pilotpass");
                xml.WriteString(status == "login" ? App.Settings.Password : string.Empty);
                xml.WriteEndElement();
                xml.WriteEndElement();
                xml.WriteStartElement("data");
                xml.WriteStartElement("message");
                xml.WriteString(message);
                xml.WriteEndElement();
                xml.WriteStartElement("lastid");
                xml.WriteString(m_lastid.ToString());
                xml.WriteEndElement();
                xml.WriteEndElement();
                xml.WriteEndDocument();
                xml.Flush();
                xml.Close();
                // MemoryStream.ToArray still works after Close has closed the underlying stream,
                // so the flushed, complete document is returned as text.
                return Encoding.UTF8.GetString(mem.ToArray());
            }
        }
        #endregion
    }
}
