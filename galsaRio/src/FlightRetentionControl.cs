/*
 * A one-second timer decides when a flight in progress may be saved to a recovery file. Save
 * copies schedule, fuel, timing, AFK and scoring state from several static controllers into a
 * FlightRetention record and can also ask the simulator for its own save; Load copies such a
 * record back into those controllers, but only while no flight is being recorded. FlightStatus
 * runs a 100 ms timer that detects takeoff and landing and steps the flight through numbered
 * phases, writing log notes and metar and weather entries on the way; Save reads its HasLanded and
 * Status, so both classes share that state. FormPosition keeps a window's position and size as XML
 * elements and applies them to a form, centring it when no usable position is stored.
 */
using System;
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.IO;
using System.Timers;

namespace galsaRio
{
    /// <summary>
    /// Will handle the control of flight retention system
    /// </summary>
    public static class FlightRetentionControl
    {
        /// <summary>
        /// Retention folder name; BaseFolder puts it between App.BaseFolder and a fixed suffix, and
        /// it can be replaced through the Folder property.
        /// </summary>
        private static string mFolder = b.aw(-1925269916);
        /// <summary>
        /// Cleared at the start of every timer tick and set again only when all the tick's checks
        /// pass and the simulator is not paused, so it reflects the latest tick only.
        /// </summary>
        private static bool mCanSave;
        /// <summary>
        /// One static timer serves every call to Start; Start only changes its handler, interval
        /// and enabled state.
        /// </summary>
        private static System.Timers.Timer mTimer = new System.Timers.Timer();
        /// <summary>
        /// Counts the one-second ticks that passed the auto-save checks since the last save
        /// attempt; it is reset to zero only when a save is attempted.
        /// </summary>
        private static int mTimerCount;

        /// <summary>
        /// Initializes the timer
        /// </summary>
        public static void Start()
        {
            // Path is checked here, before the timer is enabled, so the retention folder has been
            // handled before the first automatic Save.
            FileSystem.CheckFolder(Path);
            // The handler is removed before it is added, so each tick runs it once however many
            // flights have been started.
            mTimer.Elapsed -= new ElapsedEventHandler(TimerEventProcessor);
            mTimer.Elapsed += new ElapsedEventHandler(TimerEventProcessor);
            // TimerEventProcessor treats each 1000 ms tick as one second when it compares its
            // counter with Retention_TimerInterval * 60.
            mTimer.Interval = 1000;
            // System.Timers.Timer raises Elapsed on thread-pool threads, so the handler reads and
            // writes the shared static state off the UI thread.
            mTimer.Enabled = true;
        }

        /// <summary>
        /// Gets the Flights Folder
        /// </summary>
        public static string Path
        {
            // Built fresh on every read, so a new Folder value is reflected in Path at once.
            get { return BaseFolder(); }
        }
        /// <summary>
        /// Gets or Sets the Retention folder
        /// </summary>
        public static string Folder
        {
            get { return mFolder; }
            // No checks are made on the new value; a change made after Start is not passed to
            // FileSystem.CheckFolder until Start runs again.
            set { mFolder = value; }
        }
        /// <summary>
        /// Gets the can save value, if there has been a status change then its legit to ask
        /// </summary>
        public static bool CanSave
        {
            get { return mCanSave; }
        }
        private static void SetCanSave(bool e)
        {
            mCanSave = e;
        }
        /// <summary>
        /// Each guard returns false before anything is written: recording must be on, the simulator
        /// connected, the aircraft airborne, at least 1000 ft above ground, and not yet landed. The
        /// 1000 ft floor is fixed here, separate from the timer's Retention_MinimumAltitude, so
        /// with that setting at 500 ft and the aircraft at 800 ft the timer calls Save and Save
        /// returns false.
        /// </summary>
        public static bool Save()
        {
            if (FS_FlightTime.IsRecording == false)
                return false;
            if (FS_Handler.IsConnected == false)
                return false;
            if (FS_Handler.Aircraft_IsAirbourne == false)
                return false;
            if (FS_Handler.Altitude_Above_Ground_Foot < 1000)
                return false;
            if (FlightStatus.HasLanded == true)
                return false;

            // Fields are filled one by one, and Load reads the same fields back, so a field added
            // here must also be restored there.
            FlightRetention rd = new FlightRetention();
            //Add stuff to save

            #region Set values to file
            rd.AFK_Attempts = AFKControl.Attempts;
            rd.AFK_Elapsed = AFKControl.Total;
            rd.ArrICAO = CurrentScheduleControl.Record.ArrivalAirportIcao;
            rd.Comments = CurrentScheduleControl.Record.Comments;
            rd.DepICAO = CurrentScheduleControl.Record.DepartureAirportIcao;
            rd.DepTime = CurrentScheduleControl.Record.TimeDeparture_Actual;
            rd.DepTime_Sch = CurrentScheduleControl.Record.TimeDeparture_Scheduled;
            rd.ArrTime_Sch = CurrentScheduleControl.Record.TimeArrival_Scheduled;
            rd.FlightLevel = CurrentScheduleControl.Record.FlightLevel;
            rd.FlightLog = LogControl.Records;
            rd.FlightNumber = CurrentScheduleControl.Record.FlightNumber;
            rd.FlightTime = CurrentScheduleControl.Record.FlightTime_Scheduled;
            rd.FlightTime_Seconds = FS_FlightTime.Total_Seconds;
            // Indexes 0 to 3 of Total_Seconds_TimeOfDay hold dawn, day, dusk and night seconds;
            // Load writes them back in the same order.
            rd.FlightTime_Dawn_Seconds = FS_FlightTime.Total_Seconds_TimeOfDay[0];
            rd.FlightTime_Day_Seconds = FS_FlightTime.Total_Seconds_TimeOfDay[1];
            rd.FlightTime_Dusk_Seconds = FS_FlightTime.Total_Seconds_TimeOfDay[2];
            rd.FlightTime_Night_Seconds = FS_FlightTime.Total_Seconds_TimeOfDay[3];
            rd.FlightType = CurrentScheduleControl.Record.FlightType;
            rd.LoadPassengers = CurrentScheduleControl.Record.LoadPassengers;
            rd.LoadCargo = CurrentScheduleControl.Record.LoadCargo;
            rd.MaxSimRate = SimRateControl.Max;
            rd.Route = CurrentScheduleControl.Record.Route_Actual;
            rd.Status = FlightStatus.Status;
            rd.PositionReports = PositionReportControl.Records;
            rd.FuelStart_Gallons = FuelControl.FuelStart_Gallons;
            rd.FuelStart_KGS = FuelControl.FuelStart_KGS;
            rd.FuelStart_LBS = FuelControl.FuelStart_LBS;
            rd.FuelUsed_Gallons = FuelControl.FuelUsed_Gallons;
            rd.FuelUsed_KGS = FuelControl.FuelUsed_KGS;
            rd.FuelUsed_LBS = FuelControl.FuelUsed_LBS;
            rd.AC_ID = CurrentScheduleControl.Record.AircraftID;

            // The score and every SS trigger flag go into the record, so a recovered flight keeps
            // its penalties.
            rd.Score_Current = ScoringControl.CurrentScore;
            rd.Score_Ascent_Triggered = ScoringControl.SS.Ascent_Triggered;
            rd.Score_BankAngle_Triggered = ScoringControl.SS.BankAngle_Triggered;
            rd.Score_Crash_Triggered = ScoringControl.SS.Crash_Triggered;
            rd.Score_Descent_Triggered = ScoringControl.SS.Descent_Triggered;
            rd.Score_HardLanding_Triggered = ScoringControl.SS.HardLanding_Triggered;
            rd.Score_LiteBeacon_Triggered = ScoringControl.SS.Lite_Beacon_Triggered;
            rd.Score_LiteLandingDown_Triggered = ScoringControl.SS.Lite_LandingDown_Triggered;
            rd.Score_LiteLandingUp_Triggered = ScoringControl.SS.Lite_LandingUp_Triggered;
            rd.Score_LiteNavigation_Triggered = ScoringControl.SS.Lite_Navigation_Triggered;
            rd.Score_LiteStrobe_Triggered = ScoringControl.SS.Lite_Strobe_Triggered;
            rd.Score_MidAirRefuel_Triggered = ScoringControl.SS.MidAirRefuel_Triggered;
            rd.Score_Overspeed_Triggered = ScoringControl.SS.Overspeed_Triggered;
            rd.Score_Slew_Triggered = ScoringControl.SS.Slew_Triggered;
            rd.Score_SpeedBelow_Triggered = ScoringControl.SS.SpeedBelow_Triggered;
            rd.Score_Stall_Triggered = ScoringControl.SS.Stall_Triggered;
            rd.Score_TaxiSpeed_Triggered = ScoringControl.SS.Taxi_Speed_Triggered;
            rd.Score_TimeAccel_Triggered = ScoringControl.SS.TimeAccel_Triggered;

            #endregion

            // The file is written before the simulator save is requested; FSSaveFile catches its
            // own exceptions, so a simulator failure does not stop Save from logging and returning
            // true.
            rd.SaveData();
            //Trigger a simulator save also so we can attempt to load it
            FSSaveFile(rd.FlightNumber);

            // The log line is added only once both save steps have run.
            LogControl.Add(Language.Trans.Recovery + b.aw(-1925274182) + Language.Trans.FlightSaved);
            return true;
        }
        /// <summary>
        /// Returns false without changing anything while recording is on, since restoring would
        /// overwrite live counters. A missing file also returns false, after
        /// UpdateCurrentSchedule(false).
        /// </summary>
        public static bool Load(string path)
        {
            //if in flight then dont attempt
            if (FS_FlightTime.IsRecording == true)
                return false;

            if (File.Exists(path) == true)
            {
                FlightRetention re = new FlightRetention();
                // LoadData fills the record from the given path; every value below comes from it.
                re.LoadData(path);

                //Update the details
                CurrentScheduleControl.Record.FlightNumber = re.FlightNumber;
                CurrentScheduleControl.Record.FlightTime_Scheduled = re.FlightTime;
                FS_FlightTime.Total_Seconds = re.FlightTime_Seconds;
                FS_FlightTime.Total_Seconds_TimeOfDay[0] = re.FlightTime_Dawn_Seconds;
                FS_FlightTime.Total_Seconds_TimeOfDay[1] = re.FlightTime_Day_Seconds;
                FS_FlightTime.Total_Seconds_TimeOfDay[2] = re.FlightTime_Dusk_Seconds;
                FS_FlightTime.Total_Seconds_TimeOfDay[3] = re.FlightTime_Night_Seconds;
                CurrentScheduleControl.Record.FlightType = re.FlightType;
                CurrentScheduleControl.Record.FlightLevel = re.FlightLevel;

                CurrentScheduleControl.Record.DepartureAirportIcao = re.DepICAO;
                CurrentScheduleControl.Record.TimeDeparture_Actual = re.DepTime;
                CurrentScheduleControl.Record.TimeDeparture_Scheduled = re.DepTime_Sch;
                CurrentScheduleControl.Record.ArrivalAirportIcao = re.ArrICAO;
                CurrentScheduleControl.Record.TimeArrival_Scheduled = re.ArrTime_Sch;
                CurrentScheduleControl.Record.Comments = re.Comments;
                CurrentScheduleControl.Record.Route_Actual = re.Route;
                // The record stores a single route, so both the actual and the scheduled route get
                // the saved one.
                CurrentScheduleControl.Record.Route_Scheduled = re.Route;

                CurrentScheduleControl.Record.LoadPassengers = re.LoadPassengers;
                CurrentScheduleControl.Record.LoadCargo = re.LoadCargo;

                //Afk things
                AFKControl.Attempts = re.AFK_Attempts;
                AFKControl.Total = re.AFK_Elapsed;
                SimRateControl.Max = re.MaxSimRate;
                // Only the phase number is restored; HasTakenoff, HasLanded and LandingCount keep
                // whatever values FlightStatus holds at this point, and the 100 ms state machine
                // continues from the restored phase.
                FlightStatus.Status = re.Status;

                FuelControl.FuelStart_Gallons = re.FuelStart_Gallons;
                FuelControl.FuelStart_KGS = re.FuelStart_KGS;
                FuelControl.FuelStart_LBS = re.FuelStart_LBS;
                FuelControl.FuelUsed_Gallons = re.FuelUsed_Gallons;
                FuelControl.FuelUsed_KGS = re.FuelUsed_KGS;
                FuelControl.FuelUsed_LBS = re.FuelUsed_LBS;
                CurrentScheduleControl.Record.AircraftID = re.AC_ID;

                ScoringControl.CurrentScore = re.Score_Current;
                ScoringControl.SS.Ascent_Triggered = re.Score_Ascent_Triggered;
                ScoringControl.SS.BankAngle_Triggered = re.Score_BankAngle_Triggered;
                ScoringControl.SS.Crash_Triggered = re.Score_Crash_Triggered;
                ScoringControl.SS.Descent_Triggered = re.Score_Descent_Triggered;
                ScoringControl.SS.HardLanding_Triggered = re.Score_HardLanding_Triggered;
                ScoringControl.SS.Lite_Beacon_Triggered = re.Score_LiteBeacon_Triggered;
                ScoringControl.SS.Lite_LandingDown_Triggered = re.Score_LiteLandingDown_Triggered;
                ScoringControl.SS.Lite_LandingUp_Triggered = re.Score_LiteLandingUp_Triggered;
                ScoringControl.SS.Lite_Navigation_Triggered = re.Score_LiteNavigation_Triggered;
                ScoringControl.SS.Lite_Strobe_Triggered = re.Score_LiteStrobe_Triggered;
                ScoringControl.SS.MidAirRefuel_Triggered = re.Score_MidAirRefuel_Triggered;
                ScoringControl.SS.Overspeed_Triggered = re.Score_Overspeed_Triggered;
                ScoringControl.SS.Slew_Triggered = re.Score_Slew_Triggered;
                ScoringControl.SS.SpeedBelow_Triggered = re.Score_SpeedBelow_Triggered;
                ScoringControl.SS.Stall_Triggered = re.Score_Stall_Triggered;
                ScoringControl.SS.Taxi_Speed_Triggered = re.Score_TaxiSpeed_Triggered;
                ScoringControl.SS.TimeAccel_Triggered = re.Score_TimeAccel_Triggered;

                //Null the recording time
                FS_FlightTime.StartFlightTimeCounter(true);
                // Uses the same flight number that Save passed to FS_Handler.CreateSave, so the
                // lookup targets the simulator save made with the recovery file.
                FSLoadSaveFile(re.FlightNumber);

                //Update this to switch correct panels
                CurrentScheduleControl.Record.Status = 1;
                // Runs after the schedule record's Status is set to 1 and all values are restored,
                // so the schedule update sees the loaded flight.
                CurrentScheduleControl.UpdateCurrentSchedule(true);


                return true;
                
            }
            else
            {
                // The missing-file path still refreshes the schedule, passing false, before
                // returning.
                CurrentScheduleControl.UpdateCurrentSchedule(false);
                return false;
            }
            

        }

        
        /// <summary>
        /// Does nothing unless Retention_SaveFS is on. With Retention_PauseFS on, the simulator is
        /// paused around CreateSave and unpaused afterwards only if it was running before.
        /// </summary>
        private static void FSSaveFile(string FlightNumber)
        {
            if (App.Settings.Retention_SaveFS == false)
                return;

            // Records whether the simulator was already paused, so a pause set by the user
            // survives the save; for example, if it was paused beforehand, it stays paused
            // afterwards.
            bool previousPauseState = false;

            try
            {
                if (FS_Handler.IsPaused == true)
                    previousPauseState = true;

                if (App.Settings.Retention_PauseFS == true)
                    FS_Handler.PauseSimulator(true);

                FS_Handler.CreateSave(FlightNumber);

                //Revert back to the previous pause state
                if (previousPauseState == false && App.Settings.Retention_PauseFS == true)
                    FS_Handler.PauseSimulator(false);
            }
            catch (Exception ex)
            {
                // Exceptions from pausing or creating the save are logged by message only and are
                // not rethrown to Save.
                Logger.Exception(ex.Message);
            }

            
        }

        /// <summary>
        /// Needs both the Retention_LoadFS setting and a live connection; this method catches
        /// nothing, so an exception from LoadSave reaches the caller of Load.
        /// </summary>
        private static void FSLoadSaveFile(string FlightNumber)
        {
            if (App.Settings.Retention_LoadFS == false)
                return;

            if (FS_Handler.IsConnected == false)
                return;

            FS_Handler.LoadSave(FlightNumber);
        }


        private static string BaseFolder()
        {
            // Plain concatenation with no separators added, so the path is exactly App.BaseFolder,
            // then Folder, then the suffix.
            return App.BaseFolder + Folder + b.aw(-1925274057);
        }

        #region Automatic retention system


        private static int GetTimerCount()
        {
            return mTimerCount;
        }
        private static void SetTimerCount(int e)
        {
            mTimerCount = e;
        }

        /// <summary>
        /// Will begin the retention saving process
        /// </summary>
        private static void TimerEventProcessor(Object myObject, ElapsedEventArgs myEventArgs)
        {
            // Cleared first so that every early return below leaves CanSave false for this tick.
            SetCanSave(false);

            //if options isnt active then stop evaluating this process
            if (Options.Option_RecoveryFlight == false)
                return;

            if (App.Settings.Retention_AutoSave == false)
                return;

            if (LoginControl.IsLoggedIn == false)
                return;

            if (FS_Handler.IsConnected == false)
                return;

            if (FS_FlightTime.IsRecording == false)
                return;

            if (FS_Handler.Aircraft_IsAirbourne == false)
                return;

            // Uses the configurable minimum altitude. Ticks below it neither add to nor reset the
            // counter, so counting resumes from the same value once the aircraft climbs back above
            // it.
            if (FS_Handler.Altitude_Above_Ground_Foot < App.Settings.Retention_MinimumAltitude)
                return;

            // The counter is advanced before the pause check, so ticks while paused still add to
            // it; only CanSave and the save itself wait for an unpaused tick.
            SetTimerCount(GetTimerCount() + 1);

            //If paused, dont count down until FS is active again.
            if (FS_Handler.IsPaused == true)
                return;

            //We are legit to save.
            SetCanSave(true);
            
            // With Retention_TimerInterval set to 5 the limit is 300, so the save is attempted on
            // the 301st counted tick.
            if (GetTimerCount() > App.Settings.Retention_TimerInterval * 60)
            {
                SetTimerCount(0);
                // The counter is reset before Save's result is known, so if Save declines (under
                // 1000 ft or already landed) the next attempt comes a full interval later.
                FlightRetentionControl.Save();
            }
        }

        #endregion
    }
    /// <summary>
    /// Control flow of the flight
    /// </summary>
    public static class FlightStatus
    {
        //Status
        public const int FLIGHTSTATUS_START = 0;//Start
        /// <summary>
        /// The numbers follow flight order, and checks such as Status &lt; 3 and Status &lt;
        /// FLIGHTSTATUS_TAXIIN rely on that order.
        /// </summary>
        public const int FLIGHTSTATUS_BOARDING = 1;//Boarding started
        public const int FLIGHTSTATUS_PUSHBACK = 2;//PushbackStarted
        public const int FLIGHTSTATUS_TAXIOUT = 3;//Taxi Out
        public const int FLIGHTSTATUS_TAKINGOFF = 4;//Takeoff
        public const int FLIGHTSTATUS_TAKENOFF = 5;//Airborne
        public const int FLIGHTSTATUS_CLIMBING = 6;//Climbing
        public const int FLIGHTSTATUS_CRUISE = 7;//Cruise
        public const int FLIGHTSTATUS_DESCENDING = 8;//Descending
        public const int FLIGHTSTATUS_APPROACH = 9;//Approach
        public const int FLIGHTSTATUS_TAXIIN = 10;//Taxi In
        public const int FLIGHTSTATUS_COMPLETE = 11;//Flight Complete

        //Variables
        private static bool mLanded = false;
        /// <summary>
        /// Raised by one on each detected touchdown; Reset sets it back to zero.
        /// </summary>
        private static int mLandingCount = 0;
        private static bool mTakenoff = false;
        /// <summary>
        /// Lets the pushback phase be entered at most once per flight until Reset.
        /// </summary>
        private static bool mPushedBackOnce = false;
        /// <summary>
        /// Separate from FlightRetentionControl's timer; Start sets it to 100 ms.
        /// </summary>
        static System.Timers.Timer mTimer = new System.Timers.Timer();
        //Events
        public static event App.StatusEventHandler Landed;
        /// <summary>
        /// Raised with true on takeoff and on a multi-landing climb-out, and with false on
        /// touchdown.
        /// </summary>
        public static event App.StatusEventHandler TakenOff;

        //Values
        private static int mDescentRateThreshold = -400; 
        /// <summary>
        /// Starts at FLIGHTSTATUS_START, and Reset returns it there; Load in FlightRetentionControl
        /// assigns it directly through Status.
        /// </summary>
        private static int mFlightStatus = FlightStatus.FLIGHTSTATUS_START;

        /// <summary>
        /// The handler is removed before it is added, so repeated calls leave one handler per tick.
        /// </summary>
        public static void Start()
        {
            //Check triggering values every 100 milliseconds
            mTimer.Elapsed -= new ElapsedEventHandler(TimerEventProcessor);
            mTimer.Elapsed += new ElapsedEventHandler(TimerEventProcessor);
            mTimer.Interval = 100;
            mTimer.Enabled = true;
        }
        private static void OnLanded(bool e)
        {
            if (Landed != null)
                Landed(e);
        }
        private static void OnTakenOff(bool e)
        {
            if (TakenOff != null)
                TakenOff(e);
        }
        /// <summary>
        /// Returns true if the aircraft has landed
        /// </summary>
        public static bool HasLanded
        {
            get { return mLanded; }
        }
        private static void SetLanded(bool e)
        {
            mLanded = e;
        }

        /// <summary>
        /// Returns the number of times the aircraft has landed
        /// </summary>
        public static int LandingCount
        {
            get { return mLandingCount; }
        }
        private static void SetLandingCount(int e)
        {
            mLandingCount = e;
        }

        /// <summary>
        /// Returns true if the aircraft has taken off ever (for any trigger purposes)
        /// </summary>
        public static bool HasTakenoff
        {
            get { return mTakenoff; }
        }
        private static void SetTakenoff(bool e)
        {
            mTakenoff = e;
        }
        private static bool GetPushedBackOnce()
        {
            return mPushedBackOnce;
        }
        private static void SetPushedBackOnce(bool e)
        {
            mPushedBackOnce = e;
        }

        /// <summary>
        /// Returns the conditions of the flight
        /// </summary>
        public static int Status
        {
            get { return mFlightStatus; }
            // Public setter: FlightRetentionControl.Load and this class's timer both assign it,
            // and nothing checks that the value is one of the constants.
            set { mFlightStatus = value; }
        }
        /// <summary>
        /// Resets the flightstatus flags
        /// </summary>
        public static void Reset()
        {
            // Only the flags, the landing count and the phase are cleared; the timer keeps
            // running.
            SetLanded(false);
            SetTakenoff(false);
            SetPushedBackOnce(false);
            SetLandingCount(0);
            FlightStatus.Status = FlightStatus.FLIGHTSTATUS_START;
        }

        /// <summary>
        /// Checks the values every 100 milliseconds for each status.
        /// </summary>
        /// <param name="myObject"></param>
        /// <param name="myEventArgs"></param>
        private static void TimerEventProcessor(Object myObject, ElapsedEventArgs myEventArgs)
        {

            // No phase changes and no takeoff or landing detection happen unless recording is on
            // and the simulator is connected.
            if (FS_FlightTime.IsRecording == false)
                return;

            if (FS_Handler.IsConnected == false)
                return;

            //Is there takeoff?
            if (HasTakenoff == false)
            {
                // Takeoff needs both the airborne flag and more than 200 ft above ground, so a hop
                // that stays lower is not counted as a takeoff.
                if (FS_Handler.Aircraft_IsAirbourne == true && FS_Handler.Altitude_Above_Ground_Foot > 200)
                {
                    //Takeoff
                    SetTakenoff(true);
                    SetLanded(false);
                    OnTakenOff(true);
                }
            }

            //Do we return from landing?
            if (HasTakenoff == true && FS_Handler.Aircraft_IsAirbourne == false && HasLanded == false)
            {
                // A touchdown is seen on the first tick that finds the aircraft on the ground
                // after a takeoff. HasLanded blocks repeats, the landing rate is read on that
                // tick, the logs are written, the count goes up, and Landed fires last.
                SetTakenoff(false);
                OnTakenOff(false);
                SetLanded(true);

                CurrentScheduleControl.Record.LandingRate = FS_Handler.Speed_LandingRate_FPM;

                LogControl.Log_AircraftInfo(b.aw(-1925272482) + Language.Trans.Landed + b.aw(-1925272499), true);
                AirportDataControl.Log_All(true);
                WeatherLogging.Log();
                MetarReport.LogMetar(true);
                SetLandingCount(LandingCount + 1);
                OnLanded(true);
            }
            //Do we want to return back to in the sky?
            if (HasLanded == true && FS_Handler.Altitude_Above_Ground_Foot > 200 && SiteControlledOptions.SiteOption_MultiLanding == true)
            {
                // After a landing, going back above 200 ft with the multi-landing site option on
                // clears HasLanded and returns the phase to TAKINGOFF. The takeoff branch above
                // sets HasTakenoff again on a later tick, so the next touchdown is detected as
                // well.
                SetLanded(false);
                OnTakenOff(true);
                OnLanded(false);
                Status = FlightStatus.FLIGHTSTATUS_TAKINGOFF;
            }
            

            
            //Offer choices based on previous status's

            /*
             * flightstatus_start = 0
             * flightstatus_boarding = 1
             * flightstatus_pushback = 2 **optional will most likely get skipped
             * flightstatus_taxiout = 3
             * flightstatus_takingoff = 4
             * flightstatus_takenoff = 5
             * flightstatus_climbing = 6
             * flightstatus_cruise = 7
             * flightstatus_descending = 8
             * flightstatus_approach = 9
             * flightstatus_taxiin = 10
             * flightstatus_complete = 11
             */

            //From Start
            if (Status == FlightStatus.FLIGHTSTATUS_START)
            {
                // START moves to BOARDING on the first tick that passes the guards, before the
                // branches below are checked on that tick.
                LogControl.Log_Note(Language.Trans.BoardingHasStarted);
                Status = FlightStatus.FLIGHTSTATUS_BOARDING;
            }

            //From Boarding
            if (FS_Handler.Aircraft_IsPushingBack == true && GetPushedBackOnce() == false && Status == FlightStatus.FLIGHTSTATUS_BOARDING)
            {
                // Pushback is entered only from BOARDING and only once.
                LogControl.Log_Note(Language.Trans.PushingBack);
                SetPushedBackOnce(true);
                Status = FlightStatus.FLIGHTSTATUS_PUSHBACK;
            }

            //From pushback
            if (FS_Handler.Speed_Ground_Knots > 5 && Status < 3)
            {
                // Status < 3 covers start, boarding and pushback, so taxi-out starts above 5 knots
                // whether or not pushback was seen, and the metar is requested here.
                LogControl.Log_Note(Language.Trans.TaxiStarted);

                //Request the metar as we are taxiing out
                MetarReport.GetMetar();
                Status = FlightStatus.FLIGHTSTATUS_TAXIOUT;
                
            }

            //From taxiout
            if (FS_Handler.Speed_Ground_Knots > 30 && Status == FlightStatus.FLIGHTSTATUS_TAXIOUT)
            {
                // Above 30 knots during taxi-out the phase becomes TAKINGOFF.
                Status = FlightStatus.FLIGHTSTATUS_TAKINGOFF;
                
            }
            //From Takingoff
            if (FS_Handler.Aircraft_IsAirbourne == true && Status == FlightStatus.FLIGHTSTATUS_TAKINGOFF)
            {
                // Entered from TAKINGOFF as soon as the airborne flag is set, with no height test
                // here; takeoff aircraft, airport, weather and metar data are logged.
                LogControl.Log_AircraftInfo(b.aw(-1925272482) + Language.Trans.TakeOff + b.aw(-1925272499), false);
                AirportDataControl.Log_All(false);
                WeatherLogging.Log();
                MetarReport.LogMetar(false);
                Status = FlightStatus.FLIGHTSTATUS_TAKENOFF;
                
            }

            //From airbourne
            if (FS_Handler.Speed_Vertical_FPM > 100 && Status == FlightStatus.FLIGHTSTATUS_TAKENOFF)
            {
                // A climb above 100 ft per minute moves the phase from TAKENOFF to CLIMBING.
                LogControl.Log_Note(Language.Trans.ClimbStarted);
                Status = FlightStatus.FLIGHTSTATUS_CLIMBING;
            }
            //From climbing
            if (FS_Handler.Altitude_Above_SeaLevel_Foot > (CurrentScheduleControl.Record.FlightLevel - 1000) && Status == FlightStatus.FLIGHTSTATUS_CLIMBING && FS_Handler.Speed_Vertical_FPM < 200)
            {
                // Cruise starts within 1000 ft of FlightLevel with vertical speed under 200 ft per
                // minute; for FlightLevel 35000 that means above 34000 ft.
                LogControl.Log_Note(Language.Trans.TOCReached);
                LogControl.Log_AircraftInfo(Language.Trans.CruiseStarted, false);
                Status = FlightStatus.FLIGHTSTATUS_CRUISE;
                
            }
            //From cruise
            double LowPercent = CurrentScheduleControl.Record.FlightLevel - (CurrentScheduleControl.Record.FlightLevel * 0.1);
            // The aircraft counts as below cruise when it is under the higher of 90 percent of
            // FlightLevel and FlightLevel minus 1000. For 35000 the limits are 31500 and 34000, so
            // anything under 34000 qualifies; for 8000 they are 7200 and 7000, so anything under
            // 7200 qualifies.
            double LowPercent2 = CurrentScheduleControl.Record.FlightLevel - 1000;
            if (FS_Handler.Altitude_Above_SeaLevel_Foot < LowPercent || FS_Handler.Altitude_Above_SeaLevel_Foot < LowPercent2)
            {
                // Needs a sink rate beyond mDescentRateThreshold (-400 ft per minute) while in
                // CRUISE; a slower sink keeps the cruise phase.
                if (FS_Handler.Speed_Vertical_FPM < mDescentRateThreshold && Status == FlightStatus.FLIGHTSTATUS_CRUISE)
                {
                    LogControl.Log_Note(Language.Trans.TODReached);                    
                    LogControl.Log_AircraftInfo(Language.Trans.DescentStarted, false);
                    Status = FlightStatus.FLIGHTSTATUS_DESCENDING;
                }
            }
            

            //From descending
            if (FS_Handler.Altitude_Above_Ground_Foot < 5000 && Status == FlightStatus.FLIGHTSTATUS_DESCENDING)
            {
                // From DESCENDING, below 5000 ft above ground; the metar is requested again here.
                LogControl.Log_Note(Language.Trans.OnApproach);
                
                //Request metar stuff
                MetarReport.GetMetar();
                Status = FlightStatus.FLIGHTSTATUS_APPROACH;
                
            }

            //On approach..
            if (FS_Handler.Speed_Ground_Knots < 30 && HasLanded == true && Status < FlightStatus.FLIGHTSTATUS_TAXIIN)
            {
                // Any phase before TAXIIN moves straight to TAXIIN once landed and under 30 knots,
                // so phases that were never reached, for example cruise on a short flight, are
                // skipped.
                LogControl.Log_Note(Language.Trans.TaxiStarted);
               
                Status = FlightStatus.FLIGHTSTATUS_TAXIIN;
                
            }

            //Taxi in
            if (FS_Handler.Aircraft_ParkingBrakeIsSet == true && Status == FlightStatus.FLIGHTSTATUS_TAXIIN)
            {
                // Setting the parking brake during TAXIIN completes the flight; in this method
                // only the multi-landing branch leads out of COMPLETE again.
                LogControl.Log_Note(Language.Trans.Arrived);
                Status = FlightStatus.FLIGHTSTATUS_COMPLETE;
                
            }
        }

    }
    /// <summary>
    /// This class is a form meta
    /// </summary>
    public class FormatForm
    {
        public FormatForm() { }


    }
    /// <summary>
    /// Common format strings
    /// </summary>
    public static class FormatString
    {
        /// <summary>
        /// Public static fields that are not readonly, so any code can reassign these shared
        /// formats.
        /// </summary>
        public static string DoubleFormat = b.aw(-1925275163);
        public static string IntergerFormat = b.aw(-1925269935);
        public static string TimeFormat = b.aw(-1925269944);
        public static string BlankFormat = b.aw(-1925269829);
        public static string DateFormat = b.aw(-1925269833);
        /// <summary>
        /// A composite format string; for a DateTime at 14:05:09 it produces "14:05:09", in 24-hour
        /// form.
        /// </summary>
        public static string BasicFormatting_BackToBack = "{0:HH:mm:ss}";
    }
    /// <summary>
    /// Handles the form position in the combined assemblies
    /// </summary>
    public class FormPosition : SaveBase
    {
        /// <summary>
        /// Backing fields for the XML-serialised properties below; all start at zero or false,
        /// which Set treats as "nothing stored".
        /// </summary>
        private int mTop;
        private int mLeft;
        private int mWidth;
        private int mHeight;
        private bool mMax;
        /// <summary>
        /// Constructor
        /// </summary>
        public FormPosition()
        {
            // Sets the Folder member inherited from SaveBase.
            Folder = b.aw(-1925271805);
        }
        /// <summary>
        /// Returns the position from top screen for the form
        /// </summary>
        [XmlElement(ElementName = "position_top")]
        public int Position_Top { get { return mTop; } set { mTop = value; } }
        /// <summary>
        /// Returns the position from left screen for the form
        /// </summary>
        [XmlElement(ElementName = "position_left")]
        public int Position_Left { get { return mLeft; } set { mLeft = value; } }
        /// <summary>
        /// Returns the width of the form
        /// </summary>
        [XmlElement(ElementName = "width")]
        public int Width { get { return mWidth; } set { mWidth = value; } }
        /// <summary>
        /// Returns the height of the form
        /// </summary>
        [XmlElement(ElementName = "height")]
        public int Height { get { return mHeight; } set { mHeight = value; } }
        /// <summary>
        /// True if the form position is maximised
        /// </summary>
        [XmlElement(ElementName = "maximized")]
        public bool Maximized { get { return mMax; } set { mMax = value; } }

        /// <summary>
        /// Takes the current form details and sets them
        /// </summary>
        /// <param name="form"></param>
        public void Set(Form form)
        {
            // The stored position is used only when left plus top is above zero, so a stored 0,0
            // and sums such as -1920 + 100 lead to centring instead.
            if (Position_Left + Position_Top > 0)
            {
                form.Left = Position_Left;
                form.Top = Position_Top;
            }
            else
            {
                // Centring runs before the stored size is applied below, so it uses the form's
                // size at that moment.
                CenterToScreen(form);
            }

            // Maximised takes precedence, and the stored width and height are then not applied.
            if (Maximized == true)
            {
                form.WindowState = FormWindowState.Maximized;
            }
            else
            {
                // The size is applied only when both values are positive, which leaves the form's
                // own size when nothing was stored.
                if (Width > 0 && Height > 0)
                {
                    form.Width = Width;
                    form.Height = Height;
                }
                
            }

        }
        private void CenterToScreen(Form form)
        {
            // Screen.FromControl picks the screen that holds the largest part of the form.
            Screen screen = Screen.FromControl(form);

            Rectangle workingArea = screen.WorkingArea;
            // Centres within the working area, and Math.Max keeps the top-left corner inside it.
            // For a 1920x1040 area at 0,0 and an 800x600 form this gives 560,220; a form 2000 wide
            // gives -40, which is raised to 0.
            form.Location = new Point()
            {
                X = Math.Max(workingArea.X, workingArea.X + (workingArea.Width - form.Width) / 2),
                Y = Math.Max(workingArea.Y, workingArea.Y + (workingArea.Height - form.Height) / 2)
            };
        }
    }
}
