/*
 * Holds one airline's data, with each property mapped by XmlSerializer to the lowercase element
 * named in its attribute.
 */
using System.Xml.Serialization;

namespace galsaRio
{
    public class Airline
    {
        #region Variables

        private int id;
        private string code;
        private string name;
        private bool enabled;
        private int flights;
        private int distance;
        #endregion

        #region Constructor

        public Airline()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// The ElementName values are what appear in the XML. Renaming a property leaves the XML
        /// unchanged, but changing an ElementName stops existing XML from mapping onto it.
        /// </summary>
        [XmlElement(ElementName = "id")]
        public int ID { get { return id; } set { id = value; } }

        [XmlElement(ElementName = "code")]
        public string Code { get { return code; } set { code = value; } }

        [XmlElement(ElementName = "name")]
        public string Name { get { return name; } set { name = value; } }

        [XmlElement(ElementName = "enabled")]
        public bool Enabled { get { return enabled; } set { enabled = value; } }

        [XmlElement(ElementName = "flights")]
        public int Flights { get { return flights; } set { flights = value; } }

        [XmlElement(ElementName = "distance")]
        public int Distance { get { return distance; } set { distance = value; } }
        #endregion
    }
}
