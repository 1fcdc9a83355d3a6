/*
 * Loads the aircraft list from an encrypted cache file or, if that fails, from the site's XML
 * interface on a background worker, and then raises Updated with whether any aircraft were parsed.
 * GetAll is the entry point. parseData refills the two shared static lists: Records_All gets every
 * aircraft, and Records gets only those the UseInactive setting lets through. A failed load goes
 * back through aircraftEventHandler, which calls GetAll again up to three times before subscribers
 * receive false. Reset deletes the cache so that the next load goes to the server.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;

namespace galsaRio
{
    public static class AircraftControl
    {
        #region Variables

        /// <summary>
        /// Every parsed aircraft, enabled or not; both Find methods search this list.
        /// </summary>
        public static List<Aircraft> Records_All = new List<Aircraft>();
        /// <summary>
        /// Enabled aircraft, plus disabled ones when UseInactive was true at parse time; changing
        /// UseInactive later has no effect until the next parse.
        /// </summary>
        public static List<Aircraft> Records = new List<Aircraft>();
        private static App.StatusEventHandler myUpdatedEventHandler;

        private static string myFolder = App.BaseFolder + @"\Resources";
        /// <summary>
        /// Encrypted copy of the last server response, read back as a cache when
        /// SiteOption_AircraftFile is on.
        /// </summary>
        private static string myDataFile = myFolder + @"\" + App.DataFilePrefix + @"_Aircraft.dll";

        private static bool myUseInactive = false;
        /// <summary>
        /// Counts consecutive failed loads and is reset to 0 whenever Updated is raised.
        /// </summary>
        private static int myFailedCounter = 0;

        #endregion

        #region Constructor
        /// <summary>
        /// Creates the Resources folder before any other member runs, so the cache file can be read
        /// and written.
        /// </summary>
        static AircraftControl()
        {
            FileSystem.CheckFolder(myFolder);
        }
        #endregion

        #region Find

        /// <summary>
        /// Searches Records_All, so disabled aircraft are found too. With duplicate IDs the first
        /// one wins, and a miss returns a new blank Aircraft rather than null.
        /// </summary>
        public static Aircraft FindBy_ID(int id)
        {
            Aircraft record = Records_All.Find(delegate(Aircraft search)
            {
                return search.ID == id;
            });

            if (record == null)
                record = new Aircraft();

            return record;
        }

        /// <summary>
        /// Exact, case-sensitive match on Registration; a miss returns the same kind of blank
        /// record.
        /// </summary>
        public static Aircraft FindBy_Registration(string registration)
        {
            Aircraft record = Records_All.Find(delegate(Aircraft search)
            {
                return search.Registration == registration;
            });

            if (record == null)
                record = new Aircraft();

            return record;
        }

        public static event App.StatusEventHandler Updated
        {
            add
            {
                App.StatusEventHandler handler = myUpdatedEventHandler;
                System.Threading.Interlocked.CompareExchange(ref myUpdatedEventHandler, (App.StatusEventHandler)System.Delegate.Combine(handler, value), handler);
            }
            remove
            {
                App.StatusEventHandler handler = myUpdatedEventHandler;
                System.Threading.Interlocked.CompareExchange(ref myUpdatedEventHandler, (App.StatusEventHandler)System.Delegate.Remove(handler, value), handler);
            }
        }

        /// <summary>
        /// Retry gate. On a failure with fewer than three retries so far, it counts the failure and
        /// runs GetAll again instead of notifying. Trace: failures move the counter 0→1, 1→2, 2→3;
        /// the fourth failure finds 3, resets it to 0 and raises Updated(false). Subscribers
        /// therefore get one result per load, after at most four attempts.
        /// </summary>
        private static void aircraftEventHandler(bool status)
        {
            if (!status && myFailedCounter < 3)
            {
                myFailedCounter++;
                GetAll();
                return;
            }

            myFailedCounter = 0;

            if (myUpdatedEventHandler != null)
                myUpdatedEventHandler(status);
        }
        #endregion

        #region Functions

        /// <summary>
        /// Deleting the cache first makes GetAll fetch from the server.
        /// </summary>
        public static void Reset()
        {
            FileSystem.DeleteFile(myDataFile);
            GetAll();
        }

        public static void GetAll()
        {
            // The cache is used only when the site option allows it and the file exists. A cache
            // that fails to parse is deleted, and this same call falls through to the server fetch
            // without touching the retry counter.
            if (SiteControlledOptions.SiteOption_AircraftFile
                && FileSystem.CheckFile(myDataFile))
            {
                if (parseData(Encryption.Decrypt(FileSystem.ReadFileToString(myDataFile))))
                {
                    aircraftEventHandler(true);
                    return;
                }
                else
                    FileSystem.DeleteFile(myDataFile);
            }

            // DoWork produces the raw XML and AsyncCompleted parses it, so Updated is raised from
            // the completion handler and not from this call.
            BackgroundWorker worker = new BackgroundWorker();
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(AsyncCompleted);
            worker.DoWork += new DoWorkEventHandler(DoWork);

            if (!worker.IsBusy)
                worker.RunWorkerAsync();
        }
        #endregion

        #region Properties
        
        public static bool UseInactive
        {
            get { return myUseInactive; }
            set { myUseInactive = value; }
        }
        #endregion

        #region Helper Functions

        /// <summary>
        /// Runs on the worker thread: posts the GetAircraft request to the configured site URL and
        /// passes the response text to AsyncCompleted through e.Result.
        /// </summary>
        private static void DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = Communication.SendXMLToURL(
                App.Settings.URL + App.UrlExtention,
                XMLControl.XmlInterface("GetAircraft")).Data;
        }

        private static void AsyncCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If DoWork threw, reading e.Result would throw, so the error counts as a failed load.
            if (e.Error != null)
            {
                Logger.Exception(e.Error.Message);
                aircraftEventHandler(false);
                return;
            }

            // The response is cached before it is parsed, so an unparseable one is written too.
            // The retry then reads it back, fails, deletes it and fetches again.
            string data = (string)e.Result;

            if (SiteControlledOptions.SiteOption_AircraftFile)
                FileSystem.WriteStringToFile(Encryption.Encrypt(data), myDataFile);

            aircraftEventHandler(parseData(data));
        }

        /// <summary>
        /// Clears both lists before parsing, so the earlier contents are gone even on failure, and
        /// an exception partway through keeps the records added so far.
        /// </summary>
        private static bool parseData(string xml)
        {
            Records_All.Clear();
            Records.Clear();

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                // Each tag is collected across the whole document, and record i takes the i-th
                // node of every list. One aircraft's fields line up only when every aircraft
                // element carries each tag.
                XmlNodeList ids = doc.GetElementsByTagName(GlobalVariables.XML_ID);
                XmlNodeList icaos = doc.GetElementsByTagName(GlobalVariables.XML_ICAO);
                XmlNodeList names = doc.GetElementsByTagName(GlobalVariables.XML_NAME);
                XmlNodeList full_names = doc.GetElementsByTagName(GlobalVariables.XML_FULLNAME);
                XmlNodeList regs = doc.GetElementsByTagName(GlobalVariables.XML_REGISTRATION);
                XmlNodeList dlinks = doc.GetElementsByTagName(GlobalVariables.XML_URL_DOWNLOAD);
                XmlNodeList list_links = doc.GetElementsByTagName(GlobalVariables.XML_LINK_LIST);
                XmlNodeList ranges = doc.GetElementsByTagName(GlobalVariables.XML_RANGE);
                XmlNodeList weights = doc.GetElementsByTagName(GlobalVariables.XML_WEIGHT);
                XmlNodeList cruises = doc.GetElementsByTagName(GlobalVariables.XML_CRUISE);
                XmlNodeList pax = doc.GetElementsByTagName(GlobalVariables.XML_MAX_PAX);
                XmlNodeList cargo = doc.GetElementsByTagName(GlobalVariables.XML_MAX_CARGO);
                XmlNodeList rank = doc.GetElementsByTagName(GlobalVariables.XML_RANK);
                XmlNodeList ranklvl = doc.GetElementsByTagName(GlobalVariables.XML_RANK_INT);
                XmlNodeList enabled = doc.GetElementsByTagName(GlobalVariables.XML_ENABLED);
                XmlNodeList flights = doc.GetElementsByTagName(GlobalVariables.XML_FLIGHTS);
                XmlNodeList distance = doc.GetElementsByTagName(GlobalVariables.XML_DISTANCE);

                // The number of ID nodes sets how many aircraft are built.
                for (int i = 0; i < ids.Count; i++)
                {
                    Aircraft record = new Aircraft();
                    record.ID = Helpers.StringInTo_Integer(Helpers.Check_XML(ids, i));
                    record.Icao = Helpers.Check_XML(icaos, i);
                    record.Name = Helpers.Check_XML(names, i);
                    record.FullName = Helpers.Check_XML(full_names, i);
                    record.Registration = Helpers.Check_XML(regs, i);
                    record.DownloadLink = Helpers.Check_XML(dlinks, i);
                    record.ImageLink = Helpers.Check_XML(list_links, i);
                    record.Range = Helpers.Check_XML(ranges, i);
                    record.Weight = Helpers.Check_XML(weights, i);
                    record.Cruise = Helpers.Check_XML(cruises, i);
                    record.MaxPax = Helpers.StringInTo_Integer(Helpers.Check_XML(pax, i));
                    record.MaxCargo = Helpers.StringInTo_Integer(Helpers.Check_XML(cargo, i));
                    record.MinRank = Helpers.Check_XML(rank, i);
                    record.RankLevel = Helpers.Check_XML(ranklvl, i);
                    // Enabled is true only when the text equals XML_TRUE exactly.
                    record.Enabled = Helpers.Check_XML(enabled, i) == GlobalVariables.XML_TRUE;
                    record.Flights = Helpers.StringInTo_Integer(Helpers.Check_XML(flights, i));
                    record.Distance = Helpers.StringInTo_Integer(Helpers.Check_XML(distance, i));

                    Records_All.Add(record);

                    if (record.Enabled)
                        Records.Add(record);
                    else if (UseInactive)
                        Records.Add(record);
                }

                // An empty list counts as a failure, so a document with no aircraft takes the
                // retry path just like a parse error.
                if (Records_All.Count > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                // Any XML or conversion exception is logged and reported as a failure.
                Logger.Exception(ex.Message);
                return false;
            }
        }
        #endregion
    }
}
