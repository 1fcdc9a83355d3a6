/*
 * Keeps the pilot's bids, which are schedules plus a bid id, in a static list fetched from the
 * server. Every request runs on its own background worker and posts XML to the same base URL plus
 * extension. GetAll fetches "bid.list" and parses it into Records, with up to three retries before
 * Updated reports the outcome. Send ("bid.add") and Delete ("bid.delete") both call GetAll when
 * they finish, so Records is reloaded after every change. Send also raises Sent with a translated
 * text chosen from the server's reply message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;

using galsaRio;

namespace galsaRio{
    /// <summary>
    /// A Schedule extended with the bid's own id; the attribute maps BidId to the "bidid" element
    /// for XML serialization.
    /// </summary>
    public class Bid : Schedule {
        [System.Xml.Serialization.XmlElement(ElementName = "bidid")]
        public int BidId { get; set; }

    }

    public static class BidControl {
        
        private static List<Bid> _Records;
        /// <summary>
        /// Created lazily, so assigning null just leads to a fresh empty list on the next read.
        /// </summary>
        public static List<Bid> Records {
            get {
                if (_Records == null) _Records = new List<Bid>();
                return _Records;
            }
            set {
                _Records = value;
            }
        }

        /// <summary>
        /// Matches on BidId, not on the schedule ID, and returns a new default Bid rather than null
        /// when nothing matches.
        /// </summary>
        public static Bid FindBy_ID(int bidid) {
            Bid Record = Records.Find(delegate(Bid bid) {
                return bid.BidId == bidid;
            });
            if (Record == null) Record = new Bid();

            return Record;
        }

        public static event App.StatusEventHandler Updated;

        /// <summary>
        /// Same retry rule as the article fetch: failures re-run GetAll until the counter reaches
        /// 3, giving four attempts in all. After that, or after a success, the counter is reset to
        /// 0 and Updated receives the final result.
        /// </summary>
        private static void bckWorkSetoutComplete(bool Success) {
            if (!Success && getCurrRetry() < 3) {
                setCurrRetry(getCurrRetry()+1);
                BidControl.GetAll();
                return;
            }
            setCurrRetry(0);
            if (Updated != null) 
                Updated(Success);
        }

        /// <summary>
        /// Returns true once the worker is started; the fetched data arrives later through Updated.
        /// </summary>
        public static bool GetAll() {
            BackgroundWorker Worker = new BackgroundWorker();
            Worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bckWorkSetout_RunWorkerCompleted);
            Worker.DoWork += new DoWorkEventHandler(bckWorkSetout_DoWork);

            if (!Worker.IsBusy) {
                Worker.RunWorkerAsync();

                return true;
            } else
                return false;
        }

        private static int currRetry = 0;
        private static int getCurrRetry() {
            return currRetry;
        }
        private static void setCurrRetry(int value) {
            currRetry = value;
        }

        private static void bckWorkSetout_DoWork(object sender, DoWorkEventArgs e) {
            e.Result = Communication.SendXMLToURL(App.Settings.URL + App.UrlExtention, XMLControl.XmlInterface("bid.list")).Data;
        }

        /// <summary>
        /// Parsing success decides the retry path; the fetched string is passed to ParseBids
        /// unchanged.
        /// </summary>
        private static void bckWorkSetout_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (ParseBids((string)e.Result)) {
                bckWorkSetoutComplete(true);
            } else {
                bckWorkSetoutComplete(false);
            }
        }

        /// <summary>
        /// Carries a user-facing, translated status text produced after a bid is sent.
        /// </summary>
        public static event App.MessageEventHandler Sent;
        private static void MessageContact(string Message) {
            if (Sent != null)
                Sent(Message);                
        }


        /// <summary>
        /// A schedule id of 0 is rejected before any request is made. Otherwise the id travels to
        /// the worker inside a ScheduleSearch, which builds the "bid.add" XML.
        /// </summary>
        public static bool Send(int scheduleid) {
            if (scheduleid==0) return false;

            ScheduleSearch Parameters = new ScheduleSearch();
            Parameters.ScheduleID = scheduleid;

            BackgroundWorker Worker = new BackgroundWorker();
            Worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bckWorkSendSchedule_RunWorkerCompleted);
            Worker.DoWork += new DoWorkEventHandler(bckWorkSendSchedule_DoWork);

            if (!Worker.IsBusy) {
                Worker.RunWorkerAsync(Parameters);

                return true;
            } else
                return false;
        }

        /// <summary>
        /// Runs on the worker thread; the server reply is passed back as the result string.
        /// </summary>
        private static void bckWorkSendSchedule_DoWork(object sender, DoWorkEventArgs e) {
            ScheduleSearch parameters = (ScheduleSearch)e.Argument;
	
            e.Result = Communication.SendXMLToURL(App.Settings.URL + App.UrlExtention, parameters.CreateXML("bid.add")).Data;
        }

        /// <summary>
        /// A reply that cannot be parsed is logged, and processing goes on with the empty document,
        /// which holds no message elements.
        /// </summary>
        private static void bckWorkSendSchedule_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            XmlDocument xDoc = new XmlDocument();
            try {
                xDoc.LoadXml((string)e.Result);
            } catch (Exception ex) {
                Logger.Exception(ex.Message);
            }

            XmlNodeList messages = xDoc.GetElementsByTagName("message");

            // Only the first message element is checked, against three known server messages; any
            // other reply becomes the generic try-again text.
            if(Helpers.Check_XML(messages,0)==Messages.AlreadyInBids) // If already in bids
                MessageContact(Language.Trans.AlreadyInBids);
            else if(Helpers.Check_XML(messages,0)==Messages.BidAdded)  // Bid Confirmation
                MessageContact(Language.Trans.BidAdded);
            else if(Helpers.Check_XML(messages,0)==Messages.BidDenied)  // Bid Error
                MessageContact(Language.Trans.BidDenied);
            else
                MessageContact(Language.Trans.TryAgain);

            // Bids are reloaded whatever the outcome, so Records reflects the server after each
            // add attempt.
            BidControl.GetAll();
        }

        /// <summary>
        /// The bid id is carried in the ScheduleSearch's ScheduleID field, and CreateXML turns it
        /// into the "bid.delete" request. An id of 0 returns false without sending.
        /// </summary>
        public static bool Delete(int bidid) {
            if (bidid == 0) return false;

            ScheduleSearch Parameters = new ScheduleSearch();
            Parameters.ScheduleID = bidid;

            BackgroundWorker Worker = new BackgroundWorker();
            Worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bckWorkDelete_RunWorkerCompleted);
            Worker.DoWork += new DoWorkEventHandler(bckWorkDelete_DoWork);

            if (!Worker.IsBusy) {
                Worker.RunWorkerAsync(Parameters);

                return true;
            } else
                return false;
        }

        private static void bckWorkDelete_DoWork(object sender, DoWorkEventArgs e) {
            
            ScheduleSearch parameters = (ScheduleSearch)e.Argument;
            e.Result = Communication.SendXMLToURL(App.Settings.URL + App.UrlExtention, parameters.CreateXML("bid.delete")).Data;
        }

        /// <summary>
        /// The reply is not inspected; the list is simply reloaded.
        /// </summary>
        private static void bckWorkDelete_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            BidControl.GetAll();
        }

        /// <summary>
        /// Each tag is collected across the whole document, and the lists are read in parallel by
        /// index. A record is built from the i-th element of every list.
        /// </summary>
        private static bool ParseBids(string xml) {
            Records.Clear();

            XmlDocument xDoc = new XmlDocument();

            try {
                xDoc.LoadXml(xml);

                XmlNodeList ScheduleIDs = xDoc.GetElementsByTagName("id");
                XmlNodeList FlightNums = xDoc.GetElementsByTagName("flightnum");
                XmlNodeList DepartureAirports = xDoc.GetElementsByTagName("depicao");
                XmlNodeList DepartureTimes = xDoc.GetElementsByTagName("deptime");
                XmlNodeList ArrivalAirports = xDoc.GetElementsByTagName("arricao");
                XmlNodeList ArrivalTimes = xDoc.GetElementsByTagName("arrtime");
                XmlNodeList Routes = xDoc.GetElementsByTagName("route");
                XmlNodeList Distances = xDoc.GetElementsByTagName("distance");
                XmlNodeList FlightTimes = xDoc.GetElementsByTagName("flighttime");
                XmlNodeList FlightLevels = xDoc.GetElementsByTagName("flightlevel");
                XmlNodeList Prices = xDoc.GetElementsByTagName("price");
                XmlNodeList Types = xDoc.GetElementsByTagName("flighttype");
                XmlNodeList DaysOfWeeks = xDoc.GetElementsByTagName("DaysOfWeek");
                XmlNodeList TimesFlown = xDoc.GetElementsByTagName("TimesFlown");
                XmlNodeList Notes = xDoc.GetElementsByTagName("notes");
                XmlNodeList AirlineCodes = xDoc.GetElementsByTagName("AirlineCode");
                XmlNodeList Enabled = xDoc.GetElementsByTagName("Enabled");
                XmlNodeList Registrations = xDoc.GetElementsByTagName("registration");
                XmlNodeList BidIds = xDoc.GetElementsByTagName("bidid");
                XmlNodeList Statuses = xDoc.GetElementsByTagName("status");

                // The loop runs once per "id" element. Example: at i = 2, each field comes from
                // the third element of its own tag list.
                for (int i = 0; i < ScheduleIDs.Count; i++) {
                    Bid NewRecord = new Bid();
                    NewRecord.AirlineCode = Helpers.Check_XML(AirlineCodes,i);
                    NewRecord.Registration = Helpers.Check_XML(Registrations, i);
                    NewRecord.ArrivalAirportIcao = Helpers.Check_XML(ArrivalAirports,i);
                    NewRecord.TimeArrival_Scheduled = Helpers.Check_XML(ArrivalTimes,i);
                    NewRecord.DepartureAirportIcao = Helpers.Check_XML(DepartureAirports,i);
                    NewRecord.TimeDeparture_Scheduled = Helpers.Check_XML(DepartureTimes,i);
                    NewRecord.DaysOfWeek = Helpers.Check_XML(DaysOfWeeks,i);
                    NewRecord.DistanceMiles = Helpers.StringInTo_Double(Helpers.Check_XML(Distances,i));
                    // True only when the text equals Messages.Status_True; a missing or other
                    // value gives false.
                    NewRecord.Enabled = (Helpers.Check_XML(Enabled,i) == Messages.Status_True);
                    NewRecord.FlightLevel = Helpers.StringInTo_Integer(Helpers.Check_XML(FlightLevels,i));
                    NewRecord.FlightNum = Helpers.Check_XML(FlightNums,i);
                    NewRecord.FlightTime_Scheduled = Helpers.Check_XML(FlightTimes,i);
                    NewRecord.FlightType = Helpers.Check_XML(Types,i);
                    NewRecord.ID = Helpers.StringInTo_Integer(Helpers.Check_XML(ScheduleIDs,i));
                    NewRecord.Notes = Helpers.Check_XML(Notes,i);
                    NewRecord.Price = Helpers.Check_XML(Prices,i);
                    NewRecord.Route_Scheduled = Helpers.Check_XML(Routes,i);
                    NewRecord.TimesFlown = Helpers.StringInTo_Integer(Helpers.Check_XML(TimesFlown,i));
                    NewRecord.BidId = Helpers.StringInTo_Integer(Helpers.Check_XML(BidIds, i));
                    NewRecord.Status = Helpers.StringInTo_Integer(Helpers.Check_XML(Statuses,i));
                    Records.Add(NewRecord);
                }
            } catch (Exception ex) {
                Logger.Exception(ex.Message);
                return false;
            }

            return true;
        }
    }
}
