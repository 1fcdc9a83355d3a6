/*
 * Describes one scheduled flight, read and written through XmlSerializer attributes, plus values
 * derived while it is flown. Setting DepartureAirportIcao, ArrivalAirportIcao, AircraftID or
 * Registration looks up the matching Airport or Aircraft in AirportControl or AircraftControl. The
 * airport and aircraft getters substitute blank objects, so they never return null. Passenger and
 * cargo loads are drawn at random from the aircraft's capacity on first read. Distances, progress
 * and remaining time come from airport coordinates and the simulator position and ground speed in
 * FS_Handler.
 */
using System;
using System.Xml.Serialization;

namespace galsaRio
{
    public class Schedule
    {
        public Schedule()
        {

        }

        /// <summary>
        /// Values of Status: found, not found (no bids), aircraft out of service, and held by the
        /// flight in progress (set when the flight starts).
        /// </summary>
        public enum Statuses
        {
            Success = Constants.STATUS_OK,
            NotFound = Constants.STATUS_NOBIDS,
            AircraftNotAvailable = Constants.STATUS_ACOUTOFSERVICE,
            Cached = Constants.STATUS_IGNORE
        }

        private int _ID;
        [XmlElement(ElementName = "id")]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _AirlineCode;
        [XmlElement(ElementName = "code")]
        public string AirlineCode
        {
            get { return _AirlineCode; }
            set { _AirlineCode = value; }
        }

        /// <summary>
        /// Looked up by AirlineCode on every read, so it follows later changes to the code.
        /// </summary>
        public Airline Airline
        {
            get
            {
                return (AirlineControl.FindBy_Code(AirlineCode));
            }
        }

        private string _FlightNum;
        [XmlElement(ElementName = "flightnum")]
        public string FlightNum
        {
            get { return _FlightNum; }
            set { _FlightNum = value; }
        }

        private string _FlightNumber;
        [XmlElement(ElementName = "flightnumber")]
        public string FlightNumber
        {
            // When no number has been set, it is built once as AirlineCode + FlightNum and cached,
            // so "AB" and "123" give "AB123". Later changes to either part do not alter the cached
            // value. With both parts null, the cache holds an empty string.
            get
            {
                if (FlightNumber_Get() == null)
                {
                    FlightNumber_Set(AirlineCode + FlightNum);
                }

                return FlightNumber_Get();
            }
            set { FlightNumber_Set(value); }
        }

        private string FlightNumber_Get() { return _FlightNumber; }
        private void FlightNumber_Set(string value) { _FlightNumber = value; }

        private Airport _AirportDeparture;
        [XmlIgnore]
        public Airport AirportDeparture
        {
            // Supplies a blank Airport when none is set, so its ID and coordinates can always be
            // read. It is not serialized and is restored through DepartureAirportIcao.
            get { if (AirportDeparture_Get() == null) { AirportDeparture_Set(new Airport()); } return AirportDeparture_Get(); }
            set { AirportDeparture_Set(value); }
        }

        private Airport AirportDeparture_Get() { return _AirportDeparture; }
        private void AirportDeparture_Set(Airport value) { _AirportDeparture = value; }

        private string _DepartureAirportIcao;
        [XmlElement(ElementName = "depicao")]
        public string DepartureAirportIcao
        {
            // Returns the stored raw code while the airport's ID is 0, as for a blank airport, and
            // the looked-up airport's Icao otherwise.
            get
            {
                // For old versions. Old version don't transfer the ICAO, but old schedules rely on having one
                if (AirportDeparture.ID == 0)
                {
                    return DepartureAirportIcao_Get();
                }
                else
                {
                    return AirportDeparture_Get().Icao;
                }
            }
            // The raw code is kept even when the lookup yields no airport with a nonzero ID, so
            // the getter can still return it.
            set { DepartureAirportIcao_Set(value); AirportDeparture = AirportControl.FindBy_ICAO(value); }
        }

        private string DepartureAirportIcao_Get() { return _DepartureAirportIcao; }
        private void DepartureAirportIcao_Set(string value) { _DepartureAirportIcao = value; }
        
        private Airport _AirportArrival;
        [XmlIgnore]
        public Airport AirportArrival
        {
            get { if (AirportArrival_Get() == null) { AirportArrival_Set(new Airport()); } return AirportArrival_Get(); }
            set { AirportArrival_Set(value); }
        }

        private Airport AirportArrival_Get() { return _AirportArrival; }
        private void AirportArrival_Set(Airport value) { _AirportArrival = value; }

        private string _ArrivalAirportIcao;
        [XmlElement(ElementName = "arricao")]
        public string ArrivalAirportIcao
        {
            // Same rule as DepartureAirportIcao: the raw code for a blank airport, and the
            // looked-up Icao otherwise.
            get
            {
                // For old versions. Old version don't transfer the ICAO, but old schedules rely on having one
                if (AirportArrival.ID == 0)
                {
                    return ArrivalAirportIcao_Get();
                }
                else
                {
                    return AirportArrival.Icao;
                }
            }
            set { ArrivalAirportIcao_Set(value); AirportArrival = AirportControl.FindBy_ICAO(value); }
        }

        private string ArrivalAirportIcao_Get() { return _ArrivalAirportIcao; }
        private void ArrivalAirportIcao_Set(string value) { _ArrivalAirportIcao = value; }

        private string _TimeDeparture_Scheduled;
        [XmlElement(ElementName = "deptime")]
        public string TimeDeparture_Scheduled
        {
            get { return _TimeDeparture_Scheduled; }
            set { _TimeDeparture_Scheduled = value; }
        }

        private string _TimeDeparture_Actual;
        /// <summary>
        /// Route_Actual, Comments, LandingRate and this property carry no XmlElement name, so
        /// XmlSerializer uses the property name as the element name.
        /// </summary>
        public string TimeDeparture_Actual
        {
            get { return _TimeDeparture_Actual; }
            set { _TimeDeparture_Actual = value; }
        }

        private string _TimeArrival_Scheduled;
        [XmlElement(ElementName = "arrtime")]
        public string TimeArrival_Scheduled
        {
            get { return _TimeArrival_Scheduled; }
            set { _TimeArrival_Scheduled = value; }
        }

        private Aircraft _Equipment;
        [XmlIgnore]
        public Aircraft Equipment
        {
            // A new Aircraft stands in until one is assigned, so its capacity, ID and registration
            // read as whatever a new Aircraft holds.
            get { if (Equipment_Get() == null) { Equipment_Set(new Aircraft()); } return Equipment_Get(); }
            set { Equipment_Set(value); }
        }

        private Aircraft Equipment_Get() { return _Equipment; }
        private void Equipment_Set(Aircraft value) { _Equipment = value; }

        /// <summary>
        /// AircraftID and Registration both replace Equipment with a lookup result, so whichever
        /// setter runs later decides the aircraft.
        /// </summary>
        [XmlElement(ElementName = "aircraftid")]
        public int AircraftID
        {
            get { return Equipment.ID; }
            set { Equipment = AircraftControl.FindBy_ID(value); }
        }

        private int _LoadPassengers;
        public int LoadPassengers
        {
            // 0 also means "not yet chosen". The first read draws Calculations.RandomLoad(MaxPax)
            // and keeps it, and setting 0 makes the next read draw again. With MaxPax 0 the result
            // is 0 whatever was stored.
            get
            {
                // Uses Equipment, so a blank aircraft stands in if no aircraft was ever
                // assigned.
                if (Equipment.MaxPax == 0)
                {
                    return 0;
                }
                else
                {
                    if (LoadPassengers_Get() == 0)
                    {
                        LoadPassengers_Set(Calculations.RandomLoad(Equipment.MaxPax));
                    }

                    return LoadPassengers_Get();
                }
            }
            set { LoadPassengers_Set(value); }
        }

        private int LoadPassengers_Get() { return _LoadPassengers; }
        private void LoadPassengers_Set(int value) { _LoadPassengers = value; }

        private int _LoadCargo;
        public int LoadCargo
        {
            get
            {
                // Returns 0 when the aircraft has no cargo capacity or FlightType equals a
                // particular decoded value. Otherwise it draws once from MaxCargo, as
                // LoadPassengers does.
                if (Equipment.MaxCargo == 0)
                {
                    return 0;
                }
                else if (FlightType == Helpers.DecodeString("6TX43"))
                {
                    return 0;
                }
                else
                {
                    if (LoadCargo_Get() == 0)
                    {
                        LoadCargo_Set(Calculations.RandomLoad(Equipment.MaxCargo));
                    }

                    return LoadCargo_Get();
                }
            }
            set { LoadCargo_Set(value); }
        }
        private int LoadCargo_Get() { return _LoadCargo; }
        private void LoadCargo_Set(int value) { _LoadCargo = value; }

        public int Load
        {
            get
            {
                // A FlightType equal to this decoded value sends Load to LoadCargo; every other
                // type, null included, uses LoadPassengers. Reading Load can therefore trigger the
                // random draw.
                if (FlightType == Helpers.DecodeString("R<Q2"))
                {
                    return LoadCargo;
                }
                else
                {
                    return LoadPassengers;
                }
            }
            set
            {
                if (FlightType == Helpers.DecodeString("R<Q2"))
                {
                    LoadCargo = value;
                }
                else
                {
                    LoadPassengers = value;
                }
            }
        }

        [XmlElement(ElementName = "registration")]
        public string Registration
        {
            get { return Equipment.Registration; }
            set { Equipment = AircraftControl.FindBy_Registration(value); }
        }

        private string _Route_Scheduled;
        [XmlElement(ElementName = "route")]
        public string Route_Scheduled
        {
            get { return _Route_Scheduled; }
            set { _Route_Scheduled = value; }
        }

        private string _Route_Actual;
        public string Route_Actual
        {
            get { return _Route_Actual; }
            set { _Route_Actual = value; }
        }

        private int _FlightLevel;
        [XmlElement(ElementName = "flightlevel")]
        public int FlightLevel
        {
            get { return FlightLevel_Get(); }
            set
            {
                // 0 is replaced by SiteControlledOptions.SiteOption_FlightLevel_Default, so a 0 is
                // stored only if that default is itself 0.
                if (value == 0)
                {
                    value = SiteControlledOptions.SiteOption_FlightLevel_Default;
                }
                FlightLevel_Set(value);

            }
        }

        private int FlightLevel_Get() { return _FlightLevel; }
        private void FlightLevel_Set(int value) { _FlightLevel = value; }

        // Time in HH.MM
        private string _FlightTime_Scheduled;
        [XmlElement(ElementName = "flighttime")]
        public string FlightTime_Scheduled
        {
            get { return FlightTime_Scheduled_Get(); }
            // Stores the time with a colon, so "2.45" becomes "2:45". A one-digit minutes part
            // such as "2.5", or a value with no dot such as "3", first gets a decoded suffix
            // appended. A null value throws on Split.
            set
            {
                string[] Split = value.Split('.');

                if (Split.Length > 1)
                {
                    // If minutes are entered as a single digit
                    if (Split[1].Length == 1)
                    {
                        value += Helpers.DecodeString("<4"); // To correclty convert to a time
                    }
                }
                else
                {
                    value += Helpers.DecodeString("47:47");
                }

                value = value.Replace('.', ':');
                FlightTime_Scheduled_Set(value);
            }
        }

        private string FlightTime_Scheduled_Get() { return _FlightTime_Scheduled; }
        private void FlightTime_Scheduled_Set(string value) { _FlightTime_Scheduled = value; }

        public int FlightTime_Minutes
        {
            // Parses the stored text as a TimeSpan, so "2:45" gives 165. Any failure, including a
            // null value, returns 0 because the exception is swallowed.
            get
            {
                int Return = 0;

                try
                {
                    string Value = FlightTime_Scheduled.Replace('.', ':');

                    Return = (int)TimeSpan.Parse(Value).TotalMinutes;
                }
                catch { }

                return Return;
            }
        }

        /// <summary>
        /// Splits on colons after turning dots into colons: "2:45" gives {"2", "45"}. It throws
        /// when FlightTime_Scheduled is null.
        /// </summary>
        public string[] FlightTime_Scheduled_Split
        {
            get
            {
                string Temp = FlightTime_Scheduled.Replace('.', ':');

                return Temp.Split(':');
            }
        }

        private string _DaysOfWeek;
        [XmlElement(ElementName = "daysofweek")]
        public string DaysOfWeek
        {
            get { return _DaysOfWeek; }
            set { _DaysOfWeek = value; }
        }

        private string _Price;
        [XmlElement(ElementName = "price")]
        public string Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        private string _FlightType;
        [XmlElement(ElementName = "flighttype")]
        public string FlightType
        {
            get { return _FlightType; }
            set { _FlightType = value; }
        }

        private int _TimesFlown;
        [XmlElement(ElementName = "timesflown")]
        public int TimesFlown
        {
            get { return _TimesFlown; }
            set { _TimesFlown = value; }
        }

        private string _Notes;
        [XmlElement(ElementName = "notes")]
        public string Notes
        {
            get { return _Notes; }
            set { _Notes = value; }
        }

        private double _DistanceMiles;
        [XmlElement(ElementName = "distancemiles")]
        public double DistanceMiles
        {
            get { return _DistanceMiles; }
            set { _DistanceMiles = value; }
        }

        private bool _Enabled;
        [XmlElement(ElementName = "enabled")]
        public bool Enabled
        {
            get { return _Enabled; }
            set { _Enabled = value; }
        }

        private int _Status;
        [XmlElement(ElementName = "status")]
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        private bool _Event;
        [XmlElement(ElementName = "event")]
        public bool Event
        {
            get { return _Event; }
            set { _Event = value; }
        }

        private bool _Online;
        [XmlElement(ElementName = "online")]
        public bool Online
        {
            get { return _Online; }
            set { _Online = value; }
        }

        private string _Comments;
        public string Comments
        {
            get { return _Comments; }
            set { _Comments = value; }
        }

        private double _LandingRate;
        public double LandingRate
        {
            get { return _LandingRate; }
            set { _LandingRate = value; }
        }

        public double DistanceTotal_Miles
        {
            get
            {
                double Return;

                // Each point is passed longitude before latitude; a negative result is clamped to
                // 0.
                Return = Calculations.GetDistanceBetweenCoordinates(AirportDeparture.Longitude, AirportDeparture.Latitude, AirportArrival.Longitude, AirportArrival.Latitude).Miles;

                if (Return < 0)
                {
                    Return = 0;
                }

                return Return;
            }
        }

        public double DistanceRemaining_Miles
        {
            get
            {
                // Measured from the simulator's current position in FS_Handler to the arrival
                // airport, so it changes on each read as the aircraft moves.
                double Return = Calculations.GetDistanceBetweenCoordinates(FS_Handler.Longitude, FS_Handler.Latitude, AirportArrival.Longitude, AirportArrival.Latitude).Miles;

                if (Return < 0)
                {
                    Return = 0;
                }

                return Return;
            }
        }

        public double DistanceFlown_Miles
        {
            get
            {
                // The 0 floor covers an aircraft farther from the arrival airport than the
                // departure airport is: a total of 500 and a remaining 620 give 0, not -120.
                double Return = DistanceTotal_Miles - DistanceRemaining_Miles;

                if (Return < 0)
                {
                    Return = 0;
                }

                return Return;
            }
        }

        public double DistanceFlown_Percentage
        {
            get
            {
                // 125 flown of 500 gives 25. With a total of 0 the division yields NaN, which
                // passes both clamps unchanged.
                double Return = (DistanceFlown_Miles / DistanceTotal_Miles) * 100;

                if (Return < 0)
                {
                    Return = 0;
                }

                if (Return > 100)
                {
                    Return = 100;
                }

                return Return;
            }
        }

        public string TimeRemaining
        {
            get
            {
                // Uses CurrentScheduleControl.Record rather than this instance. Minutes are miles
                // / ground speed * 60: 120 remaining at 240 gives 30, shown as 0 hours and 30
                // minutes. A ground speed of 0 gives NaN or infinity, and the checks below turn
                // either into 0.
                double Time = CurrentScheduleControl.Record.DistanceRemaining_Miles / FS_Handler.Speed_Ground_Knots * 60;

                if (Double.IsNaN(Time))
                {
                    Time = 0;
                }

                // If for unknown reasons the calculation gets beyond minutes, just assume its zero and get out of it
                if (Time > 1439)
                {
                    Time = 0;
                }

                // After the cap, Time stays within 1439 minutes (23:59), so ts.Hours and
                // ts.Minutes cover it with no days part.
                TimeSpan ts = TimeSpan.FromMinutes(Time);
                return ts.Hours.ToString(Helpers.DecodeString("2;")) + Helpers.DecodeString("4C") + ts.Minutes.ToString(Helpers.DecodeString("2;"));
            }
        }
    }
}
