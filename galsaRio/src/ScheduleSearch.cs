/*
 * Holds the criteria for one schedule search and turns them, with the session key and pilot
 * credentials, into the indented XML request body that ScheduleSearchControl sends to the server.
 * A caller sets any of the five properties and then calls CreateXML with the request type.
 */
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;

namespace galsaRio
{
    public class ScheduleSearch
    {
        /// <summary>
        /// Each field backs the property of the same name; when all five are zero or null or empty,
        /// ScheduleSearchControl.Search rejects the record as having no criteria.
        /// </summary>
        private int _ScheduleID;
        private string _FlightNumber;
        private string _DepartureICAO;
        private string _ArrivalICAO;
        private int _AircraftID;


        public ScheduleSearch()
        { // default constructor
        }

        public int ScheduleID
        {
            get { return _ScheduleID; }
            set { _ScheduleID = value; }
        }

        public string FlightNumber
        {
            get { return _FlightNumber; }
            set { _FlightNumber = value; }
        }

        public string DepartureICAO
        {
            get { return _DepartureICAO; }
            set { _DepartureICAO = value; }
        }

        public string ArrivalICAO
        {
            get { return _ArrivalICAO; }
            set { _ArrivalICAO = value; }
        }

        public int AircraftID
        {
            get { return _AircraftID; }
            set { _AircraftID = value; }
        }

        /// <summary>
        /// Builds the whole request in memory and returns it as a string; xmlSwitch becomes the
        /// request type element and also decides whether the stored password is included.
        /// </summary>
        public string CreateXML(string xmlSwitch)
        {
            using (MemoryStream outBuffer = new MemoryStream())
            using (XmlTextWriter writer = new XmlTextWriter(outBuffer, new UTF8Encoding(false)))
            {
                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument();
                writer.WriteComment(Global.UI.CLIENT_REQUEST);
                writer.WriteStartElement(Global.UI.CLIENT_REQUEST);
                writer.WriteStartElement(Global.UI.FUNCTION);
                writer.WriteStartElement(Global.UI.REQUEST_TYPE);
                writer.WriteString(xmlSwitch);
                writer.WriteEndElement();
                writer.WriteStartElement(Global.UI.SESSIONKEY);
                writer.WriteString(Communication.SessionKey);
                writer.WriteEndElement();
                writer.WriteEndElement();                   // function closed
                writer.WriteStartElement("params");
                writer.WriteStartElement("pilot_id");
                writer.WriteString(App.Settings.PilotId);
                writer.WriteEndElement();
                writer.WriteStartElement("password");
                // The password is sent only when the request type is the literal "params"; any
                // other request type gets an empty password element.
                writer.WriteString((xmlSwitch == "params") ? App.Settings.Password : string.Empty);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("search_params");
                writer.WriteStartElement(Global.UI.FLIGHTNUM);
                writer.WriteString(FlightNumber);
                writer.WriteEndElement();
                writer.WriteStartElement("depicao");
                writer.WriteString(DepartureICAO);
                writer.WriteEndElement();
                writer.WriteStartElement("arricao");
                writer.WriteString(ArrivalICAO);
                writer.WriteEndElement();
                writer.WriteStartElement("aircraft");
                // Integers go through ToString, so an unset aircraft or schedule ID is sent as "0"
                // rather than left out.
                writer.WriteString(AircraftID.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement("scheduleid");
                writer.WriteString(ScheduleID.ToString());
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
                // Flushing and closing before ToArray pushes every buffered byte into the
                // MemoryStream; ToArray still works on a closed MemoryStream.
                writer.Flush();
                writer.Close();
                return UTF8Encoding.UTF8.GetString(outBuffer.ToArray());
            }
        }
    }
}
