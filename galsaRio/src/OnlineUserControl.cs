using System;
using System.Collections.Generic;
using System.Timers;
using System.Xml;
using System.ComponentModel;
using System.Xml.Serialization;

namespace galsaRio
{
    /// <summary>
    /// One pilot entry from the server's online list; the XmlElement names match the tag names read
    /// in Parse_GetAll.
    /// </summary>
    public class OnlineUser
    {
        #region Class Variables

        private int _id;
        private int _pilotid;
        private String _pilotcode;
        private String _flightnum;
        private String _pilotname;
        private String _aircraft;
        private Double _lat;
        private Double _lng;
        private int _heading;
        private int _alt;
        private int _gs;
        private String _depicao;
        private String _depapt;
        private String _arricao;
        private String _arrapt;
        private String _deptime;
        private String _timeremaining;
        private String _arrtime;
        private String _route;
        private String _distremain;
        private String _phasedetail;
        private Boolean _online;
        private String _messagelog;
        private String _lastupdate;
        private String _client;

        #endregion

        #region Constructor Method

        /// <summary>
        /// Constructor method
        /// </summary>
        public OnlineUser()
        {
        }

        #endregion

        #region XML Get/Set Methods

        /// <summary>
        /// Gets/sets the users id
        /// </summary>
        [XmlElement(ElementName = "id")]
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Gets/sets the pilot id
        /// </summary>
        [XmlElement(ElementName = "pilotid")]
        public int PilotID
        {
            get { return _pilotid; }
            set { _pilotid = value; }
        }

        /// <summary>
        /// Gets/sets the pilot code
        /// </summary>
        [XmlElement(ElementName = "pilotcode")]
        public String PilotCode
        {
            get { return _pilotcode; }
            set { _pilotcode = value; }
        }

        /// <summary>
        /// Gets/sets the flight number
        /// </summary>
        [XmlElement(ElementName = "flightnum")]
        public String FlightNumber
        {
            get { return _flightnum; }
            set { _flightnum = value; }
        }

        /// <summary>
        /// Gets/sets the pilot name
        /// </summary>
        [XmlElement(ElementName = "pilotname")]
        public String PilotName
        {
            get { return _pilotname; }
            set { _pilotname = value; }
        }

        /// <summary>
        /// Gets/sets the user's aircraft
        /// </summary>
        [XmlElement(ElementName = "aircraft")]
        public String Aircraft
        {
            get { return _aircraft; }
            set { _aircraft = value; }
        }

        /// <summary>
        /// Gets/sets the users latitude
        /// </summary>
        [XmlElement(ElementName = "lat")] 
        public Double Latitude
        {
            get { return _lat; }
            set { _lat = value; }
        }

        /// <summary>
        /// Gets/sets the user's longitude
        /// </summary>
        [XmlElement(ElementName = "lng")] 
        public Double Longitude
        {
            get { return _lng; }
            set { _lng = value; }
        }

        /// <summary>
        /// Gets/sets the users heading
        /// </summary>
        [XmlElement(ElementName = "heading")]
        public int Heading
        {
            get { return _heading; }
            set { _heading = value; }
        }

        /// <summary>
        /// Gets/sets the users altitude
        /// </summary>
        [XmlElement(ElementName = "alt")]
        public int Altitude
        {
            get { return _alt; }
            set { _alt = value; }
        }

        /// <summary>
        /// Gets/sets the users ground speed
        /// </summary>
        [XmlElement(ElementName = "gs")]
        public int GroundSpeed
        {
            get { return _gs; }
            set { _gs = value; }
        }

        /// <summary>
        /// Gets/sets the users departure icao
        /// </summary>
        [XmlElement(ElementName = "depicao")]
        public String DepartureIcao
        {
            get { return _depicao; }
            set { _depicao = value; }
        }

        /// <summary>
        /// Gets/sets the user's departure airport name
        /// </summary>
        [XmlElement(ElementName = "depapt")]
        public String DepartureName
        {
            get { return _depapt; }
            set { _depapt = value; }
        }

        /// <summary>
        /// Gets/sets the user's arrival icao
        /// </summary>
        [XmlElement(ElementName = "arricao")]
        public String ArrivalIcao
        {
            get { return _arricao; }
            set { _arricao = value; }
        }

        /// <summary>
        /// Gets/sets the user's arrival airport name
        /// </summary>
        [XmlElement(ElementName = "arrapt")]
        public String ArrivalName
        {
            get { return _arrapt; }
            set { _arrapt = value; }
        }

        /// <summary>
        /// Gets/sets the user's departure time
        /// </summary>
        [XmlElement(ElementName = "deptime")]
        public String DepartureTime
        {
            get { return _deptime; }
            set { _deptime = value; }
        }

        /// <summary>
        /// Gets/sets the user's time remaining
        /// </summary>
        [XmlElement(ElementName = "timeremaining")]
        public String TimeRemaining
        {
            get { return _timeremaining; }
            set { _timeremaining = value; }
        }

        /// <summary>
        /// Gets/sets the user's arrival time
        /// </summary>
        [XmlElement(ElementName = "arrtime")]
        public String ArrivalTime
        {
            get { return _arrtime; }
            set { _arrtime = value; }
        }

        /// <summary>
        /// Gets/sets the user's route
        /// </summary>
        [XmlElement(ElementName = "route")]
        public String Route
        {
            get { return _route; }
            set { _route = value; }
        }

        /// <summary>
        /// Gets/sets the distance remaining
        /// </summary>
        [XmlElement(ElementName = "distremain")]
        public String DistanceRemaining
        {
            get { return _distremain; }
            set { _distremain = value; }
        }

        /// <summary>
        /// Gets/sets the user's flight phase
        /// </summary>
        [XmlElement(ElementName = "phasedetail")]
        public String FlightPhase
        {
            get { return _phasedetail; }
            set { _phasedetail = value; }
        }

        /// <summary>
        /// Gets/sets if a user is online
        /// </summary>
        [XmlElement(ElementName = "online")]
        public Boolean Online
        {
            get { return _online; }
            set { _online = value; }
        }

        /// <summary>
        /// Gets/sets the user's messages
        /// </summary>
        [XmlElement(ElementName = "messagelog")]
        public String MessageLog
        {
            get { return _messagelog; }
            set { _messagelog = value; }
        }

        /// <summary>
        /// Gest/sets the user's last update
        /// </summary>
        [XmlElement(ElementName = "lastupdate")]
        public String LastUpdate
        {
            get { return _lastupdate; }
            set { _lastupdate = value; }
        }

        /// <summary>
        /// Gets/sets the user's client
        /// </summary>
        [XmlElement(ElementName = "client")]
        public String Client
        {
            get { return _client; }
            set { _client = value; }
        }

        #endregion
    }

    /// <summary>
    /// Refreshes Records from the server on a timer while the user is logged in, and raises Updated
    /// after each successful parse.
    /// </summary>
    public static class OnlineUserControl
    {
        #region Public Variables

        /// <summary>
        /// Replaced with a newly filled list by Parse_GetAll after each refresh; readers should not
        /// hold on to the list across a refresh.
        /// </summary>
        public static List<OnlineUser> Records = new List<OnlineUser>();

        #endregion

        #region Class Variables

        /// <summary>
        /// Timer default of 120,000 ms (two minutes) between refreshes.
        /// </summary>
        private static int _Interval = 120000; // 120 Seconds
        private static Timer _Timer = new Timer(); // Updates online users

        #endregion
        
        #region Constructors

        /// <summary>
        /// Constructor method
        /// </summary>
        static OnlineUserControl()
        {
            // The timer starts with its default interval of 100 ms, so the first refresh comes
            // almost at once and later ones use Interval.
            _Timer.Elapsed += _Timer_Elapsed;
            _Timer.Enabled = true;  
        }

        #endregion

        #region Interval Control Method
        
        /// <summary>
        /// Gets or sets the time between event handler delivery for each elapsed event
        /// </summary>
        public static int Interval
        {
            // Values below 60,000 ms are raised to one minute; for example 30,000 is stored as
            // 60,000. The running timer only picks up the new value on its next tick.
            set
            {
                if (value < 60000)
                {
                    value = 60000;
                }
                _Interval = value;
            }

            get
            {
                return _Interval;
            }
        }
        #endregion

        #region Events

        public static event App.StatusEventHandler Updated; // Update status 

        /// <summary>
        /// Status control
        /// </summary>
        /// <param name="status">True | False</param>
        private static void Event_Updated(bool status)
        {
            // Updated is raised with true when at least one pilot was parsed and false for an
            // empty list; nothing is raised when parsing fails.
            if (Updated != null) // Do we have listeners?
                Updated(status);
        }
        #endregion

        #region Core Methods

        /// <summary>
        /// Gets all online users
        /// </summary>
        public static void GetAll()
        {
            if (!SiteControlledOptions.SiteOption_OnlinePilotListing) return;

            // A new worker is made on every call, so IsBusy is always false here and overlapping
            // requests are possible when a call takes longer than the interval.
            BackgroundWorker worker = new BackgroundWorker();
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            if (!worker.IsBusy)
            {
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Part one of the background action
        /// </summary>
        private static void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread; the raw reply text is handed to the completed handler
            // through e.Result.
            e.Result = Communication.SendXMLToURL(App.Settings.URL + App.UrlExtention, XMLControl.XmlInterface(XMLConstants.ONLINEUSERSGETALL)).Data;
        }

        /// <summary>
        /// Part two of the background action
        /// </summary>
        private static void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If DoWork threw, reading e.Result throws here instead of reaching the parser.
            Parse_GetAll((String)e.Result); // Parse xml data
        }

        /// <summary>
        /// Timer control method
        /// </summary>
        private static void _Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // While logged out the timer keeps firing but does nothing, and the interval is not
            // refreshed.
            if (!LoginControl.IsLoggedIn) return;

            GetAll();

            // Applied after the request starts, so a changed Interval takes effect from the
            // following tick.
            _Timer.Interval = Interval;
        }

        /// <summary>
        /// Parses the xml data
        /// </summary>
        /// <param name="data">The xml data returned by the server</param>
        private static Boolean Parse_GetAll(String data)
        {
            // Filled in a new list that is swapped in afterwards, so a failed parse leaves the list
            // empty rather than keeping the old entries.
            List<OnlineUser> records = new List<OnlineUser>(); // New list

            try
            {
                XmlDocument xmlDoc = new XmlDocument(); // Create xml document
                // With no resolver, external DTDs and entities in the server reply are not
                // fetched.
                xmlDoc.XmlResolver = null; // No external entities
                xmlDoc.LoadXml(data); // Load xml

                // Get all the xml elements
                XmlNodeList id = xmlDoc.GetElementsByTagName("id");
                // Each list is collected over the whole document, and entry i of every list is
                // paired by position. A tag missing from one pilot shifts all later pilots' values
                // for that field.
                XmlNodeList pilotid = xmlDoc.GetElementsByTagName("pilotid");
                XmlNodeList pilotcode = xmlDoc.GetElementsByTagName("pilotcode");
                XmlNodeList flightnum = xmlDoc.GetElementsByTagName("flightnum");
                XmlNodeList pilotname = xmlDoc.GetElementsByTagName("pilotname");
                XmlNodeList aircraft = xmlDoc.GetElementsByTagName("aircraft");
                XmlNodeList lat = xmlDoc.GetElementsByTagName("lat");
                XmlNodeList lng = xmlDoc.GetElementsByTagName("lng");
                XmlNodeList heading = xmlDoc.GetElementsByTagName("heading");
                XmlNodeList alt = xmlDoc.GetElementsByTagName("alt");
                XmlNodeList gs = xmlDoc.GetElementsByTagName("gs");
                XmlNodeList depicao = xmlDoc.GetElementsByTagName("depicao");
                XmlNodeList depapt = xmlDoc.GetElementsByTagName("depapt");
                XmlNodeList arricao = xmlDoc.GetElementsByTagName("arricao");
                XmlNodeList arrapt = xmlDoc.GetElementsByTagName("arrapt");
                XmlNodeList deptime = xmlDoc.GetElementsByTagName("deptime");
                XmlNodeList timeremaining = xmlDoc.GetElementsByTagName("timeremaining");
                XmlNodeList arrtime = xmlDoc.GetElementsByTagName("arrtime");
                XmlNodeList route = xmlDoc.GetElementsByTagName("route");
                XmlNodeList distremain = xmlDoc.GetElementsByTagName("distremain");
                XmlNodeList phasedetail = xmlDoc.GetElementsByTagName("phasedetail");
                XmlNodeList online = xmlDoc.GetElementsByTagName("online");
                XmlNodeList messagelog = xmlDoc.GetElementsByTagName("messagelog");
                XmlNodeList lastupdate = xmlDoc.GetElementsByTagName("lastupdate");
                XmlNodeList client = xmlDoc.GetElementsByTagName("client");

                // Loop through xml nodes
                for (int i = 0; i < id.Count; i++)
                {
                    // The id count sets the number of pilots; Check_XML is given the index for
                    // lists that may be shorter.
                    OnlineUser usr = new OnlineUser();
                    usr.ID = Helpers.StringInTo_Integer(Helpers.Check_XML(id, i));
                    usr.PilotID = Helpers.StringInTo_Integer(Helpers.Check_XML(pilotid, i));
                    usr.PilotCode = Helpers.Check_XML(pilotcode, i);
                    usr.FlightNumber = Helpers.Check_XML(flightnum, i);
                    usr.PilotName = Helpers.Check_XML(pilotname, i);
                    usr.Aircraft = Helpers.Check_XML(aircraft, i);
                    usr.Latitude = Helpers.StringInTo_Double(Helpers.Check_XML(lat, i));
                    usr.Longitude = Helpers.StringInTo_Double(Helpers.Check_XML(lng, i));
                    usr.Heading = Helpers.StringInTo_Integer(Helpers.Check_XML(heading, i));
                    usr.Altitude = Helpers.StringInTo_Integer(Helpers.Check_XML(alt, i));
                    usr.GroundSpeed = Helpers.StringInTo_Integer(Helpers.Check_XML(gs, i));
                    usr.DepartureIcao = Helpers.Check_XML(depicao, i);
                    usr.DepartureName = Helpers.Check_XML(depapt, i);
                    usr.ArrivalIcao = Helpers.Check_XML(arricao, i);
                    usr.ArrivalName = Helpers.Check_XML(arrapt, i);
                    usr.DepartureTime = Helpers.Check_XML(deptime, i);
                    usr.TimeRemaining = Helpers.Check_XML(timeremaining, i);
                    usr.ArrivalTime = Helpers.Check_XML(arrtime, i);
                    usr.Route = Helpers.Check_XML(route, i);
                    usr.DistanceRemaining = Helpers.Check_XML(distremain, i);
                    usr.FlightPhase = Helpers.Check_XML(phasedetail, i);
                    // Only the exact text "1" means online; "true", "yes" or an empty value all
                    // give false.
                    usr.Online = (Helpers.Check_XML(online, i) == "1") ? true : false;
                    usr.MessageLog = Helpers.Check_XML(messagelog, i);
                    usr.LastUpdate = Helpers.Check_XML(lastupdate, i);
                    usr.Client = Helpers.Check_XML(client, i);
                    records.Add(usr);
                }
                Records = records;

                // Notify listeners about status
                if (records.Count > 0)
                {
                    Event_Updated(true);
                }
                else
                {
                    Event_Updated(false);
                }
                return true;
            }
            catch (Exception ex)
            {
                // The exception message is logged and false is returned; listeners get no Updated
                // event in this case.
                Logger.Exception(ex.Message);
                Records = new List<OnlineUser>();
                return false;
            }
        }
        #endregion
    }
}
