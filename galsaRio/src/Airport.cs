/*
 * Holds one airport's data for XmlSerializer, plus two distance fields that the serializer skips
 * and that other code fills in.
 */
using System.Xml.Serialization;

namespace galsaRio
{
    public class Airport
    {
        #region Variables

        private int id;
        private string icao;
        private string name;
        private string country;
        private double latitude;
        private double longitude;
        private bool hub;
        private string fuelprice;
        private string chartlink;

        /// <summary>
        /// Distances read by the position check. The two units are stored separately, so setting
        /// one leaves the other unchanged.
        /// </summary>
        private double miles_away;
        private double km_away;
        #endregion

        #region Constructor

        public Airport()
        {
        }
        #endregion

        #region Functions

        /// <summary>
        /// Joins the ICAO code and the name with the Space, Hyphen and Space abbreviations; a null
        /// Icao or Name simply adds nothing to the string.
        /// </summary>
        public override string ToString()
        {
            return Icao + Abbreviations.Space + Abbreviations.Hyphen + Abbreviations.Space + Name;
        }
        #endregion

        #region Properties

        [XmlElement(ElementName = "id")]
        public int ID { get { return id; } set { id = value; } }

        [XmlElement(ElementName = "icao")]
        public string Icao { get { return icao; } set { icao = value; } }

        [XmlElement(ElementName = "name")]
        public string Name { get { return name; } set { name = value; } }

        [XmlElement(ElementName = "country")]
        public string Country { get { return country; } set { country = value; } }

        [XmlElement(ElementName = "lat")]
        public double Latitude { get { return latitude; } set { latitude = value; } }

        [XmlElement(ElementName = "lng")]
        public double Longitude { get { return longitude; } set { longitude = value; } }

        [XmlElement(ElementName = "hub")]
        public bool Hub { get { return hub; } set { hub = value; } }

        [XmlElement(ElementName = "fuelprice")]
        public string FuelPrice { get { return fuelprice; } set { fuelprice = value; } }

        [XmlElement(ElementName = "chartlink")]
        public string ChartLink { get { return chartlink; } set { chartlink = value; } }

        /// <summary>
        /// XmlIgnore keeps these out of the XML, so after deserialization they stay zero until some
        /// code sets them.
        /// </summary>
        [XmlIgnore]
        public double DistanceAwayMiles { get { return miles_away; } set { miles_away = value; } }

        [XmlIgnore]
        public double DistanceAwayKilometers { get { return km_away; } set { km_away = value; } }
        #endregion
    }
}
