/*
 * Writes simulator weather into the flight log and estimates turbulence from the simulator's cloud
 * and wind turbulence readings. When Log_Weather is set, Log adds a weather heading and the wind,
 * temperatures, precipitation, dew point and visibility, either condensed onto two lines or one
 * value per line. Each airborne call to TurbulenceControl_Calculate adds one sample. After 60
 * samples it averages them, maps cloud and wind to levels 0 to 4 and keeps the higher. On a change
 * it stores the result in TurbulenceLevel, optionally logs it and raises TurbulenceUpdated.
 * TurbulenceControl_Reset clears that state.
 */
using System;
using System.Threading;

namespace galsaRio
{
    /// <summary>
    /// Contains localized logs for Weather and Turbulence
    /// </summary>
    public static class WeatherLogging
    {
        private static App.StatusEventHandler _TurbulenceUpdated;
        /// <summary>
        /// Number of samples summed in the current window, counting from 0 up to
        /// _turbulenceDelaySize.
        /// </summary>
        private static int _turbulenceDelay;

        /// <summary>
        /// Same lock-free compare-and-swap subscription pattern as UserdataControl.Updated.
        /// </summary>
        public static event App.StatusEventHandler TurbulenceUpdated
        {
            add
            {
                App.StatusEventHandler statusEventHandler = _TurbulenceUpdated;
                App.StatusEventHandler statusEventHandler2;
                do
                {
                    statusEventHandler2 = statusEventHandler;
                    App.StatusEventHandler value2 = (App.StatusEventHandler)Delegate.Combine(statusEventHandler2, value);
                    statusEventHandler = Interlocked.CompareExchange<App.StatusEventHandler>(ref _TurbulenceUpdated, value2, statusEventHandler2);
                }
                while ((object)statusEventHandler != (object)statusEventHandler2);
            }
            remove
            {
                App.StatusEventHandler statusEventHandler = _TurbulenceUpdated;
                App.StatusEventHandler statusEventHandler2;
                do
                {
                    statusEventHandler2 = statusEventHandler;
                    App.StatusEventHandler value2 = (App.StatusEventHandler)Delegate.Remove(statusEventHandler2, value);
                    statusEventHandler = Interlocked.CompareExchange<App.StatusEventHandler>(ref _TurbulenceUpdated, value2, statusEventHandler2);
                }
                while ((object)statusEventHandler != (object)statusEventHandler2);
            }
        }

        /// <summary>
        /// The flag is true when the level has just dropped and false when it has risen.
        /// </summary>
        private static void OnTurbulenceUpdated(bool status)
        {
            if (_TurbulenceUpdated != null)
            {
                _TurbulenceUpdated.Invoke(status);
            }
        }

        private static bool _log_Weather;
        private static bool _log_Turbulence;

        public static bool Log_Weather
        {
            get { return _log_Weather; }
            set { _log_Weather = value; }
        }

        public static bool Log_Turbulence
        {
            get { return _log_Turbulence; }
            set { _log_Turbulence = value; }
        }

        public static void Log()
        {
            if (!Log_Weather)
            {
                return;
            }
            LogControl.Log_Note(Language.Trans.WeatherReport);

            if (LogControl.CondensedLogs)
            {
                // The cast truncates the wind direction, so 245.8 is logged as 245.
                LogControl.Add(Language.Trans.Wind + " " + (int)FS_Handler.Wind_Direction_Magnetic + Abbreviations.DegreeSymbol + ", " + FS_Handler.Wind_Speed_Knots + Abbreviations.Knots);
                LogControl.Add(Language.Trans.OutsideAirTemperature + ": " + FS_Handler.Temperature_OAT_C + Abbreviations.Degree_C + ", " + Language.Trans.TotalAirTemperature + ": " + FS_Handler.Temperature_TAT_C + Abbreviations.Degree_C + ", " + Language.Trans.Precipitation + ": " + FS_Handler.Precipitation + ", " + Language.Trans.DewPoint + ": " + FS_Handler.Dew_Point_C + Abbreviations.Degree_C);
            }
            else
            {
                LogControl.Add(Language.Trans.WindHeading + ": " + (int)FS_Handler.Wind_Direction_Magnetic + Abbreviations.DegreeSymbol);
                LogControl.Add(Language.Trans.WindSpeed + ": " + FS_Handler.Wind_Speed_Knots + Abbreviations.Knots);
                LogControl.Add(Language.Trans.OutsideAirTemperature + ": " + FS_Handler.Temperature_OAT_C + Abbreviations.Degree_C);
                LogControl.Add(Language.Trans.TotalAirTemperature + ": " + FS_Handler.Temperature_TAT_C + Abbreviations.Degree_C);
                LogControl.Add(Language.Trans.Precipitation + ": " + FS_Handler.Precipitation);
                LogControl.Add(Language.Trans.DewPoint + ": " + FS_Handler.Dew_Point_C + Abbreviations.Degree_C);
            }

            // Visibility units follow the fuel display choice. When site control is on, the site
            // setting decides: kilograms gives km, anything else gives miles. Otherwise the local
            // FuelDisplay setting decides.
            if (SiteControlledOptions.SiteOption_FuelDisplay_SiteControl)
            {
                if (SiteControlledOptions.SiteOption_FuelDisplay_Kgs)
                {   //kg
                    LogControl.Add(Language.Trans.Visibility + ": " + FS_Handler.Visibility_Km + Abbreviations.Kilometer);
                }
                else
                {   //lbs
                    LogControl.Add(Language.Trans.Visibility + ": " + FS_Handler.Visibility_Mi + Abbreviations.Mile);
                }
            }
            else
            {
                // Only the value 2 selects kilometres; any other value logs miles.
                if (App.Settings.FuelDisplay == 2)
                {   //kg
                    LogControl.Add(Language.Trans.Visibility + ": " + FS_Handler.Visibility_Km + Abbreviations.Kilometer);
                }
                else
                {   //lbs
                    LogControl.Add(Language.Trans.Visibility + ": " + FS_Handler.Visibility_Mi + Abbreviations.Mile);
                }
            }
        }

        /// <summary>
        /// Turbulence cannot currently be polled through FSUIPC, so we use a combined Cloud/Wind system to try to calculate
        /// an acceptable simulation of the turbulence in the aircrafts immediate area
        /// </summary>
        internal static void TurbulenceControl_Reset()
        {
            // Zeroes the level and the sampling window without logging or raising
            // TurbulenceUpdated.
            _Cloud_Combined = 0;
            TurbulenceLevel = 0;
            _Wind_Combined = 0;
            _turbulenceDelay = 0;
        }

        internal static void TurbulenceControl_Calculate()
        {
            // On the ground the level is forced to 0 and the window is discarded, with no log
            // entry or event, so the next flight starts a fresh 60-sample window.
            if (!FS_Handler.Aircraft_IsAirbourne)
            {
                TurbulenceLevel = 0;
                _Cloud_Combined = 0;
                _Wind_Combined = 0;
                _turbulenceDelay = 0;
                return;
            }

            // Samples accumulate until 60 are in. The call that finds the counter at 60 evaluates
            // instead of sampling, so each window spans 61 calls.
            if (_turbulenceDelay < _turbulenceDelaySize)
            {
                _Cloud_Combined = _Cloud_Combined + FS_Handler.Turbulence_Cloud;
                _Wind_Combined = _Wind_Combined + FS_Handler.Turbulence_Wind;
                _turbulenceDelay = _turbulenceDelay + 1;
            }
            else
            {
                // Integer division truncates the average: a cloud sum of 8,580 gives 143, which
                // falls in level 2 (142 to 213).
                _Cloud_Combined = _Cloud_Combined / _turbulenceDelaySize;
                _Wind_Combined = _Wind_Combined / _turbulenceDelaySize;

                //Get Cloud level
                int turbLevelCloud = 0;
                // Cloud bands: below 70 gives 0, 70 to 141 gives 1, 142 to 213 gives 2, 214 to 249
                // gives 3, 250 and up gives 4.
                if (_Cloud_Combined < 70)
                {
                    turbLevelCloud = 0;
                }
                else if (_Cloud_Combined < 142)
                {
                    turbLevelCloud = 1;
                }
                else if (_Cloud_Combined < 214)
                {
                    turbLevelCloud = 2;
                }
                else if (_Cloud_Combined < 250)
                {
                    turbLevelCloud = 3;
                }
                else
                {
                    turbLevelCloud = 4;
                }

                //Get Wind level
                int turbLevelWind = 0;
                // Wind bands: below 62 gives 0, 62 to 125 gives 1, 126 to 189 gives 2, 190 to 252
                // gives 3, 253 and up gives 4.
                if (_Wind_Combined < 62)
                {
                    turbLevelWind = 0;
                }
                else if (_Wind_Combined < 126)
                {
                    turbLevelWind = 1;
                }
                else if (_Wind_Combined < 190)
                {
                    turbLevelWind = 2;
                }
                else if (_Wind_Combined < 253)
                {
                    turbLevelWind = 3;
                }
                else
                {
                    turbLevelWind = 4;
                }

                //Get the highest turbulance level
                int turbLevelCombined = 0;
                // The stronger source sets the level; for example, cloud 1 and wind 3 give 3.
                if (turbLevelCloud > turbLevelWind)
                { turbLevelCombined = turbLevelCloud; }
                else
                { turbLevelCombined = turbLevelWind; }

                //If the turbulence level has changed, record it
                if (TurbulenceLevel != turbLevelCombined)
                {
                    bool logUpdated = false;
                    // Only a drop sets the flag: 3 to 1 raises TurbulenceUpdated(true), while 1 to
                    // 3 raises it with false.
                    if(TurbulenceLevel > turbLevelCombined)
                    { logUpdated = true; }

                    // The level is stored before logging so the log text indexes TURBULENCE_LEVEL
                    // with the new level, which is always 0 to 4.
                    TurbulenceLevel = turbLevelCombined;

                    if (Log_Turbulence)
                        LogControl.Add(Language.Trans.Turbulence + ": " + Constants.TURBULENCE_LEVEL[TurbulenceLevel]);

                    // Raised on every change, even when turbulence logging is off.
                    OnTurbulenceUpdated(logUpdated);
                }

                //reset
                _Cloud_Combined = 0;
                // The window restarts after every evaluation, whether the level changed or not.
                _Wind_Combined = 0;
                _turbulenceDelay = 0;
            }
        }

        /// <summary>
        /// Window length is counted in calls, not seconds; the time it covers depends on how often
        /// TurbulenceControl_Calculate is called.
        /// </summary>
        private static int _turbulenceDelaySize = 60;

        private static int _Cloud_Combined = 0;
        private static int _turbulenceLevel;
        private static int _Wind_Combined = 0;

        public static int TurbulenceLevel
        {
            get { return _turbulenceLevel; }
            set { _turbulenceLevel = value; }
        }
    }
}
