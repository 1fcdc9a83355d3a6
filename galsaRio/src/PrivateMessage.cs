/*
 * Holds a private message between two users. Author and Recipiant are looked up through
 * UserdataControl by id each time they are read; XmlIgnore keeps them out of serialization.
 * From_Name is derived from Author and has no setter, so the XmlSerializer does not write it.
 */
using System.Xml.Serialization;

namespace galsaRio
{
    public class PrivateMessage
    {
        public PrivateMessage()
        {
        }


        [XmlIgnore]
        public User Author
        {
            get { return UserdataControl.FindBy_ID(From_ID); }
        }
        [XmlIgnore]
        public User Recipiant
        {
            get { return UserdataControl.FindBy_ID(To_ID); }
        }
        public int ID { get; set; }
        public int To_ID { get; set; }
        public int From_ID { get; set; }
        public string From_Name
        {
            get { return Author.PilotName; }
        }
        public string Title { get; set; }
        public string Message { get; set; }
        public string Date { get; set; }
    }
}
