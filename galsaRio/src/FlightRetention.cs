/*
 * Holds the record of one flight (times, airports, fuel in several units, load, status, position
 * reports, log entries and penalty flags) and stores it as an encrypted XML file. SaveData calls
 * Save to build the XML text in memory, encrypts it with Encryption.Encrypt and writes it under
 * FlightRetentionControl.Path. LoadData reverses this: it reads and decrypts the file, then hands
 * the text to Load. Save and Load must agree on every element name, and several tags differ from
 * their property names, so renaming a tag on one side only breaks that value's round trip. Load
 * finds elements by name across the whole document, so it depends on the element order that Save
 * writes.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

#endregion

namespace galsaRio
{
    /// <summary>
    /// A mutable state object. Apart from FileName, every property is a direct wrapper over its
    /// backing field with no validation, so values set by callers are saved exactly as held.
    /// </summary>
    public class FlightRetention
    {
        #region Globals

        /// <summary>
        /// Explicit file name. While it stays null, FileName builds a name from the flight number
        /// instead.
        /// </summary>
        private string _fileName;
        private string _flightNumber;
        private string _flightTime;
        /// <summary>
        /// Total elapsed flight time in seconds, kept beside the string form in _flightTime. The
        /// two are set independently, and neither is derived from the other in this class.
        /// </summary>
        private int _flightTime_Seconds;
        /// <summary>
        /// The day, dawn, dusk and night portions are separate counters. Nothing in this class adds
        /// them up or checks them against _flightTime_Seconds.
        /// </summary>
        private int _flightTime_Day_Seconds;
        private int _flightTime_Dawn_Seconds;
        private int _flightTime_Dusk_Seconds;
        private int _flightTime_Night_Seconds;
        private string _flightType;
        private int _flightLevel;
        private string _depICAO;
        private string _depTime;
        private string _depTime_Sch;
        private string _arrICAO;
        private string _arrTime_Sch;

        /// <summary>
        /// Fuel at departure in an unnamed unit, plus three unit-specific copies. Each is set and
        /// saved on its own, and this class does no conversion between them.
        /// </summary>
        private double _fuelStart;
        private double _fuelStart_Gallons;
        private double _fuelStart_KGS;
        private double _fuelStart_LBS;

        /// <summary>
        /// Fuel used, with the same four-way split as the start figures and likewise no conversion
        /// here.
        /// </summary>
        private double _fuelUsed;
        private double _fuelUsed_Gallons;
        private double _fuelUsed_KGS;
        private double _fuelUsed_LBS;

        private string _comments;
        private string _route;

        /// <summary>
        /// Passenger and cargo counts, saved as plain integers under LoadPassengers and LoadCargo.
        /// </summary>
        private int _loadPassengers;
        private int _loadCargo;

        /// <summary>
        /// AFK counters, saved under tags that match the property names AFK_Attempts and
        /// AFK_Elapsed.
        /// </summary>
        private int _afkAttempts;
        private int _afkElapsed;
        private int _maxSimRate;
        /// <summary>
        /// Numeric status code, saved under the tag FlightStatus rather than Status.
        /// </summary>
        private int _status;
        private bool _online;
        private bool _event;

        /// <summary>
        /// Aircraft identifier, exposed as AC_ID and saved under that same tag.
        /// </summary>
        private int _aircraftID;
        /// <summary>
        /// Running score, saved under the short tag Current.
        /// </summary>
        private int _scoreCurrent;
        /// <summary>
        /// Penalty and warning flags. Each is saved as lowercase true or false under a Penalty_ tag
        /// and comes back set only on an exact match with true.
        /// </summary>
        private bool _score_Ascent_Triggered;
        private bool _score_BankAngle_Triggered;
        private bool _score_Crash_Triggered;
        private bool _score_Descent_Triggered;
        private bool _score_HardLanding_Triggered;
        private bool _score_LiteBeacon_Triggered;
        private bool _score_LiteLandingDown_Triggered;
        private bool _score_LiteLandingUp_Triggered;
        private bool _score_LiteNavigation_Triggered;
        private bool _score_LiteStrobe_Triggered;
        private bool _score_MidAirRefuel_Triggered;
        private bool _score_Overspeed_Triggered;
        private bool _score_Slew_Triggered;
        private bool _score_SpeedBelow_Triggered;
        private bool _score_Stall_Triggered;
        private bool _score_TaxiSpeed_Triggered;
        private bool _score_TimeAccel_Triggered;

        #endregion

        #region Initialization

        /// <summary>
        /// Leaves every field at its default: null strings, zero numbers, false flags and a null
        /// _fileName, so FileName starts out derived from FlightNumber.
        /// </summary>
        public FlightRetention()
        {
            
        }

        /// <summary>
        /// Serializes through Save, encrypts the text and returns the result of
        /// FileSystem.WriteStringToFile. Exceptions from Save or Encrypt are not caught here,
        /// unlike in LoadData.
        /// </summary>
        public bool SaveData()
        {
            // Joined by plain string concatenation, so FlightRetentionControl.Path must already
            // end with a directory separator for the file to land inside that directory.
            var xmlPath = FlightRetentionControl.Path + FileName;
            var xmlStr = Save();

            // Encryption runs on the finished document, so the stored file holds the encrypted
            // text rather than the XML itself. LoadData must decrypt before parsing.
            xmlStr = Encryption.Encrypt(xmlStr);
            return FileSystem.WriteStringToFile(xmlStr, xmlPath);
        }

        /// <summary>
        /// Takes a complete path, unlike SaveData, which builds its own path from
        /// FlightRetentionControl.Path and FileName. Callers must therefore pass the combined path
        /// themselves.
        /// </summary>
        public bool LoadData(string path)
        {
            // Any exception from reading, decrypting or parsing is swallowed and reported as
            // false, with no detail about which step failed.
            try
            {
                var xmlStr = FileSystem.ReadFileToString(path);
                xmlStr = Encryption.Decrypt(xmlStr);
                // Load assigns properties one by one as it goes. A failure after parsing therefore
                // returns false with earlier properties already overwritten and later ones
                // unchanged.
                Load(xmlStr);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the explicit name when one was set, otherwise FlightNumber plus .xml, for
        /// example ABC123.xml. With FlightNumber still null the result is just .xml, because string
        /// concatenation treats null as empty.
        /// </summary>
        public string FileName
        {
            get { return fileName == null ? FlightNumber + ".xml" : fileName; }
            // Assigning null restores the derived name, since the getter only tests for null.
            set { fileName = value; }
        }

        /// <summary>
        /// Private pass-through to _fileName, used only by FileName.
        /// </summary>
        private string fileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        #region Flight Details

        /**
        <summary>
        Contains the Flight Number
        </summary>
        **/
        public string FlightNumber
        {
            get { return _flightNumber; }
            set { _flightNumber = value; }
        }

        /**
        <summary>
        Contains the Flight's local time in a string format
        </summary>
        **/
        public string FlightTime
        {
            get { return _flightTime; }
            set { _flightTime = value; }
        }

        /**
        <summary>
        Contains the Flight time elapsed in Seconds
        </summary>
        **/
        public int FlightTime_Seconds
        {
            // Saved under the tag FlightTime_Seconds, the only time counter whose tag keeps the
            // underscore after FlightTime.
            get { return _flightTime_Seconds; }
            set { _flightTime_Seconds = value; }
        }

        /**
        <summary>
        Contains the Flight time elapsed during the Day, in Seconds
        </summary>
        **/
        public int FlightTime_Day_Seconds
        {
            // Saved and loaded under the tag FlightTimeDay_Seconds. The dawn, dusk and night
            // counters follow the same pattern and drop the underscore before the period name.
            get { return _flightTime_Day_Seconds; }
            set { _flightTime_Day_Seconds = value; }
        }

        /**
        <summary>
        Contains the Flight time elapsed during Dawn, in Seconds
        </summary>
        **/
        public int FlightTime_Dawn_Seconds
        {
            get { return _flightTime_Dawn_Seconds; }
            set { _flightTime_Dawn_Seconds = value; }
        }

        /**
        <summary>
        Contains the Flight time elapsed during Dusk, in Seconds
        </summary>
        **/
        public int FlightTime_Dusk_Seconds
        {
            get { return _flightTime_Dusk_Seconds; }
            set { _flightTime_Dusk_Seconds = value; }
        }

        /**
        <summary>
        Contains the Flight time elapsed during Night, in Seconds
        </summary>
        **/
        public int FlightTime_Night_Seconds
        {
            get { return _flightTime_Night_Seconds; }
            set { _flightTime_Night_Seconds = value; }
        }

        /**
        <summary>
        Contains the Flight Type, e.g. Passenger, Cargo, etc.
        </summary>
        **/
        public string FlightType
        {
            get { return _flightType; }
            set { _flightType = value; }
        }

        /**
        <summary>
        Contains the Cruising Flight Level (1000's of feet) of the Flight
        </summary>
        **/
        public int FlightLevel
        {
            // Kept and saved as a whole number with no unit conversion. Load parses it back with
            // StringInTo_Integer.
            get { return _flightLevel; }
            set { _flightLevel = value; }
        }

        /**
        <summary>
        Contains the Flight's Departure ICAO
        </summary>
        **/
        public string DepICAO
        {
            get { return _depICAO; }
            set { _depICAO = value; }
        }

        /**
        <summary>
        Contains the Flight's Departure Time
        </summary>
        **/
        public string DepTime
        {
            get { return _depTime; }
            set { _depTime = value; }
        }

        /**
        <summary>
        Contains the Flight's Scheduled Departure Time
        </summary>
        **/
        public string DepTime_Sch
        {
            // Saved under the tag DepTimeSch, without the underscore.
            get { return _depTime_Sch; }
            set { _depTime_Sch = value; }
        }

        /**
        <summary>
        Contains the Flight's Arrival ICAO
        </summary>
        **/
        public string ArrICAO
        {
            get { return _arrICAO; }
            set { _arrICAO = value; }
        }

        /**
        <summary>
        Contains the Flight's Scheduled Arrival Time
        </summary>
        **/
        public string ArrTime_Sch
        {
            // Saved under the tag ArrTimeSch, without the underscore.
            get { return _arrTime_Sch; }
            set { _arrTime_Sch = value; }
        }

        /**
        <summary>
        Contains the Flight's Fuel On Departure
        </summary>
        **/
        public double FuelStart
        {
            get { return _fuelStart; }
            set { _fuelStart = value; }
        }

        /**
        <summary>
        Contains the Flight's Fuel On Departure, in Gallons
        </summary>
        **/
        public double FuelStart_Gallons
        {
            // Saved under the tag FuelStartGAL. The kilogram and pound copies use FuelStartKGS and
            // FuelStartLBS, and all four start figures are formatted with
            // FormatString.IntergerFormat.
            get { return _fuelStart_Gallons; }
            set { _fuelStart_Gallons = value; }
        }

        /**
        <summary>
        Contains the Flight's Fuel On Departure, in Kilograms
        </summary>
        **/
        public double FuelStart_KGS
        {
            get { return _fuelStart_KGS; }
            set { _fuelStart_KGS = value; }
        }

        /**
        <summary>
        Contains the Flight's Fuel On Departure, in Pounds
        </summary>
        **/
        public double FuelStart_LBS
        {
            get { return _fuelStart_LBS; }
            set { _fuelStart_LBS = value; }
        }

        /**
        <summary>
        Contains the Flight's Fuel Used
        </summary>
        **/
        public double FuelUsed
        {
            get { return _fuelUsed; }
            set { _fuelUsed = value; }
        }

        /**
        <summary>
        Contains the Flight's Fuel Used, in Gallons
        </summary>
        **/
        public double FuelUsed_Gallons
        {
            // Saved under the tag FuelUsedGAL, matching the naming of the start figures.
            get { return _fuelUsed_Gallons; }
            set { _fuelUsed_Gallons = value; }
        }

        /**
        <summary>
        Contains the Flight's Fuel Used, in Kilograms
        </summary>
        **/
        public double FuelUsed_KGS
        {
            get { return _fuelUsed_KGS; }
            set { _fuelUsed_KGS = value; }
        }

        /**
        <summary>
        Contains the Flight's Fuel Used, in Pounds
        </summary>
        **/
        public double FuelUsed_LBS
        {
            get { return _fuelUsed_LBS; }
            set { _fuelUsed_LBS = value; }
        }

        /**
        <summary>
        Contains the Flight's Flight Log Comments
        </summary>
        **/
        public string Comments
        {
            get { return _comments; }
            set { _comments = value; }
        }

        /**
        <summary>
        Contains the Flight's Flight Route, as a 'string' route with full ICAO Codes of
        waypoints
        </summary>
        **/
        public string Route
        {
            // Written as a single text element. This class never splits the string into waypoints.
            get { return _route; }
            set { _route = value; }
        }

        /// <summary>
        /// Starts as an empty list so Save can loop over it without a null check. Save skips any
        /// entry whose Latitude is exactly zero. Load clears this list and hands the rebuilt
        /// entries to PositionReportControl.CreateSave rather than adding them here itself.
        /// </summary>
        public List<PositionReport> PositionReports = new List<PositionReport>();

        /**
        <summary>
        Contains the Flight's Flight Load, Passenger count
        </summary>
        **/
        public int LoadPassengers
        {
            get { return _loadPassengers; }
            set { _loadPassengers = value; }
        }

        /**
        <summary>
        Contains the Flight's Flight Load, Cargo count
        </summary>
        **/
        public int LoadCargo
        {
            get { return _loadCargo; }
            set { _loadCargo = value; }
        }

        /**
        <summary>
        Contains the Flight's AFK Attempt count
        </summary>
        **/
        public int AFK_Attempts
        {
            get { return _afkAttempts; }
            set { _afkAttempts = value; }
        }

        /**
        <summary>
        Contains the Flight's AFK Elapsed time, in minutes
        </summary>
        **/
        public int AFK_Elapsed
        {
            get { return _afkElapsed; }
            set { _afkElapsed = value; }
        }

        /**
        <summary>
        Contains the Flight's Maximum Simulation rate
        </summary>
        **/
        public int MaxSimRate
        {
            // Stored as an integer and saved as its decimal text under MaxSimRate.
            get { return _maxSimRate; }
            set { _maxSimRate = value; }
        }

        /**
        <summary>
        Contains the Flight's Flight Status code
        </summary>
        **/
        public int Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /**
        <summary>
        Defines whether the Flight was conducted Online, via VATSIM, IVAO, or PilotEdge
        </summary>
        **/
        public bool Online
        {
            // Saved under FlightOnline as lowercase true or false. Load compares against exactly
            // true, so any other spelling, such as True, loads as false.
            get { return _online; }
            set { _online = value; }
        }

        /**
        <summary>
        Defines whether the Flight was conducted as part of a VATSIM Event
        </summary>
        **/
        public bool Event
        {
            // Saved under FlightEvent with the same lowercase true or false convention as Online.
            get { return _event; }
            set { _event = value; }
        }

        /**
        <summary>
        Defines the Aircraft USED during the flight, by association with its Aircraft ID
        </summary>
        **/
        public int AC_ID
        {
            get { return _aircraftID; }
            set { _aircraftID = value; }
        }

        /**
        <summary>
        Contains the Flight's Current Score, " = Penalties" effectively
        </summary>
        **/
        public int Score_Current
        {
            // Saved under the tag Current. Load finds it by name anywhere in the document, so no
            // other element in the file may use that name.
            get { return _scoreCurrent; }
            set { _scoreCurrent = value; }
        }

        /// <summary>
        /// Starts empty so Save's loop needs no null check. Load clears it but adds the rebuilt
        /// entries to LogControl.Records, not to this list.
        /// </summary>
        public List<LogEntry> FlightLog = new List<LogEntry>();

        /**
        <summary>
        Defines whether or not the "Vertical Speed exceeded while Climbing" penalty
        has been triggered
        </summary>
        **/
        public bool Score_Ascent_Triggered
        {
            // Saved under the tag Penalty_VerticalSpeedClimb, not under a name containing Ascent.
            get { return _score_Ascent_Triggered; }
            set { _score_Ascent_Triggered = value; }
        }

        /**
        <summary>
        Defines whether or not the "Bank Angle exceeded" penalty
        has been triggered
        </summary>
        **/
        public bool Score_BankAngle_Triggered
        {
            get { return _score_BankAngle_Triggered; }
            set { _score_BankAngle_Triggered = value; }
        }

        /**
        <summary>
        Defines whether or not the "Crash" penalty has been triggered
        </summary>
        **/
        public bool Score_Crash_Triggered
        {
            get { return _score_Crash_Triggered; }
            set { _score_Crash_Triggered = value; }
        }

        /**
        <summary>
        Defines whether or not the "Vertical Speed exceeded during Descent" penalty
        has been triggered
        </summary>
        **/
        public bool Score_Descent_Triggered
        {
            // Saved under the tag Penalty_VerticalSpeedDescent.
            get { return _score_Descent_Triggered; }
            set { _score_Descent_Triggered = value; }
        }

        /**
        <summary>
        Defines whether or not the "Vertical Speed exceeded at Touchdown" penalty
        has been triggered
        </summary>
        **/
        public bool Score_HardLanding_Triggered
        {
            // Saved under the tag Penalty_VerticalSpeedLanding, not under a name containing
            // HardLanding.
            get { return _score_HardLanding_Triggered; }
            set { _score_HardLanding_Triggered = value; }
        }

        /**
        <summary>
        Defines whether or not the "Beacon Light" warning flag is raised
        </summary>
        **/
        public bool Score_LiteBeacon_Triggered
        {
            get { return _score_LiteBeacon_Triggered; }
            set { _score_LiteBeacon_Triggered = value; }
        }

        /**
        <summary>
        Defines whether or not the "Landing Lights Off, when under 20,000ft" warning
        flag is raised.
        </summary>
        **/
        public bool Score_LiteLandingDown_Triggered
        {
            get { return _score_LiteLandingDown_Triggered; }
            set { _score_LiteLandingDown_Triggered = value; }
        }

        /**
        <summary>
        Defines whether or not the "Landing Lights Off, when under 10,000ft" warning
        flag is raised
        </summary>
        **/
        public bool Score_LiteLandingUp_Triggered
        {
            get { return _score_LiteLandingUp_Triggered; }
            set { _score_LiteLandingUp_Triggered = value; }
        }

        /**
        <summary>
        Defines whether or not the "Navigation Lights" warning flag is raised.
        </summary>
        **/
        public bool Score_LiteNavigation_Triggered
        {
            get { return _score_LiteNavigation_Triggered; }
            set { _score_LiteNavigation_Triggered = value; }
        }

        /**
        <summary>
        Defines whether or not the "Strobe Light" warning flag is raised.
        </summary>
        **/
        public bool Score_LiteStrobe_Triggered
        {
            get { return _score_LiteStrobe_Triggered; }
            set { _score_LiteStrobe_Triggered = value; }
        }

        /**
        <summary>
        Defines whether or not the "Mid-Air Refuelling" penalty has been triggered
        </summary>
        **/
        public bool Score_MidAirRefuel_Triggered
        {
            get { return _score_MidAirRefuel_Triggered; }
            set { _score_MidAirRefuel_Triggered = value; }
        }

        /**
        <summary>
        Defines whether or not the "Exceeding VMO/MMO during flight" penalty has been
        triggered
        </summary>
        **/
        public bool Score_Overspeed_Triggered
        {
            get { return _score_Overspeed_Triggered; }
            set { _score_Overspeed_Triggered = value; }
        }

        /**
        <summary>
        Defines whether or not the "Slew enabled during flight" penalty has been triggered
        </summary>
        **/
        public bool Score_Slew_Triggered
        {
            get { return _score_Slew_Triggered; }
            set { _score_Slew_Triggered = value; }
        }

        /**
        <summary>
        Defines whether or not the "Exceeding IAS maximums when Below 10,000ft" penalty
        has been triggered
        </summary>
        **/
        public bool Score_SpeedBelow_Triggered
        {
            get { return _score_SpeedBelow_Triggered; }
            set { _score_SpeedBelow_Triggered = value; }
        }

        /**
        <summary>
        Defines whether or not the "Stall" penalty has been triggered
        </summary>
        **/
        public bool Score_Stall_Triggered
        {
            get { return _score_Stall_Triggered; }
            set { _score_Stall_Triggered = value; }
        }

        /**
        <summary>
        Defines whether or not the "Taxi Speed" penalty has been triggered
        </summary>
        **/
        public bool Score_TaxiSpeed_Triggered
        {
            get { return _score_TaxiSpeed_Triggered; }
            set { _score_TaxiSpeed_Triggered = value; }
        }

        /**
        <summary>
        Defines whether or not the "Time Acceleration" penalty has been triggered
        </summary>
        **/
        public bool Score_TimeAccel_Triggered
        {
            // The last flag Save writes. Its element closes just before the Details element does.
            get { return _score_TimeAccel_Triggered; }
            set { _score_TimeAccel_Triggered = value; }
        }

        /// <summary>
        /// Builds the whole record as indented UTF-8 XML in memory and returns it as a string,
        /// without touching the disk. The layout is a FLIGHT root holding one Details element.
        /// Inside it come the scalar fields, then one PositionReportEntry per written report, then
        /// one LogEntry per log record, then the score and penalty flags. Load relies on this order
        /// wherever an element name repeats.
        /// </summary>
        internal string Save()
        {
            using (var memoryStream = new MemoryStream())
            {
                // UTF8Encoding(false) leaves out the byte-order mark, so the string decoded at the
                // end does not begin with a BOM character that would then be passed to Encrypt.
                using (
                    var xw = new XmlTextWriter(memoryStream, new UTF8Encoding(false))
                             {Formatting = Formatting.Indented})
                {
                    xw.Formatting = Formatting.Indented;
                    //Write Header
                    xw.WriteStartDocument();
                    // The comment sits at document level, before the root element.
                    xw.WriteComment("FLIGHT DETAILS");
                    xw.WriteStartElement("FLIGHT");

                    // Details stays open until after the last penalty flag, so every value in the
                    // file is one of its descendants.
                    xw.WriteStartElement("Details");
                    //Flight Details
                    xw.WriteStartElement("FlightNumber");
                    xw.WriteString(FlightNumber);
                    xw.WriteEndElement();

                    xw.WriteStartElement("FlightTime");
                    xw.WriteString(FlightTime);
                    xw.WriteEndElement();

                    xw.WriteStartElement("FlightTime_Seconds");
                    xw.WriteString(FlightTime_Seconds.ToString());
                    xw.WriteEndElement();

                    xw.WriteStartElement("FlightTimeDay_Seconds");
                    xw.WriteString(FlightTime_Day_Seconds.ToString());
                    xw.WriteEndElement();

                    xw.WriteStartElement("FlightTimeDawn_Seconds");
                    xw.WriteString(FlightTime_Dawn_Seconds.ToString());
                    xw.WriteEndElement();

                    xw.WriteStartElement("FlightTimeDusk_Seconds");
                    xw.WriteString(FlightTime_Dusk_Seconds.ToString());
                    xw.WriteEndElement();

                    xw.WriteStartElement("FlightTimeNight_Seconds");
                    xw.WriteString(FlightTime_Night_Seconds.ToString());
                    xw.WriteEndElement();

                    xw.WriteStartElement("FlightType");
                    xw.WriteString(FlightType);
                    xw.WriteEndElement();

                    xw.WriteStartElement("FlightLevel");
                    xw.WriteString(FlightLevel.ToString());
                    xw.WriteEndElement();

                    xw.WriteStartElement("DepICAO");
                    xw.WriteString(DepICAO);
                    xw.WriteEndElement();

                    xw.WriteStartElement("DepTime");
                    xw.WriteString(DepTime);
                    xw.WriteEndElement();

                    xw.WriteStartElement("DepTimeSch");
                    xw.WriteString(DepTime_Sch);
                    xw.WriteEndElement();

                    xw.WriteStartElement("ArrICAO");
                    xw.WriteString(ArrICAO);
                    xw.WriteEndElement();

                    xw.WriteStartElement("ArrTimeSch");
                    xw.WriteString(ArrTime_Sch);
                    xw.WriteEndElement();

                    xw.WriteStartElement("FuelStart");
                    // Fuel doubles pass through FormatString.IntergerFormat. Whatever precision
                    // that format keeps is all that survives a save and reload.
                    xw.WriteString(FuelStart.ToString(FormatString.IntergerFormat));
                    xw.WriteEndElement();

                    xw.WriteStartElement("FuelStartGAL");
                    xw.WriteString(FuelStart_Gallons.ToString(FormatString.IntergerFormat));
                    xw.WriteEndElement();

                    xw.WriteStartElement("FuelStartKGS");
                    xw.WriteString(FuelStart_KGS.ToString(FormatString.IntergerFormat));
                    xw.WriteEndElement();

                    xw.WriteStartElement("FuelStartLBS");
                    xw.WriteString(FuelStart_LBS.ToString(FormatString.IntergerFormat));
                    xw.WriteEndElement();

                    xw.WriteStartElement("FuelUsed");
                    xw.WriteString(FuelUsed.ToString(FormatString.IntergerFormat));
                    xw.WriteEndElement();

                    xw.WriteStartElement("FuelUsedGAL");
                    xw.WriteString(FuelUsed_Gallons.ToString(FormatString.IntergerFormat));
                    xw.WriteEndElement();

                    xw.WriteStartElement("FuelUsedKGS");
                    xw.WriteString(FuelUsed_KGS.ToString(FormatString.IntergerFormat));
                    xw.WriteEndElement();

                    xw.WriteStartElement("FuelUsedLBS");
                    xw.WriteString(FuelUsed_LBS.ToString(FormatString.IntergerFormat));
                    xw.WriteEndElement();

                    xw.WriteStartElement("Comments");
                    xw.WriteString(Comments);
                    xw.WriteEndElement();

                    xw.WriteStartElement("Route");
                    xw.WriteString(Route);
                    xw.WriteEndElement();

                    xw.WriteStartElement("LoadPassengers");
                    xw.WriteString(LoadPassengers.ToString());
                    xw.WriteEndElement();

                    xw.WriteStartElement("LoadCargo");
                    xw.WriteString(LoadCargo.ToString());
                    xw.WriteEndElement();

                    xw.WriteStartElement("AFK_Attempts");
                    xw.WriteString(AFK_Attempts.ToString());
                    xw.WriteEndElement();

                    xw.WriteStartElement("AFK_Elapsed");
                    xw.WriteString(AFK_Elapsed.ToString());
                    xw.WriteEndElement();

                    xw.WriteStartElement("MaxSimRate");
                    xw.WriteString(MaxSimRate.ToString());
                    xw.WriteEndElement();

                    xw.WriteStartElement("FlightStatus");
                    xw.WriteString(Status.ToString());
                    xw.WriteEndElement();

                    xw.WriteStartElement("FlightOnline");
                    xw.WriteString(Online ? "true" : "false");
                    xw.WriteEndElement();

                    xw.WriteStartElement("FlightEvent");
                    xw.WriteString(Event ? "true" : "false");
                    xw.WriteEndElement();

                    xw.WriteStartElement("AC_ID");
                    xw.WriteString(AC_ID.ToString());
                    xw.WriteEndElement();

                    // Counts only the reports actually written, so the numbering has no gaps. For
                    // example, with latitudes 0, 51.5, 0 and 40.1, the two written entries become
                    // PositionEntry0 and PositionEntry1.
                    var i = 0;
                    foreach (var reportEntry in PositionReports)
                    {
                        // A report whose Latitude is exactly 0 is left out of the file entirely,
                        // so it does not come back after a save and load.
                        if (reportEntry.Latitude != 0)
                        {
                            xw.WriteStartElement("PositionReportEntry");

                            xw.WriteStartElement("PositionEntryNum");
                            // Load never reads PositionEntryNum back. Each entry's position in
                            // document order is what pairs its child values.
                            xw.WriteString("PositionEntry" + i);
                            xw.WriteEndElement();

                            // Time is the tag Load counts to decide how many reports to rebuild,
                            // so each written entry must contain exactly one.
                            xw.WriteStartElement("Time");
                            xw.WriteString(reportEntry.Time);
                            xw.WriteEndElement();

                            xw.WriteStartElement("Latitude");
                            xw.WriteString(reportEntry.Latitude.ToString());
                            xw.WriteEndElement();

                            xw.WriteStartElement("Longitude");
                            xw.WriteString(reportEntry.Longitude.ToString());
                            xw.WriteEndElement();

                            // Heading is saved under the tag GroundTrack, and SpeedGround under
                            // GroundSpeed. Load reads those tag names back.
                            xw.WriteStartElement("GroundTrack");
                            xw.WriteString(reportEntry.Heading.ToString());
                            xw.WriteEndElement();

                            xw.WriteStartElement("GroundSpeed");
                            xw.WriteString(reportEntry.SpeedGround.ToString());
                            xw.WriteEndElement();

                            xw.WriteStartElement("Altitude");
                            xw.WriteString(reportEntry.Altitude.ToString());
                            xw.WriteEndElement();

                            xw.WriteStartElement("Phase");
                            xw.WriteString(reportEntry.Phase);
                            xw.WriteEndElement();

                            // This element name is reused inside LogEntry. Because every position
                            // report is written before any log entry, the first Warning elements
                            // in document order belong to the reports, which is what Load's index
                            // pairing relies on.
                            xw.WriteStartElement("Warning");
                            xw.WriteString(reportEntry.Warning ? "true" : "false");
                            xw.WriteEndElement();

                            xw.WriteStartElement("WarningDetail");
                            xw.WriteString(reportEntry.WarningDetail);
                            xw.WriteEndElement();

                            xw.WriteStartElement("FOB");
                            xw.WriteString(reportEntry.FOB.ToString(FormatString.IntergerFormat));
                            xw.WriteEndElement();

                            // Closes PositionReportEntry. The counter advances only here, inside
                            // the latitude check.
                            xw.WriteEndElement();
                            i++;
                        }
                    }

                    // The counter is reset, but each log entry writes its own ID value rather than
                    // this index.
                    i = 0;
                    foreach (var listEntry in FlightLog)
                    {
                        // Every LogEntry carries one ID. Load counts ID elements to decide how
                        // many log entries to rebuild.
                        xw.WriteStartElement("LogEntry");
                        xw.WriteStartElement("ID");
                        xw.WriteString(listEntry.ID.ToString());
                        xw.WriteEndElement();

                        xw.WriteStartElement("Message");
                        xw.WriteString(listEntry.Message);
                        xw.WriteEndElement();

                        xw.WriteStartElement("TimeFSLocal");
                        xw.WriteString(listEntry.Time_FS_Local);
                        xw.WriteEndElement();

                        xw.WriteStartElement("TimeFSZulu");
                        xw.WriteString(listEntry.Time_FS_Zulu);
                        xw.WriteEndElement();

                        xw.WriteStartElement("TimeRWLocal");
                        xw.WriteString(listEntry.Time_RW_Local);
                        xw.WriteEndElement();

                        xw.WriteStartElement("TimeRWZulu");
                        xw.WriteString(listEntry.Time_RW_Zulu);
                        xw.WriteEndElement();

                        xw.WriteStartElement("Warning");
                        // Written with the value's ToString. Load assigns a bool here, and a bool
                        // prints as True or False with a capital letter, unlike the lowercase
                        // literals used elsewhere. This is why Load compares this value
                        // case-insensitively.
                        xw.WriteString(listEntry.Warning.ToString());
                        xw.WriteEndElement();
                        // Closes LogEntry. The counter increment that follows does not feed into
                        // the output.
                        xw.WriteEndElement();
                        i++;
                    }

                    // The score values come after the log entries but are still inside Details.
                    xw.WriteStartElement("Current");
                    xw.WriteString(Score_Current.ToString());
                    xw.WriteEndElement();

                    xw.WriteStartElement("Penalty_VerticalSpeedClimb");
                    xw.WriteString(Score_Ascent_Triggered ? "true" : "false");
                    xw.WriteEndElement();

                    xw.WriteStartElement("Penalty_BankAngle");
                    xw.WriteString(Score_BankAngle_Triggered ? "true" : "false");
                    xw.WriteEndElement();

                    xw.WriteStartElement("Penalty_Crash");
                    xw.WriteString(Score_Crash_Triggered ? "true" : "false");
                    xw.WriteEndElement();

                    xw.WriteStartElement("Penalty_VerticalSpeedDescent");
                    xw.WriteString(Score_Descent_Triggered ? "true" : "false");
                    xw.WriteEndElement();

                    xw.WriteStartElement("Penalty_VerticalSpeedLanding");
                    xw.WriteString(Score_HardLanding_Triggered ? "true" : "false");
                    xw.WriteEndElement();

                    xw.WriteStartElement("Penalty_LiteBeacon");
                    xw.WriteString(Score_LiteBeacon_Triggered ? "true" : "false");
                    xw.WriteEndElement();

                    xw.WriteStartElement("Penalty_LiteLandingDown");
                    xw.WriteString(Score_LiteLandingDown_Triggered ? "true" : "false");
                    xw.WriteEndElement();

                    xw.WriteStartElement("Penalty_LiteLandingUp");
                    xw.WriteString(Score_LiteLandingUp_Triggered ? "true" : "false");
                    xw.WriteEndElement();

                    xw.WriteStartElement("Penalty_LiteNavigation");
                    xw.WriteString(Score_LiteNavigation_Triggered ? "true" : "false");
                    xw.WriteEndElement();

                    xw.WriteStartElement("Penalty_LiteStrobe");
                    xw.WriteString(Score_LiteStrobe_Triggered ? "true" : "false");
                    xw.WriteEndElement();

                    xw.WriteStartElement("Penalty_MidAirRefuel");
                    xw.WriteString(Score_MidAirRefuel_Triggered ? "true" : "false");
                    xw.WriteEndElement();

                    xw.WriteStartElement("Penalty_Overspeed");
                    xw.WriteString(Score_Overspeed_Triggered ? "true" : "false");
                    xw.WriteEndElement();

                    xw.WriteStartElement("Penalty_Slew");
                    xw.WriteString(Score_Slew_Triggered ? "true" : "false");
                    xw.WriteEndElement();

                    xw.WriteStartElement("Penalty_SpeedBelow");
                    xw.WriteString(Score_SpeedBelow_Triggered ? "true" : "false");
                    xw.WriteEndElement();

                    xw.WriteStartElement("Penalty_Stall");
                    xw.WriteString(Score_Stall_Triggered ? "true" : "false");
                    xw.WriteEndElement();

                    xw.WriteStartElement("Penalty_TaxiSpeed");
                    xw.WriteString(Score_TaxiSpeed_Triggered ? "true" : "false");
                    xw.WriteEndElement();

                    xw.WriteStartElement("Penalty_TimeAccel");
                    xw.WriteString(Score_TimeAccel_Triggered ? "true" : "false");
                    xw.WriteEndElement();
                    // Closes Details. The next call closes the FLIGHT root.
                    xw.WriteEndElement();

                    xw.WriteEndElement();
                    // Flush pushes buffered output into memoryStream, and Close then finishes the
                    // writer along with the underlying stream. MemoryStream.ToArray still returns
                    // the bytes after the stream is closed, so reading them afterwards works.
                    xw.Flush();

                    xw.Close();
                    // Decoded with UTF-8, the same encoding used for writing, so non-ASCII text in
                    // comments or routes round-trips.
                    return Encoding.UTF8.GetString(memoryStream.ToArray());
                }
            }
        }

        /// <summary>
        /// Parses text in the format Save produces and overwrites this object's properties.
        /// Single-valued fields come from index 0 of a document-wide lookup by tag name. Repeated
        /// entries are rebuilt by index, pairing the i-th element of each child list. Malformed XML
        /// makes LoadXml throw, and LoadData turns that into false.
        /// </summary>
        internal void Load(string xmlString)
        {
            // With PreserveWhitespace, a value made only of spaces, such as a blank comment, is
            // kept rather than discarded as insignificant whitespace.
            var xmlDoc = new XmlDocument {PreserveWhitespace = true};
            xmlDoc.LoadXml(xmlString);

            // GetElementsByTagName searches the whole document by exact name. Each of these tags
            // must occur only once, or index 0 will be whichever occurrence comes first.
            // FlightTime, for example, matches only elements named exactly FlightTime, not
            // FlightTime_Seconds.
            XmlNodeList xmlNodeFlightNumber = xmlDoc.GetElementsByTagName("FlightNumber");
            XmlNodeList xmlNodeFlightTime = xmlDoc.GetElementsByTagName("FlightTime");
            XmlNodeList xmlNodeFlightTimeSeconds = xmlDoc.GetElementsByTagName("FlightTime_Seconds");
            XmlNodeList xmlNodeFlightTimeDaySeconds = xmlDoc.GetElementsByTagName("FlightTimeDay_Seconds");
            XmlNodeList xmlNodeFlightTimeDawnSeconds = xmlDoc.GetElementsByTagName("FlightTimeDawn_Seconds");
            XmlNodeList xmlNodeFlightTimeDuskSeconds = xmlDoc.GetElementsByTagName("FlightTimeDusk_Seconds");
            XmlNodeList xmlNodeFlightTimeNightSeconds = xmlDoc.GetElementsByTagName("FlightTimeNight_Seconds");
            XmlNodeList xmlNodeFlightType = xmlDoc.GetElementsByTagName("FlightType");
            XmlNodeList xmlNodeFlightLevel = xmlDoc.GetElementsByTagName("FlightLevel");
            XmlNodeList xmlNodeDepICAO = xmlDoc.GetElementsByTagName("DepICAO");
            XmlNodeList xmlNodeDepTime = xmlDoc.GetElementsByTagName("DepTime");
            XmlNodeList xmlNodeDepTime_Sch = xmlDoc.GetElementsByTagName("DepTimeSch");
            XmlNodeList xmlNodeArrICAO = xmlDoc.GetElementsByTagName("ArrICAO");
            XmlNodeList xmlNodeArrTime_Sch = xmlDoc.GetElementsByTagName("ArrTimeSch");

            XmlNodeList xmlNodeFuelStart = xmlDoc.GetElementsByTagName("FuelStart");
            XmlNodeList xmlNodeFuelStart_Gallons = xmlDoc.GetElementsByTagName("FuelStartGAL");
            XmlNodeList xmlNodeFuelStart_LBS = xmlDoc.GetElementsByTagName("FuelStartLBS");
            XmlNodeList xmlNodeFuelStart_KGS = xmlDoc.GetElementsByTagName("FuelStartKGS");
            XmlNodeList xmlNodeFuelUsed = xmlDoc.GetElementsByTagName("FuelUsed");
            XmlNodeList xmlNodeFuelUsed_Gallons = xmlDoc.GetElementsByTagName("FuelUsedGAL");
            XmlNodeList xmlNodeFuelUsed_KGS = xmlDoc.GetElementsByTagName("FuelUsedKGS");
            XmlNodeList xmlNodeFuelUsed_LBS = xmlDoc.GetElementsByTagName("FuelUsedLBS");
            XmlNodeList xmlNodeComments = xmlDoc.GetElementsByTagName("Comments");
            XmlNodeList xmlNodeRoute = xmlDoc.GetElementsByTagName("Route");
            XmlNodeList xmlNodeLoadPassengers = xmlDoc.GetElementsByTagName("LoadPassengers");
            XmlNodeList xmlNodeLoadCargo = xmlDoc.GetElementsByTagName("LoadCargo");
            XmlNodeList xmlNodeAFK_Attempts = xmlDoc.GetElementsByTagName("AFK_Attempts");
            XmlNodeList xmlNodeAFK_Elaspsed = xmlDoc.GetElementsByTagName("AFK_Elapsed");
            XmlNodeList xmlNodeMaxSimRate = xmlDoc.GetElementsByTagName("MaxSimRate");
            XmlNodeList xmlNodeStatus = xmlDoc.GetElementsByTagName("FlightStatus");
            XmlNodeList xmlNodeOnline = xmlDoc.GetElementsByTagName("FlightOnline");
            XmlNodeList xmlNodeEvent = xmlDoc.GetElementsByTagName("FlightEvent");
            XmlNodeList xmlNodeAC_ID = xmlDoc.GetElementsByTagName("AC_ID");

            // The score and penalty lists are fetched now but assigned only after the position
            // reports and log entries are rebuilt.
            XmlNodeList xmlNodeScore_Current = xmlDoc.GetElementsByTagName("Current");
            XmlNodeList xmlNodeScore_Ascent = xmlDoc.GetElementsByTagName("Penalty_VerticalSpeedClimb");
            XmlNodeList xmlNodeScore_BankAngle = xmlDoc.GetElementsByTagName("Penalty_BankAngle");
            XmlNodeList xmlNodeScore_Crash = xmlDoc.GetElementsByTagName("Penalty_Crash");
            XmlNodeList xmlNodeScore_Descent = xmlDoc.GetElementsByTagName("Penalty_VerticalSpeedDescent");
            XmlNodeList xmlNodeScore_HardLanding = xmlDoc.GetElementsByTagName("Penalty_VerticalSpeedLanding");
            XmlNodeList xmlNodeScore_LiteBeacon = xmlDoc.GetElementsByTagName("Penalty_LiteBeacon");
            XmlNodeList xmlNodeScore_LiteLandingDown = xmlDoc.GetElementsByTagName("Penalty_LiteLandingDown");
            XmlNodeList xmlNodeScore_LiteLandingUp = xmlDoc.GetElementsByTagName("Penalty_LiteLandingUp");
            XmlNodeList xmlNodeScore_LiteNavigation = xmlDoc.GetElementsByTagName("Penalty_LiteNavigation");
            XmlNodeList xmlNodeScore_LiteStrobe = xmlDoc.GetElementsByTagName("Penalty_LiteStrobe");
            XmlNodeList xmlNodeScore_MidAirRefuel = xmlDoc.GetElementsByTagName("Penalty_MidAirRefuel");
            XmlNodeList xmlNodeScore_Overspeed = xmlDoc.GetElementsByTagName("Penalty_Overspeed");
            XmlNodeList xmlNodeScore_Slew = xmlDoc.GetElementsByTagName("Penalty_Slew");
            XmlNodeList xmlNodeScore_SpeedBelow = xmlDoc.GetElementsByTagName("Penalty_SpeedBelow");
            XmlNodeList xmlNodeScore_Stall = xmlDoc.GetElementsByTagName("Penalty_Stall");
            XmlNodeList xmlNodeScore_TaxiSpeed = xmlDoc.GetElementsByTagName("Penalty_TaxiSpeed");
            XmlNodeList xmlNodeScore_TimeAccel = xmlDoc.GetElementsByTagName("Penalty_TimeAccel");

            // Each value goes through Helpers.Check_XML at the given index, and numeric properties
            // then go through StringInTo_Integer or StringInTo_Double.
            FlightNumber = Helpers.Check_XML(xmlNodeFlightNumber, 0);
            FlightTime = Helpers.Check_XML(xmlNodeFlightTime, 0);
            FlightTime_Seconds = Helpers.StringInTo_Integer(Helpers.Check_XML(xmlNodeFlightTimeSeconds, 0));
            FlightTime_Day_Seconds = Helpers.StringInTo_Integer(Helpers.Check_XML(xmlNodeFlightTimeDaySeconds, 0));
            FlightTime_Dawn_Seconds = Helpers.StringInTo_Integer(Helpers.Check_XML(xmlNodeFlightTimeDawnSeconds, 0));
            FlightTime_Dusk_Seconds = Helpers.StringInTo_Integer(Helpers.Check_XML(xmlNodeFlightTimeDuskSeconds, 0));
            FlightTime_Night_Seconds = Helpers.StringInTo_Integer(Helpers.Check_XML(xmlNodeFlightTimeNightSeconds, 0));
            FlightType = Helpers.Check_XML(xmlNodeFlightType, 0);
            FlightLevel = Helpers.StringInTo_Integer(Helpers.Check_XML(xmlNodeFlightLevel, 0));
            DepICAO = Helpers.Check_XML(xmlNodeDepICAO, 0);
            DepTime = Helpers.Check_XML(xmlNodeDepTime, 0);
            DepTime_Sch = Helpers.Check_XML(xmlNodeDepTime_Sch, 0);
            ArrICAO = Helpers.Check_XML(xmlNodeArrICAO, 0);
            ArrTime_Sch = Helpers.Check_XML(xmlNodeArrTime_Sch, 0);
            // Parses back the fuel text that Save wrote with FormatString.IntergerFormat.
            FuelStart = Helpers.StringInTo_Double(Helpers.Check_XML(xmlNodeFuelStart, 0));
            FuelStart_Gallons = Helpers.StringInTo_Double(Helpers.Check_XML(xmlNodeFuelStart_Gallons, 0));
            FuelStart_KGS = Helpers.StringInTo_Double(Helpers.Check_XML(xmlNodeFuelStart_KGS, 0));
            FuelStart_LBS = Helpers.StringInTo_Double(Helpers.Check_XML(xmlNodeFuelStart_LBS, 0));
            FuelUsed = Helpers.StringInTo_Double(Helpers.Check_XML(xmlNodeFuelUsed, 0));
            FuelUsed_Gallons = Helpers.StringInTo_Double(Helpers.Check_XML(xmlNodeFuelUsed_Gallons, 0));
            FuelUsed_KGS = Helpers.StringInTo_Double(Helpers.Check_XML(xmlNodeFuelUsed_KGS, 0));
            FuelUsed_LBS = Helpers.StringInTo_Double(Helpers.Check_XML(xmlNodeFuelUsed_LBS, 0));
            Comments = Helpers.Check_XML(xmlNodeComments, 0);
            Route = Helpers.Check_XML(xmlNodeRoute, 0);
            LoadPassengers = Helpers.StringInTo_Integer(Helpers.Check_XML(xmlNodeLoadPassengers, 0));
            LoadCargo = Helpers.StringInTo_Integer(Helpers.Check_XML(xmlNodeLoadCargo, 0));
            AFK_Attempts = Helpers.StringInTo_Integer(Helpers.Check_XML(xmlNodeAFK_Attempts, 0));
            AFK_Elapsed = Helpers.StringInTo_Integer(Helpers.Check_XML(xmlNodeAFK_Elaspsed, 0));
            MaxSimRate = Helpers.StringInTo_Integer(Helpers.Check_XML(xmlNodeMaxSimRate, 0));
            Status = Helpers.StringInTo_Integer(Helpers.Check_XML(xmlNodeStatus, 0));
            // Only the exact lowercase text true sets the flag; True, TRUE or 1 all load as false.
            // Save writes lowercase, so its own output round-trips.
            Online = Helpers.Check_XML(xmlNodeOnline, 0) == "true";
            Event = Helpers.Check_XML(xmlNodeEvent, 0) == "true";
            AC_ID = Helpers.StringInTo_Integer(Helpers.Check_XML(xmlNodeAC_ID, 0));

            // Children of PositionReportEntry. None of these names occurs elsewhere in the file
            // except Warning, which also appears in every LogEntry.
            XmlNodeList xmlNodeTime = xmlDoc.GetElementsByTagName("Time");
            XmlNodeList xmlNodeLatitude = xmlDoc.GetElementsByTagName("Latitude");
            XmlNodeList xmlNodeLongitude = xmlDoc.GetElementsByTagName("Longitude");
            XmlNodeList xmlNodeHeading = xmlDoc.GetElementsByTagName("GroundTrack");
            XmlNodeList xmlNodeGroundSpeed = xmlDoc.GetElementsByTagName("GroundSpeed");
            XmlNodeList xmlNodeAltitude = xmlDoc.GetElementsByTagName("Altitude");
            XmlNodeList xmlNodePhase = xmlDoc.GetElementsByTagName("Phase");
            // Holds the position-report Warnings first and the log-entry Warnings after them,
            // because Save writes reports before log entries. With 2 reports and 3 log entries
            // this list has 5 nodes, and the loop below reads only indices 0 and 1.
            XmlNodeList xmlNodeWarning = xmlDoc.GetElementsByTagName("Warning");
            XmlNodeList xmlNodeWarningDetail = xmlDoc.GetElementsByTagName("WarningDetail");
            XmlNodeList xmlNodeFOB = xmlDoc.GetElementsByTagName("FOB");

            // Cleared before rebuilding, but the rebuilt reports are passed to
            // PositionReportControl.CreateSave rather than added to this list here.
            PositionReports.Clear();
            // The number of Time elements sets the report count. Each index is assumed to line up
            // across all ten lists, which holds for Save's output because every written entry
            // contains all of them.
            for (var i = 0; i < xmlNodeTime.Count; i++)
            {
                // Created with argument 0, then filled field by field from the i-th node of each
                // list.
                var reportEntry = new PositionReport(0);
                reportEntry.Time = Helpers.Check_XML(xmlNodeTime, i);
                reportEntry.Latitude = Helpers.StringInTo_Double(Helpers.Check_XML(xmlNodeLatitude, i));
                reportEntry.Longitude = Helpers.StringInTo_Double(Helpers.Check_XML(xmlNodeLongitude, i));
                reportEntry.Heading = Helpers.StringInTo_Integer(Helpers.Check_XML(xmlNodeHeading, i));
                reportEntry.SpeedGround = Helpers.StringInTo_Integer(Helpers.Check_XML(xmlNodeGroundSpeed, i));
                reportEntry.Altitude = Helpers.StringInTo_Integer(Helpers.Check_XML(xmlNodeAltitude, i));
                reportEntry.Phase = Helpers.Check_XML(xmlNodePhase, i);
                // Exact lowercase match, which is what Save writes for report warnings.
                reportEntry.Warning = Helpers.Check_XML(xmlNodeWarning, i) == "true";
                reportEntry.WarningDetail = Helpers.Check_XML(xmlNodeWarningDetail, i);
                reportEntry.FOB = Helpers.StringInTo_Double(Helpers.Check_XML(xmlNodeFOB, i));
                // Each rebuilt report goes to PositionReportControl.CreateSave as soon as it is
                // filled, in document order.
                PositionReportControl.CreateSave(reportEntry);
            }

            // ID occurs only inside LogEntry, so its count is the number of log entries.
            XmlNodeList xmlNodeListEntryNum = xmlDoc.GetElementsByTagName("ID");
            XmlNodeList xmlNodeListTimeLocal = xmlDoc.GetElementsByTagName("TimeRWLocal");
            XmlNodeList xmlNodeListTimeZulu = xmlDoc.GetElementsByTagName("TimeRWZulu");
            XmlNodeList xmlNodeListTime_FS_Local = xmlDoc.GetElementsByTagName("TimeFSLocal");
            XmlNodeList xmlNodeListTime_FS_Zulu = xmlDoc.GetElementsByTagName("TimeFSZulu");
            XmlNodeList xmlNodeListEntyStr = xmlDoc.GetElementsByTagName("Message");
            // An XPath query is used here instead of GetElementsByTagName so that the
            // position-report Warning elements are excluded. Without it, log entry i would pick up
            // the warning of position report i.
            XmlNodeList xmlNodeListWarning = xmlDoc.SelectNodes("//LogEntry/Warning");

            // Cleared, although the rebuilt entries go into LogControl.Records below rather than
            // into this list.
            FlightLog.Clear();
            for (var i = 0; i < xmlNodeListEntryNum.Count; i++)
            {
                var listEntry = new LogEntry();
                listEntry.ID = Helpers.StringInTo_Integer(Helpers.Check_XML(xmlNodeListEntryNum, i));
                listEntry.Message = Helpers.Check_XML(xmlNodeListEntyStr, i);
                listEntry.Time_FS_Local = Helpers.Check_XML(xmlNodeListTime_FS_Local, i);
                listEntry.Time_FS_Zulu = Helpers.Check_XML(xmlNodeListTime_FS_Zulu, i);
                listEntry.Time_RW_Local = Helpers.Check_XML(xmlNodeListTimeLocal, i);
                listEntry.Time_RW_Zulu = Helpers.Check_XML(xmlNodeListTimeZulu, i);
                // Case-insensitive because Save writes this value with ToString, which gives True
                // or False.
                listEntry.Warning = string.Equals(Helpers.Check_XML(xmlNodeListWarning, i), "true", StringComparison.OrdinalIgnoreCase);
                // Appended to LogControl.Records in document order, one per ID element.
                LogControl.Records.Add(listEntry);
            }

            // Read last. None of these values depends on the lists rebuilt above, so their
            // position in the method does not change the result.
            Score_Current = Helpers.StringInTo_Integer(Helpers.Check_XML(xmlNodeScore_Current, 0));
            Score_Ascent_Triggered = Helpers.Check_XML(xmlNodeScore_Ascent, 0) == "true";
            Score_BankAngle_Triggered = Helpers.Check_XML(xmlNodeScore_BankAngle, 0) == "true";
            Score_Crash_Triggered = Helpers.Check_XML(xmlNodeScore_Crash, 0) == "true";
            Score_Descent_Triggered = Helpers.Check_XML(xmlNodeScore_Descent, 0) == "true";
            Score_HardLanding_Triggered = Helpers.Check_XML(xmlNodeScore_HardLanding, 0) == "true";
            Score_LiteBeacon_Triggered = Helpers.Check_XML(xmlNodeScore_LiteBeacon, 0) == "true";
            Score_LiteLandingDown_Triggered = Helpers.Check_XML(xmlNodeScore_LiteLandingDown, 0) == "true";
            Score_LiteLandingUp_Triggered = Helpers.Check_XML(xmlNodeScore_LiteLandingUp, 0) == "true";
            Score_LiteNavigation_Triggered = Helpers.Check_XML(xmlNodeScore_LiteNavigation, 0) == "true";
            Score_LiteStrobe_Triggered = Helpers.Check_XML(xmlNodeScore_LiteStrobe, 0) == "true";
            Score_MidAirRefuel_Triggered = Helpers.Check_XML(xmlNodeScore_MidAirRefuel, 0) == "true";
            Score_Overspeed_Triggered = Helpers.Check_XML(xmlNodeScore_Overspeed, 0) == "true";
            Score_Slew_Triggered = Helpers.Check_XML(xmlNodeScore_Slew, 0) == "true";
            Score_SpeedBelow_Triggered = Helpers.Check_XML(xmlNodeScore_SpeedBelow, 0) == "true";
            Score_Stall_Triggered = Helpers.Check_XML(xmlNodeScore_Stall, 0) == "true";
            Score_TaxiSpeed_Triggered = Helpers.Check_XML(xmlNodeScore_TaxiSpeed, 0) == "true";
            Score_TimeAccel_Triggered = Helpers.Check_XML(xmlNodeScore_TimeAccel, 0) == "true";
        }

        #endregion

        #endregion
    }
}
