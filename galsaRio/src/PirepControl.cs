/*
 * Sends a flight report to the web endpoint, built either live from the current flight state or
 * read back from an earlier encrypted save file. File and FileSaved each start a BackgroundWorker
 * whose DoWork posts XML through Communication.SendXMLToURL, and both completions run
 * PirepWorker_RunWorkerCompleted. On acceptance that handler backs up the sent report, hands the
 * returned id to KvacPirep, deletes the pending save file and clears state; on any failure it
 * records error text and raises Updated(false). Shared static fields carry state between these
 * steps: savePirepId names the live save file, savedPirepPath marks a filing from disk, and
 * Filed_Pirep_ID holds the server's id. Reset clears the first two together with the other
 * per-flight controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace galsaRio
{
    public static class PirepControl
    {
        /// <summary>
        /// Lookup of this class's hidden strings. Their table is not in the source, so nothing is
        /// decoded: every id gives an empty string.
        /// </summary>
        private static string musl(string id)
        {
            return string.Empty;
        }

        /// <summary>
        /// Raised with true once a report is accepted, and with false on every failed filing: a
        /// worker exception, a transport error, an unreadable response or a rejection.
        /// </summary>
        public static event App.StatusEventHandler Updated;

        /// <summary>
        /// The null check lets filings complete when nothing has subscribed.
        /// </summary>
        private static void OnUpdated(bool _status)
        {
            if (Updated != null)
                Updated(_status);
        }

        /// <summary>
        /// Raised, always with true, when File refuses a demo-mode flight longer than the time
        /// limit.
        /// </summary>
        public static event App.StatusEventHandler DemoMode;

        private static void OnDemoMode()
        {
            if (DemoMode != null)
                DemoMode(true);
        }

        #region Properties

        /// <summary>
        /// Both error texts are filled from a rejection response by ParseSaveResponse, and both are
        /// cleared before each parse and on a transport error.
        /// </summary>
        private static string acarsDataError;
        private static string pirepDataError;
        private static bool isReady;
        /// <summary>
        /// File name of the pending live save. It is set only when null, so every filing attempt
        /// for one flight overwrites the same file until Reset clears it.
        /// </summary>
        private static string savePirepId;
        /// <summary>
        /// Non-null only while a report read from disk is being filed. The completion handler uses
        /// it to choose what to back up, which file to delete, and whether to run Reset.
        /// </summary>
        private static string savedPirepPath;

        /// <summary>
        /// Each entry becomes one child element, named by its Label and holding its Data, inside
        /// the addon block of every report built.
        /// </summary>
        public static List<AddonData> Addons = new List<AddonData>();

        /// <summary>
        /// Both folder paths are built once, when the type initializes, from App.BaseFolder.
        /// </summary>
        private static string saveFolder = App.BaseFolder + musl("-1925281977");
        private static string saveFolderBackup = App.BaseFolder + musl("-1925277852");

        /// <summary>
        /// Id returned by the server for the last accepted filing. It goes into the header of every
        /// report built afterwards and is passed to KvacPirep. Reset does not clear it.
        /// </summary>
        public static string Filed_Pirep_ID = string.Empty;

        public static string AcarsDataError
        {
            get { return acarsDataError; }
        }

        private static void SetAcarsDataError(string _value)
        {
            acarsDataError = _value;
        }

        public static string PirepDataError
        {
            get { return pirepDataError; }
        }

        private static void SetPirepDataError(string _value)
        {
            pirepDataError = _value;
        }

        /// <summary>
        /// File refuses to run while this is false, and Reset sets it back to false.
        /// </summary>
        public static bool IsReady
        {
            get { return isReady; }
            set { isReady = value; }
        }

        #endregion

        #region Global Functions

        /// <summary>
        /// Clears per-flight state across the application so that the next flight starts empty.
        /// PositionReportControl.Clear does nothing while flight time is still recording, so a
        /// reset made mid-recording keeps the position list.
        /// </summary>
        public static void Reset()
        {
            IsReady = false;
            // Clearing the save id makes the next flight's SavePirep pick a new file name instead
            // of overwriting this flight's file.
            SetSavePirepId(null);
            SetSavedPirepPath(null);

            SimRateControl.Max = 0;
            FS_FlightTime.Reset();
            LightsLogging.ResetLights();
            FlightStatus.Reset();
            FuelControl.Reset();
            LogControl.Reset();
            PositionReportControl.Clear();
            CurrentScheduleControl.Reset();
            DataLoggingControl.ResetLogging();

            // Reset These Settings
            SoundControl.Reset();
            ScoringControl.AircraftProfile_Active = null;

            UserdataControl.Update();
        }

        /// <summary>
        /// Returns true only when a worker was started; the outcome of the filing arrives later
        /// through Updated. The guards run in order: login, IsReady, then the demo limit.
        /// </summary>
        public static bool File()
        {
            //Make Sure that We are Loggedin
            if (LoginControl.IsLoggedIn == false)
                return (false);

            if (IsReady == false)
                return (false);

            // If were in DemoMode and anything over 30 minutes, fire off event and return false
            if (Options.DemoMode == true)
            {
                // 1800 seconds is 30 minutes. A demo flight of 1801 seconds is refused, while one
                // of exactly 1800 seconds is still filed.
                if (FS_FlightTime.Total_Seconds > 1800)
                {
                    OnDemoMode();
                    return (false);
                }
            }

            // A live filing sends the current flight, not a saved file.
            SetSavedPirepPath(null);

            // The worker does the building, saving and sending off the caller's thread.
            var PirepWorker = new BackgroundWorker();

            //Define Events for the BGW
            PirepWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(PirepWorker_RunWorkerCompleted);
            PirepWorker.DoWork += new DoWorkEventHandler(PirepWorker_DoWork);

            if (PirepWorker.IsBusy != true)
            {
                // Start the Background Worker
                PirepWorker.RunWorkerAsync();
                return (true);
            }
            return (false);
        }

        /// <summary>
        /// Sets the saved path before starting the worker, because the worker's DoWork, the shared
        /// completion handler and RemoveSentPirep all read it. Unlike File, it does not check login
        /// or IsReady.
        /// </summary>
        public static bool FileSaved(string filePath)
        {
            SetSavedPirepPath(filePath);

            var SavedPirepWorker = new BackgroundWorker();

            //Define Events for the BGW
            SavedPirepWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(SavedPirepWorker_RunWorkerCompleted);
            SavedPirepWorker.DoWork += new DoWorkEventHandler(SavedPirepWorker_DoWork);

            if (SavedPirepWorker.IsBusy != true)
            {
                // Start the Background Worker
                SavedPirepWorker.RunWorkerAsync();
                return (true);
            }
            return (false);
        }

        #region Events

        /// <summary>
        /// The encrypted copy is written before sending. If the send fails, the file stays in
        /// SaveFolder, because RemoveSentPirep deletes it only after the server accepts the report.
        /// e.Result receives the CommReturn that the completion handler reads.
        /// </summary>
        private static void PirepWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string PirepString = CreatePirepString();

            SavePirep(PirepString);

            e.Result = Communication.SendXMLToURL(App.Settings.URL + App.UrlExtention, PirepString);
        }

        /// <summary>
        /// Handles four outcomes: a worker exception, a CommReturn error, a body that is not XML,
        /// and a response whose status element is not the success value. All four end in
        /// Updated(false); only a success raises Updated(true).
        /// </summary>
        private static void PirepWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Logger.Info(e.Error.Message);
                OnUpdated(false);
                return;
            }

            // The cast is reached only when DoWork finished without throwing, so e.Result holds
            // the CommReturn set there.
            CommReturn Data = (CommReturn)e.Result;

            //Check to See if Error
            if (Data.Error)
            {
                //Error, Display the Error, No Dialog just the User Status, and Add to the Log
                bool tmpError = App.Settings.ViewErrors;
                // Errors are forced visible for this one call and the user's setting is put back
                // afterwards, so the connection event always reports a failed filing.
                App.Settings.ViewErrors = true;
                // Clearing here stops error text from an earlier rejection showing after a
                // connection failure.
                SetAcarsDataError(string.Empty);
                SetPirepDataError(string.Empty);

                Communication.Fire_ConnectionEvent(Data);
                OnUpdated(false);

                // Return the View Errors Settings
                App.Settings.ViewErrors = tmpError;
                return;
            }

            //If no error, Create a xmlNodeList Class
            var Response = new XmlDocument();
            // LoadXml throws on a body that is not well-formed XML; that counts as a failed filing.
            try
            {
                Response.LoadXml(Data.Data);
            }
            catch (XmlException)
            {
                OnUpdated(false);
                return;
            }

            XmlNodeList XMLResponse = Response.GetElementsByTagName(musl("-1925277879"));
            XmlNodeList PirepIDNode = Response.GetElementsByTagName(musl("-1925277765"));

            // The value compared here comes from the same id that CreatePirepString writes for
            // true flags.
            if (Helpers.Check_XML(XMLResponse, 0) == musl("-1925274338"))
            {
                // Storing the id first means the live report rebuilt for the backup, and the
                // KvacPirep data, both carry the server's id.
                Filed_Pirep_ID = Helpers.Check_XML(PirepIDNode, 0);

                //Save the Pirep Sent to File
                bool tmpSavedFiling = GetSavedPirepPath() != null;
                // The backup holds the report as it stands now. A saved filing reloads the file,
                // with its session key replaced again; a live filing is rebuilt. savedPirepPath
                // must stay set through this call and through RemoveSentPirep, so it is cleared,
                // or Reset runs, only afterwards. A saved filing then clears just its path and
                // leaves the current flight untouched.
                SaveSentPirep(tmpSavedFiling ? LoadSavedPirep() : CreatePirepString());

                //Log Final Acars Data
                KvacPirep.SetPirepId(Filed_Pirep_ID);
                // The id is set before the string is built, and the string is built before it is
                // sent.
                KvacPirep.CreatePirepString();
                KvacPirep.SendPirep();

                // Clear the Save Folder
                RemoveSentPirep();

                //Reset
                if (tmpSavedFiling)
                    SetSavedPirepPath(null);
                else
                    Reset();

                // The logbook is refreshed only when its option is on; bids are refreshed after
                // every accepted filing.
                if (Options.Option_Logbook)
                    LogbookControl.GetAll();

                BidControl.GetAll();

                OnUpdated(true);
            }
            else
            {
                // A parsed response without the success status is a rejection, and its error
                // elements are read there.
                ParseSaveResponse(Response);
            }
        }

        /// <summary>
        /// Sends the stored report with its session key replaced. When the file cannot be read,
        /// LoadSavedPirep returns an empty string and that empty body is what gets posted.
        /// </summary>
        private static void SavedPirepWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string PirepString = LoadSavedPirep();

            e.Result = Communication.SendXMLToURL(App.Settings.URL + App.UrlExtention, PirepString);
        }

        /// <summary>
        /// Shares the live completion handler, which tells the two kinds of filing apart through
        /// savedPirepPath.
        /// </summary>
        private static void SavedPirepWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            PirepWorker_RunWorkerCompleted(sender, e);
        }

        /// <summary>
        /// Reads two error elements, trims them, logs each non-empty one with its own prefix, and
        /// always ends by raising Updated(false). The texts stay readable through AcarsDataError
        /// and PirepDataError until the next filing.
        /// </summary>
        private static void ParseSaveResponse(XmlDocument ResponseData)
        {
            SetAcarsDataError(string.Empty);
            SetPirepDataError(string.Empty);

            XmlNodeList fsudpMatch = ResponseData.GetElementsByTagName(musl("-1925277783"));
            XmlNodeList AcarsDataMatch = ResponseData.GetElementsByTagName(musl("-1925277800"));

            SetAcarsDataError(Helpers.Check_XML(fsudpMatch, 0).Trim());
            SetPirepDataError(Helpers.Check_XML(AcarsDataMatch, 0).Trim());

            if (AcarsDataError != string.Empty)
            {
                Logger.Info(musl("-1925277813") + AcarsDataError);
            }
            if (PirepDataError != string.Empty)
            {
                Logger.Info(musl("-1925277723") + PirepDataError);
            }

            OnUpdated(false);
        }

        #endregion

        #endregion

        #region Saved Pireps

        #region Save Shared Pireps

        public static string SaveFolder
        {
            get { return saveFolder; }
        }

        private static string GetSavePirepId()
        {
            return savePirepId;
        }

        private static void SetSavePirepId(string _value)
        {
            savePirepId = _value;
        }

        /// <summary>
        /// Encrypts the report, then writes it to SaveFolder under a name made of the flight
        /// number, a dash, a timestamp and a literal z. The name is fixed on the first call of each
        /// flight.
        /// </summary>
        private static void SavePirep(string _pirep)
        {
            _pirep = Encryption.Encrypt(_pirep);

            // Set the Filed ID and Create Folder if Needed
            if (GetSavePirepId() == null)
            {
                SetSavePirepId(CurrentScheduleControl.Record.FlightNumber + "-" + DateTime.Now.ToString(musl("-1925278153")) + "z");
            }

            //Now Write All of the Data to the File
            string tmp_save_path = SaveFolder + @"\" + GetSavePirepId();

            // Makes sure the folder exists before the write.
            FileSystem.CheckFolder(SaveFolder);
            FileSystem.WriteStringToFile(_pirep, tmp_save_path);
        }

        private static string GetSavedPirepPath()
        {
            return savedPirepPath;
        }

        private static void SetSavedPirepPath(string _value)
        {
            savedPirepPath = _value;
        }

        /// <summary>
        /// Reads the file named by savedPirepPath and decrypts it. It then puts the current
        /// Communication.SessionKey into every session_key element, so the resent report carries
        /// the present session's key rather than the one stored at save time.
        /// </summary>
        private static string LoadSavedPirep()
        {
            string XML = FileSystem.ReadFileToString(GetSavedPirepPath());

            if (XML != null)
            {
                XML = Encryption.Decrypt(XML);

                // Replace the Session key with the current one
                var re = new Regex(@"<session_key>(.*?)</session_key>");

                // The lazy pattern matches each session_key pair separately. Because . does not
                // match a newline, a key that spans lines is left as it is.
                XML = re.Replace(XML, musl("-1925278110") + Communication.SessionKey + musl("-1925278125"));

                return (XML);
            }
            return (string.Empty);
        }

        /// <summary>
        /// For a saved filing this deletes the file that was sent. Otherwise it deletes the live
        /// save, SaveFolder plus a backslash plus savePirepId.
        /// </summary>
        private static void RemoveSentPirep()
        {
            string tmp_Filename = GetSavedPirepPath() ?? SaveFolder + @"\" + GetSavePirepId();
            FileSystem.DeleteFile(tmp_Filename);
        }

        #endregion

        #region Save Backup Pireps

        public static string SaveFolderBackup
        {
            get { return saveFolderBackup; }
        }

        /// <summary>
        /// Unlike SavePirep, this computes a new timestamped name on every call. Each accepted
        /// filing therefore gets its own encrypted file in SaveFolderBackup, and earlier backups
        /// are not overwritten.
        /// </summary>
        private static void SaveSentPirep(string _pirep)
        {
            _pirep = Encryption.Encrypt(_pirep);

            // Set the Filed ID and Create Folder if Needed
                string _savePirepId = (CurrentScheduleControl.Record.FlightNumber + "-" + DateTime.Now.ToString(musl("-1925278153")) + "z");

            //Now Write All of the Data to the File
                string tmp_save_path = SaveFolderBackup + @"\" + _savePirepId;

            FileSystem.CheckFolder(SaveFolderBackup);
            FileSystem.WriteStringToFile(_pirep, tmp_save_path);
        }

        #endregion

        #region Create PIREP Data

        /// <summary>
        /// Builds the report in order: a header with the session key and pilot, a flight summary
        /// block, one block per position report with a non-zero longitude, one block per log entry,
        /// and an addon block. UTF8Encoding(false) keeps a byte-order mark out of the returned
        /// string.
        /// </summary>
        private static string CreatePirepString()
        {
            var ms = new MemoryStream();
            var doc = new XmlTextWriter(ms, new UTF8Encoding(false))
                      {
                          Formatting = Formatting.Indented
                      };

            doc.WriteStartDocument();
            doc.WriteComment(musl("-1925275427"));

            #region Construct XML Document - Headers and other Structure

            doc.WriteStartElement(musl("-1925275427"));
            doc.WriteStartElement(musl("-1925272290"));

            doc.WriteStartElement(musl("-1925274054"));
            doc.WriteString(musl("-1925281977"));
            doc.WriteEndElement();
            doc.WriteStartElement(musl("-1925272307"));
            doc.WriteString(Communication.SessionKey);
            doc.WriteEndElement();

            doc.WriteEndElement();
            doc.WriteStartElement(musl("-1925272196"));

            doc.WriteStartElement(musl("-1925272213"));
            doc.WriteString(App.Settings.PilotId);
            doc.WriteEndElement();

            doc.WriteEndElement();
            #endregion
            
            #region ACARS Data - Headers

            doc.WriteStartElement(musl("-1925281977"));

            doc.WriteStartElement(musl("-1925277765"));
            doc.WriteString(Filed_Pirep_ID);
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925272213"));
            doc.WriteString(App.Settings.PilotId);
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925282108"));
            doc.WriteString(CurrentScheduleControl.Record.FlightNumber);
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925278130"));
            doc.WriteString(CurrentScheduleControl.Record.AirlineCode);
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925278032"));
            doc.WriteString(CurrentScheduleControl.Record.FlightNum);
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925274017"));
            doc.WriteString(CurrentScheduleControl.Record.Equipment.Registration);
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925278048"));
            doc.WriteString(CurrentScheduleControl.Record.AircraftID.ToString());
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925282545"));
            doc.WriteString(CurrentScheduleControl.Record.DepartureAirportIcao);
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925282435"));
            doc.WriteString(CurrentScheduleControl.Record.ArrivalAirportIcao);
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925278061"));
            doc.WriteString(FS_FlightTime.Time);
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925278078"));
            doc.WriteString(FS_FlightTime.Time_Day);
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925277975"));
            doc.WriteString(FS_FlightTime.Time_Dawn);
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925277985"));
            doc.WriteString(FS_FlightTime.Time_Dusk);
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925278011"));
            doc.WriteString(FS_FlightTime.Time_Night);
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925278422"));
            doc.WriteString(FS_FlightTime.Time_OnGround);
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925278444"));
            doc.WriteString(FS_FlightTime.Time_OnGround_ParkingBrake);
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925278355"));
            doc.WriteString(CurrentScheduleControl.Record.FlightType);
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925278372"));
            // Math.Abs keeps both fuel figures non-negative whatever sign FuelControl reports.
            doc.WriteString(Math.Abs(FuelControl.FuelUsed_LBS).ToString(FormatString.IntergerFormat));
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925278387"));
            doc.WriteString(Math.Abs(FuelControl.FuelStart_LBS).ToString(FormatString.IntergerFormat));
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925278275"));
            doc.WriteString(CurrentScheduleControl.Record.LoadPassengers.ToString());
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925278281"));
            doc.WriteString(CurrentScheduleControl.Record.LoadCargo.ToString());
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925282352"));
            doc.WriteString(CurrentScheduleControl.Record.Load.ToString());
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925278301"));
            doc.WriteString(CurrentScheduleControl.Record.LandingRate.ToString(musl("-1925275163")));
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925272925"));
            doc.WriteString(CurrentScheduleControl.Record.Comments);
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925282149"));
            doc.WriteString(LogControl.FlightLog().Replace(musl("-1925282182"), musl("-1925282187")));
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925272036"));
            doc.WriteString(CurrentScheduleControl.Record.Route_Actual);
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925273302"));
            // Every boolean in the report is written as one of the same two id-based values, and
            // the true one is what the completion handler compares against as success.
            doc.WriteString(CurrentScheduleControl.Record.Event ? musl("-1925274338") : musl("-1925275573"));
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925273281"));
            doc.WriteString(CurrentScheduleControl.Record.Online ? musl("-1925274338") : musl("-1925275573"));
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925278319"));
            doc.WriteString(ScoringControl.FinalScore.ToString());
            doc.WriteEndElement();

            doc.WriteStartElement(musl("-1925281976"));
            doc.WriteString(App.ApplicationName);
            doc.WriteEndElement();

            doc.WriteEndElement();
            #endregion

            #region Position Reports

            foreach (PositionReport tmpRecord in PositionReportControl.Records)
            {
                // Reports whose longitude is exactly 0 are skipped. IDs are not renumbered, so the
                // sent IDs can have gaps, for example 0, 2, 3.
                if (tmpRecord.Longitude != 0)
                {
                    doc.WriteStartElement(musl("-1925273326"));

                    doc.WriteStartElement(musl("-1925273995"));
                    doc.WriteString(musl("-1925273343") + tmpRecord.ID);
                    doc.WriteEndElement();

                    doc.WriteStartElement(musl("-1925272267"));
                    doc.WriteString(tmpRecord.Time);
                    doc.WriteEndElement();

                    doc.WriteStartElement(musl("-1925274533"));
                    doc.WriteString(tmpRecord.Latitude.ToString());
                    doc.WriteEndElement();

                    doc.WriteStartElement(musl("-1925274539"));
                    doc.WriteString(tmpRecord.Longitude.ToString());
                    doc.WriteEndElement();

                    doc.WriteStartElement(musl("-1925273219"));
                    doc.WriteString(tmpRecord.Heading.ToString());
                    doc.WriteEndElement();

                    doc.WriteStartElement(musl("-1925273226"));
                    doc.WriteString(tmpRecord.SpeedGround.ToString());
                    doc.WriteEndElement();

                    doc.WriteStartElement(musl("-1925273247"));
                    doc.WriteString(tmpRecord.Altitude.ToString());
                    doc.WriteEndElement();

                    doc.WriteStartElement(musl("-1925273253"));
                    doc.WriteString(tmpRecord.Phase);
                    doc.WriteEndElement();

                    doc.WriteStartElement(musl("-1925281926"));
                    doc.WriteString(tmpRecord.Flight_Phase_Index.ToString(FormatString.IntergerFormat));
                    doc.WriteEndElement();

                    doc.WriteStartElement(musl("-1925273257"));
                    doc.WriteString(tmpRecord.Warning ? musl("-1925274338") : musl("-1925275573"));
                    doc.WriteEndElement();

                    doc.WriteStartElement(musl("-1925273275"));
                    doc.WriteString(tmpRecord.WarningDetail);
                    doc.WriteEndElement();

                    doc.WriteStartElement(musl("-1925273175"));
                    doc.WriteString(tmpRecord.FOB.ToString(FormatString.DoubleFormat));
                    doc.WriteEndElement();

                    doc.WriteStartElement(musl("-1925282195"));
                    doc.WriteString(tmpRecord.Time_FS_Zulu);
                    doc.WriteEndElement();

                    doc.WriteStartElement(musl("-1925282210"));
                    doc.WriteString(tmpRecord.Time_FS_Local);
                    doc.WriteEndElement();

                    doc.WriteStartElement(musl("-1925282238"));
                    doc.WriteString(tmpRecord.Time_FS_Zulu);
                    doc.WriteEndElement();

                    doc.WriteStartElement(musl("-1925282121"));
                    doc.WriteString(tmpRecord.Time_FS_Local);
                    doc.WriteEndElement();

                    doc.WriteEndElement();
                }
            }
            #endregion

            #region Log Entries

            foreach (LogEntry tmpRecord in LogControl.Records)
            {
                doc.WriteStartElement(musl("-1925282149"));

                doc.WriteStartElement(musl("-1925273197"));
                doc.WriteString(tmpRecord.ID.ToString());
                doc.WriteEndElement();

                doc.WriteStartElement(musl("-1925273151"));
                doc.WriteString(tmpRecord.Time_RW_Local);
                doc.WriteEndElement();

                doc.WriteStartElement(musl("-1925273559"));
                doc.WriteString(tmpRecord.Time_RW_Zulu);
                doc.WriteEndElement();

                doc.WriteStartElement(musl("-1925273104"));
                doc.WriteString(tmpRecord.Time_FS_Local);
                doc.WriteEndElement();

                doc.WriteStartElement(musl("-1925273128"));
                doc.WriteString(tmpRecord.Time_FS_Zulu);
                doc.WriteEndElement();

                doc.WriteStartElement(musl("-1925273202"));
                doc.WriteString(tmpRecord.Message);
                doc.WriteEndElement();

                doc.WriteStartElement(musl("-1925273570"));
                doc.WriteString(tmpRecord.Warning ? musl("-1925274338") : musl("-1925275573"));
                doc.WriteEndElement();

                doc.WriteEndElement();
            }
            #endregion

            #region Addon Data

            // Send Addon Data
            doc.WriteStartElement(musl("-1925282471"));
            // The addon wrapper element is written even when the list is empty.
            if (Addons.Count > 0)
            {
                foreach (AddonData tmpRecord in Addons)
                {
                    doc.WriteStartElement(tmpRecord.Label);
                    doc.WriteString(tmpRecord.Data);
                    doc.WriteEndElement();
                }
            }
            doc.WriteEndElement();

            #endregion

            doc.WriteEndElement();
            // Flushing pushes the buffered output into the stream. MemoryStream.ToArray still
            // returns the bytes after Close has closed the stream.
            doc.Flush();
            doc.Close();

            var XML = Encoding.UTF8.GetString(ms.ToArray());

            ms.Dispose();

            return (XML);
        }

        #endregion

        #endregion
    }
}
