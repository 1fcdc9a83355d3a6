/*
 * Holds one pilot's details as plain get/set properties over private fields, each tagged with the
 * lower-case XML element name used for it. It also has two read-only display names built from
 * PilotCode, FirstName and LastName. UserdataControl fills instances field by field from server
 * replies and hands out a blank one when a lookup finds no match.
 */
using System.Xml.Serialization;

namespace galsaRio
{
    public class User
    {
        /// <summary>
        /// Stays 0 on a new User, so the blank record returned by a failed FindBy_ID lookup carries
        /// ID 0.
        /// </summary>
        private int _ID;
        private string _PilotCode;
        private string _AirlineCode;
        private string _Email;
        private string _FirstName;
        private string _LastName;
        private string _Rank;
        private string _RankImage;
        private string _Avatar;
        private string _Hub;
        private string _Signature;
        /// <summary>
        /// The three totals are kept as the raw text from the reply, with no numeric parsing;
        /// AvgLandingRate is the only numeric statistic.
        /// </summary>
        private string _TotalFlights;
        private string _TotalHours;
        private string _TotalPay;
        private double _AvgLandingRate;
        private string _CurrentLocationICAO;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor, and this is also how blank
        /// records are made; every string starts null and the numbers start at 0.
        /// </summary>
        public User() { }

        [XmlElement(ElementName = "id")]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [XmlElement(ElementName = "pilotname")]
        public string PilotName
        {
            // Concatenation treats null as empty, so missing parts still leave their separating
            // spaces. PilotCode "ABC1", FirstName "Jo" and a null LastName give "ABC1 Jo ", and a
            // new User gives two spaces.
            get { return PilotCode + " " + FirstName + " " + LastName; }
        }

        /// <summary>
        /// Short form keeps only the first letter of the last name. A null or empty LastName,
        /// e.g. on a new User, adds no letter.
        /// </summary>
        [XmlElement(ElementName = "kvac_pilotname")]
        public string Kvac_PilotName
        {
            get { return PilotCode + " " + FirstName + " " + (string.IsNullOrEmpty(LastName) ? "" : LastName[0].ToString()); }
        }

        [XmlElement(ElementName = "pilotcode")]
        public string PilotCode
        {
            get { return _PilotCode; }
            set { _PilotCode = value; }
        }

        [XmlElement(ElementName = "airlinecode")]
        public string AirlineCode
        {
            get { return _AirlineCode; }
            set { _AirlineCode = value; }
        }

        [XmlElement(ElementName = "email")]
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        [XmlElement(ElementName = "firstname")]
        public string FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }

        [XmlElement(ElementName = "lastname")]
        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }

        [XmlElement(ElementName = "rank")]
        public string Rank
        {
            get { return _Rank; }
            set { _Rank = value; }
        }

        [XmlElement(ElementName = "rankimage")]
        public string RankImage
        {
            get { return _RankImage; }
            set { _RankImage = value; }
        }

        [XmlElement(ElementName = "avatar")]
        public string Avatar
        {
            get { return _Avatar; }
            set { _Avatar = value; }
        }

        [XmlElement(ElementName = "hub")]
        public string Hub
        {
            get { return _Hub; }
            set { _Hub = value; }
        }

        [XmlElement(ElementName = "signature")]
        public string Signature
        {
            get { return _Signature; }
            set { _Signature = value; }
        }

        [XmlElement(ElementName = "totalflights")]
        public string TotalFlights
        {
            get { return _TotalFlights; }
            set { _TotalFlights = value; }
        }

        [XmlElement(ElementName = "totalhours")]
        public string TotalHours
        {
            get { return _TotalHours; }
            set { _TotalHours = value; }
        }

        [XmlElement(ElementName = "totalpay")]
        public string TotalPay
        {
            get { return _TotalPay; }
            set { _TotalPay = value; }
        }

        /// <summary>
        /// ReadData_Profile parses this from text with Helpers.StringInTo_Double, while
        /// ReadData_All never sets it and leaves it at 0.
        /// </summary>
        [XmlElement(ElementName = "avglandingrate")]
        public double AvgLandingRate
        {
            get { return _AvgLandingRate; }
            set { _AvgLandingRate = value; }
        }

        /// <summary>
        /// Unlike the other element names this one is camel-case, and ReadData_Profile reads the
        /// same "currentLocation" tag, so both must change together.
        /// </summary>
        [XmlElement(ElementName = "currentLocation")]
        public string CurrentLocation_ICAO
        {
            get { return _CurrentLocationICAO; }
            set { _CurrentLocationICAO = value; }
        }
    }
}
