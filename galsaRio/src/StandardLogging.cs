/*
 * Tracks eight simulator conditions as cached flags and writes a log entry each time one of them
 * changes. CheckStates compares each live reading from FS_Handler with its cached flag, logs the
 * transition through LogControl, and then updates the flag, so a condition that stays the same
 * over repeated calls is logged only once. Reset clears every flag, so the next CheckStates logs
 * any condition that is already active. The flags can be read publicly but are written only
 * through the private setters called here.
 */
namespace galsaRio
{
    public static class StandardLogging
    {
        /// <summary>
        /// Each flag holds the last state CheckStates saw and starts out false.
        /// </summary>
        private static bool pause;
        private static bool parkingBrake;
        private static bool overspeed;
        private static bool stall;
        private static bool crash;
        private static bool autoPilot;
        /// <summary>
        /// This flag is the inverse of the simulator reading: true means the gear is not down.
        /// </summary>
        private static bool landingGear;
        private static bool slew;

        public static bool Pause
        {
            get
            {
                return pause;
            }
        }

        private static void SetPause(bool value)
        {
            pause = value;
        }

        public static bool ParkingBrake
        {
            get
            {
                return parkingBrake;
            }
        }

        private static void SetParkingBrake(bool value)
        {
            parkingBrake = value;
        }

        public static bool Overspeed
        {
            get
            {
                return overspeed;
            }
        }

        private static void SetOverspeed(bool value)
        {
            overspeed = value;
        }

        public static bool Stall
        {
            get
            {
                return stall;
            }
        }

        private static void SetStall(bool value)
        {
            stall = value;
        }

        public static bool Crash
        {
            get
            {
                return crash;
            }
        }

        private static void SetCrash(bool value)
        {
            crash = value;
        }

        public static bool AutoPilot
        {
            get
            {
                return autoPilot;
            }
        }

        private static void SetAutoPilot(bool value)
        {
            autoPilot = value;
        }

        public static bool LandingGear
        {
            get
            {
                return landingGear;
            }
        }

        private static void SetLandingGear(bool value)
        {
            landingGear = value;
        }

        public static bool Slew
        {
            get
            {
                return slew;
            }
        }

        private static void SetSlew(bool value)
        {
            slew = value;
        }

        /// <summary>
        /// If the autopilot is already on after this call, the next CheckStates logs it as engaged,
        /// because its cached flag is false again.
        /// </summary>
        internal static void Reset()
        {
            SetPause(false);
            SetParkingBrake(false);
            SetOverspeed(false);
            SetStall(false);
            SetCrash(false);
            SetAutoPilot(false);
            SetLandingGear(false);
            SetSlew(false);
        }

        internal static void CheckStates()
        {
            // With no connection the cached flags stay as they are, so no transitions are logged
            // until readings are available.
            if (!FS_Handler.IsConnected)
            {
                return;
            }
            if (FS_Handler.IsPaused && !Pause)
            {
                // The leading line break sets pause and unpause entries apart from the entries
                // around them.
                LogControl.Add("\r\n" + Language.Trans.Paused);
                SetPause(true);
            }
            if (!FS_Handler.IsPaused && Pause)
            {
                LogControl.Add("\r\n" + Language.Trans.Unpaused);
                SetPause(false);
            }
            // The flag is updated even in the air, where nothing is logged, so a brake change made
            // while airborne is not reported later after landing.
            if (FS_Handler.Aircraft_ParkingBrakeIsSet && !ParkingBrake)
            {
                if (!FS_Handler.Aircraft_IsAirbourne)
                {
                    LogControl.Add(Language.Trans.ParkingBrake + " " + Language.Trans.Engaged);
                }
                SetParkingBrake(true);
            }
            if (!FS_Handler.Aircraft_ParkingBrakeIsSet && ParkingBrake)
            {
                if (!FS_Handler.Aircraft_IsAirbourne)
                {
                    LogControl.Add(Language.Trans.ParkingBrake + " " + Language.Trans.Released);
                }
                SetParkingBrake(false);
            }
            // Overspeed and stall are logged only while airborne, along with the current speeds,
            // but the flag still follows the alert on the ground so that a ground transition is
            // not reported later.
            if (FS_Handler.Alert_Overspeed && !Overspeed)
            {
                if (FS_Handler.Aircraft_IsAirbourne)
                {
                    LogControl.Add(Language.Trans.Overspeed + " " + Language.Trans.Encountered);
                    LogControl.Log_Speeds();
                }
                SetOverspeed(true);
            }
            if (!FS_Handler.Alert_Overspeed && Overspeed)
            {
                if (FS_Handler.Aircraft_IsAirbourne)
                {
                    LogControl.Add(Language.Trans.Overspeed + " " + Language.Trans.Corrected);
                    LogControl.Log_Speeds();
                }
                SetOverspeed(false);
            }
            if (FS_Handler.Alert_Stall && !Stall)
            {
                if (FS_Handler.Aircraft_IsAirbourne)
                {
                    LogControl.Add(Language.Trans.Stall + " " + Language.Trans.Encountered);
                    LogControl.Log_Speeds();
                }
                SetStall(true);
            }
            if (!FS_Handler.Alert_Stall && Stall)
            {
                if (FS_Handler.Aircraft_IsAirbourne)
                {
                    LogControl.Add(Language.Trans.Stall + " " + Language.Trans.Corrected);
                    LogControl.Log_Speeds();
                }
                SetStall(false);
            }
            // When the crash alert clears, the entry reads as a reload.
            if (FS_Handler.Alert_Crash && !Crash)
            {
                LogControl.Add("\r\n" + Language.Trans.Crashed);
                SetCrash(true);
            }
            if (!FS_Handler.Alert_Crash && Crash)
            {
                LogControl.Add("\r\n" + Language.Trans.Reloaded);
                SetCrash(false);
            }
            // Autopilot changes also log the altitude at the moment of the change.
            if (FS_Handler.Autopilot_IsActive && !AutoPilot)
            {
                LogControl.Add(Language.Trans.Autopilot + " " + Language.Trans.Engaged);
                LogControl.Log_Altitude();
                SetAutoPilot(true);
            }
            if (!FS_Handler.Autopilot_IsActive && AutoPilot)
            {
                LogControl.Add(Language.Trans.Autopilot + " " + Language.Trans.Disengaged);
                LogControl.Log_Altitude();
                SetAutoPilot(false);
            }
            // LandingGear starts false, so the first check after Reset logs "retracted" if the
            // gear is up and logs nothing if the gear is down.
            if (!FS_Handler.Landing_Gear_Down && !LandingGear)
            {
                LogControl.Add(Language.Trans.LandingGear + " " + Language.Trans.Retracted);
                // Speeds and altitude are added only in the air, but the gear change itself is
                // logged on the ground as well.
                if (FS_Handler.Aircraft_IsAirbourne)
                {
                    LogControl.Log_Speeds();
                    LogControl.Log_Altitude();
                }
                SetLandingGear(true);
            }
            if (FS_Handler.Landing_Gear_Down && LandingGear)
            {
                LogControl.Add(Language.Trans.LandingGear + " " + Language.Trans.Extended);
                if (FS_Handler.Aircraft_IsAirbourne)
                {
                    LogControl.Log_Speeds();
                    LogControl.Log_Altitude();
                }
                SetLandingGear(false);
            }
            // Slew mode changes are logged whether or not the aircraft is airborne, with no extra
            // data.
            if (FS_Handler.IsInSlewMode && !Slew)
            {
                LogControl.Add(Language.Trans.SlewMode + " " + Language.Trans.Activated);
                SetSlew(true);
            }
            if (!FS_Handler.IsInSlewMode && Slew)
            {
                LogControl.Add(Language.Trans.SlewMode + " " + Language.Trans.Deactivated);
                SetSlew(false);
            }
        }
    }
}
