/*
 * Holds one aircraft record in the shape XmlSerializer reads and writes. Each public property maps
 * to the lower-case XML element named in its attribute and is backed by a private field with no
 * checks, while ToString builds a one-line label from three of them. Range, weight, cruise and the
 * two rank values stay as raw text, while ID, the passenger and cargo limits, flights and distance
 * are read as integers.
 */
using System.Xml.Serialization;

namespace galsaRio
{
    /// <summary>
    /// Aircraft
    /// </summary>
    public class Aircraft
    {
        /// <summary>
        /// With XmlSerializer, an element missing from the XML leaves its field at the default: 0
        /// for the ints, null for the strings and false for Enabled.
        /// </summary>
        private int _aircraftId;
        private string _aircraftIcao;
        private string _aircraftName;
        private string _aircraftFullName;
        private string _aircraftRegistration;
        private string _aircraftDownloadLink;
        private string _aircraftImageLink;
        /// <summary>
        /// Range, weight and cruise are strings, so units and number formatting pass through
        /// exactly as the XML gives them and no arithmetic is done on them here.
        /// </summary>
        private string _aircraftRange;
        private string _aircraftWeight;
        private string _aircraftCruise;
        private int _aircraftMaxPax;
        private int _aircraftMaxCargo;
        /// <summary>
        /// Both rank values are kept as text, and nothing in this class compares or orders them.
        /// </summary>
        private string _aircraftMinRank;
        private string _aircraftRankLevel;
        private bool _aircraftEnabled;
        private int _aircraftFlights;
        private int _aircraftDistance;

        /// <summary>
        /// AircraftObject
        /// </summary>
        public Aircraft()
        {
        }

        /// <summary>
        /// Object.ToString
        /// </summary>
        public override string ToString()
        {
            // Joins three properties with " - ": Registration "A", Icao "B" and Name "C" give "A -
            // B - C", and a null property concatenates as empty text, so a missing registration
            // gives " - B - C".
            return Registration + " - " + Icao + " - " + Name;
        }

        /// <summary>
        /// Aircraft ID
        /// </summary>
        [XmlElement(ElementName = "id")]
        public int ID
        {
            set => _aircraftId = value;
            get => _aircraftId;
        }

        /// <summary>
        /// Aircraft ICAO
        /// </summary>
        [XmlElement(ElementName = "icao")]
        public string Icao
        {
            // Icao is the middle part of the ToString label.
            set => _aircraftIcao = value;
            get => _aircraftIcao;
        }

        /// <summary>
        /// Name
        /// </summary>
        [XmlElement(ElementName = "name")]
        public string Name
        {
            set => _aircraftName = value;
            get => _aircraftName;
        }

        /// <summary>
        /// Aircraft full name
        /// </summary>
        [XmlElement(ElementName = "fullname")]
        public string FullName
        {
            set => _aircraftFullName = value;
            get => _aircraftFullName;
        }

        /// <summary>
        /// Aircraft registration
        /// </summary>
        [XmlElement(ElementName = "registration")]
        public string Registration
        {
            // Registration leads the ToString label, so records sharing an ICAO code and name
            // still show apart when they differ here.
            set => _aircraftRegistration = value;
            get => _aircraftRegistration;
        }

        /// <summary>
        /// Download link
        /// </summary>
        [XmlElement(ElementName = "downloadlink")]
        public string DownloadLink
        {
            // The link is stored only as text, and nothing in this class fetches it.
            set => _aircraftDownloadLink = value;
            get => _aircraftDownloadLink;
        }

        /// <summary>
        /// Image link
        /// </summary>
        [XmlElement(ElementName = "imagelink")]
        public string ImageLink
        {
            set => _aircraftImageLink = value;
            get => _aircraftImageLink;
        }

        /// <summary>
        /// Range
        /// </summary>
        [XmlElement(ElementName = "range")]
        public string Range
        {
            set => _aircraftRange = value;
            get => _aircraftRange;
        }

        /// <summary>
        /// Weight
        /// </summary>
        [XmlElement(ElementName = "weight")]
        public string Weight
        {
            set => _aircraftWeight = value;
            get => _aircraftWeight;
        }

        /// <summary>
        /// Cruise
        /// </summary>
        [XmlElement(ElementName = "cruise")]
        public string Cruise
        {
            set => _aircraftCruise = value;
            get => _aircraftCruise;
        }

        /// <summary>
        /// Maximum pax
        /// </summary>
        [XmlElement(ElementName = "maxpax")]
        public int MaxPax
        {
            // MaxPax and MaxCargo must be whole numbers in the XML, and a decimal or empty value
            // makes deserialization of the record fail.
            set => _aircraftMaxPax = value;
            get => _aircraftMaxPax;
        }

        /// <summary>
        /// Maximum cargo
        /// </summary>
        [XmlElement(ElementName = "maxcargo")]
        public int MaxCargo
        {
            set => _aircraftMaxCargo = value;
            get => _aircraftMaxCargo;
        }

        /// <summary>
        /// Minimum rank
        /// </summary>
        [XmlElement(ElementName = "minrank")]
        public string MinRank
        {
            set => _aircraftMinRank = value;
            get => _aircraftMinRank;
        }

        /// <summary>
        /// Rank level
        /// </summary>
        [XmlElement(ElementName = "ranklevel")]
        public string RankLevel
        {
            set => _aircraftRankLevel = value;
            get => _aircraftRankLevel;
        }

        /// <summary>
        /// Whether or not the aircraft is enabled
        /// </summary>
        [XmlElement(ElementName = "enabled")]
        public bool Enabled
        {
            // XmlSerializer reads this element as xs:boolean, so it accepts "true", "false", "1"
            // or "0", and any other text fails deserialization.
            set => _aircraftEnabled = value;
            get => _aircraftEnabled;
        }

        /// <summary>
        /// Number of flights done with this aircraft
        /// </summary>
        [XmlElement(ElementName = "flights")]
        public int Flights
        {
            // Flights and Distance hold whatever the XML supplies, and nothing in this class
            // increments them.
            set => _aircraftFlights = value;
            get => _aircraftFlights;
        }

        /// <summary>
        /// Distance flown with this aircraft
        /// </summary>
        [XmlElement(ElementName = "distance")]
        public int Distance
        {
            set => _aircraftDistance = value;
            get => _aircraftDistance;
        }
    }
}
