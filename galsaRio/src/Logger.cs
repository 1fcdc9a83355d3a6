/*
 * Writes diagnostic lines to a daily text file and simulator tracker lines to a second daily file,
 * both under the app's log folder. Error, Warning, Exception, Info and UnhandledException read the
 * calling method from the stack and pass its type and name to Add, which appends one formatted
 * line. Add1090 writes tracker lines through Write1090, which skips a message identical to the
 * last one stored for the same type. Each file is written only when its switch in
 * App.LoggerSetting is on, and any exception while writing is swallowed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace galsaRio
{
    public static class Logger
    {
        /// <summary>
        /// App's log
        /// </summary>
        private static string _File_Standard = "Log_" + DateTime.Now.ToString("MM_dd_yyyy") + ".txt";
        /// <summary>
        /// Main log folder.
        /// </summary>
        internal static string _Folder_Base = App.BaseFolder + App.Routine_Log;

        /// <summary>
        /// App's Log1090 File
        /// </summary>
        private static string _File_Log1090 = "Log1090_" + DateTime.Now.ToString("MM_dd_yyyy") + ".txt";
        /// <summary>
        /// Tracks the last message per type for the tracker log. It also serves as the lock object
        /// in Write1090.
        /// </summary>
        private static List<LogDupliCheck> _Dupli = new List<LogDupliCheck>();

        /// <summary>
        /// Create the log files if they aren't there
        /// </summary>
        public static void Setup()
        {
            // The folder is created only when the debug log is active. The tracker file check
            // reuses the same folder path.
            if (App.LoggerSetting.Active)
            {
                FileSystem.CheckFolder(_Folder_Base);
                FileSystem.CheckFile(_Folder_Base + App.Routine_Forward + _File_Standard);
            }

            if (App.LoggerSetting.FSLogActive)
            {
                FileSystem.CheckFile(_Folder_Base + App.Routine_Forward + _File_Log1090);
            }
        }

        #region Basic Display

        /// <summary>
        /// Error.
        /// </summary>
        public static void Error(string message)
        {
            // The generated message
            StackFrame s = new StackFrame(1);
            // StackFrame(1) is the method that called Error, so its declaring type and name appear
            // in the line's header.
            MethodBase m = s.GetMethod();
            string p = m.DeclaringType.ToString();
            string n = m.Name;

            // Add
            Add(KDebugs.LogMessages.Error_String, p, n, message);
        }

        /// <summary>
        /// Warning.
        /// </summary>
        internal static void Warning(string message)
        {
            // The generated message
            StackFrame s = new StackFrame(1);
            MethodBase m = s.GetMethod();
            string p = m.DeclaringType.ToString();
            string n = m.Name;

            // Add
            Add(KDebugs.LogMessages.Warning_String, p, n, message);
        }

        /// <summary>
        /// Exception.
        /// </summary>
        /// <param name="message">Message.</param>
        public static void Exception(string message)
        {
            // The generated message
            StackFrame s = new StackFrame(1);
            MethodBase m = s.GetMethod();
            string p = m.DeclaringType.ToString();
            string n = m.Name;

            // Add
            Add(KDebugs.LogMessages.Exception_String, p, n, message);
        }

        /// <summary>
        /// When the error makes no sense to a user.
        /// </summary>
        public static void UnhandledException(string message)
        {
            // The generated message
            StackFrame s = new StackFrame(2);
            // StackFrame(2) skips both this method and its direct caller, so the method one level
            // further up the stack is named.
            MethodBase m = s.GetMethod();
            string p = m.DeclaringType.ToString();
            string n = m.Name;

            // Change the base
            bool o = App.LoggerSetting.Active;
            // Active is forced on so this line is written even when debug logging is off. The
            // previous value is restored afterwards.
            App.LoggerSetting.Active = true;

            Add(KDebugs.LogMessages.Unhandled_Exception_String, p, n, message);

            App.LoggerSetting.Active = o;
        }

        public static void Info(string message)
        {
            // The generated message
            StackFrame s = new StackFrame(1);
            MethodBase m = s.GetMethod();
            string p = m.DeclaringType.ToString();
            string n = m.Name;

            // Add
            Add(KDebugs.LogMessages.Info_String, p, n, message);
        }

        /// <summary>
        /// Actually add the file, messsage
        /// </summary>
        private static void Add(string type, string nameSpace, string method, string finalMessage)
        {
            // Stop
            if (!App.LoggerSetting.Active)
            {
                return;
            }

            // The line has the form "-<long time> - <TYPE> [<type>][<method>]: <message>". The
            // time uses the "T" long time pattern.
            string createdMessage = "-" + DateTime.Now.ToString("T") + " - " + type.ToUpper() + " [" + nameSpace + "][" + method + "]: " + finalMessage;

            // Record the occurrence to the day's log
            try
            {
                // Opened in append mode and closed by the using block. Any failure to open or
                // write drops the line without reaching the caller.
                StreamWriter f = new StreamWriter(_Folder_Base + App.Routine_Forward + _File_Standard, true);
                using (f)
                {
                    f.WriteLine(createdMessage);
                }
            }
            catch { }
        }
        #endregion

        #region Special MSFS1090 Logger

        internal static void Add1090(string t, string m)
        {
            Write1090(t, m);
        }

        /// <summary>
        /// Method needed for logging which is diffrent.
        /// </summary>
        private static void Write1090(string type, string msg)
        {
            if (!App.LoggerSetting.FSLogActive)
            {
                return;
            }

            // Record the occurrence to the day's tracker log
            if (Monitor.TryEnter(_Dupli, Timeout.Infinite))
            {
                try
                {
                    // Check
                    LogDupliCheck d = _Dupli.FirstOrDefault(x => x._Type == type);

                    if (d != null)
                    {
                        if (d.Message() == msg)
                        {
                            // Returning here still runs the finally block, so the lock is
                            // released.
                            return;
                        }
                        d.Message(msg);
                    }
                    else
                    {
                        _Dupli.Add(new LogDupliCheck(type, msg));
                    }

                    // Tracker lines use " - " separators with no caller brackets, unlike the debug
                    // log.
                    string message = "-" + DateTime.Now.ToString("T") + " - " + type.ToUpper() + " - " + msg;
                    try
                    {
                        StreamWriter f = new StreamWriter(_Folder_Base + App.Routine_Forward + _File_Log1090, true);
                        using (f)
                        {
                            f.WriteLine(message);
                        }
                    }
                    catch { }
                }
                finally
                {
                    Monitor.Exit(_Dupli);
                }
            }
        }
        #endregion
    }
}
