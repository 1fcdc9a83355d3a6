/*
 * Asks the server to resolve the current flight's route into coordinates and keeps the answer as a
 * list of RoutePoint. ParseRoute posts, on a BackgroundWorker, a request built from
 * CurrentScheduleControl.Record's departure and arrival ICAO codes and Route_Actual. Its
 * completion handler parses the reply into Records and raises Updated with the outcome. A
 * RoutePoint is filled only by its constructor, which clamps coordinates into range.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace galsaRio
{
    public static class RouteControl
    {
        /// <summary>
        /// Cleared and refilled by each completed ParseRoute; it stays empty when parsing fails.
        /// </summary>
        public static List<RoutePoint> Records = new List<RoutePoint>();

        public static event App.StatusEventHandler Updated;

        private static void Updated_Fire(bool success)
        {
            if (Updated != null)
            {
                Updated(success);
            }
        }

        /// <summary>
        /// Returns at once; results arrive only through Updated. CurrentScheduleControl.Record is
        /// read on the worker thread while the request is built, so it must already hold the
        /// intended schedule.
        /// </summary>
        public static void ParseRoute()
        {
            BackgroundWorker BackgroundWorker = new BackgroundWorker();
            BackgroundWorker.DoWork += BackgroundWorker_ParseRoute;
            BackgroundWorker.RunWorkerCompleted += BackgroundWorker_ParseRoute_RunWorkerCompleted;

            if (!BackgroundWorker.IsBusy)
            {
                BackgroundWorker.RunWorkerAsync();
            }
        }

        static void BackgroundWorker_ParseRoute(object sender, DoWorkEventArgs e)
        {
            e.Result = Communication.SendXMLToURL(App.Settings.URL + App.UrlExtention, Xml_Create()).Data;
        }

        /// <summary>
        /// Records has already been replaced by the time Updated handlers run.
        /// </summary>
        static void BackgroundWorker_ParseRoute_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (Process((string)e.Result))
            {
                Updated_Fire(true);
            }
            else
            {
                Updated_Fire(false);
            }
        }

        #region xml

        /// <summary>
        /// Uses the same envelope as PrivateMessageControl.Xml_Create: root, an action group with a
        /// fixed function name and the session key, and a user group with the pilot ID but no
        /// password element. A route group follows with the departure ICAO, arrival ICAO and route
        /// string.
        /// </summary>
        private static string Xml_Create()
        {
            using (MemoryStream MemoryStream = new MemoryStream())
            {
                using (XmlTextWriter XML = new XmlTextWriter(MemoryStream, new UTF8Encoding(false)))
                {
                    XML.Formatting = Formatting.Indented;

                    XML.WriteStartDocument();
                    XML.WriteComment(Helpers.DecodeString("\t?0?V::0G; 8?6?;\t"));

                    XML.WriteStartElement(Helpers.DecodeString("\t?0?V::0G; 8?6?;\t"));

                    // act
                    XML.WriteStartElement(Helpers.DecodeString("acf8?5"));
                    XML.WriteStartElement(Helpers.DecodeString("act"));
                    XML.WriteString(Helpers.DecodeString("=03:AB"));
                    XML.WriteEndElement();

                    XML.WriteStartElement(Helpers.DecodeString("sesskey"));
                    XML.WriteString(Communication.SessionKey);
                    XML.WriteEndElement();
                    XML.WriteEndElement();

                    // u_id
                    XML.WriteStartElement(Helpers.DecodeString("205?3"));
                    XML.WriteStartElement(Helpers.DecodeString("5u_id"));
                    XML.WriteString(App.Settings.PilotId);
                    XML.WriteEndElement();
                    XML.WriteEndElement();

                    XML.WriteStartElement(Helpers.DecodeString("a4p>5"));
                    XML.WriteStartElement(Helpers.DecodeString("a<ef08"));
                    XML.WriteString(CurrentScheduleControl.Record.DepartureAirportIcao);
                    XML.WriteEndElement();
                    XML.WriteStartElement(Helpers.DecodeString("a0eb08"));
                    XML.WriteString(CurrentScheduleControl.Record.ArrivalAirportIcao);
                    XML.WriteEndElement();
                    XML.WriteStartElement(Helpers.DecodeString("a4p>5"));
                    XML.WriteString(CurrentScheduleControl.Record.Route_Actual);
                    XML.WriteEndElement();
                    XML.WriteEndElement();

                    XML.WriteEndElement();

                    XML.Flush();
                    XML.Close();

                    return (System.Text.Encoding.UTF8.GetString(MemoryStream.ToArray()));
                }
            }
        }

        /// <summary>
        /// Pairs the i-th element of each tag list, with the count taken from the first list. Any
        /// exception, including one from malformed XML, is logged and yields false.
        /// </summary>
        private static bool Process(string data)
        {
            Records.Clear();

            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(data);

                XmlNodeList xmlnode_ID = xmlDocument.GetElementsByTagName(Helpers.DecodeString("acG87"));
                XmlNodeList xmlnode_Latitude = xmlDocument.GetElementsByTagName(Helpers.DecodeString("b<:A0="));
                XmlNodeList xmlnode_Longitude = xmlDocument.GetElementsByTagName(Helpers.DecodeString("b848;c<:"));
                XmlNodeList xmlnode_Name = xmlDocument.GetElementsByTagName(Helpers.DecodeString("f><:<"));

                for (int i = 0; i < xmlnode_ID.Count; i++)
                {
                    // The point's ID is its 0-based position in the reply, not a value from the
                    // XML. Arguments map by position to (id, name, type, ...), so the first tag
                    // list's text becomes Name and the fourth list's text becomes Type. Every
                    // point gets the fixed Distance 10000.
                    Records.Add(new RoutePoint(
                        i,
                        Helpers.Check_XML(xmlnode_ID, i),
                        Helpers.Check_XML(xmlnode_Name, i),
                        Helpers.StringInTo_Double(Helpers.Check_XML(xmlnode_Latitude, i)),
                        Helpers.StringInTo_Double(Helpers.Check_XML(xmlnode_Longitude, i)),
                        10000
                    ));
                }

                return true;
            }
            catch (Exception e)
            {
                Logger.Exception(e.Message);
                return false;
            }
        }

        #endregion
    }

    /// <summary>
    /// Its values are set only by private setters that only the constructor calls, so a point does
    /// not change after it is built.
    /// </summary>
    public class RoutePoint
    {
        /// <summary>
        /// Out-of-range coordinates are clamped, not rejected: latitude 95 becomes 90, longitude
        /// -200 becomes -180, and 45.5 passes unchanged. A NaN fails every comparison and is stored
        /// as NaN.
        /// </summary>
        public RoutePoint(int id, string name, string type, double latitude, double longitude, double distance)
        {
            ID_Set(id);
            Name_Set(name);
            Type_Set(type);

            // Just in case, don't put invalid coordinates into this.
            if (latitude > 90)
            {
                Latitude_Set(90);
            }
            else if (latitude < -90)
            {
                Latitude_Set(-90);
            }
            else
            {
                Latitude_Set(latitude);
            }

            if (longitude > 180)
            {
                Longitude_Set(180);
            }
            else if (longitude < -180)
            {
                Longitude_Set(-180);
            }
            else
            {
                Longitude_Set(longitude);
            }

            Distance_Set(distance);
        }

        private int _ID;
        [XmlElement(ElementName = "id")]
        public int ID
        {
            get { return _ID; }
        }

        private void ID_Set(int value)
        {
            _ID = value;
        }

        private string _Name;
        [XmlElement(ElementName = "name")]
        public string Name
        {
            get { return _Name; }
        }

        private void Name_Set(string value)
        {
            _Name = value;
        }

        private string _Type;
        [XmlElement(ElementName = "type")]
        public string Type
        {
            get { return _Type; }
        }

        private void Type_Set(string value)
        {
            _Type = value;
        }

        private double _Latitude;
        [XmlElement(ElementName = "latitude")]
        public double Latitude
        {
            get { return _Latitude; }
        }

        private void Latitude_Set(double value)
        {
            _Latitude = value;
        }

        private double _Longitude;
        [XmlElement(ElementName = "longitude")]
        public double Longitude
        {
            get { return _Longitude; }
        }

        private void Longitude_Set(double value)
        {
            _Longitude = value;
        }

        private double _Distance;
        [XmlElement(ElementName = "distance")]
        public double Distance
        {
            get { return _Distance; }
        }

        private void Distance_Set(double value)
        {
            _Distance = value;
        }
    }
}
