using System;
using System.Xml;
using System.Xml.Serialization;

namespace galsaRio
{
    /// <summary>
    /// Holds one flat set of scoring rules plus the per-flight state for each rule. XmlSerializer
    /// creates instances through the implicit public parameterless constructor, so adding a
    /// constructor with parameters needs an explicit parameterless one kept next to it.
    /// </summary>
    public class ScoreSystem
    {
        /// <summary>
        /// Every backing field starts at false or 0. XmlSerializer only assigns properties whose
        /// elements appear in the input, so a rule missing from the file stays inactive and worth 0
        /// points.
        /// </summary>
        private bool Ascent_Active_Store = false;
        private int Ascent_Setting_Store = 0;
        private int Ascent_Value_Store = 0;
        private int Ascent_Delay_Store = 0;
        private bool Ascent_Repeat_Store = false;
        private int Ascent_Reset_Store = 0;
        /// <summary>
        /// Count and Triggered are runtime state, not configuration. They start at 0 and false and
        /// are only changed by callers through the public setters.
        /// </summary>
        private int Ascent_Count_Store = 0;
        private bool Ascent_Triggered_Store = false;

        private bool Descent_Active_Store = false;
        private int Descent_Setting_Store = 0;
        private int Descent_Value_Store = 0;
        private int Descent_Delay_Store = 0;
        private bool Descent_Repeat_Store = false;
        private int Descent_Reset_Store = 0;
        private int Descent_Count_Store = 0;
        private bool Descent_Triggered_Store = false;

        /// <summary>
        /// Overspeed, Stall, Crash, Slew, MidAirRefuel, the three light rules, both crash-detection
        /// rules and Unlimited_Fuel have no Setting or Reset field. Any threshold for these has to
        /// come from somewhere other than this class.
        /// </summary>
        private bool Overspeed_Active_Store = false;
        private int Overspeed_Value_Store = 0;
        private int Overspeed_Delay_Store = 0;
        private bool Overspeed_Repeat_Store = false;
        private int Overspeed_Count_Store = 0;
        private bool Overspeed_Triggered_Store = false;

        private bool Stall_Active_Store = false;
        private int Stall_Value_Store = 0;
        private int Stall_Delay_Store = 0;
        private bool Stall_Repeat_Store = false;
        private int Stall_Count_Store = 0;
        private bool Stall_Triggered_Store = false;

        /// <summary>
        /// Crash and Crash_Detection below are separate rule groups with their own fields and XML
        /// elements. Setting one never affects the other.
        /// </summary>
        private bool Crash_Active_Store = false;
        private int Crash_Value_Store = 0;
        private int Crash_Delay_Store = 0;
        private bool Crash_Repeat_Store = false;
        private int Crash_Count_Store = 0;
        private bool Crash_Triggered_Store = false;

        private bool Slew_Active_Store = false;
        private int Slew_Value_Store = 0;
        private int Slew_Delay_Store = 0;
        private bool Slew_Repeat_Store = false;
        private int Slew_Count_Store = 0;
        private bool Slew_Triggered_Store = false;

        private bool BankAngle_Active_Store = false;
        private int BankAngle_Setting_Store = 0;
        private int BankAngle_Value_Store = 0;
        private int BankAngle_Delay_Store = 0;
        private bool BankAngle_Repeat_Store = false;
        private int BankAngle_Reset_Store = 0;
        private int BankAngle_Count_Store = 0;
        private bool BankAngle_Triggered_Store = false;

        private bool TimeAccel_Active_Store = false;
        private int TimeAccel_Setting_Store = 0;
        private int TimeAccel_Value_Store = 0;
        private int TimeAccel_Delay_Store = 0;
        private bool TimeAccel_Repeat_Store = false;
        private int TimeAccel_Reset_Store = 0;
        private int TimeAccel_Count_Store = 0;
        private bool TimeAccel_Triggered_Store = false;

        private bool HardLanding_Active_Store = false;
        private int HardLanding_Setting_Store = 0;
        private int HardLanding_Value_Store = 0;
        private int HardLanding_Delay_Store = 0;
        private bool HardLanding_Repeat_Store = false;
        private int HardLanding_Reset_Store = 0;
        private int HardLanding_Count_Store = 0;
        private bool HardLanding_Triggered_Store = false;

        private bool MidAirRefuel_Active_Store = false;
        private int MidAirRefuel_Value_Store = 0;
        private int MidAirRefuel_Delay_Store = 0;
        private bool MidAirRefuel_Repeat_Store = false;
        private int MidAirRefuel_Count_Store = 0;
        private bool MidAirRefuel_Triggered_Store = false;

        private bool Lite_Navigation_Active_Store = false;
        private int Lite_Navigation_Value_Store = 0;
        private int Lite_Navigation_Delay_Store = 0;
        private bool Lite_Navigation_Repeat_Store = false;
        private int Lite_Navigation_Count_Store = 0;
        private bool Lite_Navigation_Triggered_Store = false;

        private bool Lite_Strobe_Active_Store = false;
        private int Lite_Strobe_Value_Store = 0;
        private int Lite_Strobe_Delay_Store = 0;
        private bool Lite_Strobe_Repeat_Store = false;
        private int Lite_Strobe_Count_Store = 0;
        private bool Lite_Strobe_Triggered_Store = false;

        private bool Lite_Beacon_Active_Store = false;
        private int Lite_Beacon_Value_Store = 0;
        private int Lite_Beacon_Delay_Store = 0;
        private bool Lite_Beacon_Repeat_Store = false;
        private int Lite_Beacon_Count_Store = 0;
        private bool Lite_Beacon_Triggered_Store = false;

        private bool Lite_LandingUp_Active_Store = false;
        private int Lite_LandingUp_Setting_Store = 0;
        private int Lite_LandingUp_Value_Store = 0;
        private int Lite_LandingUp_Delay_Store = 0;
        private bool Lite_LandingUp_Repeat_Store = false;
        private int Lite_LandingUp_Reset_Store = 0;
        private int Lite_LandingUp_Count_Store = 0;
        private bool Lite_LandingUp_Triggered_Store = false;

        private bool Lite_LandingDown_Active_Store = false;
        private int Lite_LandingDown_Setting_Store = 0;
        private int Lite_LandingDown_Value_Store = 0;
        private int Lite_LandingDown_Delay_Store = 0;
        private bool Lite_LandingDown_Repeat_Store = false;
        private int Lite_LandingDown_Reset_Store = 0;
        private int Lite_LandingDown_Count_Store = 0;
        private bool Lite_LandingDown_Triggered_Store = false;

        private bool SpeedBelow_Active_Store = false;
        private int SpeedBelow_Setting_Store = 0;
        private int SpeedBelow_Value_Store = 0;
        private int SpeedBelow_Delay_Store = 0;
        private bool SpeedBelow_Repeat_Store = false;
        private int SpeedBelow_Reset_Store = 0;
        private int SpeedBelow_Count_Store = 0;
        private bool SpeedBelow_Triggered_Store = false;

        /// <summary>
        /// Crash_Detection and Crash_Detection_Aircraft keep independent counts and flags. A flight
        /// can trigger either one, both, or neither.
        /// </summary>
        private bool Crash_Detection_Active_Store = false;
        private int Crash_Detection_Value_Store = 0;
        private int Crash_Detection_Delay_Store = 0;
        private bool Crash_Detection_Repeat_Store = false;
        private int Crash_Detection_Count_Store = 0;
        private bool Crash_Detection_Triggered_Store = false;
        
        private bool Crash_Detection_Aircraft_Active_Store = false;
        private int Crash_Detection_Aircraft_Value_Store = 0;
        private int Crash_Detection_Aircraft_Delay_Store = 0;
        private bool Crash_Detection_Aircraft_Repeat_Store = false;
        private int Crash_Detection_Aircraft_Count_Store = 0;
        private bool Crash_Detection_Aircraft_Triggered_Store = false;

        private bool Unlimited_Fuel_Active_Store = false;
        private int Unlimited_Fuel_Value_Store = 0;
        private int Unlimited_Fuel_Delay_Store = 0;
        private bool Unlimited_Fuel_Repeat_Store = false;
        private int Unlimited_Fuel_Count_Store = 0;
        private bool Unlimited_Fuel_Triggered_Store = false;

        private bool Taxi_Speed_Active_Store = false;
        private int Taxi_Speed_Setting_Store = 0;
        private int Taxi_Speed_Value_Store = 0;
        private int Taxi_Speed_Delay_Store = 0;
        private bool Taxi_Speed_Repeat_Store = false;
        private int Taxi_Speed_Reset_Store = 0;
        private int Taxi_Speed_Count_Store = 0;
        private bool Taxi_Speed_Triggered_Store = false;

        private bool Long_Flight_Active_Store = false;
        private int Long_Flight_Setting_Store = 0;
        private int Long_Flight_Value_Store = 0;
        private int Long_Flight_Delay_Store = 0;
        private bool Long_Flight_Repeat_Store = false;
        private int Long_Flight_Reset_Store = 0;
        private int Long_Flight_Count_Store = 0;
        private bool Long_Flight_Triggered_Store = false;

        /// <summary>
        /// The four on-time groups hold only Active, Setting and Value. There is no Delay, Repeat,
        /// Count or Triggered field for them, so any once-per-flight rule for the bonus is not
        /// tracked in this object.
        /// </summary>
        private bool Ontime_Short_Active_Store = false;
        private int Ontime_Short_Setting_Store = 0;
        private int Ontime_Short_Value_Store = 0;

        private bool Ontime_Medium_Active_Store = false;
        private int Ontime_Medium_Setting_Store = 0;
        private int Ontime_Medium_Value_Store = 0;

        private bool Ontime_Long_Active_Store = false;
        private int Ontime_Long_Setting_Store = 0;
        private int Ontime_Long_Value_Store = 0;

        private bool Ontime_Extended_Active_Store = false;
        private int Ontime_Extended_Setting_Store = 0;
        private int Ontime_Extended_Value_Store = 0;

        /// <summary>
        /// The runway groups hold only an Active flag and a Value. Nothing here records whether the
        /// bonus has already been applied.
        /// </summary>
        private bool Runway_Takeoff_Active_Store = false;
        private int Runway_Takeoff_Value_Store = 0;

        private bool Runway_Landing_Active_Store = false;
        private int Runway_Landing_Value_Store = 0;

        #region Methods

        // Makes a shallow copy of the ScoreSystem Object.
        public ScoreSystem ShallowCopy()
        {
            // MemberwiseClone copies every field of this object, and every field declared here is
            // a bool or an int, so the copy shares no state with the source. Changing a counter or
            // flag on the copy never touches the original. If a field of a reference type is ever
            // added, both objects would point at the same instance, and a per-flight copy could
            // leak changes back into the shared rules.
            return (ScoreSystem)this.MemberwiseClone();
        }

        #endregion

        #region Fields (Accessors)

        // Ascent
        /// <summary>
        /// Whether the ascent score penalty is active or not.
        /// </summary>
        [XmlElement("S_ASCENT_ACTIVE")]
        public bool Ascent_Active
        {
            // Plain pass-through accessor with no validation. Any value read from XML or set by a
            // caller is stored as is.
            get { return Ascent_Active_Store; }
            set { Ascent_Active_Store = value; }
        }
        /// <summary>
        /// The setting for the ascent score penalty.
        /// </summary>
        [XmlElement("S_ASCENT_SETTING")]
        public int Ascent_Setting
        {
            // Any int is accepted, including 0 and negative values. The setter does no range
            // check, so a file with an unexpected sign is stored unchanged.
            get { return Ascent_Setting_Store; }
            set { Ascent_Setting_Store = value; }
        }
        /// <summary>
        /// The value the ascent score penalty gets subtracted from the total score.
        /// </summary>
        [XmlElement("S_ASCENT_VALUE")]
        public int Ascent_Value
        {
            // Stored as given. A negative number here is kept as is, because no sign check exists
            // on this or any other _Value setter.
            get { return Ascent_Value_Store; }
            set { Ascent_Value_Store = value; }
        }
        /// <summary>
        /// The delay in seconds until the next ascent score penalty gets triggered.
        /// </summary>
        [XmlElement("S_ASCENT_DELAY")]
        public int Ascent_Delay
        {
            // Any int is accepted. A 0 or negative delay is not rejected here.
            get { return Ascent_Delay_Store; }
            set { Ascent_Delay_Store = value; }
        }
        /// <summary>
        /// Whether the ascent score penalty will be triggered once or multiple times.
        /// </summary>
        [XmlElement("S_ASCENT_REPEAT")]
        public bool Ascent_Repeat
        {
            get { return Ascent_Repeat_Store; }
            set { Ascent_Repeat_Store = value; }
        }
        /// <summary>
        /// The setting from which on the ascent score penalty will be triggered again when the setting has been triggered before.
        /// </summary>
        [XmlElement("S_ASCENT_RESET")]
        public int Ascent_Reset
        {
            // The Reset value is independent of Setting. Nothing here requires Reset to be below
            // or above Setting.
            get { return Ascent_Reset_Store; }
            set { Ascent_Reset_Store = value; }
        }
        /// <summary>
        /// The total ascent score penalty count.
        /// </summary>
        public int Ascent_Count
        {
            // Int counter with no upper guard. Incrementing past int.MaxValue wraps to a negative
            // number under default unchecked arithmetic.
            get { return Ascent_Count_Store; }
            set { Ascent_Count_Store = value; }
        }
        /// <summary>
        /// Flag for whether the ascent score penalty was triggered.
        /// </summary>
        public bool Ascent_Triggered
        {
            get { return Ascent_Triggered_Store; }
            set { Ascent_Triggered_Store = value; }
        }

        // Descent
        /// <summary>
        /// Whether the descent score penalty is active or not.
        /// </summary>
        [XmlElement("S_DESCENT_ACTIVE")]
        public bool Descent_Active
        {
            get { return Descent_Active_Store; }
            set { Descent_Active_Store = value; }
        }
        /// <summary>
        /// The setting for the descent score penalty.
        /// </summary>
        [XmlElement("S_DESCENT_SETTING")]
        public int Descent_Setting
        {
            // Any int is accepted unchanged.
            get { return Descent_Setting_Store; }
            set { Descent_Setting_Store = value; }
        }
        /// <summary>
        /// The value the descent score penalty gets subtracted from the total score.
        /// </summary>
        [XmlElement("S_DESCENT_VALUE")]
        public int Descent_Value
        {
            // Stored as given, with no sign or range check.
            get { return Descent_Value_Store; }
            set { Descent_Value_Store = value; }
        }
        /// <summary>
        /// The delay in seconds until the next descent score penalty gets triggered.
        /// </summary>
        [XmlElement("S_DESCENT_DELAY")]
        public int Descent_Delay
        {
            get { return Descent_Delay_Store; }
            set { Descent_Delay_Store = value; }
        }
        /// <summary>
        /// Whether the descent score penalty will be triggered once or multiple times.
        /// </summary>
        [XmlElement("S_DESCENT_REPEAT")]
        public bool Descent_Repeat
        {
            get { return Descent_Repeat_Store; }
            set { Descent_Repeat_Store = value; }
        }
        /// <summary>
        /// The setting from which on the descent score penalty will be triggered again when the setting has been triggered before.
        /// </summary>
        [XmlElement("S_DESCENT_RESET")]
        public int Descent_Reset
        {
            get { return Descent_Reset_Store; }
            set { Descent_Reset_Store = value; }
        }
        /// <summary>
        /// The total descent score penalty count.
        /// </summary>
        public int Descent_Count
        {
            get { return Descent_Count_Store; }
            set { Descent_Count_Store = value; }
        }
        /// <summary>
        /// Flag for whether the descent score penalty was triggered.
        /// </summary>
        public bool Descent_Triggered
        {
            get { return Descent_Triggered_Store; }
            set { Descent_Triggered_Store = value; }
        }

        // Overspeed
        /// <summary>
        /// Whether the overspeed score penalty is active or not.
        /// </summary>
        [XmlElement("S_OVERSPEED_ACTIVE")]
        public bool Overspeed_Active
        {
            get { return Overspeed_Active_Store; }
            set { Overspeed_Active_Store = value; }
        }
        /// <summary>
        /// The value the overspeed score penalty gets subtracted from the total score.
        /// </summary>
        [XmlElement("S_OVERSPEED_VALUE")]
        public int Overspeed_Value
        {
            // Stored as given. With no Setting in this group, this value is the only per-rule
            // number besides Delay.
            get { return Overspeed_Value_Store; }
            set { Overspeed_Value_Store = value; }
        }
        /// <summary>
        /// The delay in seconds until the next overspeed score penalty gets triggered.
        /// </summary>
        [XmlElement("S_OVERSPEED_DELAY")]
        public int Overspeed_Delay
        {
            get { return Overspeed_Delay_Store; }
            set { Overspeed_Delay_Store = value; }
        }
        /// <summary>
        /// Whether the overspeed score penalty will be triggered once or multiple times.
        /// </summary>
        [XmlElement("S_OVERSPEED_REPEAT")]
        public bool Overspeed_Repeat
        {
            get { return Overspeed_Repeat_Store; }
            set { Overspeed_Repeat_Store = value; }
        }
        /// <summary>
        /// The total overspeed score penalty count.
        /// </summary>
        public int Overspeed_Count
        {
            get { return Overspeed_Count_Store; }
            set { Overspeed_Count_Store = value; }
        }
        /// <summary>
        /// Flag for whether the overspeed score penalty was triggered.
        /// </summary>
        public bool Overspeed_Triggered
        {
            get { return Overspeed_Triggered_Store; }
            set { Overspeed_Triggered_Store = value; }
        }

        // Stall
        /// <summary>
        /// Whether the stall score penalty is active or not.
        /// </summary>
        [XmlElement("S_STALL_ACTIVE")]
        public bool Stall_Active
        {
            get { return Stall_Active_Store; }
            set { Stall_Active_Store = value; }
        }
        /// <summary>
        /// The value the stall score penalty gets subtracted from the total score.
        /// </summary>
        [XmlElement("S_STALL_VALUE")]
        public int Stall_Value
        {
            // Stored unchanged, including 0, which makes the penalty worth nothing even when it is
            // active.
            get { return Stall_Value_Store; }
            set { Stall_Value_Store = value; }
        }
        /// <summary>
        /// The delay in seconds until the next stall score penalty gets triggered.
        /// </summary>
        [XmlElement("S_STALL_DELAY")]
        public int Stall_Delay
        {
            get { return Stall_Delay_Store; }
            set { Stall_Delay_Store = value; }
        }
        /// <summary>
        /// Whether the stall score penalty will be triggered once or multiple times.
        /// </summary>
        [XmlElement("S_STALL_REPEAT")]
        public bool Stall_Repeat
        {
            get { return Stall_Repeat_Store; }
            set { Stall_Repeat_Store = value; }
        }
        /// <summary>
        /// The total stall score penalty count.
        /// </summary>
        public int Stall_Count
        {
            get { return Stall_Count_Store; }
            set { Stall_Count_Store = value; }
        }
        /// <summary>
        /// Flag for whether the stall score penalty was triggered.
        /// </summary>
        public bool Stall_Triggered
        {
            get { return Stall_Triggered_Store; }
            set { Stall_Triggered_Store = value; }
        }

        // Crash
        /// <summary>
        /// Whether the crash score penalty is active or not.
        /// </summary>
        [XmlElement("S_CRASH_ACTIVE")]
        public bool Crash_Active
        {
            get { return Crash_Active_Store; }
            set { Crash_Active_Store = value; }
        }
        /// <summary>
        /// The value the crash score penalty gets subtracted from the total score.
        /// </summary>
        [XmlElement("S_CRASH_VALUE")]
        public int Crash_Value
        {
            // Stored unchanged.
            get { return Crash_Value_Store; }
            set { Crash_Value_Store = value; }
        }
        /// <summary>
        /// The delay in seconds until the crash score penalty gets triggered.
        /// </summary>
        [XmlElement("S_CRASH_DELAY")]
        public int Crash_Delay
        {
            get { return Crash_Delay_Store; }
            set { Crash_Delay_Store = value; }
        }
        /// <summary>
        /// Whether the crash score penalty will be triggered once or multiple times.
        /// </summary>
        [XmlElement("S_CRASH_REPEAT")]
        public bool Crash_Repeat
        {
            get { return Crash_Repeat_Store; }
            set { Crash_Repeat_Store = value; }
        }
        /// <summary>
        /// The total crash score penalty count.
        /// </summary>
        public int Crash_Count
        {
            get { return Crash_Count_Store; }
            set { Crash_Count_Store = value; }
        }
        /// <summary>
        /// Flag for whether the crash score penalty was triggered.
        /// </summary>
        public bool Crash_Triggered
        {
            get { return Crash_Triggered_Store; }
            set { Crash_Triggered_Store = value; }
        }

        // Slew
        /// <summary>
        /// Whether the slew score penalty is active or not.
        /// </summary>
        [XmlElement("S_SLEW_ACTIVE")]
        public bool Slew_Active
        {
            get { return Slew_Active_Store; }
            set { Slew_Active_Store = value; }
        }
        /// <summary>
        /// The value the slew score penalty gets subtracted from the total score.
        /// </summary>
        [XmlElement("S_SLEW_VALUE")]
        public int Slew_Value
        {
            // Stored unchanged.
            get { return Slew_Value_Store; }
            set { Slew_Value_Store = value; }
        }
        /// <summary>
        /// The delay in seconds until the next slew score penalty gets triggered.
        /// </summary>
        [XmlElement("S_SLEW_DELAY")]
        public int Slew_Delay
        {
            get { return Slew_Delay_Store; }
            set { Slew_Delay_Store = value; }
        }
        /// <summary>
        /// Whether the slew score penalty will be triggered once or multiple times.
        /// </summary>
        [XmlElement("S_SLEW_REPEAT")]
        public bool Slew_Repeat
        {
            get { return Slew_Repeat_Store; }
            set { Slew_Repeat_Store = value; }
        }
        /// <summary>
        /// The total slew score penalty count.
        /// </summary>
        public int Slew_Count
        {
            get { return Slew_Count_Store; }
            set { Slew_Count_Store = value; }
        }
        /// <summary>
        /// Flag for whether the slew score penalty was triggered.
        /// </summary>
        public bool Slew_Triggered
        {
            get { return Slew_Triggered_Store; }
            set { Slew_Triggered_Store = value; }
        }

        // BankAngle
        /// <summary>
        /// Whether the bankangle score penalty is active or not.
        /// </summary>
        [XmlElement("S_BANKANGLE_ACTIVE")]
        public bool BankAngle_Active
        {
            get { return BankAngle_Active_Store; }
            set { BankAngle_Active_Store = value; }
        }
        /// <summary>
        /// The setting for the bankangle score penalty.
        /// </summary>
        [XmlElement("S_BANKANGLE_SETTING")]
        public int BankAngle_Setting
        {
            // Any int is accepted. This setter does no unit or range conversion.
            get { return BankAngle_Setting_Store; }
            set { BankAngle_Setting_Store = value; }
        }
        /// <summary>
        /// The value the bankangle score penalty gets subtracted from the total score.
        /// </summary>
        [XmlElement("S_BANKANGLE_VALUE")]
        public int BankAngle_Value
        {
            get { return BankAngle_Value_Store; }
            set { BankAngle_Value_Store = value; }
        }
        /// <summary>
        /// The delay in seconds until the bankangle score penalty gets triggered.
        /// </summary>
        [XmlElement("S_BANKANGLE_DELAY")]
        public int BankAngle_Delay
        {
            get { return BankAngle_Delay_Store; }
            set { BankAngle_Delay_Store = value; }
        }
        /// <summary>
        /// Whether the bankangle score penalty will be triggered once or multiple times.
        /// </summary>
        [XmlElement("S_BANKANGLE_REPEAT")]
        public bool BankAngle_Repeat
        {
            get { return BankAngle_Repeat_Store; }
            set { BankAngle_Repeat_Store = value; }
        }
        /// <summary>
        /// The setting from which on the bankangle score penalty will be triggered again when the setting has been triggered before.
        /// </summary>
        [XmlElement("S_BANKANGLE_RESET")]
        public int BankAngle_Reset
        {
            // Any int is accepted, whatever its relation to BankAngle_Setting.
            get { return BankAngle_Reset_Store; }
            set { BankAngle_Reset_Store = value; }
        }
        /// <summary>
        /// The total bankangle score penalty count.
        /// </summary>
        public int BankAngle_Count
        {
            get { return BankAngle_Count_Store; }
            set { BankAngle_Count_Store = value; }
        }
        /// <summary>
        /// Flag for whether the bankangle score penalty was triggered.
        /// </summary>
        public bool BankAngle_Triggered
        {
            get { return BankAngle_Triggered_Store; }
            set { BankAngle_Triggered_Store = value; }
        }

        // TimeAccel
        /// <summary>
        /// Whether the timeaccel score penalty is active or not.
        /// </summary>
        [XmlElement("S_TIMEACCEL_ACTIVE")]
        public bool TimeAccel_Active
        {
            get { return TimeAccel_Active_Store; }
            set { TimeAccel_Active_Store = value; }
        }
        /// <summary>
        /// The setting for the timeaccel score penalty.
        /// </summary>
        [XmlElement("S_TIMEACCEL_SETTING")]
        public int TimeAccel_Setting
        {
            // Any int is accepted unchanged.
            get { return TimeAccel_Setting_Store; }
            set { TimeAccel_Setting_Store = value; }
        }
        /// <summary>
        /// The value the timeaccel score penalty gets subtracted from the total score.
        /// </summary>
        [XmlElement("S_TIMEACCEL_VALUE")]
        public int TimeAccel_Value
        {
            get { return TimeAccel_Value_Store; }
            set { TimeAccel_Value_Store = value; }
        }
        /// <summary>
        /// The delay in seconds until the timeaccel score penalty gets triggered.
        /// </summary>
        [XmlElement("S_TIMEACCEL_DELAY")]
        public int TimeAccel_Delay
        {
            get { return TimeAccel_Delay_Store; }
            set { TimeAccel_Delay_Store = value; }
        }
        /// <summary>
        /// Whether the timeaccel score penalty will be triggered once or multiple times.
        /// </summary>
        [XmlElement("S_TIMEACCEL_REPEAT")]
        public bool TimeAccel_Repeat
        {
            get { return TimeAccel_Repeat_Store; }
            set { TimeAccel_Repeat_Store = value; }
        }
        /// <summary>
        /// The setting from which on the timeaccel score penalty will be triggered again when the setting has been triggered before.
        /// </summary>
        [XmlElement("S_TIMEACCEL_RESET")]
        public int TimeAccel_Reset
        {
            // Any int is accepted, whatever its relation to TimeAccel_Setting.
            get { return TimeAccel_Reset_Store; }
            set { TimeAccel_Reset_Store = value; }
        }
        /// <summary>
        /// The total timeaccel score penalty count.
        /// </summary>
        public int TimeAccel_Count
        {
            get { return TimeAccel_Count_Store; }
            set { TimeAccel_Count_Store = value; }
        }
        /// <summary>
        /// Flag for whether the timeaccel score penalty was triggered.
        /// </summary>
        public bool TimeAccel_Triggered
        {
            get { return TimeAccel_Triggered_Store; }
            set { TimeAccel_Triggered_Store = value; }
        }

        // HardLanding
        /// <summary>
        /// Whether the hard landing score penalty is active or not.
        /// </summary>
        [XmlElement("S_HARDLANDING_ACTIVE")]
        public bool HardLanding_Active
        {
            get { return HardLanding_Active_Store; }
            set { HardLanding_Active_Store = value; }
        }
        /// <summary>
        /// The setting for the hard landing score penalty.
        /// </summary>
        [XmlElement("S_HARDLANDING_SETTING")]
        public int HardLanding_Setting
        {
            // Any int is accepted. No sign convention is enforced here.
            get { return HardLanding_Setting_Store; }
            set { HardLanding_Setting_Store = value; }
        }
        /// <summary>
        /// The value the hard landing score penalty gets subtracted from the total score.
        /// </summary>
        [XmlElement("S_HARDLANDING_VALUE")]
        public int HardLanding_Value
        {
            get { return HardLanding_Value_Store; }
            set { HardLanding_Value_Store = value; }
        }
        /// <summary>
        /// The delay in seconds until the hard landing score penalty gets triggered.
        /// </summary>
        [XmlElement("S_HARDLANDING_DELAY")]
        public int HardLanding_Delay
        {
            get { return HardLanding_Delay_Store; }
            set { HardLanding_Delay_Store = value; }
        }
        /// <summary>
        /// Whether the hard landing score penalty will be triggered once or multiple times.
        /// </summary>
        [XmlElement("S_HARDLANDING_REPEAT")]
        public bool HardLanding_Repeat
        {
            get { return HardLanding_Repeat_Store; }
            set { HardLanding_Repeat_Store = value; }
        }
        /// <summary>
        /// The setting from which on the hard landing score penalty will be triggered again when the setting has been triggered before.
        /// </summary>
        [XmlElement("S_HARDLANDING_RESET")]
        public int HardLanding_Reset
        {
            // Any int is accepted, whatever its relation to HardLanding_Setting.
            get { return HardLanding_Reset_Store; }
            set { HardLanding_Reset_Store = value; }
        }
        /// <summary>
        /// The total hard landing score penalty count.
        /// </summary>
        public int HardLanding_Count
        {
            get { return HardLanding_Count_Store; }
            set { HardLanding_Count_Store = value; }
        }
        /// <summary>
        /// Flag for whether the hard landing score penalty was triggered.
        /// </summary>
        public bool HardLanding_Triggered
        {
            get { return HardLanding_Triggered_Store; }
            set { HardLanding_Triggered_Store = value; }
        }

        // MidAirRefuel
        /// <summary>
        /// Whether the mid air refuel score penalty is active or not.
        /// </summary>
        [XmlElement("S_MIDAIRREFUEL_ACTIVE")]
        public bool MidAirRefuel_Active
        {
            get { return MidAirRefuel_Active_Store; }
            set { MidAirRefuel_Active_Store = value; }
        }
        /// <summary>
        /// The value the mid air refuel score penalty gets subtracted from the total score.
        /// </summary>
        [XmlElement("S_MIDAIRREFUEL_VALUE")]
        public int MidAirRefuel_Value
        {
            // Stored unchanged.
            get { return MidAirRefuel_Value_Store; }
            set { MidAirRefuel_Value_Store = value; }
        }
        /// <summary>
        /// The delay in seconds until the mid air refuel score penalty gets triggered.
        /// </summary>
        [XmlElement("S_MIDAIRREFUEL_DELAY")]
        public int MidAirRefuel_Delay
        {
            get { return MidAirRefuel_Delay_Store; }
            set { MidAirRefuel_Delay_Store = value; }
        }
        /// <summary>
        /// Whether the mid air refuel score penalty will be triggered once or multiple times.
        /// </summary>
        [XmlElement("S_MIDAIRREFUEL_REPEAT")]
        public bool MidAirRefuel_Repeat
        {
            get { return MidAirRefuel_Repeat_Store; }
            set { MidAirRefuel_Repeat_Store = value; }
        }
        /// <summary>
        /// The total mid air refuel score penalty count.
        /// </summary>
        public int MidAirRefuel_Count
        {
            get { return MidAirRefuel_Count_Store; }
            set { MidAirRefuel_Count_Store = value; }
        }
        /// <summary>
        /// Flag for whether the mid air refuel score penalty was triggered.
        /// </summary>
        public bool MidAirRefuel_Triggered
        {
            get { return MidAirRefuel_Triggered_Store; }
            set { MidAirRefuel_Triggered_Store = value; }
        }

        // Lite_Navigation
        /// <summary>
        /// Whether the navigation light score penalty is active or not.
        /// </summary>
        [XmlElement("S_LITE_NAVIGATION_ACTIVE")]
        public bool Lite_Navigation_Active
        {
            get { return Lite_Navigation_Active_Store; }
            set { Lite_Navigation_Active_Store = value; }
        }
        /// <summary>
        /// The value the navigation light score penalty gets subtracted from the total score.
        /// </summary>
        [XmlElement("S_LITE_NAVIGATION_VALUE")]
        public int Lite_Navigation_Value
        {
            // Stored unchanged.
            get { return Lite_Navigation_Value_Store; }
            set { Lite_Navigation_Value_Store = value; }
        }
        /// <summary>
        /// The delay in seconds until the navigation light score penalty gets triggered.
        /// </summary>
        [XmlElement("S_LITE_NAVIGATION_DELAY")]
        public int Lite_Navigation_Delay
        {
            get { return Lite_Navigation_Delay_Store; }
            set { Lite_Navigation_Delay_Store = value; }
        }
        /// <summary>
        /// Whether the navigation light score penalty will be triggered once or multiple times.
        /// </summary>
        [XmlElement("S_LITE_NAVIGATION_REPEAT")]
        public bool Lite_Navigation_Repeat
        {
            get { return Lite_Navigation_Repeat_Store; }
            set { Lite_Navigation_Repeat_Store = value; }
        }
        /// <summary>
        /// The total navigation light score penalty count.
        /// </summary>
        public int Lite_Navigation_Count
        {
            get { return Lite_Navigation_Count_Store; }
            set { Lite_Navigation_Count_Store = value; }
        }
        /// <summary>
        /// Flag for whether the navigation light score penalty was triggered.
        /// </summary>
        public bool Lite_Navigation_Triggered
        {
            get { return Lite_Navigation_Triggered_Store; }
            set { Lite_Navigation_Triggered_Store = value; }
        }
        // Lite_Strobe
        /// <summary>
        /// Whether the strobe light score penalty is active or not.
        /// </summary>
        [XmlElement("S_LITE_STROBE_ACTIVE")]
        public bool Lite_Strobe_Active
        {
            get { return Lite_Strobe_Active_Store; }
            set { Lite_Strobe_Active_Store = value; }
        }
        /// <summary>
        /// The value the strobe light score penalty gets subtracted from the total score.
        /// </summary>
        [XmlElement("S_LITE_STROBE_VALUE")]
        public int Lite_Strobe_Value
        {
            // Stored unchanged.
            get { return Lite_Strobe_Value_Store; }
            set { Lite_Strobe_Value_Store = value; }
        }
        /// <summary>
        /// The delay in seconds until the strobe light score penalty gets triggered.
        /// </summary>
        [XmlElement("S_LITE_STROBE_DELAY")]
        public int Lite_Strobe_Delay
        {
            get { return Lite_Strobe_Delay_Store; }
            set { Lite_Strobe_Delay_Store = value; }
        }
        /// <summary>
        /// Whether the strobe light score penalty will be triggered once or multiple times.
        /// </summary>
        [XmlElement("S_LITE_STROBE_REPEAT")]
        public bool Lite_Strobe_Repeat
        {
            get { return Lite_Strobe_Repeat_Store; }
            set { Lite_Strobe_Repeat_Store = value; }
        }
        /// <summary>
        /// The total strobe light score penalty count.
        /// </summary>
        public int Lite_Strobe_Count
        {
            get { return Lite_Strobe_Count_Store; }
            set { Lite_Strobe_Count_Store = value; }
        }
        /// <summary>
        /// Flag for whether the strobe light score penalty was triggered.
        /// </summary>
        public bool Lite_Strobe_Triggered
        {
            get { return Lite_Strobe_Triggered_Store; }
            set { Lite_Strobe_Triggered_Store = value; }
        }

        // Lite_Beacon
        /// <summary>
        /// Whether the beacon light score penalty is active or not.
        /// </summary>
        [XmlElement("S_LITE_BEACON_ACTIVE")]
        public bool Lite_Beacon_Active
        {
            get { return Lite_Beacon_Active_Store; }
            set { Lite_Beacon_Active_Store = value; }
        }
        /// <summary>
        /// The value the beacon light score penalty gets subtracted from the total score.
        /// </summary>
        [XmlElement("S_LITE_BEACON_VALUE")]
        public int Lite_Beacon_Value
        {
            // Stored unchanged.
            get { return Lite_Beacon_Value_Store; }
            set { Lite_Beacon_Value_Store = value; }
        }
        /// <summary>
        /// The delay in seconds until the beacon light score penalty gets triggered.
        /// </summary>
        [XmlElement("S_LITE_BEACON_DELAY")]
        public int Lite_Beacon_Delay
        {
            get { return Lite_Beacon_Delay_Store; }
            set { Lite_Beacon_Delay_Store = value; }
        }
        /// <summary>
        /// Whether the beacon light score penalty will be triggered once or multiple times.
        /// </summary>
        [XmlElement("S_LITE_BEACON_REPEAT")]
        public bool Lite_Beacon_Repeat
        {
            get { return Lite_Beacon_Repeat_Store; }
            set { Lite_Beacon_Repeat_Store = value; }
        }
        /// <summary>
        /// The total beacon light score penalty count.
        /// </summary>
        public int Lite_Beacon_Count
        {
            get { return Lite_Beacon_Count_Store; }
            set { Lite_Beacon_Count_Store = value; }
        }
        /// <summary>
        /// Flag for whether the beacon light score penalty was triggered.
        /// </summary>
        public bool Lite_Beacon_Triggered
        {
            get { return Lite_Beacon_Triggered_Store; }
            set { Lite_Beacon_Triggered_Store = value; }
        }

        // Lite_LandingUp
        /// <summary>
        /// Whether the landing light UP score penalty is active or not.
        /// </summary>
        [XmlElement("S_LITE_LANDING_UP_ACTIVE")]
        public bool Lite_LandingUp_Active
        {
            get { return Lite_LandingUp_Active_Store; }
            set { Lite_LandingUp_Active_Store = value; }
        }
        /// <summary>
        /// The setting for the landing light UP score penalty.
        /// </summary>
        [XmlElement("S_LITE_LANDING_UP_SETTING")]
        public int Lite_LandingUp_Setting
        {
            // UP and DOWN are separate groups with separate XML elements. Each Setting is stored
            // independently, with no check that the two agree.
            get { return Lite_LandingUp_Setting_Store; }
            set { Lite_LandingUp_Setting_Store = value; }
        }
        /// <summary>
        /// The value the landing light UP score penalty gets subtracted from the total score.
        /// </summary>
        [XmlElement("S_LITE_LANDING_UP_VALUE")]
        public int Lite_LandingUp_Value
        {
            get { return Lite_LandingUp_Value_Store; }
            set { Lite_LandingUp_Value_Store = value; }
        }
        /// <summary>
        /// The delay in seconds until the landing light UP score penalty gets triggered.
        /// </summary>
        [XmlElement("S_LITE_LANDING_UP_DELAY")]
        public int Lite_LandingUp_Delay
        {
            get { return Lite_LandingUp_Delay_Store; }
            set { Lite_LandingUp_Delay_Store = value; }
        }
        /// <summary>
        /// Whether the landing light UP score penalty will be triggered once or multiple times.
        /// </summary>
        [XmlElement("S_LITE_LANDING_UP_REPEAT")]
        public bool Lite_LandingUp_Repeat
        {
            get { return Lite_LandingUp_Repeat_Store; }
            set { Lite_LandingUp_Repeat_Store = value; }
        }
        /// <summary>
        /// The setting from which on the landing light UP score penalty will be triggered again when the setting has been triggered before.
        /// </summary>
        [XmlElement("S_LITE_LANDING_UP_RESET")]
        public int Lite_LandingUp_Reset
        {
            // Any int is accepted, whatever its relation to Lite_LandingUp_Setting.
            get { return Lite_LandingUp_Reset_Store; }
            set { Lite_LandingUp_Reset_Store = value; }
        }
        /// <summary>
        /// The total landing light UP score penalty count.
        /// </summary>
        public int Lite_LandingUp_Count
        {
            get { return Lite_LandingUp_Count_Store; }
            set { Lite_LandingUp_Count_Store = value; }
        }
        /// <summary>
        /// Flag for whether the landing light UP score penalty was triggered.
        /// </summary>
        public bool Lite_LandingUp_Triggered
        {
            get { return Lite_LandingUp_Triggered_Store; }
            set { Lite_LandingUp_Triggered_Store = value; }
        }

        // Lite_LandingDown
        /// <summary>
        /// Whether the landing light DOWN score penalty is active or not.
        /// </summary>
        [XmlElement("S_LITE_LANDING_DOWN_ACTIVE")]
        public bool Lite_LandingDown_Active
        {
            get { return Lite_LandingDown_Active_Store; }
            set { Lite_LandingDown_Active_Store = value; }
        }
        /// <summary>
        /// The setting for the landing light DOWN score penalty.
        /// </summary>
        [XmlElement("S_LITE_LANDING_DOWN_SETTING")]
        public int Lite_LandingDown_Setting
        {
            // Stored independently of Lite_LandingUp_Setting.
            get { return Lite_LandingDown_Setting_Store; }
            set { Lite_LandingDown_Setting_Store = value; }
        }
        /// <summary>
        /// The value the landing light DOWN score penalty gets subtracted from the total score.
        /// </summary>
        [XmlElement("S_LITE_LANDING_DOWN_VALUE")]
        public int Lite_LandingDown_Value
        {
            get { return Lite_LandingDown_Value_Store; }
            set { Lite_LandingDown_Value_Store = value; }
        }
        /// <summary>
        /// The delay in seconds until the landing light DOWN score penalty gets triggered.
        /// </summary>
        [XmlElement("S_LITE_LANDING_DOWN_DELAY")]
        public int Lite_LandingDown_Delay
        {
            get { return Lite_LandingDown_Delay_Store; }
            set { Lite_LandingDown_Delay_Store = value; }
        }
        /// <summary>
        /// Whether the landing light DOWN score penalty will be triggered once or multiple times.
        /// </summary>
        [XmlElement("S_LITE_LANDING_DOWN_REPEAT")]
        public bool Lite_LandingDown_Repeat
        {
            get { return Lite_LandingDown_Repeat_Store; }
            set { Lite_LandingDown_Repeat_Store = value; }
        }
        /// <summary>
        /// The setting from which on the landing light DOWN score penalty will be triggered again when the setting has been triggered before.
        /// </summary>
        [XmlElement("S_LITE_LANDING_DOWN_RESET")]
        public int Lite_LandingDown_Reset
        {
            // Any int is accepted, whatever its relation to Lite_LandingDown_Setting.
            get { return Lite_LandingDown_Reset_Store; }
            set { Lite_LandingDown_Reset_Store = value; }
        }
        /// <summary>
        /// The total landing light DOWN score penalty count.
        /// </summary>
        public int Lite_LandingDown_Count
        {
            get { return Lite_LandingDown_Count_Store; }
            set { Lite_LandingDown_Count_Store = value; }
        }
        /// <summary>
        /// Flag for whether the landing light DOWN score penalty was triggered.
        /// </summary>
        public bool Lite_LandingDown_Triggered
        {
            get { return Lite_LandingDown_Triggered_Store; }
            set { Lite_LandingDown_Triggered_Store = value; }
        }

        // SpeedBelow
        /// <summary>
        /// Whether the speed below 10,000ft score penalty is active or not.
        /// </summary>
        [XmlElement("S_SPEED_BELOW_ACTIVE")]
        public bool SpeedBelow_Active
        {
            get { return SpeedBelow_Active_Store; }
            set { SpeedBelow_Active_Store = value; }
        }
        /// <summary>
        /// The setting for the speed below 10,000ft score penalty.
        /// </summary>
        [XmlElement("S_SPEED_BELOW_SETTING")]
        public int SpeedBelow_Setting
        {
            // Any int is accepted unchanged.
            get { return SpeedBelow_Setting_Store; }
            set { SpeedBelow_Setting_Store = value; }
        }
        /// <summary>
        /// The value the speed below 10,000ft score penalty gets subtracted from the total score.
        /// </summary>
        [XmlElement("S_SPEED_BELOW_VALUE")]
        public int SpeedBelow_Value
        {
            get { return SpeedBelow_Value_Store; }
            set { SpeedBelow_Value_Store = value; }
        }
        /// <summary>
        /// The delay in seconds until the speed below 10,000ft score penalty gets triggered.
        /// </summary>
        [XmlElement("S_SPEED_BELOW_DELAY")]
        public int SpeedBelow_Delay
        {
            get { return SpeedBelow_Delay_Store; }
            set { SpeedBelow_Delay_Store = value; }
        }
        /// <summary>
        /// Whether the speed below 10,000ft score penalty will be triggered once or multiple times.
        /// </summary>
        [XmlElement("S_SPEED_BELOW_REPEAT")]
        public bool SpeedBelow_Repeat
        {
            get { return SpeedBelow_Repeat_Store; }
            set { SpeedBelow_Repeat_Store = value; }
        }
        /// <summary>
        /// The maximum speed the plane can go below 10,000ft before the score penalty gets triggered.
        /// </summary>
        [XmlElement("S_SPEED_BELOW_RESET")]
        public int SpeedBelow_Reset
        {
            // The summary above gives this field a different role from the other _Reset fields.
            // The accessor itself stores any int, just like the others.
            get { return SpeedBelow_Reset_Store; }
            set { SpeedBelow_Reset_Store = value; }
        }
        /// <summary>
        /// The total speed below 10,000ft score penalty count.
        /// </summary>
        public int SpeedBelow_Count
        {
            get { return SpeedBelow_Count_Store; }
            set { SpeedBelow_Count_Store = value; }
        }
        /// <summary>
        /// Flag for whether the speed below 10,000ft score penalty was triggered.
        /// </summary>
        public bool SpeedBelow_Triggered
        {
            get { return SpeedBelow_Triggered_Store; }
            set { SpeedBelow_Triggered_Store = value; }
        }

        // Crash_Detection
        /// <summary>
        /// Whether the crash detection score penalty is active or not.
        /// </summary>
        [XmlElement("S_CRASH_DETECTION_ACTIVE")]
        public bool Crash_Detection_Active
        {
            get { return Crash_Detection_Active_Store; }
            set { Crash_Detection_Active_Store = value; }
        }
        /// <summary>
        /// The value the crash detection score penalty gets subtracted from the total score.
        /// </summary>
        [XmlElement("S_CRASH_DETECTION_VALUE")]
        public int Crash_Detection_Value
        {
            // Stored unchanged, independently of Crash_Value.
            get { return Crash_Detection_Value_Store; }
            set { Crash_Detection_Value_Store = value; }
        }
        /// <summary>
        /// The delay in seconds until the crash detection score penalty gets triggered.
        /// </summary>
        [XmlElement("S_CRASH_DETECTION_DELAY")]
        public int Crash_Detection_Delay
        {
            get { return Crash_Detection_Delay_Store; }
            set { Crash_Detection_Delay_Store = value; }
        }
        /// <summary>
        /// Whether the crash detection score penalty will be triggered once or multiple times.
        /// </summary>
        [XmlElement("S_CRASH_DETECTION_REPEAT")]
        public bool Crash_Detection_Repeat
        {
            get { return Crash_Detection_Repeat_Store; }
            set { Crash_Detection_Repeat_Store = value; }
        }
        /// <summary>
        /// The total crash detection score penalty count.
        /// </summary>
        public int Crash_Detection_Count
        {
            get { return Crash_Detection_Count_Store; }
            set { Crash_Detection_Count_Store = value; }
        }
        /// <summary>
        /// Flag for whether the crash detection score penalty was triggered.
        /// </summary>
        public bool Crash_Detection_Triggered
        {
            get { return Crash_Detection_Triggered_Store; }
            set { Crash_Detection_Triggered_Store = value; }
        }

        // Crash_Detection_Aircraft
        /// <summary>
        /// Whether the crash detection of other aircraft score penalty is active or not.
        /// </summary>
        [XmlElement("S_CRASH_DETECTION_AIRCRAFT_ACTIVE")]
        public bool Crash_Detection_Aircraft_Active
        {
            get { return Crash_Detection_Aircraft_Active_Store; }
            set { Crash_Detection_Aircraft_Active_Store = value; }
        }
        /// <summary>
        /// The value the crash detection of other aircraft score penalty gets subtracted from the total score.
        /// </summary>
        [XmlElement("S_CRASH_DETECTION_AIRCRAFT_VALUE")]
        public int Crash_Detection_Aircraft_Value
        {
            // Stored unchanged, independently of Crash_Detection_Value.
            get { return Crash_Detection_Aircraft_Value_Store; }
            set { Crash_Detection_Aircraft_Value_Store = value; }
        }
        /// <summary>
        /// The delay in seconds until the crash detection of other aircraft score penalty gets triggered.
        /// </summary>
        [XmlElement("S_CRASH_DETECTION_AIRCRAFT_DELAY")]
        public int Crash_Detection_Aircraft_Delay
        {
            get { return Crash_Detection_Aircraft_Delay_Store; }
            set { Crash_Detection_Aircraft_Delay_Store = value; }
        }
        /// <summary>
        /// Whether the crash detection of other aircraft score penalty will be triggered once or multiple times.
        /// </summary>
        [XmlElement("S_CRASH_DETECTION_AIRCRAFT_REPEAT")]
        public bool Crash_Detection_Aircraft_Repeat
        {
            get { return Crash_Detection_Aircraft_Repeat_Store; }
            set { Crash_Detection_Aircraft_Repeat_Store = value; }
        }
        /// <summary>
        /// The total crash detection of other aircraft score penalty count.
        /// </summary>
        public int Crash_Detection_Aircraft_Count
        {
            get { return Crash_Detection_Aircraft_Count_Store; }
            set { Crash_Detection_Aircraft_Count_Store = value; }
        }
        /// <summary>
        /// Flag for whether the crash detection of other aircraft score penalty was triggered.
        /// </summary>
        public bool Crash_Detection_Aircraft_Triggered
        {
            get { return Crash_Detection_Aircraft_Triggered_Store; }
            set { Crash_Detection_Aircraft_Triggered_Store = value; }
        }

        // Unlimited_Fuel
        /// <summary>
        /// Whether the unlimited fuel score penalty is active or not.
        /// </summary>
        [XmlElement("S_UNLIMITED_FUEL_ACTIVE")]
        public bool Unlimited_Fuel_Active
        {
            get { return Unlimited_Fuel_Active_Store; }
            set { Unlimited_Fuel_Active_Store = value; }
        }
        /// <summary>
        /// The value the unlimited fuel score penalty gets subtracted from the total score.
        /// </summary>
        [XmlElement("S_UNLIMITED_FUEL_VALUE")]
        public int Unlimited_Fuel_Value
        {
            // Stored unchanged.
            get { return Unlimited_Fuel_Value_Store; }
            set { Unlimited_Fuel_Value_Store = value; }
        }
        /// <summary>
        /// The delay in seconds until the unlimited fuel score penalty gets triggered.
        /// </summary>
        [XmlElement("S_UNLIMITED_FUEL_DELAY")]
        public int Unlimited_Fuel_Delay
        {
            get { return Unlimited_Fuel_Delay_Store; }
            set { Unlimited_Fuel_Delay_Store = value; }
        }
        /// <summary>
        /// Whether the unlimited fuel score penalty will be triggered once or multiple times.
        /// </summary>
        [XmlElement("S_UNLIMITED_FUEL_REPEAT")]
        public bool Unlimited_Fuel_Repeat
        {
            get { return Unlimited_Fuel_Repeat_Store; }
            set { Unlimited_Fuel_Repeat_Store = value; }
        }
        /// <summary>
        /// The total unlimited fuel score penalty count.
        /// </summary>
        public int Unlimited_Fuel_Count
        {
            get { return Unlimited_Fuel_Count_Store; }
            set { Unlimited_Fuel_Count_Store = value; }
        }
        /// <summary>
        /// Flag for whether the unlimited fuel score penalty was triggered.
        /// </summary>
        public bool Unlimited_Fuel_Triggered
        {
            get { return Unlimited_Fuel_Triggered_Store; }
            set { Unlimited_Fuel_Triggered_Store = value; }
        }
        // Taxi_Speed
        /// <summary>
        /// Whether the taxi speed score penalty is active or not.
        /// </summary>
        [XmlElement("S_TAXI_SPEED_ACTIVE")]
        public bool Taxi_Speed_Active
        {
            get { return Taxi_Speed_Active_Store; }
            set { Taxi_Speed_Active_Store = value; }
        }
        /// <summary>
        /// The setting for the taxi speed score penalty.
        /// </summary>
        [XmlElement("S_TAXI_SPEED_SETTING")]
        public int Taxi_Speed_Setting
        {
            // Any int is accepted unchanged.
            get { return Taxi_Speed_Setting_Store; }
            set { Taxi_Speed_Setting_Store = value; }
        }
        /// <summary>
        /// The value the taxi speed score penalty gets subtracted from the total score.
        /// </summary>
        [XmlElement("S_TAXI_SPEED_VALUE")]
        public int Taxi_Speed_Value
        {
            get { return Taxi_Speed_Value_Store; }
            set { Taxi_Speed_Value_Store = value; }
        }
        /// <summary>
        /// The delay in seconds until the taxi speed score penalty gets triggered.
        /// </summary>
        [XmlElement("S_TAXI_SPEED_DELAY")]
        public int Taxi_Speed_Delay
        {
            get { return Taxi_Speed_Delay_Store; }
            set { Taxi_Speed_Delay_Store = value; }
        }
        /// <summary>
        /// Whether the taxi speed score penalty will be triggered once or multiple times.
        /// </summary>
        [XmlElement("S_TAXI_SPEED_REPEAT")]
        public bool Taxi_Speed_Repeat
        {
            get { return Taxi_Speed_Repeat_Store; }
            set { Taxi_Speed_Repeat_Store = value; }
        }
        /// <summary>
        /// The setting from which on the taxi speed score penalty will be triggered again when the setting has been triggered before.
        /// </summary>
        [XmlElement("S_TAXI_SPEED_RESET")]
        public int Taxi_Speed_Reset
        {
            // Any int is accepted, whatever its relation to Taxi_Speed_Setting.
            get { return Taxi_Speed_Reset_Store; }
            set { Taxi_Speed_Reset_Store = value; }
        }
        /// <summary>
        /// The total taxi speed score penalty count.
        /// </summary>
        public int Taxi_Speed_Count
        {
            get { return Taxi_Speed_Count_Store; }
            set { Taxi_Speed_Count_Store = value; }
        }
        /// <summary>
        /// Flag for whether the taxi speed score penalty was triggered.
        /// </summary>
        public bool Taxi_Speed_Triggered
        {
            get { return Taxi_Speed_Triggered_Store; }
            set { Taxi_Speed_Triggered_Store = value; }
        }
        // Long_Flight
        /// <summary>
        /// Whether the long flight score penalty is active or not.
        /// </summary>
        [XmlElement("S_LONG_FLIGHT_ACTIVE")]
        public bool Long_Flight_Active
        {
            get { return Long_Flight_Active_Store; }
            set { Long_Flight_Active_Store = value; }
        }
        /// <summary>
        /// The setting for the long flight score penalty.
        /// </summary>
        [XmlElement("S_LONG_FLIGHT_SETTING")]
        public int Long_Flight_Setting
        {
            // Any int is accepted unchanged.
            get { return Long_Flight_Setting_Store; }
            set { Long_Flight_Setting_Store = value; }
        }
        /// <summary>
        /// The value the long flight score penalty gets subtracted from the total score.
        /// </summary>
        [XmlElement("S_LONG_FLIGHT_VALUE")]
        public int Long_Flight_Value
        {
            get { return Long_Flight_Value_Store; }
            set { Long_Flight_Value_Store = value; }
        }
        /// <summary>
        /// The delay in seconds until the long flight score penalty gets triggered.
        /// </summary>
        [XmlElement("S_LONG_FLIGHT_DELAY")]
        public int Long_Flight_Delay
        {
            get { return Long_Flight_Delay_Store; }
            set { Long_Flight_Delay_Store = value; }
        }
        /// <summary>
        /// Whether the long flight score penalty will be triggered once or multiple times.
        /// </summary>
        [XmlElement("S_LONG_FLIGHT_REPEAT")]
        public bool Long_Flight_Repeat
        {
            get { return Long_Flight_Repeat_Store; }
            set { Long_Flight_Repeat_Store = value; }
        }
        /// <summary>
        /// The setting from which on the long flight score penalty will be triggered again when the setting has been triggered before.
        /// </summary>
        [XmlElement("S_LONG_FLIGHT_RESET")]
        public int Long_Flight_Reset
        {
            // Any int is accepted, whatever its relation to Long_Flight_Setting.
            get { return Long_Flight_Reset_Store; }
            set { Long_Flight_Reset_Store = value; }
        }
        /// <summary>
        /// The total long flight score penalty count.
        /// </summary>
        public int Long_Flight_Count
        {
            get { return Long_Flight_Count_Store; }
            set { Long_Flight_Count_Store = value; }
        }
        /// <summary>
        /// Flag for whether the long flight score penalty was triggered.
        /// </summary>
        public bool Long_Flight_Triggered
        {
            get { return Long_Flight_Triggered_Store; }
            set { Long_Flight_Triggered_Store = value; }
        }
        // ONTIME
        /// <summary>
        /// Whether the ontime extra points - short flight time (0-2 hrs) is active or not.
        /// </summary>
        [XmlElement("S_ONTIME_SHORT_ACTIVE")]
        public bool Ontime_Short_Active
        {
            get { return Ontime_Short_Active_Store; }
            set { Ontime_Short_Active_Store = value; }
        }
        /// <summary>
        /// The setting for the ontime extra points - short flight time (0-2 hrs).
        /// </summary>
        [XmlElement("S_ONTIME_SHORT_SETTING")]
        public int Ontime_Short_Setting
        {
            // The four on-time settings are stored independently. Nothing here checks that the
            // short, medium, long and extended bands line up or avoid overlapping.
            get { return Ontime_Short_Setting_Store; }
            set { Ontime_Short_Setting_Store = value; }
        }
        /// <summary>
        /// The value the ontime extra points - short flight time (0-2 hrs) gets subtracted/added from the total score.
        /// </summary>
        [XmlElement("S_ONTIME_SHORT_VALUE")]
        public int Ontime_Short_Value
        {
            // The summary allows adding or subtracting. Because the setter stores any int, a
            // negative value here is kept as is.
            get { return Ontime_Short_Value_Store; }
            set { Ontime_Short_Value_Store = value; }
        }
        /// <summary>
        /// Whether the ontime extra points - medium flight time (2 - 5 hrs) is active or not.
        /// </summary>
        [XmlElement("S_ONTIME_MEDIUM_ACTIVE")]
        public bool Ontime_Medium_Active
        {
            get { return Ontime_Medium_Active_Store; }
            set { Ontime_Medium_Active_Store = value; }
        }
        /// <summary>
        /// The setting for the ontime extra points - medium flight time (2 - 5 hrs).
        /// </summary>
        [XmlElement("S_ONTIME_MEDIUM_SETTING")]
        public int Ontime_Medium_Setting
        {
            get { return Ontime_Medium_Setting_Store; }
            set { Ontime_Medium_Setting_Store = value; }
        }
        /// <summary>
        /// The value the ontime extra points - medium flight time (2 - 5 hrs) gets subtracted/added from the total score.
        /// </summary>
        [XmlElement("S_ONTIME_MEDIUM_VALUE")]
        public int Ontime_Medium_Value
        {
            get { return Ontime_Medium_Value_Store; }
            set { Ontime_Medium_Value_Store = value; }
        }
        /// <summary>
        /// Whether the ontime extra points - long flight time (5 - 8 hrs) is active or not.
        /// </summary>
        [XmlElement("S_ONTIME_LONG_ACTIVE")]
        public bool Ontime_Long_Active
        {
            get { return Ontime_Long_Active_Store; }
            set { Ontime_Long_Active_Store = value; }
        }
        /// <summary>
        /// The setting for the ontime extra points - long flight time (5 - 8 hrs).
        /// </summary>
        [XmlElement("S_ONTIME_LONG_SETTING")]
        public int Ontime_Long_Setting
        {
            get { return Ontime_Long_Setting_Store; }
            set { Ontime_Long_Setting_Store = value; }
        }
        /// <summary>
        /// The value the ontime extra points - long flight time (5 - 8 hrs) gets subtracted/added from the total score.
        /// </summary>
        [XmlElement("S_ONTIME_LONGVALUE")]
        public int Ontime_Long_Value
        {
            // Stored unchanged. It is read only from the element name given in the attribute
            // above.
            get { return Ontime_Long_Value_Store; }
            set { Ontime_Long_Value_Store = value; }
        }
        /// <summary>
        /// Whether the ontime extra points - extended flight time (8+ hrs) is active or not.
        /// </summary>
        [XmlElement("S_ONTIME_EXTENDED_ACTIVE")]
        public bool Ontime_Extended_Active
        {
            get { return Ontime_Extended_Active_Store; }
            set { Ontime_Extended_Active_Store = value; }
        }
        /// <summary>
        /// The setting for the ontime extra points - extended flight time (8+ hrs).
        /// </summary>
        [XmlElement("S_ONTIME_EXTENDED_SETTING")]
        public int Ontime_Extended_Setting
        {
            get { return Ontime_Extended_Setting_Store; }
            set { Ontime_Extended_Setting_Store = value; }
        }
        /// <summary>
        /// The value the ontime extra points - extended flight time (8+ hrs) gets subtracted/added from the total score.
        /// </summary>
        [XmlElement("S_ONTIME_EXTENDEDVALUE")]
        public int Ontime_Extended_Value
        {
            // Stored unchanged, including negative values.
            get { return Ontime_Extended_Value_Store; }
            set { Ontime_Extended_Value_Store = value; }
        }

        // Runway_Takeoff
        /// <summary>
        /// Whether the correct runway bonus score for takeoff is active or not.
        /// </summary>
        [XmlElement("S_RUNWAY_TAKEOFF_ACTIVE")]
        public bool Runway_Takeoff_Active
        {
            get { return Runway_Takeoff_Active_Store; }
            set { Runway_Takeoff_Active_Store = value; }
        }
        /// <summary>
        /// The value by which the total score gets added because of correct runway usage on takeoff.
        /// </summary>
        [XmlElement("S_RUNWAY_TAKEOFF_VALUE")]
        public int Runway_Takeoff_Value
        {
            // Stored unchanged. No flag in this class records whether this bonus has already been
            // added during a flight.
            get { return Runway_Takeoff_Value_Store; }
            set { Runway_Takeoff_Value_Store = value; }
        }
        // Runway_Landing
        /// <summary>
        /// Whether the correct runway bonus score for landing is active or not.
        /// </summary>
        [XmlElement("S_RUNWAY_LANDING_ACTIVE")]
        public bool Runway_Landing_Active
        {
            get { return Runway_Landing_Active_Store; }
            set { Runway_Landing_Active_Store = value; }
        }
        /// <summary>
        /// The value by which the total score gets added because of correct runway usage on landing.
        /// </summary>
        [XmlElement("S_RUNWAY_LANDING_VALUE")]
        public int Runway_Landing_Value
        {
            // Stored unchanged and independent of Runway_Takeoff_Value. No applied-once state is
            // kept here.
            get { return Runway_Landing_Value_Store; }
            set { Runway_Landing_Value_Store = value; }
        }

        #endregion
    }
}
