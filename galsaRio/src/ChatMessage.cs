/*
 * Holds one chat record: its id, the sender's pilot id, the text and two time strings. The
 * XmlElement attributes set the element names an XmlSerializer would use, while ChatControl fills
 * each property by hand from the same-named response elements and compares ID to drop repeats.
 */
using System.Xml;
using System.Xml.Serialization;


namespace galsaRio
{
    public class ChatMessage
    {
        private int m_id;
        [XmlElement(ElementName = "id")]
        public int ID { get { return m_id; } set { m_id = value; } }
        private int m_pilotid;
        [XmlElement(ElementName = "pilotid")]
        public int PilotID { get { return m_pilotid; } set { m_pilotid = value; } }
        private string m_message;
        [XmlElement(ElementName = "message")]
        public string Message { get { return m_message; } set { m_message = value; } }
        private string m_time;
        [XmlElement(ElementName = "time")]
        public string Time { get { return m_time; } set { m_time = value; } }
        private string m_timestamp;
        [XmlElement(ElementName = "timestamp")]
        public string TimeStamp { get { return m_timestamp; } set { m_timestamp = value; } }
    }
}
