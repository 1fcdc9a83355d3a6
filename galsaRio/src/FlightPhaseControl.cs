/*
 * Works out the current flight phase from simulator state once per second and exposes it as a
 * translated label with a matching numeric index. A static constructor sets a starting phase from
 * the chat auto-login setting, then starts a timer whose Elapsed handler re-evaluates the phase on
 * each tick. The handler tests conditions in a fixed priority order: connection, recording or
 * pirep readiness, pause, airborne vertical speed and altitude, then ground state split by whether
 * a landing has happened. Each branch writes the label and index together into static fields,
 * which callers read through FlightPhase and FlightPhase_Index.
 */
using static galsaRio.Language;
using System;
using System.Windows;
using System.Windows.Forms;
using System.Timers;

namespace galsaRio
{
    public class FlightPhaseControl
    {
        #region Global

        /// <summary>
        /// Shared by the whole class; System.Timers.Timer raises Elapsed on a thread-pool thread,
        /// not the UI thread.
        /// </summary>
        private static System.Timers.Timer FlightPhaseControlTimer;

        #endregion Global

        #region Constructor

        /// <summary>
        /// Runs once, before the first use of any static member; the starting phase mirrors the
        /// disconnected branch of the tick, but uses the auto-login setting instead of the actual
        /// login state.
        /// </summary>
        static FlightPhaseControl()
        {
            FlightPhaseControlTimer = new System.Timers.Timer();

            if (App.Settings.ChatAutoLogin)
            {
                SetPhase(Trans.Phase_Chatting);
                SetIndex(0);
            }
            else
            {
                SetPhase(Trans.Phase_Waiting);
                SetIndex(1);
            }

            // With a 1000 ms interval the reported phase can lag the simulator by up to about one
            // second.
            FlightPhaseControlTimer.Interval = 1000;
            FlightPhaseControlTimer.Elapsed += new ElapsedEventHandler(FlightPhaseControlTimer_Tick);
            // Enabled is set only after the handler is attached, so no tick can fire without it.
            FlightPhaseControlTimer.Enabled = true;
        }

        #endregion Constructor

        #region Get and Set Methods

        public static String FlightPhase
        {
            get { return GetPhase(); }
        }

        private static String Phase;

        private static string GetPhase()
        {
            return Phase;
        }

        private static void SetPhase(string input)
        {
            Phase = input;
        }

        /// <summary>
        /// Indexes run from 0 to 14, one per label, for example 14 for final approach and 7 for
        /// approach.
        /// </summary>
        public static int FlightPhase_Index
        {
            get { return GetIndex(); }
        }

        private static int Phase_Index;

        private static int GetIndex()
        {
            return Phase_Index;
        }

        private static void SetIndex(int input)
        {
            Phase_Index = input;
        }

        #endregion Get and Set Methods

        #region Methods
        /// <summary>
        /// Updates the flightphase.
        /// </summary>
        private static void FlightPhaseControlTimer_Tick(object sender, ElapsedEventArgs e)
        {
            // are we connected?
            if (!galsaRio.FS_Handler.IsConnected)
            {
                // the values are unreliable anyway, no need to update or record anything
                if (ChatControl.IsLoggedIn)
                {
                    SetPhase(Trans.Phase_Chatting);
                    SetIndex(0);
                }
                else
                {
                    SetPhase(Trans.Phase_Waiting);
                    SetIndex(1);
                }
                // While disconnected, no simulator value is read and all later checks are skipped.
                return;
            }

            // not recording and no pirep ready
            if (!galsaRio.FS_FlightTime.IsRecording && !PirepControl.IsReady)
            {
                // Checked before pause, so a paused simulator with nothing recording still shows
                // Preflight.
                SetPhase(Trans.Phase_Preflight);
                SetIndex(2);
                return;
            }

            // paused
            if (galsaRio.FS_Handler.IsPaused)
            {
                SetPhase(Trans.Phase_Paused);
                SetIndex(3);
                return;
            }

            // airborne
            if (galsaRio.FS_Handler.Aircraft_IsAirbourne)
            {
                // climbing
                if (galsaRio.FS_Handler.Speed_Vertical_FPM > 100)
                {
                    SetPhase(Trans.Phase_Climbing);
                    SetIndex(4);
                }

                // at constant altitude
                if (galsaRio.FS_Handler.Speed_Vertical_FPM < 100 && galsaRio.FS_Handler.Speed_Vertical_FPM > -100)
                {

                    // Uses altitude above sea level: level at 12000 ft gives LevelFlight (5),
                    // level at 35000 ft gives Cruise (6).
                    if (FS_Handler.Altitude_Above_SeaLevel_Foot < 18000)
                    {
                        SetPhase(Trans.Phase_LevelFlight);
                        SetIndex(5);
                    }
                    else
                    {
                        SetPhase(Trans.Phase_Cruise);
                        SetIndex(6);
                    }
                }

                // descending
                if (galsaRio.FS_Handler.Speed_Vertical_FPM < -100)
                {
                    // Uses height above ground, tested lowest band first: 1500 ft gives
                    // FinalApproach (14), 3000 ft gives Approach (7), 8000 ft gives Descending
                    // (8).
                    if (galsaRio.FS_Handler.Altitude_Above_Ground_Foot < 2000)
                    {
                        SetPhase(Trans.Phase_FinalApproach);
                        SetIndex(14);
                    }
                    else if (galsaRio.FS_Handler.Altitude_Above_Ground_Foot < 5000)
                    {
                        SetPhase(Trans.Phase_Approach);
                        SetIndex(7);
                    }
                    else
                    {
                        SetPhase(Trans.Phase_Descending);
                        SetIndex(8);
                    }
                }

                // A vertical speed of exactly +100 or -100 fpm matches none of the three bands, so
                // the phase from the previous tick is kept.
                return;
            }

            // On the ground, parking brake, pushback and low speed are tested in the same order in
            // both branches; only the fast-moving fallback differs by whether a landing was
            // recorded.
            if (FlightStatus.HasLanded)
            {
                // if the aircraft is landed and the parking brake is on
                if (galsaRio.FS_Handler.Aircraft_ParkingBrakeIsSet)
                {
                    SetPhase(Trans.Phase_Parked);
                    SetIndex(9);
                    return;
                }

                // if the aircraft is pushing back
                if (galsaRio.FS_Handler.Aircraft_IsPushingBack)
                {
                    SetPhase(Trans.Phase_Pushingback);
                    SetIndex(12);
                    return;
                }

                // if the aircraft is moving slowly
                if (galsaRio.FS_Handler.Speed_Ground_Knots < 30)
                {
                    // Ground speed of 30 knots or more falls through to the fallback phase below.
                    SetPhase(Trans.Phase_Taxiing);
                    SetIndex(10);
                    return;
                }

                // Reached at 30 knots or more after landing, for example during the landing
                // rollout.
                SetPhase(Trans.Phase_Landed);
                SetIndex(11);
            }
            else
            {
                // if the parking brake is on
                if (galsaRio.FS_Handler.Aircraft_ParkingBrakeIsSet)
                {
                    SetPhase(Trans.Phase_Parked);
                    SetIndex(9);
                    return;
                }

                // if the aircraft is pushing back
                if (galsaRio.FS_Handler.Aircraft_IsPushingBack)
                {
                    SetPhase(Trans.Phase_Pushingback);
                    SetIndex(12);
                    return;
                }

                // if the aircraft is moving slowly
                if (galsaRio.FS_Handler.Speed_Ground_Knots < 30)
                {
                    SetPhase(Trans.Phase_Taxiing);
                    SetIndex(10);
                    return;
                }

                // Reached at 30 knots or more before any landing, for example an 80 knot takeoff
                // roll.
                SetPhase(Trans.Phase_TakingOff);
                SetIndex(13);
            } 
        }

        #endregion Methods
    }
}
