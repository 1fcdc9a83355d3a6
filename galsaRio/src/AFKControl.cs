using System.Timers;

namespace galsaRio
{
    /// <summary>
    /// AFK control class
    /// </summary>
    public static class AFKControl
    {
        /// <summary>
        /// Minimum and Maximum are minutes bounding the random interval. Their setters clamp to
        /// 10–20 and 30–120, so Minimum always stays below Maximum.
        /// </summary>
        private static int _minimum = 10;
        private static int _maximum = 120;
        private static int _minimumAltitude = 2000;
        private static Timer myTimer;
        private static bool _randomActive = false;
        private static int _minutes = 0;
        private static int _nextInterval = 0;
        private static int _total = 0;
        private static bool _paused = false;
        private static int _attempts = 0;

        /// <summary>
        /// Initial interval
        /// </summary>
        public static int Interval_Initial = 10;

        /// <summary>
        /// Subsequent interval
        /// </summary>
        public static int Interval_Subsequent = 30;

        /// <summary>
        /// AFK control
        /// </summary>
        static AFKControl()
        {
            // The static constructor runs on first use of any member, so the timer starts then and
            // keeps ticking; all gating happens inside the handler.
            myTimer = new Timer();
            myTimer.Elapsed += new ElapsedEventHandler(OnTimedEvent);
            // At 1000 ms per tick, each counted tick adds one to Minutes, so that counter advances
            // once per second.
            myTimer.Interval = 1000;
            myTimer.Enabled = true;
        }

        /// <summary>
        /// Event that gets triggered when the AFK system is updated (paused / resumed)
        /// </summary>
        public static event App.StatusEventHandler Updated;

        /// <summary>
        /// Called when the AFK system is updated (paused / resumed)
        /// </summary>
        /// <param name="enabled">If AFK is enabled or not</param>
        private static void RaiseUpdatedEvent(bool enabled)
        {
            // Raising is skipped when nothing is attached. Every caller passes IsPaused(), so true
            // means waiting for acknowledgement.
            if (Updated != null)
                Updated(enabled);
        }

        /// <summary>
        /// Resets the AFK timer
        /// </summary>
        public static void Reset()
        {
            // Total and Attempts are cleared only here; Acknowledge leaves them running.
            Attempts = 0;
            Minutes = 0;
            Total = 0;
            Paused = false;
            RaiseUpdatedEvent(IsPaused());
            // NextCheck sets the subsequent or random interval. The line below then overrides it,
            // so with random off the first check after a reset uses Interval_Initial.
            NextCheck();

            if (UseRandom == false)
                NextInterval = Interval_Initial;
        }

        /// <summary>
        /// Acknowledge the appearance of the AFK sign in the simulator
        /// </summary>
        public static void Acknowledge()
        {
            LogControl.Log_Note(Language.Trans.AFKAcknowledged);
            FS_Handler.SendMessageToSimulator(App.ApplicationName, Language.Trans.AFKAcknowledged, MSGLevel.Information);
            NextCheck();
            // Minutes restarts from zero, so the next interval is measured from the
            // acknowledgement.
            Minutes = 0;
            Paused = false;
            RaiseUpdatedEvent(IsPaused());
        }

        /// <summary>
        /// How long you've been inactive in total
        /// </summary>
        public static int Total
        {
            set => _total = value;
            get => _total;
        }

        /// <summary>
        /// How many AFK messages have been sent
        /// </summary>
        public static int Attempts
        {
            set => _attempts = value;
            get => _attempts;
        }

        /// <summary>
        /// Minimum wait time
        /// </summary>
        public static int Minimum
        {
            set
            {
                // Out-of-range values are clamped, not rejected: 5 becomes 10, 25 becomes 20.
                if (value < 10) value = 10;
                if (value > 20) value = 20;

                _minimum = value;
            }
            get => _minimum;
        }

        /// <summary>
        /// Maximum wait time
        /// </summary>
        public static int Maximum
        {
            set
            {
                // 200 becomes 120 and 15 becomes 30; with Minimum capped at 20 the random range
                // never inverts.
                if (value > 120) value = 120;
                if (value < 30) value = 30;

                _maximum = value;
            }
            get => _maximum;
        }

        /// <summary>
        /// Minimum altitude
        /// </summary>
        public static int MinimumAltitude
        {
            set
            {
                // Compared with height above ground in feet; clamped to 0–10000.
                if (value < 0) value = 0;
                if (value > 10000) value = 10000;

                _minimumAltitude = value;
            }
            get => _minimumAltitude;
        }

        /// <summary>
        /// Whether or not to use a random interval
        /// </summary>
        public static bool UseRandom
        {
            set => _randomActive = value;
            get => _randomActive;
        }

        /// <summary>
        /// Generates the next interval
        /// </summary>
        private static void NextCheck()
        {
            // A new random interval is drawn each time a check is scheduled.
            if (UseRandom)
                NextInterval = Calculations.RandomNumber(Minimum, Maximum);
            else
                NextInterval = Interval_Subsequent;
        }

        /// <summary>
        /// Minutes inactive
        /// </summary>
        private static int Minutes
        {
            set => _minutes = value;
            get => _minutes;
        }

        /// <summary>
        /// How long before the next interval is initiated
        /// </summary>
        private static int NextInterval
        {
            set => _nextInterval = value;
            get => _nextInterval;
        }

        /// <summary>
        /// Whether or not the status is paused (waiting for acknowledgement)
        /// </summary>
        private static bool IsPaused()
        {
            return _paused;
        }

        /// <summary>
        /// Pausing state
        /// </summary>
        private static bool Paused
        {
            set => _paused = value;
            get => _paused;
        }

        /// <summary>
        /// Counts inactive time and raises the AFK check when the interval has passed
        /// </summary>
        private static void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            // A failed condition skips the tick without resetting Minutes. Time on the ground,
            // below MinimumAltitude or with the simulator paused is not counted, and counting
            // resumes where it stopped.
            if (Options.Option_AFK != true) return;
            if (FS_FlightTime.IsRecording != true) return;
            if (FS_Handler.Aircraft_IsAirbourne != true) return;
            if (FS_Handler.Altitude_Above_Ground_Foot < MinimumAltitude) return;
            if (FS_Handler.IsPaused == true) return;

            // While waiting for acknowledgement only Total grows, one per second, and no further
            // alert is sent.
            if (IsPaused() == true)
            {
                Total++;
                return;
            }

            Minutes++;

            // Fires on the first tick past NextInterval minutes: with 30 that is counted tick
            // 1801.
            if (Minutes > (NextInterval * 60))
            {
                FS_Handler.SendMessageToSimulator(App.ApplicationName, Language.Trans.AFKActivated + " " + Language.Trans.AFKStatement, MSGLevel.Alert);
                LogControl.Log_Note(Language.Trans.AFKActivated);
                Attempts++;
                // Minutes stays frozen until Acknowledge or Reset clears this flag.
                Paused = true;
                // Raised from the timer's thread-pool thread, so Updated handlers run on that
                // thread.
                RaiseUpdatedEvent(IsPaused());
            }
        }
    }
}
