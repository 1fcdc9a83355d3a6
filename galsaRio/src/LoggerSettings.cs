namespace galsaRio
{
    /// <summary>
    /// Holds the on/off switches for the debug log and the tracker log. Both are read by Logger on
    /// every write.
    /// </summary>
    public class LoggerSettings : SaveBase
    {
        /// <summary>
        /// Is the debug log active?
        /// </summary>
        public bool Active;

        /// <summary>
        /// Is the live flight tracker log active?
        /// </summary>
        public bool FSLogActive;

        public LoggerSettings()
        {
            Folder = App.Routine_Log;
        }
    }
}
