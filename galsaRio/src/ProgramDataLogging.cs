/*
 * Appends FS_Handler.View_Mode to the log, behind a decoded prefix, each time LogData runs while
 * Log_ViewMode is on.
 */
namespace galsaRio
{
    public static class ProgramDataLogging
    {
        private static bool _Log_ViewMode;
        public static bool Log_ViewMode
        {
            get { return _Log_ViewMode; }
            set { _Log_ViewMode = value; }
        }

        public static void LogData()
        {
            if (Log_ViewMode)
            {
                LogControl.Add(Helpers.DecodeString("acG :05J") + FS_Handler.View_Mode);
            }
        }
    }
}
