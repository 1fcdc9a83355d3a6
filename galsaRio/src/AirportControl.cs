/*
 * Keeps a process-wide list of airports, loaded from an encrypted local cache file when the site
 * option allows it and the file parses, and otherwise from an XML request run on a background
 * worker. Both paths end in ParseAirports, which rebuilds Records under recordsLock. They then
 * reach OnLoaded, which retries a failed load up to three times before raising Updated with the
 * success flag. A one-second timer, started by the static constructor, recomputes each airport's
 * distance from the simulator position while connected and re-sorts Records nearest first, which
 * Closest depends on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml;
using System.Timers;
using System.Threading;

namespace galsaRio
{
    public static class AirportControl
    {
        /// <summary>
        /// Passed to FileSystem.CheckFolder in the static constructor before any cache file is read
        /// or written.
        /// </summary>
        static String airportFolder = App.BaseFolder + App.Routine_Forward + "Airport" + App.Routine_Forward;
        /// <summary>
        /// Holds the encrypted copy of the last downloaded XML response, read back on later loads
        /// instead of querying the server.
        /// </summary>
        static String airportFile = airportFolder + App.Routine_Forward + App.DataFilePrefix + "AIRPORTS.txt";
        /// <summary>
        /// Without a SynchronizingObject, System.Timers.Timer raises Elapsed on a thread-pool
        /// thread, so the distance refresh runs alongside loads.
        /// </summary>
        static System.Timers.Timer distanceTimer = new System.Timers.Timer();
        /// <summary>
        /// ParseAirports clears and refills this list in place, but the timer replaces it with a
        /// new sorted list, so a reference taken earlier can go stale.
        /// </summary>
        public static List<Airport> Records = new List<Airport>();
        /// <summary>
        /// Counts retries after failed loads; goes back to 0 once a load succeeds or the retries
        /// run out.
        /// </summary>
        static Int32 retryCount;
        /// <summary>
        /// Shared by ParseAirports and the timer so the timer never enumerates Records while it is
        /// being cleared or filled.
        /// </summary>
        static readonly Object recordsLock = new Object();

        /// <summary>
        /// Runs on first use of the class, so the timer starts ticking every 1000 ms as soon as any
        /// member is touched.
        /// </summary>
        static AirportControl()
        {
            FileSystem.CheckFolder(airportFolder);
            distanceTimer.Elapsed += new ElapsedEventHandler(DistanceTimer_Elapsed);
            distanceTimer.Interval = 1000f;
            distanceTimer.Enabled = true;
        }

        /// <summary>
        /// Returns a new empty Airport rather than null when no ID matches, so callers must check
        /// its fields to detect a miss.
        /// </summary>
        public static Airport FindBy_ID(Int32 id) { Airport airport; airport = Records.Find(g => { return g.ID == id; }); if (airport == null) { airport = new Airport(); } return airport; }

        /// <summary>
        /// Uses ordinal string equality, so the ICAO must match exactly, including case; a miss
        /// gives an empty Airport.
        /// </summary>
        public static Airport FindBy_ICAO(String icao) { Airport airport; airport = Records.Find(g => { return g.Icao == icao; }); if (airport == null) { airport = new Airport(); } return airport; }

        /// <summary>
        /// Nearest only once the timer has sorted Records while connected; before that it is the
        /// first parsed airport, and an empty list makes the indexer throw.
        /// </summary>
        public static Airport Closest { get { return Records[0]; } }

        /// <summary>
        /// Raised with true after a successful load, or with false once three retries have all
        /// failed.
        /// </summary>
        public static event App.StatusEventHandler Updated;

        static void OnLoaded(Boolean e)
        {
            // Trace: failures with counts 0, 1 and 2 each trigger another GetAll, so the fourth
            // consecutive failure falls through with false.
            if (!e && GetRetryCount() < 3)
            {
                SetRetryCount(GetRetryCount() + 1);
                GetAll();
                return;
            }
            else
            {
                // Resetting here lets the next independent load get its own three retries.
                SetRetryCount(0);

                if (Updated != null) { Updated(e); }
            }
        }

        public static void Reset()
        {
            FileSystem.DeleteFile(airportFile);
            GetAll();
        }

        public static void GetAll()
        {
            // With the option off, the cache is neither read here nor written on completion, so
            // every load goes to the server.
            if (SiteControlledOptions.SiteOption_AirportFile)
            {
                if (FileSystem.CheckFile(airportFile))
                {
                    String content = Encryption.Decrypt(FileSystem.ReadFileToString(airportFile));
                    if (ParseAirports(content)) { OnLoaded(true); return; }
                    else
                    {
                        // Deleting a cache that no longer parses makes the retry from OnLoaded
                        // fetch from the server.
                        FileSystem.DeleteFile(airportFile);
                    }
                }
            }
            // A fresh worker is created on each call, so IsBusy is always false below and
            // overlapping calls each send their own request.
            var worker = new BackgroundWorker();
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
            worker.DoWork += new DoWorkEventHandler(Worker_DoWork);
            if (!worker.IsBusy) { worker.RunWorkerAsync(); }
        }

        static Int32 GetRetryCount() { return retryCount; }

        static void SetRetryCount(Int32 value) { retryCount = value; }

        /// <summary>
        /// Runs on a worker thread; the response's Data string becomes the Result read in the
        /// completion handler.
        /// </summary>
        static void Worker_DoWork(Object sender, DoWorkEventArgs args) { args.Result = Communication.SendXMLToURL(App.Settings.URL + App.UrlExtention, XMLControl.XmlInterface("Airport_List")).Data; }

        static void Worker_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs args)
        {
            String result = (String)args.Result;
            if (SiteControlledOptions.SiteOption_AirportFile)
            {
                // The response is cached before it is parsed; if it then fails to parse, the next
                // GetAll finds the file, fails again and deletes it.
                FileSystem.WriteStringToFile(Encryption.Encrypt(result), airportFile);
            }
            OnLoaded(ParseAirports(result));
        }

        static void DistanceTimer_Elapsed(Object sender, ElapsedEventArgs args)
        {
            // While disconnected, distances keep their previous values and the order of Records
            // stays as it was.
            if (!FS_Handler.IsConnected) { return; }
            lock (recordsLock)
            {
                foreach (Airport airport in Records)
                {
                    // The airport's longitude is passed before its latitude, followed by the
                    // simulator's longitude and latitude.
                    airport.DistanceAwayMiles = Calculations.GetDistanceBetweenCoordinates(airport.Longitude, airport.Latitude, FS_Handler.Longitude, FS_Handler.Latitude).Miles;
                    airport.DistanceAwayKilometers = Calculations.GetDistanceBetweenCoordinates(airport.Longitude, airport.Latitude, FS_Handler.Longitude, FS_Handler.Latitude).Kilometers;
                }
                // OrderBy is a stable sort, so airports at equal distance keep their previous
                // relative order.
                Records = Records.OrderBy(DistanceKey).ToList();
            }
        }

        /// <summary>
        /// Reads the Airport_* elements as parallel lists matched by index, with the Airport_ID
        /// count deciding how many airports are built. Returns false only if an exception is
        /// thrown, as for malformed XML. Because Records is cleared first, a failure leaves it
        /// empty or partly filled.
        /// </summary>
        static Boolean ParseAirports(String e)
        {
            lock (recordsLock)
            {
                Records.Clear();
                try
                {
                    XmlDocument document = new XmlDocument();
                    document.LoadXml(e);
                    XmlNodeList ids = document.GetElementsByTagName("Airport_ID");
                    XmlNodeList icaos = document.GetElementsByTagName("Airport_ICAO");
                    XmlNodeList names = document.GetElementsByTagName("Airport_Name");
                    XmlNodeList countries = document.GetElementsByTagName("Airport_Country");
                    XmlNodeList latitudes = document.GetElementsByTagName("Airport_Latitude");
                    XmlNodeList longitudes = document.GetElementsByTagName("Airport_Longitude");
                    XmlNodeList hubs = document.GetElementsByTagName("Airport_Hub");
                    XmlNodeList fuelPrices = document.GetElementsByTagName("Airport_FuelPrice");
                    XmlNodeList chartLinks = document.GetElementsByTagName("Airport_ChartLink");
                    for (int index = 0; index < ids.Count; index++)
                    {
                        Airport airport = new Airport();
                        airport.ID = Helpers.StringInTo_Integer(Helpers.Check_XML(ids, index));
                        airport.Icao = Helpers.Check_XML(icaos, index);
                        airport.Name = Helpers.Check_XML(names, index);
                        airport.Country = Helpers.Check_XML(countries, index);
                        airport.Latitude = Helpers.StringInTo_Double(Helpers.Check_XML(latitudes, index));
                        airport.Longitude = Helpers.StringInTo_Double(Helpers.Check_XML(longitudes, index));
                        // Only the exact text "1" marks a hub; any other value, including "true",
                        // gives false.
                        airport.Hub = Helpers.Check_XML(hubs, index) == "1" ? true : false;
                        airport.FuelPrice = Helpers.Check_XML(fuelPrices, index);
                        airport.ChartLink = Helpers.Check_XML(chartLinks, index);
                        Records.Add(airport);
                    }
                    // Both branches return true, so an XML response with no airports still counts
                    // as a successful load.
                    if (Records.Count > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    Logger.Exception(ex.Message);
                    return false;
                }
            }
        }

        /// <summary>
        /// Sorting is by miles only; kilometres are derived from the same distance and give the
        /// same order.
        /// </summary>
        static Double DistanceKey(Airport e) { return e.DistanceAwayMiles; }
    }
}
