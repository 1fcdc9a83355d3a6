/*
 * Holds one aircraft's scoring profile as plain data, plus three methods that format stored
 * weights for display. The data covers limits per flap position, gear speed, landing-rate bands,
 * minimum landing fuel, and maximum takeoff and landing weight, each paired with a points value.
 * It also holds the Taxi_Speed, navigation, strobe, beacon, landing-light and reverse-thrust
 * settings. Every property reads and writes its backing field directly with no validation, so
 * zero, negative or out-of-order values are stored as given. The three string methods treat the
 * stored number as pounds, check the site-wide options first, and fall back to the user's
 * App.Settings.FuelDisplay only when the site does not control the unit.
 */
using System;

namespace galsaRio
{
    /// <summary>
    /// ScoreSystem_AircraftProfile Data Class
    /// </summary>
    public class ScoreSystem_AircraftProfile
    {
        #region Constructor
        /// <summary>
        /// Does no work, so a new profile has every int at 0, every bool at false and ICAO at null
        /// until a caller sets them. A freshly built profile therefore has every Active flag off
        /// and every limit and points value at zero.
        /// </summary>
        public ScoreSystem_AircraftProfile()
        {
        }
        #endregion
        #region Variables Private
        /// <summary>
        /// Backs the ID property; nothing in this class assigns it or checks that it is unique.
        /// </summary>
        private int av_ScoreSystem_AircraftProfile_ID;
        /// <summary>
        /// Backs ICAO; it stays null until set, and the setter accepts any string without checking
        /// length or format.
        /// </summary>
        private string av_ICAO;
        /// <summary>
        /// Ten separate limit fields, one per flap position, instead of an array. Adding a position
        /// means adding a field and a property here and a matching points field on the next line.
        /// </summary>
        private int av_Flaps01_Spd_Max, av_Flaps02_Spd_Max, av_Flaps03_Spd_Max, av_Flaps04_Spd_Max, av_Flaps05_Spd_Max, av_Flaps06_Spd_Max, av_Flaps07_Spd_Max, av_Flaps08_Spd_Max, av_Flaps09_Spd_Max, av_Flaps10_Spd_Max;
        /// <summary>
        /// Points paired by number with the limits above, so Flaps03_Spd_Points belongs with
        /// Flaps03_Spd_Max; nothing links them except the shared number in the name.
        /// </summary>
        private int av_Flaps01_Spd_Points, av_Flaps02_Spd_Points, av_Flaps03_Spd_Points, av_Flaps04_Spd_Points, av_Flaps05_Spd_Points, av_Flaps06_Spd_Points, av_Flaps07_Spd_Points, av_Flaps08_Spd_Points, av_Flaps09_Spd_Points, av_Flaps10_Spd_Points;
        /// <summary>
        /// Uses the v_ prefix rather than av_, which is the field the Gear_Spd_Active property
        /// reads and writes, so any rename must keep both in step.
        /// </summary>
        private bool v_Gear_Spd_Active;
        private int av_Gear_Spd_Max, av_Gear_Spd_Points;
        /// <summary>
        /// Three thresholds but four points values: Soft_Points has no threshold of its own beside
        /// Low, Mid and High. Nothing here enforces Low &lt;= Mid &lt;= High.
        /// </summary>
        private int av_LandRate_Low, av_LandRate_Mid, av_LandRate_High, av_LandRate_Soft_Points, av_LandRate_Low_Points, av_LandRate_Mid_Points, av_LandRate_High_Points;
        private bool av_Fuel_Land_Active;
        /// <summary>
        /// Fuel_Land_Minimum is the number that Fuel_Land_String converts. Nothing here limits its
        /// range, so a zero or negative value still flows into the formatted text.
        /// </summary>
        private int av_Fuel_Land_Minimum, av_Fuel_Land_Points;
        /// <summary>
        /// Also carries the v_ prefix; the WeightMax_Takeoff_Active property reads this field.
        /// </summary>
        private bool v_WeightMax_Takeoff_Active;
        private int av_WeightMax_Takeoff, av_WeightMax_Takeoff_Points;
        private bool av_WeightMax_Landing_Active;
        private int av_WeightMax_Landing, av_WeightMax_Landing_Points;
        private bool av_Taxi_Speed_Active;
        /// <summary>
        /// The taxi group has Setting, Value, Delay, Repeat and Reset, the same shape as the
        /// LandingUp, LandingDown and reverse-thrust groups below.
        /// </summary>
        private int av_Taxi_Speed_Setting, av_Taxi_Speed_Value, av_Taxi_Speed_Delay;
        private bool av_Taxi_Speed_Repeat;
        private int av_Taxi_Speed_Reset;
        private bool av_Lite_Navigation_Active;
        /// <summary>
        /// The navigation, strobe and beacon groups have only Active, Value, Delay and Repeat, with
        /// no Setting or Reset field.
        /// </summary>
        private int av_Lite_Navigation_Value, av_Lite_Navigation_Delay;
        private bool av_Lite_Navigation_Repeat;
        private bool av_Lite_Strobe_Active;
        private int av_Lite_Strobe_Value, av_Lite_Strobe_Delay;
        private bool av_Lite_Strobe_Repeat;
        private bool av_Lite_Beacon_Active;
        private int av_Lite_Beacon_Value, av_Lite_Beacon_Delay;
        private bool av_Lite_Beacon_Repeat;
        private bool av_Lite_LandingUp_Active;
        private int av_Lite_LandingUp_Setting, av_Lite_LandingUp_Value, av_Lite_LandingUp_Delay;
        private bool av_Lite_LandingUp_Repeat;
        private int av_Lite_LandingUp_Reset;
        private bool av_Lite_LandingDown_Active;
        private int av_Lite_LandingDown_Setting, av_Lite_LandingDown_Value, av_Lite_LandingDown_Delay;
        private bool av_Lite_LandingDown_Repeat;
        private int av_Lite_LandingDown_Reset;
        private bool av_Reverse_Thrust_Active;
        private int av_Reverse_Thrust_Setting, av_Reverse_Thrust_Value, av_Reverse_Thrust_Delay;
        private bool av_Reverse_Thrust_Repeat;
        /// <summary>
        /// Reverse thrust is the only group with a Count field besides Reset.
        /// </summary>
        private int av_Reverse_Thrust_Reset, av_Reverse_Thrust_Count;
        #endregion
        #region Properties
        /// <summary>
        /// Exposes the profile's identifier; get and set pass straight through to the backing
        /// field.
        /// </summary>
        public int ID
        {
            get { return this.av_ScoreSystem_AircraftProfile_ID; }
            set { this.av_ScoreSystem_AircraftProfile_ID = value; }
        }
        public string ICAO
        {
            get { return this.av_ICAO; }
            set { this.av_ICAO = value; }
        }
        /// <summary>
        /// The flap limit properties from here to Flaps10_Spd_Max are direct pass-throughs, one per
        /// numbered field.
        /// </summary>
        public int Flaps01_Spd_Max
        {
            get { return this.av_Flaps01_Spd_Max; }
            set { this.av_Flaps01_Spd_Max = value; }
        }
        public int Flaps02_Spd_Max
        {
            get { return this.av_Flaps02_Spd_Max; }
            set { this.av_Flaps02_Spd_Max = value; }
        }
        public int Flaps03_Spd_Max
        {
            get { return this.av_Flaps03_Spd_Max; }
            set { this.av_Flaps03_Spd_Max = value; }
        }
        public int Flaps04_Spd_Max
        {
            get { return this.av_Flaps04_Spd_Max; }
            set { this.av_Flaps04_Spd_Max = value; }
        }
        public int Flaps05_Spd_Max
        {
            get { return this.av_Flaps05_Spd_Max; }
            set { this.av_Flaps05_Spd_Max = value; }
        }
        public int Flaps06_Spd_Max
        {
            get { return this.av_Flaps06_Spd_Max; }
            set { this.av_Flaps06_Spd_Max = value; }
        }
        public int Flaps07_Spd_Max
        {
            get { return this.av_Flaps07_Spd_Max; }
            set { this.av_Flaps07_Spd_Max = value; }
        }
        public int Flaps08_Spd_Max
        {
            get { return this.av_Flaps08_Spd_Max; }
            set { this.av_Flaps08_Spd_Max = value; }
        }
        public int Flaps09_Spd_Max
        {
            get { return this.av_Flaps09_Spd_Max; }
            set { this.av_Flaps09_Spd_Max = value; }
        }
        public int Flaps10_Spd_Max
        {
            get { return this.av_Flaps10_Spd_Max; }
            set { this.av_Flaps10_Spd_Max = value; }
        }
        /// <summary>
        /// The flap points properties mirror the limits above by number and also pass values
        /// through unchanged.
        /// </summary>
        public int Flaps01_Spd_Points
        {
            get { return this.av_Flaps01_Spd_Points; }
            set { this.av_Flaps01_Spd_Points = value; }
        }
        public int Flaps02_Spd_Points
        {
            get { return this.av_Flaps02_Spd_Points; }
            set { this.av_Flaps02_Spd_Points = value; }
        }
        public int Flaps03_Spd_Points
        {
            get { return this.av_Flaps03_Spd_Points; }
            set { this.av_Flaps03_Spd_Points = value; }
        }
        public int Flaps04_Spd_Points
        {
            get { return this.av_Flaps04_Spd_Points; }
            set { this.av_Flaps04_Spd_Points = value; }
        }
        public int Flaps05_Spd_Points
        {
            get { return this.av_Flaps05_Spd_Points; }
            set { this.av_Flaps05_Spd_Points = value; }
        }
        public int Flaps06_Spd_Points
        {
            get { return this.av_Flaps06_Spd_Points; }
            set { this.av_Flaps06_Spd_Points = value; }
        }
        public int Flaps07_Spd_Points
        {
            get { return this.av_Flaps07_Spd_Points; }
            set { this.av_Flaps07_Spd_Points = value; }
        }
        public int Flaps08_Spd_Points
        {
            get { return this.av_Flaps08_Spd_Points; }
            set { this.av_Flaps08_Spd_Points = value; }
        }
        public int Flaps09_Spd_Points
        {
            get { return this.av_Flaps09_Spd_Points; }
            set { this.av_Flaps09_Spd_Points = value; }
        }
        public int Flaps10_Spd_Points
        {
            get { return this.av_Flaps10_Spd_Points; }
            set { this.av_Flaps10_Spd_Points = value; }
        }
        /// <summary>
        /// Reads and writes the v_-prefixed field declared with the gear values.
        /// </summary>
        public bool Gear_Spd_Active
        {
            get { return this.v_Gear_Spd_Active; }
            set { this.v_Gear_Spd_Active = value; }
        }
        public int Gear_Spd_Max
        {
            get { return this.av_Gear_Spd_Max; }
            set { this.av_Gear_Spd_Max = value; }
        }
        public int Gear_Spd_Points
        {
            get { return this.av_Gear_Spd_Points; }
            set { this.av_Gear_Spd_Points = value; }
        }
        /// <summary>
        /// The three landing-rate thresholds are stored independently, so a caller can set Mid
        /// below Low without any error here.
        /// </summary>
        public int LandRate_Low
        {
            get { return this.av_LandRate_Low; }
            set { this.av_LandRate_Low = value; }
        }
        public int LandRate_Mid
        {
            get { return this.av_LandRate_Mid; }
            set { this.av_LandRate_Mid = value; }
        }
        public int LandRate_High
        {
            get { return this.av_LandRate_High; }
            set { this.av_LandRate_High = value; }
        }
        public int LandRate_Soft_Points
        {
            get { return this.av_LandRate_Soft_Points; }
            set { this.av_LandRate_Soft_Points = value; }
        }
        public int LandRate_Low_Points
        {
            get { return this.av_LandRate_Low_Points; }
            set { this.av_LandRate_Low_Points = value; }
        }
        public int LandRate_Mid_Points
        {
            get { return this.av_LandRate_Mid_Points; }
            set { this.av_LandRate_Mid_Points = value; }
        }
        public int LandRate_High_Points
        {
            get { return this.av_LandRate_High_Points; }
            set { this.av_LandRate_High_Points = value; }
        }
        public bool Fuel_Land_Active
        {
            get { return this.av_Fuel_Land_Active; }
            set { this.av_Fuel_Land_Active = value; }
        }
        public int Fuel_Land_Minimum
        {
            get { return this.av_Fuel_Land_Minimum; }
            set { this.av_Fuel_Land_Minimum = value; }
        }
        /// <summary>
        /// Builds the display text for Fuel_Land_Minimum. When the site controls the unit, the
        /// result is kilograms or pounds only. Otherwise FuelDisplay 2 gives kilograms, 1 gives
        /// pounds, and any other value gives gallons. This is the only one of the three methods
        /// with a gallons branch.
        /// </summary>
        public string Fuel_Land_String()
        {
            // Every branch below assigns s, so the initial empty value is never what gets
            // returned.
            String s = String.Empty;

            // The site-wide switch takes priority: when it is true, the user's FuelDisplay choice
            // is ignored entirely.
            if (SiteControlledOptions.SiteOption_FuelDisplay_SiteControl == true)
            {
                if (SiteControlledOptions.SiteOption_FuelDisplay_Kgs == true)
                {
                    // Multiplies pounds by 0.453592 to get kilograms; for example, 2000 becomes
                    // 907.184 before the shared integer format string is applied.
                    double temp = this.av_Fuel_Land_Minimum * 0.453592;
                    s = temp.ToString(FormatString.IntergerFormat) + Abbreviations.Kilograms;
                }
                else
                {
                    s = this.av_Fuel_Land_Minimum.ToString(FormatString.IntergerFormat) + Abbreviations.Pounds;
                }
            }
            else // personal Settings
            {
                // Chooses by the user's setting: 2 gives kilograms, 1 gives pounds, and 0,
                // negatives or any unexpected number fall through to gallons.
                if (App.Settings.FuelDisplay == 2) // Kgs
                {
                    double temp = this.av_Fuel_Land_Minimum * 0.453592;
                    s = temp.ToString(FormatString.IntergerFormat) + Abbreviations.Kilograms;
                }
                else if (App.Settings.FuelDisplay == 1) // lbs
                {
                    s = this.av_Fuel_Land_Minimum.ToString(FormatString.IntergerFormat) + Abbreviations.Pounds;
                }
                else // Gallons is default
                {
                    // Divides the stored pound value by the pounds-per-gallon figure held on
                    // FS_Handler, then applies the same format and the gallons suffix.
                    s = (this.av_Fuel_Land_Minimum / FS_Handler.Fuel_Pounds_Per_Gallon).ToString(FormatString.IntergerFormat) + Abbreviations.Gallons;
                }
            }

            return s;
        }
        public int Fuel_Land_Points
        {
            get { return this.av_Fuel_Land_Points; }
            set { this.av_Fuel_Land_Points = value; }
        }
        public bool WeightMax_Takeoff_Active
        {
            get { return this.v_WeightMax_Takeoff_Active; }
            set { this.v_WeightMax_Takeoff_Active = value; }
        }
        public int WeightMax_Takeoff
        {
            get { return this.av_WeightMax_Takeoff; }
            set { this.av_WeightMax_Takeoff = value; }
        }
        /// <summary>
        /// Formats WeightMax_Takeoff with the same site-first selection as the fuel method but with
        /// only two results. Any personal setting other than 2, including the value that gives
        /// gallons for fuel, produces pounds here.
        /// </summary>
        public string WeightMax_Takeoff_String()
        {
            String s = String.Empty;

            // As in the fuel method, site control overrides the personal setting whenever it is
            // true.
            if (SiteControlledOptions.SiteOption_FuelDisplay_SiteControl == true)
            {
                if (SiteControlledOptions.SiteOption_FuelDisplay_Kgs == true)
                {
                    // Same conversion as the fuel method: for example, 150000 times 0.453592 gives
                    // 68038.8 before formatting.
                    double temp = this.av_WeightMax_Takeoff * 0.453592;
                    s = temp.ToString(FormatString.IntergerFormat) + Abbreviations.Kilograms;
                }
                else
                {
                    s = this.av_WeightMax_Takeoff.ToString(FormatString.IntergerFormat) + Abbreviations.Pounds;
                }
            }
            else // personal Settings
            {
                // Only 2 switches to kilograms; 1, 0 and anything else show pounds.
                if (App.Settings.FuelDisplay == 2) // kgs
                {
                    double temp = this.av_WeightMax_Takeoff * 0.453592;
                    s = temp.ToString(FormatString.IntergerFormat) + Abbreviations.Kilograms;
                }
                else
                {
                    s = this.av_WeightMax_Takeoff.ToString(FormatString.IntergerFormat) + Abbreviations.Pounds;
                }
            }

            return s;
        }
        public int WeightMax_Takeoff_Points
        {
            get { return this.av_WeightMax_Takeoff_Points; }
            set { this.av_WeightMax_Takeoff_Points = value; }
        }
        public bool WeightMax_Landing_Active
        {
            get { return this.av_WeightMax_Landing_Active; }
            set { this.av_WeightMax_Landing_Active = value; }
        }
        public int WeightMax_Landing
        {
            get { return this.av_WeightMax_Landing; }
            set { this.av_WeightMax_Landing = value; }
        }
        /// <summary>
        /// Mirrors WeightMax_Takeoff_String for the landing weight. Each of the three methods
        /// repeats the 0.453592 factor and the branch layout, so a change to unit handling has to
        /// be made in all three.
        /// </summary>
        public string WeightMax_Landing_String()
        {
            String s = String.Empty;

            // Site control decides first; only when it is false does the user's FuelDisplay value
            // matter.
            if (SiteControlledOptions.SiteOption_FuelDisplay_SiteControl == true)
            {
                if (SiteControlledOptions.SiteOption_FuelDisplay_Kgs == true)
                {
                    double temp = this.av_WeightMax_Landing * 0.453592;
                    s = temp.ToString(FormatString.IntergerFormat) + Abbreviations.Kilograms;
                }
                else
                {
                    s = this.av_WeightMax_Landing.ToString(FormatString.IntergerFormat) + Abbreviations.Pounds;
                }
            }
            else // personal Settings
            {
                // Any value other than 2 shows pounds, so a user whose fuel shows in gallons still
                // sees this weight in pounds.
                if (App.Settings.FuelDisplay == 2) // kgs
                {
                    double temp = this.av_WeightMax_Landing * 0.453592;
                    s = temp.ToString(FormatString.IntergerFormat) + Abbreviations.Kilograms;
                }
                else
                {
                    s = this.av_WeightMax_Landing.ToString(FormatString.IntergerFormat) + Abbreviations.Pounds;
                }
            }

            return s;
        }
        public int WeightMax_Landing_Points
        {
            get { return this.av_WeightMax_Landing_Points; }
            set { this.av_WeightMax_Landing_Points = value; }
        }
        /// <summary>
        /// The taxi properties from here to Taxi_Speed_Reset pass values straight through. The
        /// Active flag is stored like any other value and does not gate reads or writes of the
        /// other taxi fields.
        /// </summary>
        public bool Taxi_Speed_Active
        {
            get { return this.av_Taxi_Speed_Active; }
            set { this.av_Taxi_Speed_Active = value; }
        }
        public int Taxi_Speed_Setting
        {
            get { return this.av_Taxi_Speed_Setting; }
            set { this.av_Taxi_Speed_Setting = value; }
        }
        public int Taxi_Speed_Value
        {
            get { return this.av_Taxi_Speed_Value; }
            set { this.av_Taxi_Speed_Value = value; }
        }
        public int Taxi_Speed_Delay
        {
            get { return this.av_Taxi_Speed_Delay; }
            set { this.av_Taxi_Speed_Delay = value; }
        }
        public bool Taxi_Speed_Repeat
        {
            get { return this.av_Taxi_Speed_Repeat; }
            set { this.av_Taxi_Speed_Repeat = value; }
        }
        public int Taxi_Speed_Reset
        {
            get { return this.av_Taxi_Speed_Reset; }
            set { this.av_Taxi_Speed_Reset = value; }
        }
        /// <summary>
        /// The navigation, strobe and beacon properties each expose Active, Value, Delay and Repeat
        /// with no logic of their own.
        /// </summary>
        public bool Lite_Navigation_Active
        {
            get { return this.av_Lite_Navigation_Active; }
            set { this.av_Lite_Navigation_Active = value; }
        }
        public int Lite_Navigation_Value
        {
            get { return this.av_Lite_Navigation_Value; }
            set { this.av_Lite_Navigation_Value = value; }
        }
        public int Lite_Navigation_Delay
        {
            get { return this.av_Lite_Navigation_Delay; }
            set { this.av_Lite_Navigation_Delay = value; }
        }
        public bool Lite_Navigation_Repeat
        {
            get { return this.av_Lite_Navigation_Repeat; }
            set { this.av_Lite_Navigation_Repeat = value; }
        }
        public bool Lite_Strobe_Active
        {
            get { return this.av_Lite_Strobe_Active; }
            set { this.av_Lite_Strobe_Active = value; }
        }
        public int Lite_Strobe_Value
        {
            get { return this.av_Lite_Strobe_Value; }
            set { this.av_Lite_Strobe_Value = value; }
        }
        public int Lite_Strobe_Delay
        {
            get { return this.av_Lite_Strobe_Delay; }
            set { this.av_Lite_Strobe_Delay = value; }
        }
        public bool Lite_Strobe_Repeat
        {
            get { return this.av_Lite_Strobe_Repeat; }
            set { this.av_Lite_Strobe_Repeat = value; }
        }
        public bool Lite_Beacon_Active
        {
            get { return this.av_Lite_Beacon_Active; }
            set { this.av_Lite_Beacon_Active = value; }
        }
        public int Lite_Beacon_Value
        {
            get { return this.av_Lite_Beacon_Value; }
            set { this.av_Lite_Beacon_Value = value; }
        }
        public int Lite_Beacon_Delay
        {
            get { return this.av_Lite_Beacon_Delay; }
            set { this.av_Lite_Beacon_Delay = value; }
        }
        public bool Lite_Beacon_Repeat
        {
            get { return this.av_Lite_Beacon_Repeat; }
            set { this.av_Lite_Beacon_Repeat = value; }
        }
        /// <summary>
        /// The landing-light-up properties match the taxi group's shape, including Setting and
        /// Reset, and are stored independently of the LandingDown group below.
        /// </summary>
        public bool Lite_LandingUp_Active
        {
            get { return this.av_Lite_LandingUp_Active; }
            set { this.av_Lite_LandingUp_Active = value; }
        }
        public int Lite_LandingUp_Setting
        {
            get { return this.av_Lite_LandingUp_Setting; }
            set { this.av_Lite_LandingUp_Setting = value; }
        }
        public int Lite_LandingUp_Value
        {
            get { return this.av_Lite_LandingUp_Value; }
            set { this.av_Lite_LandingUp_Value = value; }
        }
        public int Lite_LandingUp_Delay
        {
            get { return this.av_Lite_LandingUp_Delay; }
            set { this.av_Lite_LandingUp_Delay = value; }
        }
        public bool Lite_LandingUp_Repeat
        {
            get { return this.av_Lite_LandingUp_Repeat; }
            set { this.av_Lite_LandingUp_Repeat = value; }
        }
        public int Lite_LandingUp_Reset
        {
            get { return this.av_Lite_LandingUp_Reset; }
            set { this.av_Lite_LandingUp_Reset = value; }
        }
        /// <summary>
        /// The LandingDown group repeats the LandingUp layout with its own backing fields, so
        /// values set on one never affect the other.
        /// </summary>
        public bool Lite_LandingDown_Active
        {
            get { return this.av_Lite_LandingDown_Active; }
            set { this.av_Lite_LandingDown_Active = value; }
        }
        public int Lite_LandingDown_Setting
        {
            get { return this.av_Lite_LandingDown_Setting; }
            set { this.av_Lite_LandingDown_Setting = value; }
        }
        public int Lite_LandingDown_Value
        {
            get { return this.av_Lite_LandingDown_Value; }
            set { this.av_Lite_LandingDown_Value = value; }
        }
        public int Lite_LandingDown_Delay
        {
            get { return this.av_Lite_LandingDown_Delay; }
            set { this.av_Lite_LandingDown_Delay = value; }
        }
        public bool Lite_LandingDown_Repeat
        {
            get { return this.av_Lite_LandingDown_Repeat; }
            set { this.av_Lite_LandingDown_Repeat = value; }
        }
        public int Lite_LandingDown_Reset
        {
            get { return this.av_Lite_LandingDown_Reset; }
            set { this.av_Lite_LandingDown_Reset = value; }
        }
        /// <summary>
        /// The reverse-thrust properties follow the same pass-through pattern as the taxi and
        /// landing-light groups.
        /// </summary>
        public bool Reverse_Thrust_Active
        {
            get { return this.av_Reverse_Thrust_Active; }
            set { this.av_Reverse_Thrust_Active = value; }
        }
        public int Reverse_Thrust_Setting
        {
            get { return this.av_Reverse_Thrust_Setting; }
            set { this.av_Reverse_Thrust_Setting = value; }
        }
        public int Reverse_Thrust_Value
        {
            get { return this.av_Reverse_Thrust_Value; }
            set { this.av_Reverse_Thrust_Value = value; }
        }
        public int Reverse_Thrust_Delay
        {
            get { return this.av_Reverse_Thrust_Delay; }
            set { this.av_Reverse_Thrust_Delay = value; }
        }
        public bool Reverse_Thrust_Repeat
        {
            get { return this.av_Reverse_Thrust_Repeat; }
            set { this.av_Reverse_Thrust_Repeat = value; }
        }
        public int Reverse_Thrust_Reset
        {
            get { return this.av_Reverse_Thrust_Reset; }
            set { this.av_Reverse_Thrust_Reset = value; }
        }
        /// <summary>
        /// Count is exposed like the others: any integer, including zero or negative, is accepted
        /// and returned unchanged.
        /// </summary>
        public int Reverse_Thrust_Count
        {
            get { return this.av_Reverse_Thrust_Count; }
            set { this.av_Reverse_Thrust_Count = value; }
        }
        #endregion
    }
}
