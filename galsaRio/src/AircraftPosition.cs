/*
 * Decides whether the aircraft is close enough to the scheduled departure or arrival airport to
 * continue. If it is too far, PositionEvent is raised with a message showing the distance, and the
 * method returns false. The distance comes from the airport objects on
 * CurrentScheduleControl.Record, and the limit comes from Distance, in miles.
 */
using System;
using System.Collections.Generic;

namespace galsaRio
{
    public static class AircraftPosition
    {
        #region Variables

        private static App.MessageEventHandler AircraftPositionEvent;
        private static bool ignore_position = false;
        /// <summary>
        /// Limit in miles, default 5. It is compared with the miles value before any conversion, so
        /// the kilometre display setting does not change it.
        /// </summary>
        private static int check_distance = 5;
        #endregion

        #region Position Event
        public static event App.MessageEventHandler PositionEvent
        {
            add
            {
                App.MessageEventHandler handler = AircraftPositionEvent;
                System.Threading.Interlocked.CompareExchange(ref AircraftPositionEvent, (App.MessageEventHandler)System.Delegate.Combine(handler, value), handler);
            }
            remove
            {
                App.MessageEventHandler handler = AircraftPositionEvent;
                System.Threading.Interlocked.CompareExchange(ref AircraftPositionEvent, (App.MessageEventHandler)System.Delegate.Remove(handler, value), handler);
            }
        }

        private static void aircraftposEventHandler(string msg)
        {
            if (AircraftPositionEvent != null)
                AircraftPositionEvent(msg);
        }
        #endregion

        #region Properties

        public static int Distance
        {
            get { return check_distance; }
            set { check_distance = value; }
        }
        public static bool Ignore
        {
            get { return ignore_position; }
            set { ignore_position = value; }
        }
        #endregion

        #region Functions

        /// <summary>
        /// True means the check passes. The early exits run in this order: a disabled check or a
        /// private flight passes; a missing arrival airport or departure ICAO fails without raising
        /// an event; Ignore passes only after those null checks.
        /// </summary>
        public static bool CheckPosition(bool arriving)
        {
            if (!Options.Option_Position_Check)
                return true;

            if (CurrentScheduleControl.Record.FlightType == GlobalVariables.FLIGHT_TYPE_PRIVATE)
                return true;

            if (CurrentScheduleControl.Record.AirportArrival == null
                || CurrentScheduleControl.Record.DepartureAirportIcao == null)
                return false;

            if (Ignore)
                return true;

            double miles;
            string msg_dest;

            if (arriving)
            {
                miles = CurrentScheduleControl.Record.AirportArrival.DistanceAwayMiles;
                msg_dest = Language.Trans.Arrival;
            }
            else
            {
                miles = CurrentScheduleControl.Record.AirportDeparture.DistanceAwayMiles;
                msg_dest = Language.Trans.Departure;
            }

            // A distance equal to the limit still passes. Example with Distance 5: 4.9 miles
            // returns true, while 10 miles builds the message and returns false.
            if (miles > Distance)
            {
                string msg = Language.Trans.AircraftIsNotAt
                    + Abbreviations.Space + msg_dest;

                msg += Environment.NewLine;

                // When FuelDisplay is 2, the figure is converted to kilometres for the message
                // only, e.g. 10 miles × 1.60934 = 16.0934 km.
                if (App.Settings.FuelDisplay == 2)
                {
                    miles = miles * 1.60934;
                    msg = msg + Language.Trans.DistanceTo
                    + Abbreviations.Space + msg_dest + Abbreviations.Colon + Abbreviations.Space + miles.ToString(FormatString.DoubleFormat) + Abbreviations.Kilometer;
                }
                else
                    msg = msg + Language.Trans.DistanceTo
                    + Abbreviations.Space + msg_dest + Abbreviations.Colon + Abbreviations.Space + miles.ToString(FormatString.DoubleFormat) + Abbreviations.Mile;

                // The confirmation question is added only when the site allows the check to be
                // ignored.
                if (SiteControlledOptions.SiteOption_AllowIgnorePositionCheck)
                {
                    msg += Environment.NewLine;
                    msg += Language.Trans.AircraftPositionConfirmationQuestion;
                }

                // Subscribers get the whole message; with none attached, the method still returns
                // false.
                aircraftposEventHandler(msg);
                return false;
            }

            return true;
        }
        #endregion
    }
}
