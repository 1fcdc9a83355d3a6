/*
 * Sends periodic live position reports for the current flight to the server and keeps the
 * remaining time and distance the server sends back. A one-second timer started in the static
 * constructor keeps ticking until the user is logged in. From the first logged-in tick it
 * stretches its own period to Interval seconds and calls Send. Send builds the report with
 * Make_XML and posts it on a BackgroundWorker, and the completion handler parses the reply, stores
 * both values and raises Updated. Each report reads simulator values, the current schedule record,
 * the flight phase and the shared Addons list at the moment it is built.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using System.Timers;

namespace galsaRio
{
    /// <summary>
    /// Provides control of live flight updates and flight information.
    /// </summary>
    public static class LiveUpdateControl
    {
        /// <summary>
        /// Extra pairs added to every report; each Label becomes an element name inside the addon
        /// element and its Data becomes that element's text.
        /// </summary>
        public static List<AddonData> Addons;

        /// <summary>
        /// Runs once, before the class is first used; the timer starts at 1000 ms, so the login
        /// check is polled every second until a report can be sent.
        /// </summary>
        static LiveUpdateControl()
        {
            Addons = new List<AddonData>();
            countDownTimer = new System.Timers.Timer();
            countDownTimer.Interval = 1000;
            countDownTimer.Elapsed += new ElapsedEventHandler(CountDown_Tick);
            countDownTimer.Enabled = true;
        }
        /// <summary>
        /// Seconds between reports when nothing has set Interval.
        /// </summary>
        private static int interval = 120;
        /// <summary>
        /// Seconds between live reports, held at 15 or more: setting 5 stores 15, and the getter
        /// also raises any lower stored value to 15 before returning it.
        /// </summary>
        public static int Interval
        {
            get
            {
                if (interval < 15) interval = 15; // IMPOSE A MINIMUM!
                return interval;
            }
            set
            {
                if (value < 15) value = 15;
                interval = value;
            }
        }

        /// <summary>
        /// With no synchronizing object set, Elapsed is raised on a thread-pool thread, so
        /// CountDown_Tick and everything it calls run off the UI thread.
        /// </summary>
        private static System.Timers.Timer countDownTimer;
        
        /// <summary>
        /// Written only from the server's reply in w_RunWorkerCompleted; it stays null until the
        /// first reply has been parsed.
        /// </summary>
        private static string time_remaining;
        /// <summary>
        /// Holds the time remaining information from the server.
        /// </summary>
        public static string Time_Remaining {
            get { return time_remaining; }
        }

        /// <summary>
        /// Stores the text exactly as extracted from the reply, with no conversion or validation.
        /// </summary>
        private static void time_remaining_Changed_FromString(string e)
        {
            time_remaining = e;
        }

        private static string distance_remaining;
        /// <summary>
        /// Holds the distance remaining information from the server.
        /// </summary>
        public static string Distance_Remaining
        {
            get { return distance_remaining; }
        }

        private static void distance_remaining_Changed_FromString(string e)
        {
            distance_remaining = e;
        }

        #region Event: Updated
        /// <summary>
        /// Backing delegate for Updated; the add and remove accessors swap it with
        /// Interlocked.CompareExchange so that concurrent subscriptions are not lost.
        /// </summary>
        private static App.StatusEventHandler UpdatedEvent;
        /// <summary>
        /// Event that fires when the LiveUpdate finshes and retrieves the remaining time and distance from the server.
        /// </summary>
        public static event App.StatusEventHandler Updated
        {
            add
            {
                App.StatusEventHandler handler = UpdatedEvent;
                App.StatusEventHandler previousHandler;
                // Builds the combined delegate from the value last seen and installs it only if
                // the field still holds that value; if another thread changed it in between,
                // CompareExchange returns the newer delegate and the loop retries with it.
                do
                {
                    previousHandler = handler;
                    App.StatusEventHandler newHandler = (App.StatusEventHandler)System.Delegate.Combine(previousHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<App.StatusEventHandler>(ref UpdatedEvent, newHandler, previousHandler);
                } while (handler != previousHandler);
            }
            remove
            {
                App.StatusEventHandler handler = UpdatedEvent;
                App.StatusEventHandler previousHandler;
                // Same retry loop as add, removing the handler instead; removing a handler that
                // was never added leaves the invocation list unchanged.
                do
                {
                    previousHandler = handler;
                    App.StatusEventHandler newHandler = (App.StatusEventHandler)System.Delegate.Remove(previousHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<App.StatusEventHandler>(ref UpdatedEvent, newHandler, previousHandler);
                } while (handler != previousHandler);
            }
        }
        /// <summary>
        /// This class raises it only with true, after a reply has been parsed; failed requests and
        /// unreadable replies never reach this call.
        /// </summary>
        private static void OnUpdated(bool e)
        {
            if (UpdatedEvent != null)
            {
                UpdatedEvent(e);
            }
        }
        #endregion
        /// <summary>
        /// Ticks that happen while logged out return before touching the period, so polling stays
        /// at one second. On the first logged-in tick the period becomes Interval * 1000, so the
        /// default 120 gives 120000 ms, and a report is sent at once. A later change to Interval
        /// takes effect when the following tick resets the period.
        /// </summary>
        private static void CountDown_Tick(Object source, ElapsedEventArgs e)
        {
            if (!LoginControl.IsLoggedIn) return;
            countDownTimer.Interval = Interval * 1000;
            Send();
        }
        /// <summary>
        /// Seperate Thread Processing the Live Updates
        /// </summary>
        public static void Send()
        {
            // Checks login itself so that direct callers are held to the same rule as the timer.
            // Every call creates a new worker, so a call made while an earlier report is still
            // running starts a second, independent request.
            if (!LoginControl.IsLoggedIn) return;
            BackgroundWorker w = new BackgroundWorker();
            w.RunWorkerCompleted += new RunWorkerCompletedEventHandler(w_RunWorkerCompleted);
            w.DoWork += new DoWorkEventHandler(bw_DoWork);
            if (w.IsBusy != true)
            {
                w.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Runs on the worker's thread: the report is built and posted here, and the CommReturn
        /// from Communication becomes e.Result for the completion handler.
        /// </summary>
        private static void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            string xml = Make_XML();
            e.Result = Communication.SendXMLToURL(App.Settings.URL + App.UrlExtention, xml);
        }
        private static void w_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork arrives here as e.Error, and reading e.Result in that
            // case would rethrow it. The handler therefore returns without updating the values or
            // raising Updated.
            if (e.Error != null) return;
            CommReturn result = (CommReturn)e.Result;
            XmlDocument doc = new XmlDocument();
            // A null XmlResolver stops the parser from fetching external DTDs or entities named in
            // the reply.
            doc.XmlResolver = null;
            // A reply that is not well-formed XML is dropped the same way, so the previous time
            // and distance stay in place.
            try
            {
                doc.LoadXml(result.Data);
            }
            catch (XmlException)
            {
                return;
            }
            // Only the first element of each kind is used, at index 0.
            XmlNodeList time = doc.GetElementsByTagName(XMLProperties.UpdateTimeRemainingElement);
            XmlNodeList distance = doc.GetElementsByTagName(XMLProperties.UpdateDistanceRemainingElement);
            time_remaining_Changed_FromString(Helpers.Check_XML(time,0));
            distance_remaining_Changed_FromString(Helpers.Check_XML(distance, 0));
            OnUpdated(true);
        }

        /// <summary>
        /// Make an XML string for the update.
        /// </summary>
        /// <returns></returns>
        private static string Make_XML()
        {
            // Writes into a MemoryStream with a UTF-8 encoding that has no byte-order mark, so the
            // decoded string begins with the XML declaration rather than with a BOM character.
            using (System.IO.MemoryStream memStream = new System.IO.MemoryStream())
            using (XmlTextWriter wrt = new XmlTextWriter(memStream, new UTF8Encoding(false)))
            {
                wrt.Formatting = Formatting.Indented;
                string KEY = Communication.SessionKey;

                // Layout: a root element holding an authentication block (message type and session
                // key), an origin block (pilot id), a flight data block and an addon block.
                wrt.WriteStartDocument();
                wrt.WriteComment(Properties.XML_Comment);

                wrt.WriteStartElement(XMLProperties.DocumentRoot);
                wrt.WriteStartElement(XMLProperties.AuthenticationElement);

                wrt.WriteStartElement(XMLProperties.MessageTypeElement);
                wrt.WriteString(XMLProperties.LiveMessageType);
                wrt.WriteEndElement();

                wrt.WriteStartElement(XMLProperties.SessionKeyElement);
                wrt.WriteString(KEY);
                wrt.WriteEndElement();

                wrt.WriteEndElement();
                wrt.WriteStartElement(XMLProperties.OriginElement);

                wrt.WriteStartElement(XMLProperties.PilotIdElement);
                wrt.WriteString(App.Settings.PilotId); // SENDING AS STRING!
                wrt.WriteEndElement();

                wrt.WriteEndElement();
                wrt.WriteStartElement(XMLProperties.FlightDataElement);

                // The pilot id is written a second time, inside the flight data block.
                wrt.WriteStartElement(XMLProperties.PilotIdElement);
                wrt.WriteString(App.Settings.PilotId);
                wrt.WriteEndElement();

                wrt.WriteStartElement(XMLProperties.FlightNumberElement);
                wrt.WriteString(CurrentScheduleControl.Record.FlightNumber.Trim());
                wrt.WriteEndElement();

                wrt.WriteStartElement(XMLProperties.EquipmentRegistrationElement);
                wrt.WriteString(CurrentScheduleControl.Record.Equipment.Registration);
                wrt.WriteEndElement();

                wrt.WriteStartElement(XMLProperties.LatitudeElement);
                wrt.WriteString(FS_Handler.Latitude.ToString());
                wrt.WriteEndElement();

                wrt.WriteStartElement(XMLProperties.LongitudeElement);
                wrt.WriteString(FS_Handler.Longitude.ToString());
                wrt.WriteEndElement();

                wrt.WriteStartElement(XMLProperties.HeadingElement);
                // Convert.ToInt32 turns the heading into a whole number before it is written, so a
                // fractional value such as 87.6 is sent as 88.
                wrt.WriteString(Convert.ToInt32(FS_Handler.Aircraft_Heading).ToString());
                wrt.WriteEndElement();

                wrt.WriteStartElement(XMLProperties.AltitudeElement);
                // While the aircraft is on the ground the altitude is sent as -1 instead of a
                // reading.
                if (!FS_Handler.Aircraft_IsAirbourne)
                {
                    wrt.WriteString("-1");
                }
                else
                {
                    wrt.WriteString(FS_Handler.Altitude_Above_SeaLevel_Foot.ToString());
                }
                wrt.WriteEndElement();

                wrt.WriteStartElement(XMLProperties.SpeedGroundElement);
                wrt.WriteString(FS_Handler.Speed_Ground_Knots.ToString());
                wrt.WriteEndElement();

                wrt.WriteStartElement(XMLProperties.SpeedTrueAirspeedElement);
                wrt.WriteString(FS_Handler.Speed_TrueAirSpeed_Knots.ToString());
                wrt.WriteEndElement();

                wrt.WriteStartElement(XMLProperties.SpeedIndicatedAirspeedElement);
                wrt.WriteString(FS_Handler.Speed_IndicatedAirSpeed_Knots.ToString());
                wrt.WriteEndElement();

                wrt.WriteStartElement(XMLProperties.FuelRemainingElement);
                // Fuel is sent as text, with the pounds abbreviation appended to the formatted
                // number rather than as a bare number.
                wrt.WriteString(FS_Handler.Fuel_On_Board_LBS.ToString(FormatString.IntergerFormat) + Abbreviations.Pounds); 
                wrt.WriteEndElement();

                wrt.WriteStartElement(XMLProperties.DepartureAirportIcaoElement);
                wrt.WriteString(CurrentScheduleControl.Record.DepartureAirportIcao);
                wrt.WriteEndElement();

                wrt.WriteStartElement(XMLProperties.ArrivalAirportIcaoElement);
                wrt.WriteString(CurrentScheduleControl.Record.ArrivalAirportIcao);
                wrt.WriteEndElement();

                wrt.WriteStartElement(XMLProperties.TimeRemainingElement);
                // This element carries the record's actual departure time.
                wrt.WriteString(CurrentScheduleControl.Record.TimeDeparture_Actual);
                wrt.WriteEndElement();

                wrt.WriteStartElement(XMLProperties.FlightPhaseElement);
                wrt.WriteString(FlightPhaseControl.FlightPhase);
                wrt.WriteEndElement();

                wrt.WriteStartElement(XMLProperties.RouteElement);
                wrt.WriteString(CurrentScheduleControl.Record.Route_Actual);
                wrt.WriteEndElement();

                wrt.WriteStartElement(XMLProperties.RemarksElement);
                // Remarks always carries the application name.
                wrt.WriteString(App.ApplicationName);
                wrt.WriteEndElement();


                wrt.WriteEndElement();
                wrt.WriteStartElement(XMLProperties.AddonElement);
                
                // With an empty Addons list the addon element is still written, with no children.
                if (Addons.Count > 0)
                {
                    foreach(AddonData addon in Addons)
                    {
                        wrt.WriteStartElement(addon.Label);
                        wrt.WriteString(addon.Data);
                        wrt.WriteEndElement();
                    }
                }
                wrt.WriteEndElement();
                wrt.WriteEndElement();

                // Flush and Close push the writer's buffered output into the stream before its
                // bytes are read; MemoryStream.ToArray still returns the contents after the stream
                // has been closed.
                wrt.Flush();
                wrt.Close();
                string s = Encoding.UTF8.GetString(memStream.ToArray());
                return s;
            }
        }
    }
}
