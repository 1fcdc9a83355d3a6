/*
 * Map marker position that adds an XML-serialized name and integer heading to the inherited
 * coordinate; Name reads and writes the _id field.
 */
using System.Xml.Serialization;

namespace galsaRio
{
    public class MapPosition : galsaRio.Coordinate
    {

        private string _id;
        private int _hdg;

        public MapPosition()
        {
        }

        [XmlElement(ElementName = "name")]
        public string Name
        {
            get { return this._id; }
            set { this._id = value; }
        }

        [XmlElement(ElementName = "heading")]
        public int Heading
        {
            get { return this._hdg; }
            set { this._hdg = value; }
        }
    }
}
