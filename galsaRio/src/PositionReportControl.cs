/*
 * Keeps the list of position reports for the current flight. A one-second timer, started by the
 * static constructor, counts ticks and calls Create once the count passes an interval chosen by
 * ground or altitude state. Create adds a report only while connected, while the option is on and
 * while flight time is recording. Clear empties the list and the counter, but does nothing while
 * recording.
 */
using System;
using System.Collections.Generic;

namespace galsaRio
{
    public static class PositionReportControl
    {
        /// <summary>
        /// The static constructor runs on the first use of the class, so the timer starts then.
        /// </summary>
        static PositionReportControl()
        {
            Records = new List<PositionReport>();

            // Create Timer for Position Updates
            timer = new System.Timers.Timer {Interval = 1000};
            timer.Elapsed += UpdatePositionInterval;
            timer.Enabled = true;
        }

        public static List<PositionReport> Records;
        /// <summary>
        /// Default intervals in seconds. The setters below raise any value under 15 to 15; for
        /// example, 10 becomes 15.
        /// </summary>
        private static int Interval_Seconds_Ground = 30;
        private static int Interval_Seconds_Low = 120;
        private static int Interval_Seconds_High = 300;
        private static System.Timers.Timer timer;
        private static int WaitInterval;
        /// <summary>
        /// Ticks since the last call to Create. It is reset by Clear and whenever the interval
        /// passes, even if Create then adds nothing.
        /// </summary>
        private static int Counter;

        public static void Create()
        {
            // Only Add if we're connected to FS
            if (FS_Handler.IsConnected == false)
                return;

            // Only Add if we're want to do Position Reports
            if (Options.Option_Position_Report == false)
                return;

            // Only Position Reports when Recording
            if (FS_FlightTime.IsRecording == false)
                return;

            Records.Add(new PositionReport(Records.Count));
        }

        public static void CreateSave(PositionReport record)
        {
            var tmpRecord = new PositionReport(Records.Count);

            Records.Add(tmpRecord);
        }

        public static void Clear()
        {
            if (FS_FlightTime.IsRecording == true)
                return;

            Records.Clear();
            Counter = 0;
        }

        public static int Interval_Ground
        {
            set
            {
                if (value < 15) value = 15;
                Interval_Seconds_Ground = value;
            }
        }

        public static int Interval_Low
        {
            set
            {
                if (value < 15) value = 15;
                Interval_Seconds_Low = value;
            }
        }

        public static int Interval_High
        {
            set
            {
                if (value < 15) value = 15;
                Interval_Seconds_High = value;
            }
        }

        /// <summary>
        /// The counter keeps rising while paused, but the interval check is skipped. For example,
        /// with the 30-second ground interval, the report comes on tick 31 after the last one, or
        /// on the first unpaused tick after that. At exactly 18000 ft neither airborne branch
        /// matches, so the previous interval is kept.
        /// </summary>
        private static void UpdatePositionInterval(object source, System.Timers.ElapsedEventArgs e)
        {
            Counter++;

            if (FS_Handler.IsPaused == true) return;

            if (FS_Handler.Aircraft_IsAirbourne == false)
            {
                WaitInterval = Interval_Seconds_Ground;
            }
            if (FS_Handler.Aircraft_IsAirbourne && FS_Handler.Altitude_Above_Ground_Foot < 18000)
            {
                WaitInterval = Interval_Seconds_Low;
            }
            if (FS_Handler.Aircraft_IsAirbourne && FS_Handler.Altitude_Above_Ground_Foot > 18000)
            {
                WaitInterval = Interval_Seconds_High;
            }

            if (Counter > WaitInterval)
            {
                Create();

                Counter = 0;
            }
        }
    }
}
