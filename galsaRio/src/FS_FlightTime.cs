/*
 * Keeps the flight clock for the current schedule record. A one-second timer is created when the
 * class is first used and is never stopped here. While recording, each tick counts flown seconds,
 * splits them into four time-of-day buckets, and tracks seconds on the ground and seconds with the
 * parking brake set. Start checks the schedule record and the simulator, then either returns a
 * translated message for the first failed check or turns recording on and writes the opening log.
 * Stop does the same for the landing conditions and writes the closing summary. Stop leaves the
 * counters as they are, and Reset zeros them.
 */
using System;
using System.Timers;

namespace galsaRio
{
    public static class FS_FlightTime
    {
        /// <summary>
        /// Backing delegates for the three events below. The custom add/remove accessors combine
        /// handlers into them, and the private raisers invoke them. Handlers run on whatever thread
        /// raises the event; for Updated and AircraftMoving that is the timer's thread-pool thread.
        /// </summary>
        private static App.StatusEventHandler StatusEvent { get; set; }
        private static App.StatusEventHandler UpdatedEvent { get; set; }
        private static App.StatusEventHandler AircraftMovingEvent { get; set; }
        /// <summary>
        /// Counted seconds of real time, one per counted tick whatever the sim rate. Read and
        /// written through Total_Seconds.
        /// </summary>
        private static int _TotalSeconds = 0;
        /// <summary>
        /// Seconds per time-of-day bucket, where the Time_* properties read index 0 as dawn, 1 as
        /// day, 2 as dusk and 3 as night. With the accelerated-time site option these grow by the
        /// sim rate, so their sum can exceed Total_Seconds.
        /// </summary>
        public static int[] Total_Seconds_TimeOfDay = new int[4];
        private static System.Timers.Timer Timer { get; set; }
        /// <summary>
        /// Set through StartFlightTimeCounter. While true, Start skips the ground checks, the
        /// departure capture and the opening log, and the tick does not watch for taxiing.
        /// </summary>
        private static bool IsResumeStatus;
        private static bool RecordingStatus;
        private static int FlightSecondsOnGround = 0;
        /// <summary>
        /// Stays false until the actual departure time has been stamped. While false, the first
        /// counted tick runs the one-off setup block, and with the parking-brake site option the
        /// clock is held while the brake is set on the ground.
        /// </summary>
        private static bool FirstStart = false;
        /// <summary>
        /// Counted seconds on the ground with the parking brake set. Each one is also counted in
        /// FlightSecondsOnGround.
        /// </summary>
        private static int ParkingBrakeCount = 0;

        static FS_FlightTime()
        {
            // Elapsed has no SynchronizingObject, so UpdateTimer runs on a thread-pool thread
            // every second from first use of the class, whether or not a flight is open.
            Timer = new System.Timers.Timer(1000);
            Timer.Elapsed += new ElapsedEventHandler(UpdateTimer);
            Timer.Interval = 1000;
            Timer.Enabled = true;
        }

        public static event App.StatusEventHandler StatusChanged { add { StatusEvent = (App.StatusEventHandler)Delegate.Combine(StatusEvent, value); } remove { StatusEvent = (App.StatusEventHandler)Delegate.Remove(StatusEvent, value); } }
        private static void _StatusChanged(bool value)
        {
            if (StatusEvent != null)
                StatusEvent.Invoke(value);
        }
        public static event App.StatusEventHandler Updated { add { UpdatedEvent = (App.StatusEventHandler)Delegate.Combine(UpdatedEvent, value); } remove { UpdatedEvent = (App.StatusEventHandler)Delegate.Remove(UpdatedEvent, value); } }
        private static void _Updated(bool value)
        {
            if (UpdatedEvent != null)
                UpdatedEvent.Invoke(value);
        }
        public static event App.StatusEventHandler AircraftMoving { add { AircraftMovingEvent = (App.StatusEventHandler)Delegate.Combine(AircraftMovingEvent, value); } remove { AircraftMovingEvent = (App.StatusEventHandler)Delegate.Remove(AircraftMovingEvent, value); } }
        private static void _AircraftMoving(bool value)
        {
            // The toggle is set before handlers run so that the next tick sees it and does not
            // raise the event again. UpdateTimer clears it on every recorded tick.
            AircraftMovingToggle = value;

            if (AircraftMovingEvent != null)
                AircraftMovingEvent.Invoke(value);
        }

        #region Enum (FlightTimer)
        /// <summary>
        /// Public and settable, and read by the tick to decide whether AircraftMoving has already
        /// fired.
        /// </summary>
        public static bool AircraftMovingToggle { get; set; }

        public static bool IsResume { get { return _IsResume(); } }
        internal static bool _IsResume() { return IsResumeStatus; }
        internal static void _IsResume(bool value) { IsResumeStatus = value; }

        /// <summary>
        /// Readies the counters for a flight restored from its saved state: the next Start resumes
        /// it, and the first counted second keeps the restored departure time and fuel.
        /// </summary>
        internal static void StartFlightTimeCounter(bool resume)
        {
            _IsResume(resume);
            _FirstStart(resume);
        }
        #endregion Enum (FlightTimer)

        #region Functions (FlightTimer)
        /// <summary>
        /// Runs its checks in a fixed order and returns the first failure's message. No state
        /// changes before every check has passed. A null return means recording has started. On a
        /// resume, the engine, airborne, parking brake and position checks are skipped, so a
        /// restored flight can start airborne with engines running. The departure and fuel capture
        /// are skipped too.
        /// </summary>
        public static string Start()
        {
            if (CurrentScheduleControl.Record.FlightNumber.Trim() == string.Empty) { return Language.Trans.EnterFlightNumber; }

            // If reading the registration throws, the error is logged and a fixed English prompt
            // is returned instead of a translated one. The two airport checks below follow the
            // same pattern.
            try
            {
                if (CurrentScheduleControl.Record.Equipment.Registration.Trim() == string.Empty) { return Language.Trans.SelectAircraft; }
            }
            catch (Exception e)
            {
                Logger.Error("EquipmentRegistration: " + e.Message);
                return "Select A New Aircraft";
            }

            try
            {
                if (CurrentScheduleControl.Record.DepartureAirportIcao.Trim() == string.Empty) { return Language.Trans.EnterDepartureAirport; }
            }
            catch (Exception e)
            {
                Logger.Error("DepartureAirportICAO: " + e.Message);
                return "Select A Different Departure Airport";
            }

            try
            {
                if (CurrentScheduleControl.Record.ArrivalAirportIcao.Trim() == string.Empty) { return Language.Trans.EnterArrivalAirport; }
            }
            catch (Exception e)
            {
                Logger.Error("ArrivalAirportICAO: " + e.Message);
                return "Select A Different Arrival Airport";
            }

            // A filed route is required only when the site demands one.
            if (SiteControlledOptions.SiteOption_RequireRoute) { if (CurrentScheduleControl.Record.Route_Actual.Trim() == string.Empty) { return "Please Enter A Flight Plan"; } }
            if (!FS_Handler.IsConnected) { return Language.Trans.ConnectToFS; }
            if (!FS_Handler.IsReadyToFly) { return Language.Trans.FSNotReadyToFly; }
            if (FS_Handler.IsInMenuMode) { return Language.Trans.FSInMenuMode; }
            if (SiteControlledOptions.SiteOption_CrashDetection_Prevent) { if (FS_Handler.CrashDetection) { return Language.Trans.CrashDetection; } }
            if (SiteControlledOptions.SiteOption_CrashDetectionAircraft_Prevent) { if (FS_Handler.CrashDetectionAircraft) { return Language.Trans.CrashDetectionAircraft; } }
            if (SiteControlledOptions.SiteOption_UnlimitedFuel_Prevent) { if (FS_Handler.UnlimitedFuel) { return Language.Trans.UnlimitedFuel; } }

            if (!IsResume)
            {
                if (Options.Option_Engine_Requirement) { if (FS_Handler.Engines_AreRunning) { return Language.Trans.EnginesRunning; } }
                if (FS_Handler.Aircraft_IsAirbourne) { return Language.Trans.AircraftNotOnGround; }
                if (!FS_Handler.Aircraft_ParkingBrakeIsSet && !App.Settings.IgnoreParkingBrake) { return Language.Trans.EngageParkingBrake; }
                if (Options.Option_Position_Check) { if (!AircraftPosition.CheckPosition(false)) { return Language.Trans.AircraftPositionError; } }

                // The departure time and the starting fuel in all three units are captured at this
                // moment for a new flight. Zeroing SimRateControl.Max makes the maximum sim rate
                // that Stop logs cover only this flight.
                DepartureTime.Set();

                FuelControl.FuelStart_Gallons = FS_Handler.Fuel_On_Board_GAL;
                FuelControl.FuelStart_KGS = FS_Handler.Fuel_On_Board_KGS;
                FuelControl.FuelStart_LBS = FS_Handler.Fuel_On_Board_LBS;
                SimRateControl.Max = 0;
            }

            DataLoggingControl.Start();

            FlightStatus.Start();
            FlightRetentionControl.Start();
            AircraftPosition.Ignore = false;
            SoundControl.Reset();

            // Recording goes on only after the setup calls above. From the next tick, UpdateTimer
            // starts counting.
            FS_FlightTime._IsRecording(true);

            FS_Handler.CreatePayload();
            LiveUpdateControl.Send();

            FuelControl.MidAirTriggered = false;

            if (!IsResume)
            {
                // Without the parking-brake timer option, the departure time is stamped here and
                // FirstStart is set, so the tick never runs its first-second block. With the
                // option on, stamping waits for the first tick that passes the brake and engine
                // gates.
                if (!SiteControlledOptions.SiteOption_FlightTimer_ParkingBrake)
                {
                    FS_FlightTime._FirstStart();
                }
                LogControl.Add("// " + Language.Trans.FlightOpened + " //");
                LogControl.Add(App.ApplicationName + ": " + System.Windows.Forms.Application.ProductVersion.ToString());

                LogControl.Add(Language.Trans.FsVersion + ": " + FS_Handler.Simulator_Version);

                if (FS_Handler.Simulator_Version != FS_Handler.Simulator_DirectX)
                {
                    LogControl.Add(Language.Trans.FSUIPCVersion + ": " + FS_Handler.FSUIPC_Version.ToString());
                }
                else
                {
                    LogControl.Add(Language.Trans.FSUIPCUnknown);
                }

                LogControl.Add(Language.Trans.FlightNumber + ": " + CurrentScheduleControl.Record.FlightNumber);
                LogControl.Add(Language.Trans.Aircraft + ": " + FS_Handler.Aircraft_Title);
                LogControl.Add(Language.Trans.Model + ": " + FS_Handler.Aircraft_Model);
                LogControl.Add(Language.Trans.Type + ": " + FS_Handler.Aircraft_Type);
                LogControl.Add(Language.Trans.Departure + ": " + CurrentScheduleControl.Record.DepartureAirportIcao);
                LogControl.Add(Language.Trans.Arrival + ": " + CurrentScheduleControl.Record.ArrivalAirportIcao);
                LogControl.Add(Language.Trans.FlightLevel + ": " + CurrentScheduleControl.Record.FlightLevel);
                LogControl.Add(Language.Trans.FlightType + ": " + CurrentScheduleControl.Record.FlightType);

                // This is an exact, case-sensitive match. Any other flight type, PIREP included,
                // logs the passenger load.
                if(CurrentScheduleControl.Record.FlightType == "Cargo")
                {
                    LogControl.Add(Language.Trans.Cargo + ": " + CurrentScheduleControl.Record.LoadCargo);
                }
                else
                {
                    LogControl.Add(Language.Trans.Passengers + ": " + CurrentScheduleControl.Record.LoadPassengers);
                }

                LogControl.Add(Language.Trans.FOB + ": " + FuelControl.FuelOnBoard_String());

                // The distance from the departure airport is logged only when position checks are
                // on and the flight is not a PIREP. A FuelDisplay value of 2 selects kilometres;
                // any other value selects miles.
                if (Options.Option_Position_Check && CurrentScheduleControl.Record.FlightType != "PIREP")
                {
                    if (App.Settings.FuelDisplay == 2)
                    {
                        LogControl.Add(Language.Trans.DistanceToDeparture + ": " + CurrentScheduleControl.Record.AirportDeparture.DistanceAwayKilometers.ToString(FormatString.DoubleFormat) + Abbreviations.Kilometer);
                    }
                    else
                    {
                        LogControl.Add(Language.Trans.DistanceToDeparture + ": " + CurrentScheduleControl.Record.AirportDeparture.DistanceAwayMiles.ToString(FormatString.DoubleFormat) + Abbreviations.Mile);
                    }
                }

                AirportDataControl.Log_Gate();

                if (App.Settings.IgnoreParkingBrake)
                {
                    LogControl.Log_Note(Language.Trans.ParkingBrakeIgnored);
                }
            }
            else
            {
                LogControl.Add("// " + Language.Trans.FlightResumed + " //");
            }

            // Reaching this point with any of these settings on means its prevent option is off,
            // so the setting is only noted in the log. This happens on both new and resumed
            // starts.
            if (FS_Handler.CrashDetection) { LogControl.Add(Language.Trans.DetectionCompatTurnedOn); }
            if (FS_Handler.CrashDetectionAircraft) { LogControl.Add(Language.Trans.DetectionCompatTurnedOnAircraft); }
            if (FS_Handler.UnlimitedFuel) { LogControl.Add(Language.Trans.UnlimitedFuelDetected); }

            if (Options.Option_Flight_Mapping)
                RouteControl.ParseRoute();

            PositionReportControl.Create();

            if (Options.Option_AFK)
                AFKControl.Reset();

            ScoringControl.Start();
            // Raised with true, since recording was switched on above.
            FS_FlightTime._StatusChanged(FS_FlightTime.IsRecording);

            return null;
        }
        /// <summary>
        /// Returns the first failed landing check's message, or null after writing the summary and
        /// ending recording. Unlike Start, the position check can be waived by a site option.
        /// Counters are not reset, so the times logged here stay readable until Reset.
        /// </summary>
        public static string Stop()
        {
            if (!FlightStatus.HasLanded) { return Language.Trans.FlightNeverLanded; }
            if (FS_Handler.Aircraft_IsAirbourne) { return Language.Trans.AircraftNotOnGround; }
            if (Options.Option_Engine_Requirement) { if (FS_Handler.Engines_AreRunning) { return Language.Trans.EnginesRunning; } }

            if (!FS_Handler.Aircraft_ParkingBrakeIsSet && !App.Settings.IgnoreParkingBrake) { return Language.Trans.EngageParkingBrake; }

            // The position check at the arrival airport applies only when it is enabled and the
            // site does not allow ignoring it.
            if (Options.Option_Position_Check)
                if (!SiteControlledOptions.SiteOption_AllowIgnorePositionCheck)
                    if (!AircraftPosition.CheckPosition(true)) { return Language.Trans.AircraftPositionError; }

            LogControl.Add("");

            if (Options.Option_Position_Check)
            {
                if (CurrentScheduleControl.Record.FlightType != "PIREP")
                {
                    if (App.Settings.FuelDisplay == 2)
                    {
                        LogControl.Add(Language.Trans.DistanceToArrival + ": " + CurrentScheduleControl.Record.AirportArrival.DistanceAwayKilometers.ToString(FormatString.DoubleFormat) + Abbreviations.Kilometer);
                    }
                    else
                    {
                        LogControl.Add(Language.Trans.DistanceToArrival + ": " + CurrentScheduleControl.Record.AirportArrival.DistanceAwayMiles.ToString(FormatString.DoubleFormat) + Abbreviations.Mile);
                    }
                }
            }

            AirportDataControl.Log_Gate();

            LogControl.Log_Note(Language.Trans.FlightCompleted);

            LogControl.Add(Language.Trans.Aircraft + ": " + FS_Handler.Aircraft_Title);
            LogControl.Add(Language.Trans.Model + ": " + FS_Handler.Aircraft_Model);
            LogControl.Add(Language.Trans.Type + ": " + FS_Handler.Aircraft_Type);

            LogControl.Add(Language.Trans.FOB + ": " + FuelControl.FuelOnBoard_String());
            LogControl.Add(Language.Trans.FuelUsed + ": " + FuelControl.FuelUsed());

            LogControl.Add(Language.Trans.FlightTime + ": " + FS_FlightTime.Time);
            // With the accelerated-time option, these four bucket times can add up to more than
            // the Time logged above.
            LogControl.Add(Language.Trans.FlightTimeDawn + ": " + FS_FlightTime.Time_Dawn);
            LogControl.Add(Language.Trans.FlightTimeDay + ": " + FS_FlightTime.Time_Day);
            LogControl.Add(Language.Trans.FlightTimeDusk + ": " + FS_FlightTime.Time_Dusk);
            LogControl.Add(Language.Trans.FlightTimeNight + ": " + FS_FlightTime.Time_Night);

            if (SiteControlledOptions.SiteOption_MultiLanding)
            {
                LogControl.Add(Language.Trans.TotalLandings + ": " + FlightStatus.LandingCount.ToString());
            }

            if (Options.Option_AFK)
            {
                LogControl.Add(Language.Trans.AFKAttempts + ": " + AFKControl.Attempts);
                LogControl.Add(Language.Trans.AFKMinutes + ": " + (AFKControl.Total / 60));
            }

            // This is the highest rate since the last fresh Start, which zeroed it.
            LogControl.Add(Language.Trans.MaxSimRate + ": " + SimRateControl.Max.ToString() + "x");

            ScoringControl.Finish();

            LogControl.Add(App.ApplicationName + ": " + System.Windows.Forms.Application.ProductVersion.ToString());
            LogControl.Add("// " + Language.Trans.FlightClosed + " //");

            PositionReportControl.Create();
            LiveUpdateControl.Send();

            // Until this line, UpdateTimer still treats the flight as recording, so ticks during
            // the summary can still be counted.
            FS_FlightTime._IsRecording(false);
            FS_FlightTime._StatusChanged(FS_FlightTime.IsRecording);
            // PIREP submission is enabled only after recording is off and StatusChanged has
            // reported false.
            PirepControl.IsReady = true;

            return null;
        }

        /// <summary>
        /// Always returns true. Replacing the bucket array, rather than clearing it, leaves any
        /// reference taken earlier holding the old values. AircraftMovingToggle is not cleared
        /// here.
        /// </summary>
        public static bool Reset()
        {
            _TotalSeconds = 0;
            FS_FlightTime.Total_Seconds_TimeOfDay = new int[4];
            FS_FlightTime._FlightSecondsOnGround(0);
            FS_FlightTime._ParkingBrakeFlightSecondsOnGround(0);

            FS_FlightTime._IsRecording(false);
            FS_FlightTime._IsResume(false);
            FS_FlightTime._FirstStart(false);

            return true;
        }

        #endregion Functions (FlightTimer)

        #region Read Only Properties

        public static bool IsRecording { get { return RecordingStatus; } }
        private static void _IsRecording(bool value) { RecordingStatus = value; }

        /// <summary>
        /// Formats the hour, minute and second components as H:MM:SS. For example, 3725 seconds
        /// gives 1:02:05. The properties below use the same format on their own counters.
        /// </summary>
        public static string Time
        {
            get
            {
                TimeSpan i = TimeSpan.FromSeconds((double)Total_Seconds);
                string displayText = string.Format("{0}:{1:D2}:{2:D2}", i.Hours, i.Minutes, i.Seconds);
                return displayText;
            }
        }

        /// <summary>
        /// The four time-of-day strings read buckets 0 to 3 in the order dawn, day, dusk, night.
        /// UpdateTimer folds any index above 3 into bucket 3.
        /// </summary>
        public static string Time_Dawn
        {
            get
            {
                TimeSpan i = TimeSpan.FromSeconds((double)Total_Seconds_TimeOfDay[0]);
                string displayText = string.Format("{0}:{1:D2}:{2:D2}", i.Hours, i.Minutes, i.Seconds);
                return displayText;
            }
        }

        public static string Time_Day
        {
            get
            {
                TimeSpan i = TimeSpan.FromSeconds((double)Total_Seconds_TimeOfDay[1]);
                string displayText = string.Format("{0}:{1:D2}:{2:D2}", i.Hours, i.Minutes, i.Seconds);
                return displayText;
            }
        }

        public static string Time_Dusk
        {
            get
            {
                TimeSpan i = TimeSpan.FromSeconds((double)Total_Seconds_TimeOfDay[2]);
                string displayText = string.Format("{0}:{1:D2}:{2:D2}", i.Hours, i.Minutes, i.Seconds);
                return displayText;
            }
        }

        public static string Time_Night
        {
            get
            {
                TimeSpan i = TimeSpan.FromSeconds((double)Total_Seconds_TimeOfDay[3]);
                string displayText = string.Format("{0}:{1:D2}:{2:D2}", i.Hours, i.Minutes, i.Seconds);
                return displayText;
            }
        }

        public static string Time_OnGround
        {
            get
            {
                TimeSpan i = TimeSpan.FromSeconds((double)FlightSecondsOnGround);
                string displayText = string.Format("{0}:{1:D2}:{2:D2}", i.Hours, i.Minutes, i.Seconds);
                return displayText;
            }
        }

        /// <summary>
        /// Shows the seconds on the ground with the brake set, which never exceed Time_OnGround.
        /// </summary>
        public static string Time_OnGround_ParkingBrake
        {
            get
            {
                TimeSpan i = TimeSpan.FromSeconds((double)ParkingBrakeCount);
                string displayText = string.Format("{0}:{1:D2}:{2:D2}", i.Hours, i.Minutes, i.Seconds);
                return displayText;
            }
        }

        /// <summary>
        /// Publicly settable, so code outside the tick can overwrite the count.
        /// </summary>
        public static int Total_Seconds
        {
            get { return _TotalSeconds; }
            set { _TotalSeconds = value; }
        }

        /// <summary>
        /// Uses integer division, so 119 seconds reads as 1 minute.
        /// </summary>
        public static int Total_Minutes
        {
            get { return Total_Seconds / 60; }
        }
        #endregion Read Only Properties

        #region Private Functions (FlightTime)

        /// <summary>
        /// Stamps the record's actual departure time from one of four sources chosen by two site
        /// options: Zulu or local time, from the sim clock or the system clock. For example, Zulu
        /// on with sim off gives UtcNow formatted as HH:mm. Setting FirstStart afterwards makes
        /// later ticks skip both this stamping and the first-second block.
        /// </summary>
        private static void _FirstStart()
        {
            if (SiteControlledOptions.SiteOption_LogTime_Zulu)
            {
                if (SiteControlledOptions.SiteOption_LogTime_Sim)
                {
                    CurrentScheduleControl.Record.TimeDeparture_Actual = FS_Handler.Time_Zulu;
                }
                else
                {
                    CurrentScheduleControl.Record.TimeDeparture_Actual = string.Format("{0:HH:mm}", System.DateTime.UtcNow);
                }
            }
            else
            {
                if (SiteControlledOptions.SiteOption_LogTime_Sim)
                {
                    CurrentScheduleControl.Record.TimeDeparture_Actual = FS_Handler.Time_Local;
                }
                else
                {
                    CurrentScheduleControl.Record.TimeDeparture_Actual = string.Format("{0:HH:mm}", System.DateTime.Now);
                }
            }

            FS_FlightTime._FirstStart(true);
        }

        /// <summary>
        /// These getter/setter pairs are overloads told apart by their parameter lists. The
        /// no-argument _FirstStart above is the one that stamps the time.
        /// </summary>
        private static bool _IsFirstStart() { return FirstStart; }
        private static void _FirstStart(bool value) { FirstStart = value; }

        internal static int _FlightSecondsOnGround() { return FlightSecondsOnGround; }
        internal static void _FlightSecondsOnGround(int value) { FlightSecondsOnGround = value; }

        internal static int _ParkingBrakeFlightSecondsOnGround() { return ParkingBrakeCount; }
        internal static void _ParkingBrakeFlightSecondsOnGround(int value) { ParkingBrakeCount = value; }
        #endregion Private Functions (FlightTime)

        #region Timer

        /// <summary>
        /// When not recording, the tick only watches for taxiing before a new flight. When
        /// recording, it raises Updated and then applies its gates in order: paused or not ready,
        /// then the brake hold before first start, then engines off under the engine option. A tick
        /// that returns at a gate adds nothing to any counter.
        /// </summary>
        private static void UpdateTimer(object sender, ElapsedEventArgs e)
        {
            if (!FS_Handler.IsConnected) { return; }

            if (!FS_FlightTime.IsRecording)
            {
                if (!FS_FlightTime.IsResume)
                {
                    // Ground speed above 10 knots raises AircraftMoving once. For example, 12
                    // knots on consecutive ticks raises it only on the first, because the toggle
                    // stays set until recording starts.
                    if (!FS_FlightTime.AircraftMovingToggle)
                    {
                        if (FS_Handler.Speed_Ground_Knots > 10)
                        {
                            FS_FlightTime._AircraftMoving(true);
                        }
                    }
                }
                return;
            }

            // Cleared on every recorded tick, so after Stop the event can fire again for the next
            // flight.
            FS_FlightTime.AircraftMovingToggle = false;
            // Updated fires every recorded second, including seconds the gates below then skip.
            FS_FlightTime._Updated(true);

            if (FS_Handler.IsPaused) { return; }
            if (!FS_Handler.IsReadyToFly) { return; }

            // The brake hold applies only before first start. After that, time spent on the ground
            // with the brake set is counted, and ParkingBrakeCount counts it too.
            if (!FS_Handler.Aircraft_IsAirbourne)
                if (FS_Handler.Aircraft_ParkingBrakeIsSet)
                    if (SiteControlledOptions.SiteOption_FlightTimer_ParkingBrake)
                        if (!FS_FlightTime._IsFirstStart())
                            return;

            // Unlike the brake hold, the engine gate applies for the whole flight, so any
            // engines-off second is left uncounted.
            if (!FS_Handler.Engines_AreRunning)
                if (SiteControlledOptions.SiteOption_FlightTimer_Engine)
                    return;

            // Runs on the first counted second when Start did not stamp the departure. That
            // happens only with the brake option on and not on a resume. The fuel baseline taken
            // here replaces the one captured in Start. Fuel used is zeroed, and the record is
            // saved with status 10.
            if (!FS_FlightTime._IsFirstStart())
            {
                FS_FlightTime._FirstStart();
                FuelControl.FuelStart_Gallons = FS_Handler.Fuel_On_Board_GAL;
                FuelControl.FuelStart_KGS = FS_Handler.Fuel_On_Board_KGS;
                FuelControl.FuelStart_LBS = FS_Handler.Fuel_On_Board_LBS;
                FuelControl.FuelUsed_Gallons = 0;
                FuelControl.FuelUsed_KGS = 0;
                FuelControl.FuelUsed_LBS = 0;
                CurrentScheduleControl.Record.Status = 10;
                CurrentScheduleControl.Update();
            }

            FS_FlightTime.Total_Seconds++;

            // Time-of-day values above 3 are clamped to bucket 3.
            int TimeOfDay = (int)FS_Handler.Time_Of_Day_Int;
            if (TimeOfDay > 3) { TimeOfDay = 3; }

            // With the accelerated option at sim rate 4, the bucket gains 4 while Total_Seconds
            // gains 1. Rates of 1 or less add 1, as does everything when the option is off.
            if (SiteControlledOptions.SiteOption_LogTime_Accel)
                if (FS_Handler.Current_SimRate > 1)
                {
                    FS_FlightTime.Total_Seconds_TimeOfDay[TimeOfDay] += FS_Handler.Current_SimRate;
                }
                else
                {
                    FS_FlightTime.Total_Seconds_TimeOfDay[TimeOfDay]++;
                }
            else
                FS_FlightTime.Total_Seconds_TimeOfDay[TimeOfDay]++;


            // Ground seconds are counted only on ticks that passed every gate above.
            if (!FS_Handler.Aircraft_IsAirbourne)
            {

                FS_FlightTime._FlightSecondsOnGround(FS_FlightTime._FlightSecondsOnGround() + 1);

                if (FS_Handler.Aircraft_ParkingBrakeIsSet)
                {
                    FS_FlightTime._ParkingBrakeFlightSecondsOnGround(FS_FlightTime._ParkingBrakeFlightSecondsOnGround() + 1);
                }
            }

        }
        #endregion Timer
    }
}
