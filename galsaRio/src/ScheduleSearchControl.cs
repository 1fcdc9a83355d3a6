/*
 * Runs schedule searches off the UI thread and keeps the latest results in one shared static list.
 * Search checks the criteria and hands them to BackgroundSearch, which starts a BackgroundWorker.
 * worker_DoWork picks the request type, posts the XML from ScheduleSearch.CreateXML and stores the
 * server's reply. worker_RunWorkerCompleted then either logs the error or passes the reply to
 * ProcessXML before raising Updated. Because Records is cleared and refilled inside the completion
 * handler, it still holds the previous results between a Search call and the Updated event, and
 * FindBy_ID searches whatever it holds at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel;

namespace galsaRio
{
    public static class ScheduleSearchControl
    {
        #region Event
        /// <summary>
        /// Raised with true after every finished search, whether or not the reply could be parsed,
        /// and with false when the request itself failed.
        /// </summary>
        public static event App.StatusEventHandler Updated;

        /// <summary>
        /// Skips the raise when nobody has subscribed, since invoking a null delegate would throw;
        /// otherwise subscribers run synchronously on the calling thread.
        /// </summary>
        private static void RaiseUpdated(bool success)
        {
            if (Updated != null)
            {
                Updated(success);
            }
        }
        #endregion

        #region Members
        /// <summary>
        /// Shared by every caller; null until Records is first read.
        /// </summary>
        private static List<Schedule> _records;
        #endregion

        #region Properties
        /// <summary>
        /// Never returns null: the first read creates a list holding one default Schedule, so
        /// before any search Records.Count is 1, not 0. If the setter assigns null, the next read
        /// recreates that one-entry list.
        /// </summary>
        public static List<Schedule> Records
        {
            get
            {
                if (_records == null)
                {
                    _records = new List<Schedule>();
                    _records.Add(new Schedule());
                }

                return _records;
            }
            set
            {
                _records = value;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Uses List.Find to return the first schedule whose ID equals id; when none matches it
        /// returns a new default Schedule instead of null, so callers can read its properties
        /// without a null check.
        /// </summary>
        public static Schedule FindBy_ID(int id)
        {
            Schedule set = Records.Find(delegate(Schedule set2) { return set2.ID == id; });

            if (set == null)
            {
                set = new Schedule();
            }

            return set;
        }

        /// <summary>
        /// Returns false without contacting the server when record is null or when every criterion
        /// is empty: both ICAO codes and the flight number null or empty, and both IDs zero. For
        /// example, a record with only AircraftID = 5 passes and is searched.
        /// </summary>
        public static bool Search(ScheduleSearch record)
        {

            if (record == null)
            {
                return false;
            }

            if (record.AircraftID == 0 && string.IsNullOrEmpty(record.ArrivalICAO) && string.IsNullOrEmpty(record.DepartureICAO)
                && string.IsNullOrEmpty(record.FlightNumber) && record.ScheduleID == 0)
            {
                return false;                       // nothing entered
            }

            return BackgroundSearch(record);
        }

        public static bool Search(string flightnumber)
        {
            // An empty flight number returns false with no request; otherwise a fresh
            // ScheduleSearch carrying only this flight number is searched, which worker_DoWork
            // turns into the flight number request type.
            if (flightnumber == string.Empty) { return false; }

            ScheduleSearch search = new ScheduleSearch();
            search.FlightNumber = flightnumber;

            return BackgroundSearch(search);
        }
        #endregion


        #region BackgroundSearch
        /// <summary>
        /// Performs the schedule search on a background thread.
        /// </summary>
        /// <param name="record">The search parameters.</param>
        /// <returns>True if thread is available.</returns>
        private static bool BackgroundSearch(ScheduleSearch record)
        {
            // A new worker is created on every call, so several searches can run at once, and each
            // completion clears and refills the same Records list.
            BackgroundWorker worker = new BackgroundWorker();                // create background object to fetch data
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);

            if (!worker.IsBusy)
            {
                // The record reaches worker_DoWork as e.Argument, and CreateXML reads its
                // properties there on the worker thread.
                worker.RunWorkerAsync(record);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds and performs the URL request on a background thread.
        /// </summary>
        private static void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            ScheduleSearch record = (ScheduleSearch)e.Argument;

            // Used when no flight number is given, for searches by airports or IDs.
            string xmlSwitch = Global.UI.SCHEDULE_SEARCH;

            // Any non-empty flight number switches to the flight number request
            // type.
            if (!string.IsNullOrEmpty(record.FlightNumber))
            {
                xmlSwitch = Global.UI.SCHEDULE_SEARCH_FLIGHTNUM;
            }

            // BackgroundWorker catches any exception thrown while building or sending the request
            // and reports it as e.Error in worker_RunWorkerCompleted. The target URL is the
            // configured base URL followed by App.UrlExtention.
            e.Result = Communication.SendXMLToURL(App.Settings.URL + App.UrlExtention, record.CreateXML(xmlSwitch)).Data;
        }

        /// <summary>
        /// Uses the results of the query on the UI thread.
        /// </summary>
        private static void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On a failed request Records is left as it was, and listeners receive false.
            if (e.Error != null)
            {
                Logger.Exception(e.Error.Message);
                RaiseUpdated(false);
                return;
            }
            ProcessXML((string)e.Result);
            RaiseUpdated(true);
        }

        /// <summary>
        /// Process the final data, using the results on the UI thread.
        /// </summary>
        /// <param name="myxml">The raw xml from the server.</param>
        /// <returns>True if the data was processed.</returns>
        private static bool ProcessXML(string myxml)
        {
            // Clearing first means a reply that fails to load leaves Records empty, holding
            // neither the previous results nor the default placeholder. A failure partway through
            // the loop leaves only the schedules added so far.
            Records.Clear();

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(myxml);
                // Each list gathers every element with that tag anywhere in the document, in
                // document order, so the i-th entry of each list is taken to belong to the i-th
                // schedule.
                XmlNodeList idNodeList = doc.GetElementsByTagName(Global.API.ID);
                XmlNodeList airlinecodeNodeList = doc.GetElementsByTagName(Global.API.AIRLINE_CODE);
                XmlNodeList arricaoNodeList = doc.GetElementsByTagName(Global.API.ARRAIRPORT);
                XmlNodeList timearrscheduledNodeList = doc.GetElementsByTagName(Global.API.TIMEARR_SCHEDULED);
                XmlNodeList depicaoNodeList = doc.GetElementsByTagName(Global.API.DEPAIRPORT);
                XmlNodeList timedepscheduledNodeList = doc.GetElementsByTagName(Global.API.TIMEDEP_SCHEDULED);
                XmlNodeList daysofweekNodeList = doc.GetElementsByTagName(Global.API.DAYSOFWEEK);
                XmlNodeList distancemilesNodeList = doc.GetElementsByTagName(Global.API.DISTMILES);
                XmlNodeList enabledNodeList = doc.GetElementsByTagName(Global.API.ENABLED);
                XmlNodeList flightlevelNodeList = doc.GetElementsByTagName(Global.API.FLIGHTLEVEL);
                XmlNodeList flightNumNodeList = doc.GetElementsByTagName(Global.API.FLIGHTNUM);
                XmlNodeList flighttimescheduledNodeList = doc.GetElementsByTagName(Global.API.FLIGHTTIME);
                XmlNodeList flighttypeNodeList = doc.GetElementsByTagName(Global.API.FLIGHTTYPE);
                XmlNodeList notesNodeList = doc.GetElementsByTagName(Global.API.NOTES);
                XmlNodeList priceNodeList = doc.GetElementsByTagName(Global.API.PRICE);
                XmlNodeList routeNodeList = doc.GetElementsByTagName(Global.API.ROUTE_SCHEDULE);
                XmlNodeList timesflownNodeList = doc.GetElementsByTagName(Global.API.TIMES_FLOWN);
                XmlNodeList aircraftidNodeList = doc.GetElementsByTagName(Global.API.AIRCRAFTID);
                XmlNodeList activestateNodeList = doc.GetElementsByTagName(Global.API.ACTIVESTATE);

                // The number of ACTIVESTATE elements sets how many schedules are built; for
                // example, a reply with three such elements yields three records, and
                // Helpers.Check_XML is asked for index i of every other list, even where that list
                // is shorter.
                for (int i = 0; i < activestateNodeList.Count; i++)
                {
                    Schedule set = new Schedule();
                    set.AirlineCode = Helpers.Check_XML(airlinecodeNodeList, i);

                    set.AircraftID = Helpers.StringInTo_Integer(Helpers.Check_XML(aircraftidNodeList, i));
                    set.ArrivalAirportIcao = Helpers.Check_XML(arricaoNodeList, i);
                    set.TimeArrival_Scheduled = Helpers.Check_XML(timearrscheduledNodeList, i);
                    set.DepartureAirportIcao = Helpers.Check_XML(depicaoNodeList, i);
                    set.TimeDeparture_Scheduled = Helpers.Check_XML(timedepscheduledNodeList, i);
                    set.DaysOfWeek = Helpers.Check_XML(daysofweekNodeList, i);
                    set.DistanceMiles = Helpers.StringInTo_Double(Helpers.Check_XML(distancemilesNodeList, i));
                    // Enabled is true only when the text exactly equals Global.UI.ENABLED; any
                    // other value gives false.
                    set.Enabled = Helpers.Check_XML(enabledNodeList, i) == Global.UI.ENABLED ? true : false;
                    set.FlightLevel = Helpers.StringInTo_Integer(Helpers.Check_XML(flightlevelNodeList, i));
                    set.FlightNum = Helpers.Check_XML(flightNumNodeList, i);
                    set.FlightTime_Scheduled = Helpers.Check_XML(flighttimescheduledNodeList, i);
                    set.FlightType = Helpers.Check_XML(flighttypeNodeList, i);
                    set.ID = Helpers.StringInTo_Integer(Helpers.Check_XML(idNodeList, i));
                    set.Notes = Helpers.Check_XML(notesNodeList, i);
                    set.Price = Helpers.Check_XML(priceNodeList, i);
                    set.Route_Scheduled = Helpers.Check_XML(routeNodeList, i);
                    set.TimesFlown = Helpers.StringInTo_Integer(Helpers.Check_XML(timesflownNodeList, i));
                    set.Status = Helpers.StringInTo_Integer(Helpers.Check_XML(activestateNodeList, i));
                    Records.Add(set);
                }
            }
            catch (Exception ex)
            {
                // Any exception from loading or reading the reply is logged and reported as false,
                // and Records keeps whatever was added before it.
                Logger.Exception(ex.Message);
                return false;
            }
            return true;
        }
        #endregion

    }
}
