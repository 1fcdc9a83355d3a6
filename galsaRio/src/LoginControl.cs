/*
 * Holds the client's login state and runs the login request on a BackgroundWorker, then turns the
 * server's XML reply into settings spread across many other static classes. Login starts the
 * worker, DoWork sends the request, and RunWorkerCompleted parses the reply. It checks the status,
 * a ban and the client version, applies the site settings, marks the user logged in, starts the
 * GetBasics loads and raises LoginChanged. Callers learn the result only through three events:
 * LoginChanged carries the CommReturn, LoginMessage carries user-facing text and
 * DownloadNewVersion carries a download URL. The event delegates and the login flag are the shared
 * state, so subscribers need to attach before calling Login.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;

namespace galsaRio
{
    //-------------------------------------------------------------------------------------------------
    // PURPOSE: To provide central access for Login information
    //-------------------------------------------------------------------------------------------------

    /// <summary>
    /// The LoginControl provides access to user login information
    /// <code>Login()</code> - Call to login with the set user details
    /// <code>IsLoggedIn</code> - Gets whether a login is active
    /// <code>LoginChanged</code> - Event for notification of login success/failure
    /// <code>LoginMessage</code> - Event for notification of login messages
    /// <code>DownloadNewVersion</code> - Event for notifiaction of a new update being available
    /// </summary> 
    public static class LoginControl
    {

        //Declare the events
        static App.ConnectionEventHandler LoginChangedEvent;
        /// <summary>
        /// Backing delegates for the three public events; each is null until a handler is added and
        /// holds a multicast delegate after that. They are changed only through the
        /// compare-exchange loops in the add and remove accessors below and are read by the Notify
        /// methods.
        /// </summary>
        static App.MessageEventHandler LoginMessageEvent;
        static App.MessageEventHandler DownloadNewVersionEvent;

        /// <summary>
        /// Shared login flag behind IsLoggedIn. It starts false and is written only through
        /// SetIsLoggedIn; within this class it is set true only at the end of a successful reply,
        /// after every site setting has been applied.
        /// </summary>
        static bool _IsLoggedIn;

        /// <summary>
        /// Gets whether a login is active
        /// </summary> 
        public static bool IsLoggedIn
        {
            // Read without locking; Login checks it to skip sending a second request while a login
            // is active.
            get
            {
                return _IsLoggedIn;
            }
        }

        //Functions to handle setting the IsLoggedIn (Internal use only)
        internal static void SetIsLoggedIn(bool IsLoggedIn)
        {
            // Internal, so other classes in the assembly can change the login state; this setter
            // raises no event, so LoginChanged subscribers are not told about changes made through
            // it.
            _IsLoggedIn = IsLoggedIn;
        }

        /// <summary>
		/// Event for notification of login success/failure
		/// </summary>
        public static event App.ConnectionEventHandler LoginChanged
        {
            // Lock-free subscribe: read the current delegate, build a combined one, and install it
            // with CompareExchange only if the field still holds the value that was read. If
            // another thread changed the field in between, CompareExchange returns that newer
            // delegate, the loop repeats with it, and no subscription is lost.
            add
            {
                App.ConnectionEventHandler oldHandler = LoginChangedEvent;
                App.ConnectionEventHandler assumedHandler;
                do
                {
                    assumedHandler = oldHandler;
                    // Delegates are immutable, so Combine returns a new delegate rather than
                    // altering assumedHandler; when there are no handlers yet (null) it returns
                    // value itself.
                    App.ConnectionEventHandler newHandler = (App.ConnectionEventHandler)Delegate.Combine(assumedHandler, value);
                    // CompareExchange returns what the field held before the call, which equals
                    // assumedHandler exactly when the swap took place. The loop test casts both
                    // sides to object so it compares references, not the delegate equality
                    // operator that compares invocation lists.
                    oldHandler = System.Threading.Interlocked.CompareExchange<App.ConnectionEventHandler>(ref LoginChangedEvent, newHandler, assumedHandler);
                } while ((object)oldHandler != (object)assumedHandler);
            }
            // Unsubscribe with the same retry loop. Delegate.Remove drops the last occurrence of
            // value, returns the list unchanged if value is absent, and returns null once the last
            // handler is gone, which makes NotifyLoginChanged skip the call.
            remove
            {
                App.ConnectionEventHandler oldHandler = LoginChangedEvent;
                App.ConnectionEventHandler assumedHandler;
                do
                {
                    assumedHandler = oldHandler;
                    App.ConnectionEventHandler newHandler = (App.ConnectionEventHandler)Delegate.Remove(assumedHandler, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<App.ConnectionEventHandler>(ref LoginChangedEvent, newHandler, assumedHandler);
                } while ((object)oldHandler != (object)assumedHandler);
            }
        }

        //Functions to allow raising the LoginChanged event
        private static void NotifyLoginChanged(CommReturn theMessage)
        {
            // Runs all LoginChanged handlers synchronously on the calling thread, in the order
            // they were added; with no subscribers the notification is dropped. Every path through
            // RunWorkerCompleted that returns normally ends with a call here, passing the
            // CommReturn so handlers can inspect Error and Data.
            if (!(LoginChangedEvent == null))
            {
                LoginChangedEvent(theMessage);
            }
        }

        /// <summary>
		/// Event for notification of login messages
		/// </summary>
        public static event App.MessageEventHandler LoginMessage
        {
            // Same lock-free add and remove pattern as LoginChanged, applied to LoginMessageEvent.
            add
            {
                App.MessageEventHandler oldHandler = LoginMessageEvent;
                App.MessageEventHandler assumedHandler;
                do
                {
                    assumedHandler = oldHandler;
                    App.MessageEventHandler newHandler = (App.MessageEventHandler)Delegate.Combine(assumedHandler, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<App.MessageEventHandler>(ref LoginMessageEvent, newHandler, assumedHandler);
                } while ((object)oldHandler != (object)assumedHandler);
            }
            remove
            {
                App.MessageEventHandler oldHandler = LoginMessageEvent;
                App.MessageEventHandler assumedHandler;
                do
                {
                    assumedHandler = oldHandler;
                    App.MessageEventHandler newHandler = (App.MessageEventHandler)Delegate.Remove(assumedHandler, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<App.MessageEventHandler>(ref LoginMessageEvent, newHandler, assumedHandler);
                } while ((object)oldHandler != (object)assumedHandler);
            }
        }

        //Functions to allow raising the LoginMessage event
        private static void NotifyLoginMessage(string theMessage)
        {
            // Carries user-facing text: either a translated credentials or retry string, or the
            // server's message tag for bans and version notices.
            if (!(LoginMessageEvent == null))
            {
                LoginMessageEvent(theMessage);
            }
        }

        /// <summary>
        /// Event for notifiaction of a new update being available
        /// </summary>
        public static event App.MessageEventHandler DownloadNewVersion
        {
            // Same compare-exchange accessors again, for the delegate that receives new-version
            // download links.
            add
            {
                App.MessageEventHandler oldHandler = DownloadNewVersionEvent;
                App.MessageEventHandler assumedHandler;
                do
                {
                    assumedHandler = oldHandler;
                    App.MessageEventHandler newHandler = (App.MessageEventHandler)Delegate.Combine(assumedHandler, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<App.MessageEventHandler>(ref DownloadNewVersionEvent, newHandler, assumedHandler);
                } while ((object)oldHandler != (object)assumedHandler);
            }
            remove
            {
                App.MessageEventHandler oldHandler = DownloadNewVersionEvent;
                App.MessageEventHandler assumedHandler;
                do
                {
                    assumedHandler = oldHandler;
                    App.MessageEventHandler newHandler = (App.MessageEventHandler)Delegate.Remove(assumedHandler, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<App.MessageEventHandler>(ref DownloadNewVersionEvent, newHandler, assumedHandler);
                } while ((object)oldHandler != (object)assumedHandler);
            }
        }

        //Functions to allow raising the DownloadNewVersion event
        private static void NotifyDownloadNewVersion(string theMessage)
        {
            // Raised at most once per reply, and only when the server's version differs from
            // App.Settings.Version and newVersionUrl is not blank after trimming.
            if (!(DownloadNewVersionEvent == null))
            {
                DownloadNewVersionEvent(theMessage);
            }
        }

        /// <summary>
        /// Call to login with the set user details
        /// </summary>
        public static bool Login()
        {
            // Returns true either because a login is already active, in which case no request is
            // sent, or because the request was started; true does not mean the credentials were
            // accepted. The real outcome arrives later through LoginChanged, so callers should
            // check Error and IsLoggedIn in that handler.
            if (IsLoggedIn)
            {
                return true;
            }

            // A new worker is created for each call, and its handlers are the static methods
            // below, so nothing is kept per call beyond the worker itself.
            BackgroundWorker theWorker = new BackgroundWorker();

            theWorker.DoWork += new DoWorkEventHandler(backgroundDoLogin_DoWork);
            theWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundDoLogin_RunWorkerCompleted);

            if (theWorker.IsBusy != true)
            {
                // Returns at once. DoWork then runs on a thread-pool thread, and
                // RunWorkerCompleted is raised through the SynchronizationContext that was current
                // at this call, which in a UI application is the UI thread.
                theWorker.RunWorkerAsync();

                return true;
            }
            else
            {
                return false;
            }
        }

        //Background worker to call login
        private static void backgroundDoLogin_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread. The CommReturn from SendXMLToURL becomes e.Result and
            // is read back in RunWorkerCompleted. The request carries the stored pilot ID,
            // password and client version.
            e.Result = Communication.SendXMLToURL(App.Settings.URL + App.UrlExtention, XMLControl.XmlInterface(XMLConstants.LOGIN));
        }

        //Background worker notification that login has completed
        private static void backgroundDoLogin_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cast back from the CommReturn that DoWork stored in e.Result.
            CommReturn Response = (CommReturn)e.Result;

            // When the CommReturn reports an error, LoginChanged receives it unchanged, no XML is
            // parsed, and IsLoggedIn keeps whatever value it had.
            if (Response.Error == true)
            {
                NotifyLoginChanged(Response);
                return;
            }

            //Define the XML Document for the response
            XmlDocument results = new XmlDocument();

            // LoadXml throws XmlException if Data is not well-formed XML; that would happen here,
            // before any flag or event below is touched.
            results.LoadXml(Response.Data);

            // Each lookup collects every element with that tag name anywhere in the document, but
            // the code only ever reads the first match, index 0, through Helpers.Check_XML.
            XmlNodeList theStatus = results.GetElementsByTagName("status");
            XmlNodeList sessionKey = results.GetElementsByTagName("sessionKey");
            XmlNodeList Error = results.GetElementsByTagName("error");
            XmlNodeList NewVersion = results.GetElementsByTagName("newVersion");
            XmlNodeList Message = results.GetElementsByTagName("message");
            XmlNodeList Afk = results.GetElementsByTagName("afk");
            XmlNodeList opUseAircraftImageLink = results.GetElementsByTagName("useAircraftImageLinks");
            XmlNodeList SiteOption_Charter = results.GetElementsByTagName("charter");
            XmlNodeList SiteOption_AircraftSelect = results.GetElementsByTagName("aircraftSelect");
            XmlNodeList SiteOption_MultiLanding = results.GetElementsByTagName("multiLanding");
            XmlNodeList SiteOption_LogTime_Sim = results.GetElementsByTagName("logTimeSim");
            XmlNodeList SiteOption_LogTime_Zulu = results.GetElementsByTagName("logTimeZulu");
            XmlNodeList SiteOption_AllowIgnorePositionCheck = results.GetElementsByTagName("allowIgnorePositionCheck");
            XmlNodeList SiteOption_FuelDisplay_SiteControl = results.GetElementsByTagName("fuelDisplaySiteControl");
            XmlNodeList SiteOption_FuelDisplay_Kgs = results.GetElementsByTagName("fuelDisplayKgs");
            XmlNodeList SiteOption_LogTime_Accel = results.GetElementsByTagName("logTimeAccel");
            XmlNodeList SiteOption_ChatFunction = results.GetElementsByTagName("chatFunction");
            XmlNodeList SiteOption_OnlinePilotListing = results.GetElementsByTagName("onlinePilotListing");
            XmlNodeList SiteOption_Divert_AirportList = results.GetElementsByTagName("divertAirportList");
            XmlNodeList SiteOption_MultipleAirlines = results.GetElementsByTagName("multipleAirlines");
            XmlNodeList SiteOption_LoadFactor = results.GetElementsByTagName("loadFactor");
            XmlNodeList SiteOption_LoadVariation = results.GetElementsByTagName("loadVariation");
            XmlNodeList SiteOption_StopAccel = results.GetElementsByTagName("stopAccel");
            XmlNodeList SiteOption_AircraftFile = results.GetElementsByTagName("aircraftFile");
            XmlNodeList SiteOption_AirlineFile = results.GetElementsByTagName("airlineFile");
            XmlNodeList SiteOption_AirportFile = results.GetElementsByTagName("airportFile");
            XmlNodeList SiteOption_WebBrowser_Switch = results.GetElementsByTagName("webBrowserSwitch");
            XmlNodeList SiteOption_WebBrowser_Url = results.GetElementsByTagName("webBrowserUrl");
            XmlNodeList SiteOption_CrashDetection_Prevent = results.GetElementsByTagName("crashPreventCheck");
            XmlNodeList SiteOption_CrashDetectionAircraft_Prevent = results.GetElementsByTagName("crashAircraftPrevention");
            XmlNodeList SiteOption_UnlimitedFuel_Prevent = results.GetElementsByTagName("aircraftFuelLimit");
            XmlNodeList SiteOption_FuelDisplay_StopRefuel = results.GetElementsByTagName("stopRefuel");
            XmlNodeList SiteOption_DisablePausing = results.GetElementsByTagName("stopPause");
            XmlNodeList SiteOption_FlightTimer_ParkingBrake = results.GetElementsByTagName("flightTimerParkingBrake");
            XmlNodeList SiteOption_SearchBy_FlightNumber = results.GetElementsByTagName("searchByFlightNumber");
            XmlNodeList SiteOption_FlightLevel_Control = results.GetElementsByTagName("flightLevelControl");
            XmlNodeList SiteOption_FlightLevel_Default = results.GetElementsByTagName("defaultFlightLevel");
            XmlNodeList SiteOption_LandingLight_Altitude = results.GetElementsByTagName("lowerLandingLightAlitude");
            XmlNodeList SiteOption_CondensedLogs = results.GetElementsByTagName("condensedLogs");
            // Screenshot upload settings; the host, user and password values are trimmed when they
            // are applied below.
            XmlNodeList ssFtpIp = results.GetElementsByTagName("screenshotFTPIP");
            XmlNodeList ssFtpUse = results.GetElementsByTagName("screenshotFTPUse");
            XmlNodeList ssFtpUser = results.GetElementsByTagName("screenshotFTPUser");
            XmlNodeList ssFtpPass = results.GetElementsByTagName("screenshotFTPPass");
            XmlNodeList ssUnique = results.GetElementsByTagName("screenshotUnique");
            XmlNodeList afk_MinimumAltitude = results.GetElementsByTagName("afkMinimumAltitude");
            XmlNodeList liveUpdate_Interval = results.GetElementsByTagName("liveUpdateInterval");
            XmlNodeList log_ADFRadio = results.GetElementsByTagName("logAdfRadio");
            XmlNodeList log_ClosestAirport = results.GetElementsByTagName("logClosestAirport");
            XmlNodeList log_COM1Radio = results.GetElementsByTagName("logCom1Radio");
            XmlNodeList log_Engines = results.GetElementsByTagName("logEngines");
            XmlNodeList log_Flaps = results.GetElementsByTagName("logFlaps");
            XmlNodeList log_GPSNAVSwitch = results.GetElementsByTagName("logGpsNavSwitch");
            XmlNodeList log_Lights = results.GetElementsByTagName("logLights");
            XmlNodeList log_NAV1Radio = results.GetElementsByTagName("logNav1Radio");
            XmlNodeList log_RunwayGate = results.GetElementsByTagName("logRunwayGate");
            XmlNodeList log_Spoiler = results.GetElementsByTagName("logSpoiler");
            XmlNodeList log_SurfaceCondition = results.GetElementsByTagName("logSurfaceCondition");
            XmlNodeList log_Turbulence = results.GetElementsByTagName("logTurbulence");
            XmlNodeList log_Weather = results.GetElementsByTagName("logWeather");
            XmlNodeList opMetar = results.GetElementsByTagName("metarDisabled");
            XmlNodeList opAirportCharts = results.GetElementsByTagName("airportChartsDisabled");
            XmlNodeList opEngineRequirement = results.GetElementsByTagName("requireEngineOff");
            XmlNodeList opPositionReport = results.GetElementsByTagName("positionReportDisabled");
            XmlNodeList opDivert = results.GetElementsByTagName("divertDisabled");
            XmlNodeList opProgessBar = results.GetElementsByTagName("progressBarDisabled");
            XmlNodeList opDepartureTimeActive = results.GetElementsByTagName("departureTimeActive");
            XmlNodeList opDepartureTimeZulu = results.GetElementsByTagName("departureTimeZulu");
            XmlNodeList opDepartureTimeDelimiter = results.GetElementsByTagName("departureTimeDelimiter");
            XmlNodeList opUpdateInterval_Ground = results.GetElementsByTagName("updateIntervalGround");
            XmlNodeList opUpdateInterval_Low = results.GetElementsByTagName("updateIntervalLow");
            XmlNodeList opUpdateInterval_High = results.GetElementsByTagName("updateIntervalHigh");
            XmlNodeList log_AircraftWeight = results.GetElementsByTagName("logAircraftWeight");
            XmlNodeList log_NavigationLights = results.GetElementsByTagName("logNavigationLights");
            XmlNodeList log_BeaconLights = results.GetElementsByTagName("logBeaconLights");
            XmlNodeList log_LandingLights = results.GetElementsByTagName("logLandingLights");
            XmlNodeList log_TaxiLights = results.GetElementsByTagName("logTaxiLights");
            XmlNodeList log_StrobesLights = results.GetElementsByTagName("logStrobeLights");
            XmlNodeList log_InstrumentLights = results.GetElementsByTagName("logInstrumentLights");
            XmlNodeList log_RecognitionLights = results.GetElementsByTagName("logRecognitionLights");
            XmlNodeList log_WingLights = results.GetElementsByTagName("logWingLights");
            XmlNodeList log_LogoLights = results.GetElementsByTagName("logLogoLights");
            XmlNodeList log_CabinLights = results.GetElementsByTagName("logCabinLights");
            XmlNodeList scoringSystemEnable = results.GetElementsByTagName("enableScoringSystem");
            XmlNodeList scoringSystemProfiles = results.GetElementsByTagName("scoreSystemAircraftProfiles");
            XmlNodeList requireFiledRoute = results.GetElementsByTagName("requireFiledRoute");
            XmlNodeList logFuelControls = results.GetElementsByTagName("logFuelControl");
            XmlNodeList useInactiveAircraft = results.GetElementsByTagName("useInactiveAircraft");
            XmlNodeList afkRandom = results.GetElementsByTagName("afkRandom");
            XmlNodeList afkInitial = results.GetElementsByTagName("afkInitial");
            XmlNodeList afkSubsequent = results.GetElementsByTagName("afkSubsequent");
            XmlNodeList allowLoadAdjustment = results.GetElementsByTagName("allowLoadAdjustment");
            XmlNodeList flightTimerEngine = results.GetElementsByTagName("flightTimerEngine");
            XmlNodeList logViewMode = results.GetElementsByTagName("logViewMode");
            XmlNodeList logEngineCount = results.GetElementsByTagName("logEngineCount");
            XmlNodeList NewVersionUrl = results.GetElementsByTagName("newVersionUrl");
            XmlNodeList autoPause = results.GetElementsByTagName("autoPause");
            XmlNodeList logAircraftDoors = results.GetElementsByTagName("logAircraftDoors");
            XmlNodeList logEngineReverse = results.GetElementsByTagName("logEngineReverse");
            XmlNodeList logAutoPilotSwitch = results.GetElementsByTagName("logAutoPilotSwitch");

            // The status tag picks the first branch, and in every branch LoginMessage fires before
            // LoginChanged. Example: status "failed" shows the translated credentials message,
            // keeps IsLoggedIn false and raises LoginChanged, skipping the version check and every
            // site setting.
            if (Helpers.Check_XML(theStatus, 0) == "failed")
            {
                NotifyLoginMessage(Language.Trans.PleaseCheckYourCredentials);

                SetIsLoggedIn(false);

                NotifyLoginChanged(Response);

                return;
            }
            else if (Helpers.Check_XML(theStatus, 0) == "banned")
            {
                // For "banned" the text shown comes from the server's message tag rather than from
                // a translation.
                NotifyLoginMessage(Helpers.Check_XML(Message, 0));
                SetIsLoggedIn(false);

                NotifyLoginChanged(Response);
                return;
            }
            else if (Helpers.Check_XML(NewVersion, 0) != galsaRio.App.Settings.Version)
            {
                // Any newVersion value other than App.Settings.Version lands here; the test is
                // exact string equality, so "2.1" and "2.10" count as different. Example: a reply
                // with newVersion "2.1" for client version "2.0" shows the server message, offers
                // the trimmed download URL, and then stops only if the error tag is "failed";
                // otherwise the login goes on to the AFK and status checks below.
                NotifyLoginMessage(Helpers.Check_XML(Message, 0));

                string theNewVersion = Helpers.Check_XML(NewVersionUrl, 0);

                if (theNewVersion.Trim() != string.Empty)
                {
                    NotifyDownloadNewVersion(theNewVersion.Trim());
                }

                // The server decides whether the old version may still log in; only an error tag
                // of "failed" blocks it here.
                if (Helpers.Check_XML(Error, 0) == "failed")
                {
                    SetIsLoggedIn(false);
                    NotifyLoginChanged(Response);
                    return;
                }
            }

            // Runs for every status that got this far. The site can only switch a locally enabled
            // AFK option off; this code never turns it on.
            if (Options.Option_AFK == true)
            {
                //Disable AFK Mode if site says we can no longer use it
                if (Helpers.Check_XML(Afk, 0) == "failed")
                {
                    Options.Option_AFK = false;
                }
            }

            // Only an exact "success" status applies the settings; any other status that passed
            // the checks above, such as an unexpected value, goes to the retry branch at the end.
            if (Helpers.Check_XML(theStatus, 0) == "success")
            {
                //Set up the data for the user
                UserdataControl.ReadData_Profile(Response.Data);

                //Utilize the sessionKey
                Communication.SessionKey = Helpers.Check_XML(sessionKey, 0);

                // From here each boolean follows one rule: true only when the text Check_XML
                // returns for the first matching tag equals "success", and false for any other
                // text. Each assignment overwrites whatever an earlier login set.
                ImageControl.UseAircraftImageLink = (Helpers.Check_XML(opUseAircraftImageLink, 0) == "success" ? true : false);
                SiteControlledOptions.SiteOption_Charter = (Helpers.Check_XML(SiteOption_Charter, 0) == "success" ? true : false);
                SiteControlledOptions.SiteOption_AircraftSelect = (Helpers.Check_XML(SiteOption_AircraftSelect, 0) == "success" ? true : false);
                SiteControlledOptions.SiteOption_MultiLanding = (Helpers.Check_XML(SiteOption_MultiLanding, 0) == "success" ? true : false);
                SiteControlledOptions.SiteOption_LogTime_Sim = (Helpers.Check_XML(SiteOption_LogTime_Sim, 0) == "success" ? true : false);
                SiteControlledOptions.SiteOption_LogTime_Zulu = (Helpers.Check_XML(SiteOption_LogTime_Zulu, 0) == "success" ? true : false);
                SiteControlledOptions.SiteOption_AllowIgnorePositionCheck = (Helpers.Check_XML(SiteOption_AllowIgnorePositionCheck, 0) == "success" ? true : false);
                SiteControlledOptions.SiteOption_FuelDisplay_SiteControl = (Helpers.Check_XML(SiteOption_FuelDisplay_SiteControl, 0) == "success" ? true : false);
                SiteControlledOptions.SiteOption_FuelDisplay_Kgs = (Helpers.Check_XML(SiteOption_FuelDisplay_Kgs, 0) == "success" ? true : false);
                SiteControlledOptions.SiteOption_LogTime_Accel = (Helpers.Check_XML(SiteOption_LogTime_Accel, 0) == "success" ? true : false);
                SiteControlledOptions.SiteOption_ChatFunction = (Helpers.Check_XML(SiteOption_ChatFunction, 0) == "success" ? true : false);
                SiteControlledOptions.SiteOption_OnlinePilotListing = (Helpers.Check_XML(SiteOption_OnlinePilotListing, 0) == "success" ? true : false);
                SiteControlledOptions.SiteOption_Divert_AirportList = (Helpers.Check_XML(SiteOption_Divert_AirportList, 0) == "success" ? true : false);
                SiteControlledOptions.SiteOption_MultipleAirlines = (Helpers.Check_XML(SiteOption_MultipleAirlines, 0) == "success" ? true : false);
                // Numeric settings go through StringInTo_Integer, the load fractions through
                // StringInTo_Double. What a missing or non-numeric tag becomes depends on that helper.
                SiteControlledOptions.SiteOption_LoadFactor = Helpers.StringInTo_Double(Helpers.Check_XML(SiteOption_LoadFactor, 0));
                SiteControlledOptions.SiteOption_LoadVariation = Helpers.StringInTo_Double(Helpers.Check_XML(SiteOption_LoadVariation, 0));
                // Some site settings go straight to the class that uses them, such as
                // SimRateControl, FuelControl and PauseControl, rather than to
                // SiteControlledOptions.
                SimRateControl.StopAccel = (Helpers.Check_XML(SiteOption_StopAccel, 0) == "success" ? true : false);
                SiteControlledOptions.SiteOption_AircraftFile = (Helpers.Check_XML(SiteOption_AircraftFile, 0) == "success" ? true : false);
                SiteControlledOptions.SiteOption_AirlineFile = (Helpers.Check_XML(SiteOption_AirlineFile, 0) == "success" ? true : false);
                SiteControlledOptions.SiteOption_AirportFile = (Helpers.Check_XML(SiteOption_AirportFile, 0) == "success" ? true : false);
                SiteControlledOptions.SiteOption_WebBrowser_Switch = (Helpers.Check_XML(SiteOption_WebBrowser_Switch, 0) == "success" ? true : false);
                // Unlike its neighbours, this value is the raw tag text, stored without trimming.
                SiteControlledOptions.SiteOption_WebBrowser_Url = Helpers.Check_XML(SiteOption_WebBrowser_Url, 0);
                SiteControlledOptions.SiteOption_CrashDetection_Prevent = (Helpers.Check_XML(SiteOption_CrashDetection_Prevent, 0) == "success" ? true : false);
                SiteControlledOptions.SiteOption_CrashDetectionAircraft_Prevent = (Helpers.Check_XML(SiteOption_CrashDetectionAircraft_Prevent, 0) == "success" ? true : false);
                SiteControlledOptions.SiteOption_UnlimitedFuel_Prevent = (Helpers.Check_XML(SiteOption_UnlimitedFuel_Prevent, 0) == "success" ? true : false);
                FuelControl.StopRefuel = (Helpers.Check_XML(SiteOption_FuelDisplay_StopRefuel, 0) == "success" ? true : false);
                PauseControl.StopPause = (Helpers.Check_XML(SiteOption_DisablePausing, 0) == "success" ? true : false);
                SiteControlledOptions.SiteOption_FlightTimer_ParkingBrake = (Helpers.Check_XML(SiteOption_FlightTimer_ParkingBrake, 0) == "success" ? true : false);
                SiteControlledOptions.SiteOption_FlightLevel_Control = (Helpers.Check_XML(SiteOption_FlightLevel_Control, 0) == "success" ? true : false);
                SiteControlledOptions.SiteOption_FlightLevel_Default = Helpers.StringInTo_Integer(Helpers.Check_XML(SiteOption_FlightLevel_Default, 0));
                SiteControlledOptions.SiteOption_SearchBy_FlightNumber = (Helpers.Check_XML(SiteOption_SearchBy_FlightNumber, 0) == "success" ? true : false);
                SiteControlledOptions.SiteOption_LandingLight_Altitude = Helpers.StringInTo_Integer(Helpers.Check_XML(SiteOption_LandingLight_Altitude, 0));
                LogControl.CondensedLogs = (Helpers.Check_XML(SiteOption_CondensedLogs, 0) == "success" ? true : false);
                // The FTP host, password and user are trimmed before they are stored, so
                // whitespace around them in the reply does not reach ScreenShot.
                ScreenShot.FTP_IP_Address = Helpers.Check_XML(ssFtpIp, 0).Trim();
                ScreenShot.FTP_Password = Helpers.Check_XML(ssFtpPass, 0).Trim();
                ScreenShot.FTP_User = Helpers.Check_XML(ssFtpUser, 0).Trim();
                ScreenShot.FTP_UseSSL = (Helpers.Check_XML(ssFtpUse, 0) == "success" ? true : false);
                ScreenShot.Unique = (Helpers.Check_XML(ssUnique, 0) == "success" ? true : false);
                // The AFK minimum altitude and the live update interval are whole numbers and go
                // through StringInTo_Integer like the other numeric settings.
                AFKControl.MinimumAltitude = Helpers.StringInTo_Integer(Helpers.Check_XML(afk_MinimumAltitude, 0));
                LiveUpdateControl.Interval = Helpers.StringInTo_Integer(Helpers.Check_XML(liveUpdate_Interval, 0));
                // Logging switches are split across the individual logging classes;
                // ElectronicLogging, AirportDataControl, LightsLogging and others each receive
                // their own subset.
                ElectronicLogging.Log_ADF_Radio = (Helpers.Check_XML(log_ADFRadio, 0) == "success" ? true : false);
                AirportDataControl.Log_ClosestAirport = (Helpers.Check_XML(log_ClosestAirport, 0) == "success" ? true : false);
                ElectronicLogging.Log_Comm_Radio = (Helpers.Check_XML(log_COM1Radio, 0) == "success" ? true : false);
                EngineLogging.Log_Engine_Running = (Helpers.Check_XML(log_Engines, 0) == "success" ? true : false);
                FlapsLogging.Log_Flaps = (Helpers.Check_XML(log_Flaps, 0) == "success" ? true : false);
                ElectronicLogging.Log_GPSNAV_Switch = (Helpers.Check_XML(log_GPSNAVSwitch, 0) == "success" ? true : false);
                LightsLogging.Log_Lights = (Helpers.Check_XML(log_Lights, 0) == "success" ? true : false);
                ElectronicLogging.Log_NAV_Radio = (Helpers.Check_XML(log_NAV1Radio, 0) == "success" ? true : false);
                AirportDataControl.Log_RunwayGate = (Helpers.Check_XML(log_RunwayGate, 0) == "success" ? true : false);
                SpoilerLogging.Log_Spoiler = (Helpers.Check_XML(log_Spoiler, 0) == "success" ? true : false);
                AirportDataControl.Log_SurfaceCondition = (Helpers.Check_XML(log_SurfaceCondition, 0) == "success" ? true : false);
                WeatherLogging.Log_Turbulence = (Helpers.Check_XML(log_Turbulence, 0) == "success" ? true : false);
                WeatherLogging.Log_Weather = (Helpers.Check_XML(log_Weather, 0) == "success" ? true : false);
                // The tag names for these Options end in "Disabled" while the properties do not;
                // the "success" result is stored as it stands, without inverting it.
                Options.Option_Metar = (Helpers.Check_XML(opMetar, 0) == "success" ? true : false);
                Options.Option_Airport_Chart = (Helpers.Check_XML(opAirportCharts, 0) == "success" ? true : false);
                Options.Option_Engine_Requirement = (Helpers.Check_XML(opEngineRequirement, 0) == "success" ? true : false);
                Options.Option_Position_Report = (Helpers.Check_XML(opPositionReport, 0) == "success" ? true : false);
                Options.Option_Divert = (Helpers.Check_XML(opDivert, 0) == "success" ? true : false);
                Options.Option_Progess_Bar = (Helpers.Check_XML(opProgessBar, 0) == "success" ? true : false);
                DepartureTime.Active = (Helpers.Check_XML(opDepartureTimeActive, 0) == "success" ? true : false);
                DepartureTime.Zulu = (Helpers.Check_XML(opDepartureTimeZulu, 0) == "success" ? true : false);
                // The departure time delimiter is turned into a single char by
                // Helpers.StringInTo_Char.
                DepartureTime.Delimiter = Helpers.StringInTo_Char(Helpers.Check_XML(opDepartureTimeDelimiter, 0));
                // The ground, low and high position report intervals are stored as three separate
                // integers on PositionReportControl.
                PositionReportControl.Interval_Ground = Helpers.StringInTo_Integer(Helpers.Check_XML(opUpdateInterval_Ground, 0));
                PositionReportControl.Interval_Low = Helpers.StringInTo_Integer(Helpers.Check_XML(opUpdateInterval_Low, 0));
                PositionReportControl.Interval_High = Helpers.StringInTo_Integer(Helpers.Check_XML(opUpdateInterval_High, 0));
                AircraftDataLogging.Log_AircraftWeight = (Helpers.Check_XML(log_AircraftWeight, 0) == "success" ? true : false);
                LightsLogging.Log_Navigation = (Helpers.Check_XML(log_NavigationLights, 0) == "success" ? true : false);
                LightsLogging.Log_Beacon = (Helpers.Check_XML(log_BeaconLights, 0) == "success" ? true : false);
                LightsLogging.Log_Landing = (Helpers.Check_XML(log_LandingLights, 0) == "success" ? true : false);
                LightsLogging.Log_Taxi = (Helpers.Check_XML(log_TaxiLights, 0) == "success" ? true : false);
                LightsLogging.Log_Strobe = (Helpers.Check_XML(log_StrobesLights, 0) == "success" ? true : false);
                LightsLogging.Log_Instrument = (Helpers.Check_XML(log_InstrumentLights, 0) == "success" ? true : false);
                LightsLogging.Log_Recognition = (Helpers.Check_XML(log_RecognitionLights, 0) == "success" ? true : false);
                LightsLogging.Log_Wing = (Helpers.Check_XML(log_WingLights, 0) == "success" ? true : false);
                LightsLogging.Log_Logo = (Helpers.Check_XML(log_LogoLights, 0) == "success" ? true : false);
                LightsLogging.Log_Cabin = (Helpers.Check_XML(log_CabinLights, 0) == "success" ? true : false);

                // Scoring is refreshed only when the local option is already on. The site can turn
                // scoring off, but a locally disabled scoring system stays off and
                // UseAircraftProfile keeps its previous value.
                if (Options.Option_ScoringSystem)
                {
                    Options.Option_ScoringSystem = (Helpers.Check_XML(scoringSystemEnable, 0) == "success" ? true : false);
                    ScoringControl.UseAircraftProfile = (Helpers.Check_XML(scoringSystemProfiles, 0) == "success" ? true : false);
                }
                // The remaining settings are applied whatever happened in the scoring branch
                // above.
                SiteControlledOptions.SiteOption_RequireRoute = (Helpers.Check_XML(requireFiledRoute, 0) == "success" ? true : false);
                FuelControl.Log_FuelControl = (Helpers.Check_XML(logFuelControls, 0) == "success" ? true : false);
                AircraftControl.UseInactive = (Helpers.Check_XML(useInactiveAircraft, 0) == "success" ? true : false);
                AFKControl.UseRandom = (Helpers.Check_XML(afkRandom, 0) == "success" ? true : false);
                AFKControl.Interval_Initial = Helpers.StringInTo_Integer(Helpers.Check_XML(afkInitial, 0));
                AFKControl.Interval_Subsequent = Helpers.StringInTo_Integer(Helpers.Check_XML(afkSubsequent, 0));
                SiteControlledOptions.SiteOption_AllowLoadAdjustment = (Helpers.Check_XML(allowLoadAdjustment, 0) == "success" ? true : false);
                SiteControlledOptions.SiteOption_FlightTimer_Engine = (Helpers.Check_XML(flightTimerEngine, 0) == "success" ? true : false);
                ProgramDataLogging.Log_ViewMode = (Helpers.Check_XML(logViewMode, 0) == "success" ? true : false);
                EngineLogging.Log_Engine_Count = (Helpers.Check_XML(logEngineCount, 0) == "success" ? true : false);
                PauseControl.AutoPause = (Helpers.Check_XML(autoPause, 0) == "success" ? true : false);
                AircraftDoorLogging.Log_AircraftDoors = (Helpers.Check_XML(logAircraftDoors, 0) == "success" ? true : false);
                EngineLogging.Log_Engine_Reverse = (Helpers.Check_XML(logEngineReverse, 0) == "success" ? true : false);
                ElectronicLogging.Log_AutoPilot = (Helpers.Check_XML(logAutoPilotSwitch, 0) == "success" ? true : false);

                // kVAC.SetUp receives the whole raw reply after the individual settings have been
                // applied and before the login flag is set.
                kVAC.SetUp(Response.Data);

                // Set before GetBasics and before LoginChanged fires, so the calls GetBasics makes
                // and every LoginChanged handler see IsLoggedIn as true. The session key assigned
                // above is already in place by this point.
                SetIsLoggedIn(true);

                // GetBasics runs on the same thread as this handler, so the time its calls take
                // delays the LoginChanged notification below.
                GetBasics();

                NotifyLoginChanged(Response);
            }
            else
            {
                // Reached for a status other than "success" that was not caught earlier;
                // IsLoggedIn is not changed here.
                NotifyLoginMessage(Language.Trans.TryAgain);

                NotifyLoginChanged(Response);
            }
        }

        //Get all non time expired actions
        private static void GetBasics()
        {
            // Called only from the success path, after IsLoggedIn is true and the session key is
            // set. Each step calls another class, in this fixed order, starting with the user's
            // images and then the site data lists.
            ImageControl.GetSignature();
            ImageControl.GetAvatar();
            ImageControl.GetRankImage();
            AircraftControl.GetAll();
            AirportControl.GetAll();
            AirlineControl.GetAll();
            BidControl.GetAll();
            SiteMessageControl.GetAll();
            ArticleControl.GetAll();
            LogbookControl.GetAll();
            UserdataControl.GetAll();
            // The live update is sent and scoring is set up last, after every call above has
            // returned.
            LiveUpdateControl.Send();
            ScoringControl.SetUp();
        }
    }
}
