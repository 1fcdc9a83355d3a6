using System.Xml.Serialization;

namespace galsaRio
{
    /// <summary>
    /// A coordinate class to hold latitude and longitude coordinates.
    /// </summary>
    public class Coordinate
    {
        private double m_latitude;
        /// <summary>
        /// Latitude of the Coordinate
        /// </summary>
        [XmlElement(ElementName="latitude")]
        public double Latitude { get { return m_latitude; } set { m_latitude = value; } }
        private double m_longitude;
        /// <summary>
        /// Longitude of the Coordinate
        /// </summary>
        [XmlElement(ElementName = "longitude")]
        public double Longitude { get { return m_longitude; } set { m_longitude = value; } }
    }
}
