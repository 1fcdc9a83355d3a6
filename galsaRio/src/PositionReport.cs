/*
 * Records a snapshot of the aircraft at the moment of creation. The constructor copies clock
 * values from TimeDisplayControl, position, speeds and fuel from FS_Handler, the phase name from
 * FlightPhaseControl and the phase index from FlightStatus. The XmlElement attributes give the
 * serializer names for each property. PirepControl writes these fields with its own element names
 * instead. Warning and WarningDetail are not set by the constructor, so they keep their default
 * values.
 */
using System.Xml.Serialization;

namespace galsaRio
{
    public class PositionReport
    {
        /// <summary>
        /// PositionReportControl passes the list's current count as the id, so the IDs follow the
        /// order in which reports were added.
        /// </summary>
        public PositionReport(int id)
        {
            ID = id;

            // Time holds the same real-world local time as Time_RW_Local.
            Time = TimeDisplayControl.Time_RW_Local;
            Time_FS_Local = TimeDisplayControl.Time_FS_Local;
            Time_FS_Zulu = TimeDisplayControl.Time_FS_Zulu;
            Time_RW_Local = TimeDisplayControl.Time_RW_Local;
            Time_RW_Zulu = TimeDisplayControl.Time_RW_Zulu;

            Latitude = FS_Handler.Latitude;
            Longitude = FS_Handler.Longitude;
            Heading = (int)FS_Handler.Aircraft_Heading;
            SpeedGround = FS_Handler.Speed_Ground_Knots;
            SpeedVertical = FS_Handler.Speed_Vertical_FPM;

            FOB = FS_Handler.Fuel_On_Board_LBS;

            // While the aircraft is on the ground, altitude is recorded as 0 instead of its height
            // above sea level.
            if (FS_Handler.Aircraft_IsAirbourne == false)
            {
                Altitude = 0;
            }
            else
            {
                Altitude = FS_Handler.Altitude_Above_SeaLevel_Foot;
            }

            Phase = FlightPhaseControl.FlightPhase;
            Flight_Phase_Index = FlightStatus.Status;
        }

        #region variables


        [XmlElement(ElementName = "id")]
        public int ID { get; set; }
        [XmlElement(ElementName = "latitude")]
        public double Latitude { get; set; }
        [XmlElement(ElementName = "longitude")]
        public double Longitude { get; set; }
        [XmlElement(ElementName = "heading")]
        public int Heading { get; set; }
        [XmlElement(ElementName = "groundspeed")]
        public int SpeedGround { get; set; }
        [XmlElement(ElementName = "verticalspeed")]
        public int SpeedVertical { get; set; }
        [XmlElement(ElementName = "altitude")]
        public int Altitude { get; set; }
        [XmlElement(ElementName = "phase")]
        public string Phase { get; set; }
        [XmlElement(ElementName = "flight_phase_index")]
        public int Flight_Phase_Index { get; set; }
        [XmlElement(ElementName = "warning")]
        public bool Warning { get; set; }
        [XmlElement(ElementName = "warningdetail")]
        public string WarningDetail { get; set; }
        [XmlElement(ElementName = "time")]
        public string Time { get; set; }
        [XmlElement(ElementName = "fob")]
        public double FOB { get; set; }
        [XmlElement(ElementName = "time_fs_zulu")]
        public string Time_FS_Zulu { get; set; }
        [XmlElement(ElementName = "time_fs_local")]
        public string Time_FS_Local { get; set; }
        [XmlElement(ElementName = "time_rw_zulu")]
        public string Time_RW_Zulu { get; set; }
        [XmlElement(ElementName = "time_rw_local")]
        public string Time_RW_Local { get; set; }


        #endregion
    }
}
