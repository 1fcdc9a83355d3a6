using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace galsaRio
{
    /// <summary>
    /// kACARS constants class... constant values that exist for the allowable values and mnemonics allowed
    /// within the application.
    /// </summary>
    public static class Constants
    {
        // Fuel Constants
        /// <summary>
        /// Gallons Unit
        /// </summary>
        public const int FUEL_GALLONS = 0;
        /// <summary>
        /// Pounds Unit
        /// </summary>
        public const int FUEL_POUNDS = 1;
        /// <summary>
        /// Kilograms Unit
        /// </summary>
        public const int FUEL_KILOGRAMS = 2;

        // Panels
        /// <summary>
        /// Horizontal Orientation of the floating panel
        /// </summary>
        public const int PANEL_HORIZONTAL = 0;
        /// <summary>
        /// Vertical Orientation of the floating panel
        /// </summary>
        public const int PANEL_VERTICAL = 1;

        // Operations Status
        /// <summary>
        /// Status signal for OK
        /// </summary>
        public const int STATUS_OK = 1;
        /// <summary>
        /// Status signal for No Bids
        /// </summary>
        public const int STATUS_NOBIDS = 2;
        /// <summary>
        /// Status signal for Aircraft out of Service
        /// </summary>
        public const int STATUS_ACOUTOFSERVICE = 3;
        /// <summary>
        /// Status signal for Aircraft Load
        /// </summary>
        public const int STATUS_AIRCRAFTLOAD = 8;
        /// <summary>
        /// Status signal for Clear
        /// </summary>
        public const int STATUS_CLEAR = 9;
        /// <summary>
        /// Status signal for Ignore
        /// </summary>
        public const int STATUS_IGNORE = 10;

        // Time of day
        /// <summary>
        /// Time of day mnemonic for Dawn
        /// </summary>
        public const string TIMEOFDAY_DAWN = "Dawn";
        /// <summary>
        /// Time of day mnemonic for Day
        /// </summary>
        public const string TIMEOFDAY_DAY = "Day";
        /// <summary>
        /// Time of day mnemonic for Dusk
        /// </summary>
        public const string TIMEOFDAY_DUSK = "Dusk";
        /// <summary>
        /// Time of day mnemonic for night
        /// </summary>
        public const string TIMEOFDAY_NIGHT = "Night";

        // Flight Type
        /// <summary>
        /// Flight type mnemonic for passenger
        /// </summary>
        public const string FLIGHTTYPE_PASSENGER = "P";
        /// <summary>
        /// Flight type mnemonic for cargo
        /// </summary>
        public const string FLIGHTTYPE_CARGO = "C";
        /// <summary>
        /// Flight type mnemonic for charter
        /// </summary>
        public const string FLIGHTTYPE_CHARTER = "H";

        // Data types for XMl reading
        /// <summary>
        /// Data type mnemonic for aircraft
        /// </summary>
        public const int DATATYPE_AIRCRAFT = 0;
        /// <summary>
        /// Data type mnemonic for airport
        /// </summary>
        public const int DATATYPE_AIRPORT = 1;
        /// <summary>
        /// Data type mnemonic for airline
        /// </summary>
        public const int DATATYPE_AIRLINE = 2;

        // Turbulence Levels
        /// <summary>
        /// Turbulence mnemonic for none
        /// </summary>
        public const int TURBULENCE_NONE = 0;
        /// <summary>
        /// Turbulence mnemonic for light
        /// </summary>
        public const int TURBULENCE_LIGHT = 1;
        /// <summary>
        /// Turbulence mnemonic for moderate
        /// </summary>
        public const int TURBULENCE_MODERATE = 2;
        /// <summary>
        /// Turbulence mnemonic for heavy
        /// </summary>
        public const int TURBULENCE_HEAVY = 3;
        /// <summary>
        /// Turbulence mnemonic for severe
        /// </summary>
        public const int TURBULENCE_SEVERE = 4;

        // Fuel Label Names
        /// <summary>
        /// Fuel label name for 0, 1, 2 index values, corresponding to Gallons, Pounds, Kilograms
        /// </summary>
        public static readonly string[] FUELLABEL = new string[]
        {
            Abbreviations.Gallons,
            Abbreviations.Pounds,
            Abbreviations.Kilograms
        };
        // Turbulence Level Names
        /// <summary>
        /// Turbulence level label name for 0, 1, 2, 3, 4 index values, corresponding to a turbulence mnemonic
        /// </summary>
        public static readonly string[] TURBULENCE_LEVEL = new string[]
        {
            Language.Trans.Turbulence_None,
            Language.Trans.Turbulence_Light,
            Language.Trans.Turbulence_Moderate,
            Language.Trans.Turbulence_Heavy,
            Language.Trans.Turbulence_Severe
        };
        // Chat Sounds
        /// <summary>
        /// List of sounds in string form for future use by the Sound Control procedures.
        /// </summary>
        public static readonly string[] CHATSOUND = new string[]
        {
            "%windir%\\Media\\Windows Pop-up Blocked.wav",
            "%windir%\\Media\\Windows Notify.wav",
            "%windir%\\Media\\Windows Balloon.wav",
            "%windir%\\Media\\Windows User Account Control.wav",
            "%windir%\\Media\\Windows Notify System Generic.wav"
        };

    }
}
