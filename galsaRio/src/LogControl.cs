/*
 * Keeps the flight's log in memory as a list of LogEntry items, each stamped with real-world and
 * simulator times when it is created. Entries are accepted only while FS_FlightTime.IsRecording is
 * true. The automatic variants also need an active FS_Handler connection and StopAutoLogging to be
 * off. The Log_ helpers build telemetry lines, either as one combined entry when CondensedLogs is
 * set or as one entry per value. A second list holds messages that EndLog_Print replays into the
 * main log, and FlightLog renders a locked snapshot of the main log as text, with a time prefix
 * chosen by the site options.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Xml.Serialization;

namespace galsaRio
{
    public static class LogControl
    {
        #region Members

        /// <summary>
        /// Main flight log. OnAdd and FlightLog lock on this list object itself. Each entry's ID is
        /// the list count at insertion, so IDs run 0, 1, 2 and so on from the last Reset.
        /// </summary>
        public static List<LogEntry> Records = new List<LogEntry>();
        /// <summary>
        /// Held messages that EndLog_Print later copies into Records. This list is numbered
        /// separately from Records and is not locked.
        /// </summary>
        public static List<LogEntry> End_Records = new List<LogEntry>();
        public static event App.StatusEventHandler Updated;
        /// <summary>
        /// Raises Updated with true after every Reset and every entry that is stored. It does
        /// nothing when no handler is attached.
        /// </summary>
        private static void OnUpdate(bool e)
        {
            if (Updated != null)
            {
                Updated(e);
            }
        }
        /// <summary>
        /// Backing field for CondensedLogs. When it is true, Log_AircraftInfo, Log_Speeds and
        /// Log_Altitude join related values into one comma-separated entry instead of one entry per
        /// value.
        /// </summary>
        private static bool _Condensed;
        /// <summary>
        /// Logs compacted into one entry.
        /// </summary>
        public static bool CondensedLogs
        {
            get { return _Condensed; }
            set { _Condensed = value; }
        }

        /// <summary>
        /// Clear everything
        /// </summary>
        public static bool Reset()
        {
            // A reset is refused while a flight is recording, so a log cannot be wiped mid-flight.
            // In that case both lists stay as they are and no Updated event is raised.
            if (FS_FlightTime.IsRecording)
            {
                return false;
            }

            Records.Clear();
            // The held end messages are also dropped, so they do not carry into the next flight.
            EndLog_Clear();
            OnUpdate(true);

            return true;
        }

        /// <summary>
        /// Checked first in both Add_Auto overloads. It silences only the automatic telemetry
        /// entries, while direct calls to Add still store messages.
        /// </summary>
        private static bool _StopAutoLogging;
        public static bool StopAutoLogging
        {
            get { return _StopAutoLogging; }
            set { _StopAutoLogging = value; }
        }

        /// <summary>
        /// Add a message, with or without warning, to the log
        /// </summary>
        public static bool Add(string message, bool warning)
        {
            // Outside a recording the message is discarded and false is returned.
            if (!FS_FlightTime.IsRecording)
            {
                return false;
            }
            return OnAdd(message, warning);
        }
        /// <summary>
        /// Add an informational and not a warning message
        /// </summary>
        public static bool Add(string message)
        {
            if (!FS_FlightTime.IsRecording)
            {
                return false;
            }
            return OnAdd(message, false);
        }
        /// <summary>
        /// Warning or normal message
        /// </summary>
        /// <param name="e"></param>
        /// <param name="i"></param>
        private static bool OnAdd(string e, bool i)
        {
            // TryEnter returns at once instead of waiting. The ID is read from Records.Count
            // inside the lock, so concurrent adds cannot share an ID; for example, the third
            // stored entry gets ID 2.
            if (Monitor.TryEnter(Records))
            {
                try
                {
                    Records.Add(new LogEntry(Records.Count, e, i));
                }
                finally
                {
                    Monitor.Exit(Records);
                }

                // Updated is raised after the lock is released, so subscribers run without holding
                // it.
                OnUpdate(true);

                return true;
            }
            else
            {
                // When another thread holds the lock, the add is tried again by calling this
                // method recursively.
                OnAdd(e, i);
            }

            return false;
        }

        // For internal use with the Setting checks
        internal static bool Add_Auto(string e, bool i)
        {
            // Stop now
            if (StopAutoLogging)
            {
                return false;
            }

            if (!FS_FlightTime.IsRecording)
            {
                return false;
            }

            if (!FS_Handler.IsConnected)
            {
                return false;
            }

            Add(e, i);
            return true;
        }
        /// <summary>
        /// Same gates as the overload above, but the message is always stored as informational.
        /// </summary>
        internal static bool Add_Auto(string e)
        {
            // Stop now
            if (StopAutoLogging)
            {
                return false;
            }

            if (!FS_FlightTime.IsRecording)
            {
                return false;
            }

            if (!FS_Handler.IsConnected)
            {
                return false;
            }

            Add(e);
            return true;
        }
        #endregion

        #region End Log

        /// <summary>
        /// Message which is stored until the next log reset, aka, flight
        /// </summary>
        public static void EndLog_Add(string message, bool warning)
        {
            // No recording check is made here, so messages can be held before or between flights
            // until EndLog_Print or a Reset.
            End_Records.Add(new LogEntry(End_Records.Count, message, warning));
        }

        /// <summary>
        /// Resset the list of End Logs
        /// </summary>
        public static void EndLog_Clear()
        {
            End_Records.Clear();
        }

        /// <summary>
        /// Print the messages to the log
        /// </summary>
        internal static void EndLog_Print()
        {
            // Each held message goes through Add, so it reaches Records only while recording.
            // Because Add builds a new LogEntry, each copy gets a fresh ID and timestamps taken at
            // print time. End_Records itself is not emptied here.
            if (End_Records.Count > 0)
            {
                foreach (LogEntry e in End_Records)
                {
                    Add(e.Message, e.Warning);
                }
            }
        }
        #endregion

        #region Logs for Aircraft Vehicle and Area Traffic

        /// <summary>
        /// Record the Landing Rate and Speeds
        /// </summary>
        public static void Log_AircraftInfo(string note, bool landing)
        {
            // Entries are written in this order: note, landing rate (only when landing is true),
            // speeds, fuel on board, attitude, then weight. Uncondensed with landing, that is 1 +
            // 1 + 4 + 1 + 3 = 10 entries before LogWeight adds its own.
            Log_Note(note);

            // Landing Rate
            if (landing)
            {
                // The landing rate comes from the current schedule record, formatted with
                // DoubleFormat and given a feet-per-minute suffix.
                Add_Auto(Language.Trans.LandingRate + Abbreviations.EqualsSign + CurrentScheduleControl.Record.LandingRate.ToString(FormatString.DoubleFormat) + Abbreviations.FeetPerMinute);
            }

            Log_Speeds();
            Log_FOB();

            // Condensed
            if (CondensedLogs)
            {
                // Heading is formatted with IntergerFormat, while pitch and bank are concatenated
                // with their default string form.
                Add_Auto(Language.Trans.Heading + Abbreviations.EqualsSign + FS_Handler.Aircraft_Heading.ToString(FormatString.IntergerFormat) + Abbreviations.DegreeSymbol + Abbreviations.Comma +
                    Language.Trans.Pitch + Abbreviations.EqualsSign + FS_Handler.Aircraft_Pitch + Abbreviations.DegreeSymbol + Abbreviations.Comma +
                    Language.Trans.Bank + Abbreviations.EqualsSign + FS_Handler.Aircraft_BankAngle + Abbreviations.DegreeSymbol);
            }
            else
            {
                Add_Auto(Language.Trans.Heading + Abbreviations.EqualsSign + FS_Handler.Aircraft_Heading.ToString(FormatString.IntergerFormat) + Abbreviations.DegreeSymbol);
                Add_Auto(Language.Trans.Pitch + Abbreviations.EqualsSign + FS_Handler.Aircraft_Pitch + Abbreviations.DegreeSymbol);
                Add_Auto(Language.Trans.Bank + Abbreviations.EqualsSign + FS_Handler.Aircraft_BankAngle + Abbreviations.DegreeSymbol);
            }
            // Weight logging is handed off to AircraftDataLogging and does not go through the
            // CondensedLogs switch here.
            AircraftDataLogging.LogWeight();
        }

        public static void Log_FOB()
        {
            // The fuel text is taken ready-formatted from FuelControl.
            Add_Auto(Language.Trans.FOB + Abbreviations.EqualsSign + FuelControl.FuelOnBoard_String());
        }

        /// <summary>
        /// Record a note
        /// </summary>
        public static void Log_Note(string note)
        {
            // Notes go through Add_Auto, so they are dropped when auto logging is stopped or the
            // simulator is disconnected.
            Add_Auto(Language.Trans.Note + Abbreviations.EqualsSign + note);
        }

        /// <summary>
        /// Record speeds
        /// </summary>
        public static void Log_Speeds()
        {
            // Condensed mode writes one entry in the order GS, TAS, IAS, VS, with each value
            // followed by its unit and label. Otherwise four separate entries are written in the
            // same order.
            if (CondensedLogs)
            {
                Add_Auto(Language.Trans.SpeedData + Abbreviations.EqualsSign +
                    FS_Handler.Speed_Ground_Knots + Abbreviations.Knots + Abbreviations.SpaceWord + Language.Trans.GS + Abbreviations.Comma +
                    FS_Handler.Speed_TrueAirSpeed_Knots + Abbreviations.Knots + Abbreviations.SpaceWord + Language.Trans.TAS + Abbreviations.Comma +
                    FS_Handler.Speed_IndicatedAirSpeed_Knots + Abbreviations.Knots + Abbreviations.SpaceWord + Language.Trans.IAS + Abbreviations.Comma +
                    FS_Handler.Speed_Vertical_FPM + Abbreviations.FeetPerMinute + Abbreviations.SpaceWord + Language.Trans.VS);
            }
            else
            {
                Add_Auto(Language.Trans.GS + Abbreviations.EqualsSign + FS_Handler.Speed_Ground_Knots + Abbreviations.Knots);
                Add_Auto(Language.Trans.TAS + Abbreviations.EqualsSign + FS_Handler.Speed_TrueAirSpeed_Knots + Abbreviations.Knots);
                Add_Auto(Language.Trans.IAS + Abbreviations.EqualsSign + FS_Handler.Speed_IndicatedAirSpeed_Knots + Abbreviations.Knots);
                Add_Auto(Language.Trans.VS + Abbreviations.EqualsSign + FS_Handler.Speed_Vertical_FPM + Abbreviations.FeetPerMinute);
            }
        }

        public static void Log_Altitude()
        {
            // Condensed mode writes one entry with AGL then AMSL. Otherwise two entries are
            // written in that order.
            if (CondensedLogs)
            {
                Add_Auto(Language.Trans.AltitudeData + Abbreviations.EqualsSign +
                    FS_Handler.Altitude_Above_Ground_Foot + Abbreviations.Feet + Abbreviations.SpaceWord + Language.Trans.Agl + Abbreviations.Comma +
                    FS_Handler.Altitude_Above_SeaLevel_Foot + Abbreviations.Feet + Abbreviations.SpaceWord + Language.Trans.Amsl);
            }
            else
            {
                Add_Auto(Language.Trans.Agl + Abbreviations.EqualsSign + FS_Handler.Altitude_Above_Ground_Foot + Abbreviations.Feet);
                Add_Auto(Language.Trans.Amsl + Abbreviations.EqualsSign + FS_Handler.Altitude_Above_SeaLevel_Foot + Abbreviations.Feet);
            }
        }

        #endregion

        #region Publis Usage

        /// <summary>
        /// Create a string of the Log for usage in the Acars File and Flight Reports
        /// </summary>
        public static string FlightLog()
        {
            string r = string.Empty;
            List<LogEntry> l;

            // Lock down to avoid errors with the listing
            bool lockTaken = false;
            try
            {
                // The lockTaken pattern releases the lock only if it was really acquired. Only the
                // copy happens under the lock, so building the text does not block OnAdd and
                // cannot be disturbed by entries added meanwhile.
                Monitor.Enter(Records, ref lockTaken);
                l = new List<LogEntry>(Records);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(Records);
                }
            }

            foreach (LogEntry log in l)
            {
                // Build the Start
                if (SiteControlledOptions.SiteOption_LogTime_Sim)
                {
                    if (SiteControlledOptions.SiteOption_LogTime_Zulu)
                    {
                        r += Abbreviations.OpenBrackets + log.Time_FS_Zulu + Abbreviations.ClosingBracketsZulu;
                    }
                    else
                    {
                        r += Abbreviations.OpenBrackets + log.Time_FS_Local + Abbreviations.ClosingBracketsLocal;
                    }
                }
                else
                {
                    if (SiteControlledOptions.SiteOption_LogTime_Zulu)
                    {
                        r += Abbreviations.OpenBracketsPC + log.Time_RW_Zulu + Abbreviations.ClosingBracketsZulu;
                    }
                    else
                    {
                        r += Abbreviations.OpenBracketsPC + log.Time_RW_Local + Abbreviations.ClosingBracketsLocal;
                    }
                }

                // Message itself
                r += log.Message;

                // End this
                r += Environment.NewLine;
            }

            // An empty log gives an empty string. Otherwise every entry ends with
            // Environment.NewLine, including the last one.
            return r;
        }

        #endregion
    }

    /// <summary>
    /// Item to record to log
    /// </summary>
    public class LogEntry
    {

        /// <summary>
        /// LogControl sets this to the owning list's count at insertion. The XmlElement names fix
        /// the element names used when entries are serialized.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Position in the log.
        /// </summary>
        [XmlElement(ElementName = "log_id")]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _RW_Local;
        /// <summary>
        /// Current time of log on real world time local.
        /// </summary>
        [XmlElement(ElementName = "log_time_rw_local")]
        public string Time_RW_Local
        {
            get { return _RW_Local; }
            set { _RW_Local = value; }
        }

        private string _RW_Z;
        /// <summary>
        /// Current time of log on real world time zulu.
        /// </summary>
        [XmlElement(ElementName = "log_time_rw_zulu")]
        public string Time_RW_Zulu
        {
            get { return _RW_Z; }
            set { _RW_Z = value; }
        }

        private string _FS_Local;
        /// <summary>
        /// Current time of log on FS time local.
        /// </summary>
        [XmlElement(ElementName = "log_time_fs_local")]
        public string Time_FS_Local
        {
            get { return _FS_Local; }
            set { _FS_Local = value; }
        }

        private string _FS_Z;
        /// <summary>
        /// Current time of log on FS time zulu.
        /// </summary>
        [XmlElement(ElementName = "log_time_fs_zulu")]
        public string Time_FS_Zulu
        {
            get { return _FS_Z; }
            set { _FS_Z = value; }
        }

        private string _Log_Message;
        /// <summary>
        /// Message to add
        /// </summary>
        [XmlElement(ElementName = "log_message")]
        public string Message
        {
            get { return _Log_Message; }
            set { _Log_Message = value; }
        }

        private bool _Warning;
        [XmlElement(ElementName = "log_warning")]
        public bool Warning
        {
            get { return _Warning; }
            set { _Warning = value; }
        }

        /// <summary>
        /// Parameterless constructor, which XmlSerializer requires to rebuild entries from XML.
        /// </summary>
        public LogEntry()
        {
        }

        public LogEntry(int id, string msg, bool warning)
        {
            // All four timestamps are taken when the entry is constructed. Real-world local and
            // UTC readings are formatted with the same format string, and the simulator times are
            // copied as strings from FS_Handler.
            DateTime now = DateTime.Now;

            // Real World
            Time_RW_Local = string.Format(FormatString.BasicFormatting_BackToBack, now);
            now = DateTime.UtcNow;
            Time_RW_Zulu = string.Format(FormatString.BasicFormatting_BackToBack, now);

            // FS Time
            Time_FS_Local = FS_Handler.Time_Local;
            Time_FS_Zulu = FS_Handler.Time_Zulu;

            // Message
            Message = msg;

            // Warning?
            Warning = warning;

            // ID
            ID = id;
        }
    }
}
