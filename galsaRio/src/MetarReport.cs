using System;
using System.ComponentModel;

namespace galsaRio
{
    /// <summary>
    /// Holds the latest departure and arrival METAR text; one shared worker fetches both so only
    /// one fetch runs at a time.
    /// </summary>
    public static class MetarReport
    {
        #region Class Variables

        private static BackgroundWorker worker;
        private static String _Metar_Departure;
        private static String _Metar_Arrival;

        #endregion

        #region Constructor Method

        /// <summary>
        /// Constructor method
        /// </summary>
        static MetarReport()
        {
            // The worker is created once here and reused, so IsBusy in GetMetar can tell whether a
            // fetch is still running.
            worker = new BackgroundWorker();
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            worker.DoWork += worker_DoWork;
        }

        #endregion

        #region Get/Set Methods

        /// <summary>
        /// Gets/sets the departure metar
        /// </summary>
        public static String Metar_Departure
        {
            get { return _Metar_Departure; }
            set { _Metar_Departure = value; }
        }

        /// <summary>
        /// Gets/sets the arrival metar
        /// </summary>
        public static String Metar_Arrival
        {
            get { return _Metar_Arrival; }
            set { _Metar_Arrival = value; }
        }

        /// <summary>
        /// Requests a METAR report for an airport
        /// </summary>
        /// <param name="icao">Requested ICAO code</param>
        /// <returns>The METAR report</returns>
        public static String GetReport(String icao)
        {
            // The ICAO code is appended as is, with no escaping, so it must already be a plain
            // airport code.
            String messageURL = App.Settings.MetarURL + icao; // URL to the METAR service

            CommReturn response = Communication.GetDataFromURL(messageURL);
            return response.Data;
        }

        #endregion

        #region Core Methods

        /// <summary>
        /// Gets METAR reports, if enabled, for current schedules airports
        /// </summary>
        public static void GetMetar()
        {
            // When the METAR option is off, nothing is fetched and the stored reports keep their
            // earlier values.
            if (!Options.Option_Metar) return;

            // A call made while a fetch is running is dropped rather than queued.
            if (!worker.IsBusy)
            {
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Gets the metars
        /// </summary>
        private static void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a pool thread and reads the current schedule record, which must be set
            // before GetMetar is called. Departure is fetched before arrival, so the arrival
            // report can still hold the previous value while departure is new.
            Metar_Departure = GetReport(CurrentScheduleControl.Record.DepartureAirportIcao);
            Metar_Arrival = GetReport(CurrentScheduleControl.Record.ArrivalAirportIcao);
        }

        /// <summary>
        /// Part two of the worker
        /// </summary>
        private static void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Logs the current METAR
        /// </summary>
        /// <param name="Arrive">True to log the arrival report, false for the departure report</param>
        public static void LogMetar(Boolean Arrive)
        {
            if (!Options.Option_Metar) return; // If not enabled, leave!

            // Metar_Departure and Metar_Arrival stay null until a fetch has completed, and a null
            // report is not logged.
            String report = Metar_Departure; // The departure report

            if (Arrive) report = Metar_Arrival; // Using the arrival report.

            if (report == null) return;

            // Strips the report-type words so only the body goes to the log; every occurrence is
            // removed, not just a leading one.
            report = report.Replace("METAR", String.Empty);
            report = report.Replace("SPECI", String.Empty);

            LogControl.Add("METAR (End): " + report);
        }

        #endregion
    }
}
