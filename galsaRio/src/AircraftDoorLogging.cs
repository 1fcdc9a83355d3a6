/*
 * Watches the simulator's door states while a flight is being recorded and writes entry-door open
 * and close events to the flight log. CheckDoors is called repeatedly. The first connected call of
 * a recording takes a snapshot of all eight doors and logs the entry door's state. After that, a
 * line is logged only when door 0 differs from the last snapshot. When recording stops, Reset
 * clears the snapshot so the next recording starts with a fresh baseline line, and Log drops every
 * message while Log_AircraftDoors is off.
 */
namespace galsaRio
{
    public static class AircraftDoorLogging
    {
        #region Variables

        private static bool log_aircraftdoors = false;
        private static bool aircraftdoor_0 = false;
        private static bool aircraftdoor_1 = false;
        private static bool aircraftdoor_2 = false;
        private static bool aircraftdoor_3 = false;
        private static bool aircraftdoor_4 = false;
        private static bool aircraftdoor_5 = false;
        private static bool aircraftdoor_6 = false;
        private static bool aircraftdoor_7 = false;
        /// <summary>
        /// False until the first connected check of a recording has stored a baseline; Reset sets
        /// it back to false.
        /// </summary>
        private static bool aircraftdoor_started = false;
        #endregion

        #region Properties

        public static bool Log_AircraftDoors
        {
            get { return log_aircraftdoors; }
            set { log_aircraftdoors = value; }
        }
        private static bool myAircraftDoor_0
        {
            get { return aircraftdoor_0; }
            set { aircraftdoor_0 = value; }
        }
        private static bool myAircraftDoor_1
        {
            get { return aircraftdoor_1; }
            set { aircraftdoor_1 = value; }
        }
        private static bool myAircraftDoor_2
        {
            get { return aircraftdoor_2; }
            set { aircraftdoor_2 = value; }
        }
        private static bool myAircraftDoor_3
        {
            get { return aircraftdoor_3; }
            set { aircraftdoor_3 = value; }
        }
        private static bool myAircraftDoor_4
        {
            get { return aircraftdoor_4; }
            set { aircraftdoor_4 = value; }
        }
        private static bool myAircraftDoor_5
        {
            get { return aircraftdoor_5; }
            set { aircraftdoor_5 = value; }
        }
        private static bool myAircraftDoor_6
        {
            get { return aircraftdoor_6; }
            set { aircraftdoor_6 = value; }
        }
        private static bool myAircraftDoor_7
        {
            get { return aircraftdoor_7; }
            set { aircraftdoor_7 = value; }
        }
        private static bool myAircraftDoors_Started
        {
            get { return aircraftdoor_started; }
            set { aircraftdoor_started = value; }
        }
        #endregion

        #region Functions

        /// <summary>
        /// Clears the snapshot and the started flag so the next CheckDoors call logs the baseline
        /// again.
        /// </summary>
        public static void Reset()
        {
            myAircraftDoor_0 = false;
            myAircraftDoor_1 = false;
            myAircraftDoor_2 = false;
            myAircraftDoor_3 = false;
            myAircraftDoor_4 = false;
            myAircraftDoor_5 = false;
            myAircraftDoor_6 = false;
            myAircraftDoor_7 = false;
            myAircraftDoors_Started = false;
        }

        internal static void CheckDoors()
        {
            // Outside recording the state is cleared on every call, so stopping and restarting
            // logs the entry door's state anew.
            if (!FS_FlightTime.IsRecording)
            {
                Reset();
                return;
            }

            // While disconnected the snapshot is kept, so a door that changed during the gap is
            // logged on the first connected call afterwards.
            if (!FS_Handler.IsConnected)
                return;

            // Baseline pass: logs the entry door's state once, whatever it is, and returns without
            // comparing.
            if (!myAircraftDoors_Started)
            {
                myAircraftDoor_0 = FS_Handler.Aircraft_Door_0;
                myAircraftDoor_1 = FS_Handler.Aircraft_Door_1;
                myAircraftDoor_2 = FS_Handler.Aircraft_Door_2;
                myAircraftDoor_3 = FS_Handler.Aircraft_Door_3;
                myAircraftDoor_4 = FS_Handler.Aircraft_Door_4;
                myAircraftDoor_5 = FS_Handler.Aircraft_Door_5;
                myAircraftDoor_6 = FS_Handler.Aircraft_Door_6;
                myAircraftDoor_7 = FS_Handler.Aircraft_Door_7;

                if (myAircraftDoor_0)
                    Log("Entry door opened");
                else
                    Log("Entry door closed");

                myAircraftDoors_Started = true;
                return;
            }

            // Example: the snapshot says closed and the simulator now says open, so "Entry door
            // opened" is logged; on the next call both say open and nothing is logged.
            if (FS_Handler.Aircraft_Door_0 != myAircraftDoor_0)
            {
                if (FS_Handler.Aircraft_Door_0)
                    Log("Entry door opened");
                else
                    Log("Entry door closed");
            }

            // The snapshot is refreshed on every call after the comparison, so each call compares
            // against the previous one.
            myAircraftDoor_0 = FS_Handler.Aircraft_Door_0;
            myAircraftDoor_1 = FS_Handler.Aircraft_Door_1;
            myAircraftDoor_2 = FS_Handler.Aircraft_Door_2;
            myAircraftDoor_3 = FS_Handler.Aircraft_Door_3;
            myAircraftDoor_4 = FS_Handler.Aircraft_Door_4;
            myAircraftDoor_5 = FS_Handler.Aircraft_Door_5;
            myAircraftDoor_6 = FS_Handler.Aircraft_Door_6;
            myAircraftDoor_7 = FS_Handler.Aircraft_Door_7;
        }
        
        /// <summary>
        /// Every door message passes through this switch, including calls from outside CheckDoors.
        /// </summary>
        public static void Log(string door_msg)
        {
            if (!Log_AircraftDoors)
                return;

            LogControl.Add(door_msg);
        }
        #endregion
    }
}
