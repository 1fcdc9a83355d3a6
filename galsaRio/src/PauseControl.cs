using System;

namespace galsaRio
{
    /// <summary>
    /// Watches simulator updates during a recorded flight and either keeps the simulator unpaused
    /// or pauses it once near the destination.
    /// </summary>
    public static class PauseControl
    {
        #region Class Variables

        public static Int32 AutoPause_Distance; // The distance remaining from destination for an auto pause to land the aircraft

        private static Boolean _StopPause; // Stops/Enables auto pausing
        private static Boolean _isAutoPaused; // Determines if the flight has already been paused, once
        private static Boolean _AutoPause; // Stops/Enables auto pausing

        #endregion

        #region Constructor Method

        /// <summary>
        /// Constructor method
        /// </summary>
        static PauseControl()
        {
            // Remaining distance, in miles, below which the auto pause triggers.
            AutoPause_Distance = 50;

            // Subscribes on the first use of this class, so nothing is handled until something
            // touches PauseControl.
            FS_Handler.Updated += FS_Handler_Updated; // Listen for FS updates
        }

        #endregion

        #region Control Methods
        
        /// <summary>
        /// Fired with the FS handler
        /// </summary>
        /// <param name="status">True if the simulator data was updated</param>
        private static void FS_Handler_Updated(Boolean status)
        {
            if (!status) return;

            if (!FS_FlightTime.IsRecording) // Not flying
            {
                // The reset happens only when no flight is recording, which lets the next flight
                // be auto paused again.
                set_isAutoPaused(false); // Reset auto-pause
                return;
            }

            // StuckControl runs before AutoPauseControl, so when StopPause and AutoPause are both
            // on, an auto pause is undone on the next update.
            StuckControl(); // Flight control
            AutoPauseControl(); // Auto pause control
        }

        /// <summary>
        /// Gets or sets the auto pause stop
        /// </summary>
        public static Boolean StopPause { get { return _StopPause; } set { _StopPause = value; } }

        /// <summary>
        /// Handles the stopping of pausing
        /// </summary>
        private static void StuckControl()
        {
            if (!StopPause) return;

            if (!FS_Handler.IsReadyToFly) return; // Not flying

            if (FS_Handler.IsPaused) // Is the flight paused / should we un-pause it?
            {
                FS_Handler.PauseSimulator(false); // Un-pause
            }
        }

        /// <summary>
        /// Gets or sets the autopause variable
        /// </summary>
        public static Boolean AutoPause { get { return _AutoPause; } set { _AutoPause = value; } }

        /// <summary>
        /// Gets if it has already been auto paused
        /// </summary>
        /// <returns>True if already auto paused</returns>
        private static Boolean get_isAutoPaused()
        {
            return _isAutoPaused;
        }

        /// <summary>
        /// Sets if it has already been auto paused
        /// </summary>
        /// <param name="status">True if auto paused</param>
        private static void set_isAutoPaused(Boolean status)
        {
            _isAutoPaused = status;
        }

        /// <summary>
        /// Handles the auto pausing of the flight
        /// </summary>
        private static void AutoPauseControl()
        {
            if (!AutoPause) return; // Not enabled

            if (get_isAutoPaused()) return; // Already paused once

            // Below 1,000 ft above ground no auto pause happens, so a flight already on approach
            // inside the distance is not paused.
            if (FS_Handler.Altitude_Above_Ground_Foot < 1000) return; // Below 1,000 feet, something isn't right

            if (FS_Handler.IsPaused) return; // Is already paused

            // Strict less-than: with a distance of 50, 49.9 miles pauses but exactly 50 does not.
            if (CurrentScheduleControl.Record.DistanceRemaining_Miles < AutoPause_Distance) // Ready to pause
            {
                // The flag is set before pausing, so the pause happens only once per recording
                // even if the pause call fails.
                set_isAutoPaused(true); // Is now auto paused
                FS_Handler.PauseSimulator(true); // Pause
            }
        }
        #endregion
    }
}
