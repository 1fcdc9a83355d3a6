/*
 * Writes the current aircraft weight to the flight log when Log_AircraftWeight is on, in kilograms
 * or pounds depending on the site's kilogram display option.
 */
namespace galsaRio
{
    public static class AircraftDataLogging
    {
        #region Variables

        /// <summary>
        /// Off by default, so LogWeight does nothing until a caller turns it on.
        /// </summary>
        private static bool logAircraftWeight = false;
        #endregion

        #region Properties

        public static bool Log_AircraftWeight
        {
            get { return logAircraftWeight; }
            set { logAircraftWeight = value; }
        }
        #endregion

        #region Functions

        public static void LogWeight()
        {
            if (!Log_AircraftWeight)
                return;

            if (SiteControlledOptions.SiteOption_FuelDisplay_Kgs)
                LogControl.Add("Aircraft weight: " + FS_Handler.Aircraft_Weight_Kgs.ToString(FormatString.DoubleFormat) + Abbreviations.Kilograms);
            else
                LogControl.Add("Aircraft weight: " + FS_Handler.Aircraft_Weight_Lbs.ToString(FormatString.DoubleFormat) + Abbreviations.Pounds);
        }
        #endregion
    }
}
