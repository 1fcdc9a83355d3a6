/*
 * Loads the airline list the same way as the aircraft list: from an encrypted cache file when the
 * site allows it, otherwise from the site's XML interface on a background worker, and then raises
 * Updated with whether any airline was parsed. GetAll loads only when the site enables multiple
 * airlines. Failures go through airlineEventHandler, which calls GetAll again up to three times
 * before reporting false. Records is the single shared list and holds disabled airlines as well.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;

namespace galsaRio
{
    public static class AirlineControl
    {
        #region Variables

        /// <summary>
        /// All parsed airlines, enabled or not; cleared at the start of every parse.
        /// </summary>
        public static List<Airline> Records = new List<Airline>();
        private static App.StatusEventHandler myUpdatedEventHandler;

        private static string myFolder = App.BaseFolder + @"\Resources";
        private static string myDataFile = myFolder + @"\" + App.DataFilePrefix + @"_Airlines.dll";

        /// <summary>
        /// Counts consecutive failures and is reset to 0 each time Updated is raised.
        /// </summary>
        private static int myFailedCounter = 0;

        #endregion

        #region Constructor

        static AirlineControl()
        {
            FileSystem.CheckFolder(myFolder);
        }
        #endregion

        #region Find

        /// <summary>
        /// A miss returns a new blank Airline rather than null; with duplicate IDs the first one
        /// wins.
        /// </summary>
        public static Airline FindBy_ID(int id)
        {
            Airline record = Records.Find(delegate(Airline search)
            {
                return search.ID == id;
            });

            if (record == null)
                record = new Airline();

            return record;
        }

        /// <summary>
        /// Exact, case-sensitive string comparison.
        /// </summary>
        public static Airline FindBy_Code(string code)
        {
            Airline record = Records.Find(delegate(Airline search)
            {
                return search.Code == code;
            });

            if (record == null)
                record = new Airline();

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
        /// Trace: failures move the counter 0→1→2→3, and each one calls GetAll again; the next
        /// failure finds 3, resets it and raises Updated(false).
        /// </summary>
        private static void airlineEventHandler(bool status)
        {
            if (!status
                && myFailedCounter < 3)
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

        public static void Reset()
        {
            FileSystem.DeleteFile(myDataFile);
            GetAll();
        }

        public static void GetAll()
        {
            // With multiple airlines off, every call reports failure, so the retry gate runs
            // GetAll three more times before Updated(false) reaches subscribers. Records is left
            // as it was.
            if (!SiteControlledOptions.SiteOption_MultipleAirlines)
            {
                airlineEventHandler(false);
                return;
            }

            // A cached file that fails to parse is deleted, and this same call moves on to the
            // server fetch.
            if (SiteControlledOptions.SiteOption_AirlineFile
                && FileSystem.CheckFile(myDataFile))
            {
                if (parseData(Encryption.Decrypt(FileSystem.ReadFileToString(myDataFile))))
                {
                    airlineEventHandler(true);
                    return;
                }
                else
                    FileSystem.DeleteFile(myDataFile);
            }

            BackgroundWorker worker = new BackgroundWorker();
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(AsyncCompleted);
            worker.DoWork += new DoWorkEventHandler(DoWork);

            if (!worker.IsBusy)
                worker.RunWorkerAsync();
        }
        #endregion

        #region Helper Functions

        private static void DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = Communication.SendXMLToURL(
                App.Settings.URL + App.UrlExtention,
                XMLControl.XmlInterface("GetAirlines")).Data;
        }

        private static void AsyncCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A worker exception counts as a failed load, and e.Result is not read because it
            // would throw.
            if (e.Error != null)
            {
                airlineEventHandler(false);
                return;
            }

            string data = (string)e.Result;

            // The response is cached before parsing, so an unparseable one is written, read back
            // by the retry, deleted there and fetched again.
            if (SiteControlledOptions.SiteOption_AirlineFile)
                FileSystem.WriteStringToFile(Encryption.Encrypt(data), myDataFile);

            airlineEventHandler(parseData(data));
        }

        /// <summary>
        /// Pairs the i-th node of each tag list into airline i, with the ID count setting how many
        /// are built. Tags are matched anywhere in the document.
        /// </summary>
        private static bool parseData(string xml)
        {
            Records.Clear();

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                XmlNodeList ids = doc.GetElementsByTagName(GlobalVariables.XML_ID);
                XmlNodeList codes = doc.GetElementsByTagName(GlobalVariables.XML_CODE);
                XmlNodeList names = doc.GetElementsByTagName(GlobalVariables.XML_NAME);
                XmlNodeList enabled = doc.GetElementsByTagName(GlobalVariables.XML_ENABLED);
                XmlNodeList flights = doc.GetElementsByTagName(GlobalVariables.XML_FLIGHTS);
                XmlNodeList distance = doc.GetElementsByTagName(GlobalVariables.XML_DISTANCE);

                for (int i = 0; i < ids.Count; i++)
                {
                    Airline record = new Airline();
                    record.ID = Helpers.StringInTo_Integer(Helpers.Check_XML(ids, i));
                    record.Name = Helpers.Check_XML(names, i);
                    record.Code = Helpers.Check_XML(codes, i);
                    // Enabled only when the text equals XML_TRUE exactly.
                    record.Enabled = Helpers.Check_XML(enabled, i) == GlobalVariables.XML_TRUE;
                    record.Flights = Helpers.StringInTo_Integer(Helpers.Check_XML(flights, i));
                    record.Distance = Helpers.StringInTo_Integer(Helpers.Check_XML(distance, i));

                    Records.Add(record);
                }

                // An empty list is reported as a failure, which sends it through the retry path.
                if (Records.Count > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                Logger.Exception(ex.Message);
                return false;
            }
        }
        #endregion
    }
}
