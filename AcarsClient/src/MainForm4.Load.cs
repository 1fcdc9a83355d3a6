/*
 * Prepares the main window after it loads and keeps it in step with background controllers.
 * OnFormLoad fills in saved login details and then shows, hides or removes tabs, menu items and
 * groups from client Options and SiteControlledOptions, applying colour handlers only to the tabs
 * that stay. It also catches up on airport and aircraft records that arrived before the window
 * showed. SubscribeEvents connects the controllers' events to the form's handlers, and most
 * handlers pass their UI work to the window's thread through CrossThread.UIThread.
 * ApplyTranslations copies Trans strings onto every caption, column header and menu item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using galsaRio;
using static galsaRio.Language;

public sealed partial class MainForm4 : Form
{
    #region Events

    /// <summary>
    /// Runs once when the form loads. Feature switches are split: Options entries hold client
    /// features and SiteControlledOptions entries hold site features, and most branches test one of
    /// them.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        mediaLabel.Text = Application.ProductVersion.ToString();
        // The saved pilot id and password are written into the two login text boxes, so the user
        // does not have to type them again.
        altitudeBox1.Text = App.Settings.PilotId;
        altitudeBox2.Text = App.Settings.Password;
        // The tray icon takes the form's own icon and title, so both show the same identity.
        trayIcon.Icon = this.Icon;
        trayIcon.Text = this.Text;

        // When the site enables the browser, mapBrowser opens the site URL. If building that Uri
        // throws, for example because the string is empty or not a valid absolute address,
        // Resources.AbsoluteWebsitePath is used instead.
        if (SiteControlledOptions.SiteOption_WebBrowser_Switch) { try { mapBrowser.Url = new Uri(SiteControlledOptions.SiteOption_WebBrowser_Url); } catch { mapBrowser.Url = new Uri(Resources.AbsoluteWebsitePath); } }
        // speedBox6 becomes editable, with white background and black text, only when both the
        // user setting and the site option allow flight number search. Otherwise it keeps its
        // designer state.
        if (App.Settings.FlightNumberSearch && SiteControlledOptions.SiteOption_SearchBy_FlightNumber) { speedBox6.ReadOnly = false; speedBox6.BackColor = Color.White; speedBox6.ForeColor = Color.Black; }

        // visible / invisible, because controls set to invisible and then the tabs added back tosses errors
        mainTabs.SelectedTab = historyTab;
        mainTabs.SelectedTab = exportTab;
        mainTabs.SelectedTab = reportTab;
        mainTabs.SelectedTab = gridTab;
        mainTabs.SelectedTab = splitTab;
        mainTabs.SelectedTab = optionsTab;
        mainTabs.SelectedTab = settingsTab;
        mainTabs.SelectedTab = mapTab;
        mainTabs.SelectedTab = messagesTab;
        // flightTab is selected last, so it is the page left showing after this pass through every
        // tab.
        mainTabs.SelectedTab = flightTab;

        // UpdateTheme runs only when free colour scheme is on. Every Apply...Colors call below has
        // the same condition, together with its own tab's option.
        if (Options.Option_Free_Color_Scheme) { UpdateTheme(); }

        // Client options hide single menu entries: METAR here and airport charts on the next line.
        if (!Options.Option_Metar) { fileMenuItem3.Visible = false; }
        if (!Options.Option_Airport_Chart) { fileMenuItem6.Visible = false; }

        // Site options hide the charter group and the aircraft picker. The combo and its load
        // button are hidden together.
        if (!SiteControlledOptions.SiteOption_Charter) { trayGroup.Visible = false; }
        if (!SiteControlledOptions.SiteOption_AircraftSelect) { mapCombo.Visible = mapButton.Visible = false; }

        // Tabs are taken out of TabPages rather than hidden, so a disabled feature leaves no page
        // in the tab strip.
        if (!Options.Option_Schedule) { mainTabs.TabPages.Remove(settingsTab); }
        if (!Options.Option_Aircraft_Data) { mainTabs.TabPages.Remove(optionsTab); }
        // The online tab is removed only when both pilot listing and chat are off. Each feature
        // also hides its own group, so with only chat on, the chat group stays and the pilot list
        // is hidden. CheckFor_ChatMessages runs straight away whenever chat is enabled.
        if (!SiteControlledOptions.SiteOption_OnlinePilotListing && !SiteControlledOptions.SiteOption_ChatFunction) { mainTabs.TabPages.Remove(messagesTab); } if (!SiteControlledOptions.SiteOption_OnlinePilotListing) { messagesGroup.Visible = false; } if (!SiteControlledOptions.SiteOption_ChatFunction) { messagesActionGroup.Visible = false; } else { CheckFor_ChatMessages(); }
        // The browser tab follows the same site switch that decided the navigation above, so the
        // tab is never kept without a page to show.
        if (!SiteControlledOptions.SiteOption_WebBrowser_Switch) { mainTabs.TabPages.Remove(mapTab); }
        if (!Options.Option_Progess_Bar) { progressGroup.Visible = false; }
        if (!Options.Option_Flight_Mapping) { mainTabs.TabPages.Remove(splitTab); }
        if (Options.Option_Flight_Mapping && Options.Option_Free_Color_Scheme) { ApplyMapColors(); }
        // Before gridTab may be removed, it is selected and then flightTab is selected again. The
        // same select-then-return pattern is repeated for the report, export and history tabs
        // further down.
        mainTabs.SelectedTab = gridTab;
        mainTabs.SelectedTab = flightTab;
        if (!Options.Option_Private_Messaging) { mainTabs.TabPages.Remove(gridTab); }
        if (Options.Option_Private_Messaging && Options.Option_Free_Color_Scheme) { ApplyMessageColors(); }

        // gridLabel8 starts empty. Its text colour follows the scheme's label colour only when
        // free colour scheme is on.
        gridLabel8.Text = string.Empty;
        if(Options.Option_Free_Color_Scheme) { gridLabel8.ForeColor = Options.Color_Label_Foreground; }

        mainTabs.SelectedTab = reportTab;
        mainTabs.SelectedTab = flightTab;
        if (!Options.Option_VA_News) { mainTabs.TabPages.Remove(reportTab); }
        if (Options.Option_VA_News && Options.Option_Free_Color_Scheme) { ApplyArticleColors(); }

        // News is loaded at start-up only when the news tab was kept.
        if (Options.Option_VA_News) { UpdateNews(); }

        mainTabs.SelectedTab = exportTab;
        mainTabs.SelectedTab = flightTab;
        if (!Options.Option_Current_Bids) { mainTabs.TabPages.Remove(exportTab); }
        if (Options.Option_Current_Bids && Options.Option_Free_Color_Scheme) { ApplyBackColor(); }

        mainTabs.SelectedTab = historyTab;
        mainTabs.SelectedTab = flightTab;
        if (!Options.Option_Logbook) { mainTabs.TabPages.Remove(historyTab); }
        if (Options.Option_Logbook && Options.Option_Free_Color_Scheme) { ApplyLogbookColors(); }

        if (!Options.Option_Infomation_Panel) { viewMenuItem1.Visible = false; }
        if (!Options.Option_ScreenShot) { viewMenuItem6.Visible = false; }

        // divert button
        if (!Options.Option_Divert) { filterGroup.Visible = false; }
        else { if (SiteControlledOptions.SiteOption_Divert_AirportList) { columnFilterCombo.Visible = true; filterBox.Visible = false; } else { columnFilterCombo.Visible = false; filterBox.Visible = true; } }

        // The sounds menu entry is hidden when sounds are off. The screenshot and information
        // panel entries above are handled the same way.
        if (!Options.Option_Sounds) { importMenuItem1.Visible = false; }

        // If a login already happened before the form loaded, the form runs the LoginSuccess path
        // now so it shows the existing session.
        if(LoginControl.IsLoggedIn) {  LoginSuccess(); }

        // misc
        filterCheck.Checked = App.Settings.ChatMute;
        // The flight level control starts at the site's default flight level and is set through
        // the helper rather than by assigning Value directly.
        Helpers.NumericUpDown_SetValue(intervalUpDown, SiteControlledOptions.SiteOption_FlightLevel_Default);

        // did we try to collect data before the control panel showed? let's check and run the updates we miss if we dod.
        if (AirportControl.Records.Count > 0) { UpdateAirport(true); }
        // Passing true calls the handler as if the controller had just raised Updated. This
        // repeats the airport catch-up above for aircraft records.
        if (AircraftControl.Records.Count > 0) { UpdateAircraft(true); }

        // The load adjustment control is only made visible here. When the site disallows it,
        // nothing in this method hides it.
        if (SiteControlledOptions.SiteOption_AllowLoadAdjustment) { delayUpDown1.Visible = true; }

        // The auto-pause display is refreshed and the scoring panel starts hidden. The scoring
        // menu entry is then hidden entirely when the scoring option is off.
        UpdateAutoPauseDisplay();
        HideScoringPanel();

        if (!Options.Option_ScoringSystem) { importMenuItem4.Visible = false; }
    }

    #endregion

    #region Functions

    /// <summary>
    /// Each call adds one more handler to every event, so calling it twice makes each handler run
    /// twice per event. The handler's delegate type tells what it receives: a connection result, a
    /// bool status flag, a message, or an image.
    /// </summary>
    private void SubscribeEvents()
    {
        // Login state changes go to State_Login. Network results and the network busy flag go to
        // separate handlers below.
        LoginControl.LoginChanged += new App.ConnectionEventHandler(State_Login);

        Communication.ConnectionStatus += new App.ConnectionEventHandler(HandleCommReturn);
        Communication.Working += new App.StatusEventHandler(SetConnectedState);

        // Simulator connection changes and simulator data updates are handled apart.
        // HandleFlightDataUpdated receives a flag saying whether new data actually arrived.
        FS_Handler.FSConnectionChanged += new App.StatusEventHandler(HandleFsConnectionChanged);
        FS_Handler.Updated += new App.StatusEventHandler(HandleFlightDataUpdated);

        FS_FlightTime.Updated += new App.StatusEventHandler(UpdateProgressBar);
        FS_FlightTime.AircraftMoving += new App.StatusEventHandler(RefreshFlightView);
        AFKControl.Updated += new App.StatusEventHandler(HandleAfkCheck);

        // Airport and aircraft updates call the same UpdateAirport and UpdateAircraft methods that
        // OnFormLoad calls for its catch-up.
        AirportControl.Updated += new App.StatusEventHandler(UpdateAirport);
        AircraftControl.Updated += new App.StatusEventHandler(UpdateAircraft);
        AircraftPosition.PositionEvent += new App.MessageEventHandler(ShowPositionStatus);

        BidControl.Sent += new App.MessageEventHandler(ShowStatusText);
        BidControl.Updated += new App.StatusEventHandler(LoadBids);
        CurrentScheduleControl.Updated += new App.StatusEventHandler(UpdateCurrentSchedule);

        // The signature image and the aircraft image use the same delegate type but different
        // handlers.
        ImageControl.SignatureUpdated += new App.ImageEventHandler(ShowImage);
        ImageControl.AircraftUpdated += new App.ImageEventHandler(SetImage);

        LogbookControl.Updated += new App.StatusEventHandler(LoadLogbook);
        LogControl.Updated += new App.StatusEventHandler(UpdateFlightStatus);
        PirepControl.Updated += new App.StatusEventHandler(HandlePirepFiled);
        PrivateMessageControl.Updated += new App.StatusEventHandler(LoadMessages);
        RouteControl.Updated += new App.StatusEventHandler(LoadMap);
        ScheduleSearchControl.Updated += new App.StatusEventHandler(LoadSchedules);
        SiteMessageControl.Updated += new App.MessageEventHandler(SiteMessageUpdated);
        UserdataControl.Updated += new App.StatusEventHandler(LoadUsers);
        OnlineUserControl.Updated += new App.StatusEventHandler(UpdateOnlineUsers);
    }

    /// <summary>
    /// Network is connecting / done connecting.
    /// </summary>
    /// <param name="result">The connection result.</param>
    private void HandleCommReturn(CommReturn result)
    {
        // A result carrying an error always shows the connection error state. The message dialog
        // appears only when the user has chosen to view errors.
        if (result.Error)
        {
            CrossThread.UIThread(this, new Action(ShowConnectionError));

            // The request's thread raises the event; the dialog is shown on the window's thread.
            if (App.Settings.ViewErrors) { CrossThread.UIThread(this, delegate() { ConfirmAction(Trans.ConnectionError, result.Error_Message); }); }
        }
        else
        {
            // A result without an error switches the status display to the good connection state.
            CrossThread.UIThread(this, new Action(ShowGoodConnectionStatus));
        }
    }
    /// <summary>
    /// true means network work is under way and shows the Arf panel; false hides it. Both branches
    /// are run on the window's thread.
    /// </summary>
    private void SetConnectedState(bool working)
    {
        if (working) { CrossThread.UIThread(this, new Action(ShowArfPanel)); }
        else { CrossThread.UIThread(this, new Action(HideArfPanel)); }
    }

    /// <summary>
    /// FS is connecting / not connecting.
    /// </summary>
    /// <param name="connected">If the connection ends up connecting or not.</param>
    private void HandleFsConnectionChanged(bool connected)
    {
        // A connected simulator only swaps the icon. Error reporting happens only on the
        // disconnect branch.
        if (connected) { CrossThread.UIThread(this, new Action(ShowConnectedIcon)); }
        else
        {
            CrossThread.UIThread(this, new Action(ShowDisconnectedIcon));
            // The dialog shows only when the handler reports an error and the user wants simulator
            // errors. Its title is the Microsoft SimConnect sim type name when DefultFS is set,
            // otherwise the FS name from settings, followed by Trans.Error. ConfirmAction is
            // called here directly, not through CrossThread.UIThread as in HandleCommReturn.
            if (FS_Handler.Error && App.Settings.ViewFSErrors) { ConfirmAction((FS_Handler.DefultFS ? galsaRio.Enum.SimType.MicrosoftSimConnect.ToString() : App.Settings.FS) + Trans.Error, FS_Handler.ErrorMessage); }
        }
    }

    /// <summary>
    /// FS data was updated.
    /// </summary>
    /// <param name="updated">If new data came in.</param>
    private void HandleFlightDataUpdated(bool updated)
    {
        // The window menu state is refreshed on every update event, including ones that carry no
        // new data. Everything after the early return needs updated to be true.
        UpdateWindowMenuState();
        if (!updated) { return; }

        CrossThread.UIThread(this, new Action(RefreshFlightStatusLabels));
        // The telemetry refresh runs only when the aircraft data tab is enabled, and it is called
        // directly rather than through CrossThread.UIThread.
        if (Options.Option_Aircraft_Data) { UpdateFlightTelemetry(); }
    }

    /// <summary>
    /// Applies the language strings to the controls.
    /// </summary>
    private void ApplyTranslations()
    {
        // The two landing light captions are set before the English check, so every language gets
        // them. Each reads as altitude text plus the feet abbreviation, " : ", and the site's
        // landing light altitude; an altitude of 1000 ends the caption with " : 1000".
        optionCheck20.Text = Trans.Altitude + Abbreviations.Feet + " : " + SiteControlledOptions.SiteOption_LandingLight_Altitude;
        optionCheck19.Text = Trans.Altitude + Abbreviations.Feet + " : " + SiteControlledOptions.SiteOption_LandingLight_Altitude;

        // The language name is lower-cased before the comparison, so "English" and "ENGLISH" both
        // match. English keeps the designer texts, and any other name runs the full assignment
        // below.
        if (Trans.LanguageName.ToLower() == "english") { return; }

        fileMenu.Text = Trans.Main;
        importMenuItem3.Text = Trans.FileSavedPirep;
        fileMenuItem1.Text = Trans.Settings;
        fileMenuItem2.Text = Trans.About;

        flightTab.Text = Trans.TabTitle_Pirep;
        altitudeGroup.Text = Trans.MainControls;
        altitudeLabel1.Text = Trans.PilotID;
        altitudeLabel2.Text = Trans.Password;
        mapGroup.Text = Trans.FSControls;
        trayGroup.Text = Trans.FlightOptions;
        trayCheck.Text = Trans.Charter;
        routeGroup.Text = Trans.PilotInformation;
        progressGroup.Text = Trans.FlightProgress;
        flightInfoGroup.Text = Trans.AircraftInformation;
        flightInfoLabel8.Text = Trans.Airframe;
        flightInfoLabel4.Text = Trans.Cruise;
        flightInfoLabel7.Text = Trans.ICAO;
        flightInfoLabel6.Text = Trans.MaxCargo;
        flightInfoLabel5.Text = Trans.MaxPax;
        flightInfoLabel3.Text = Trans.MTOW;
        flightInfoLabel1.Text = Trans.Range;
        flightInfoLabel2.Text = Trans.Registration;
        mapButton.Text = Trans.Button_Load;

        // Pirep Tab
        speedGroup.Text = Trans.PIREPData;
        speedLabel13.Text = Trans.ActualDepartureTime;
        speedLabel16.Text = Trans.Arrival;
        speedLabel5.Text = Trans.Comments;
        speedLabel18.Text = Trans.Departure;
        speedLabel4.Text = Trans.FlightLevel;
        speedLabel14.Text = Trans.FlightNumber;
        speedLabel10.Text = Trans.FlightPhase;
        speedLabel15.Text = Trans.FlightTime;
        speedLabel9.Text = Trans.FuelStart;
        speedLabel12.Text = Trans.FuelUsed;
        speedLabel7.Text = Trans.ICAO;
        speedLabel8.Text = Trans.LandingRate;
        speedLabel11.Text = Trans.Passengers;
        speedLabel17.Text = Trans.Registration;
        speedLabel6.Text = Trans.Route;
        speedLabel2.Text = Trans.SchArrivalTime;
        speedLabel3.Text = Trans.SchDepartureTime;
        speedLabel1.Text = Trans.SchFlightTime;
        actionGroup.Text = Trans.PIREPControls;
        actionButton2.Text = Trans.Button_GetFlightData;
        actionButton1.Text = Trans.Button_ClearFlightData;
        actionButton3.Text = Trans.Button_StartFlight;
        actionButton4.Text = Trans.Button_StopFlight;
        actionButton5.Text = Trans.Button_FilePIREP;
        filterButton.Text = Trans.Button_Divert;
        mediaGroup.Text = Trans.FlightLog;
        filterGroup.Text = Trans.DivertFlight;

        columnGroup.Text = Trans.GroupBox_Data;
        columnButton2.Text = Trans.Button_Refresh;
        columnButton1.Text = Trans.Button_View;

        // Online Pilots Tab
        messagesTab.Text = Trans.TabTitle_Online;
        messagesGroup.Text = Trans.PilotsOnline;
        // Headers are set by fixed column index, so the grid must keep this column order.
        // messagesGrid starts at index 0, while statusGrid and the other grids start at 1 and
        // leave their first column's header unchanged.
        messagesGrid.Columns[0].HeaderText = Trans.PilotID;
        messagesGrid.Columns[1].HeaderText = Trans.FlightNumber;
        messagesGrid.Columns[2].HeaderText = Trans.Dep;
        messagesGrid.Columns[3].HeaderText = Trans.Arr;
        messagesGrid.Columns[4].HeaderText = Trans.Time;
        messagesGrid.Columns[5].HeaderText = Trans.Distance;
        messagesGrid.Columns[6].HeaderText = Trans.Phase;
        messagesActionGroup.Text = Trans.Chat;
        messagesButton3.Text = Trans.Send;
        messagesButton2.Text = Trans.Connect;
        messagesButton1.Text = Trans.Disconnect;
        filterCheck.Text = Trans.Mute;

        // Aircraft Data Tab
        optionsTab.Text = Trans.TabTitle_AircraftData;
        optionsInputGroup.Text = Trans.LightAndFuelTankData;
        volumeGroup.Text = Trans.FlightData;
        volumeLabel2.Text = Trans.AircraftTitle;
        volumeLabel6.Text = Trans.Altitude + Abbreviations.Feet;
        volumeLabel7.Text = Trans.Altitude + Abbreviations.Meter;
        volumeLabel11.Text = Trans.Bank;
        volumeLabel1.Text = Trans.Flaps;
        volumeLabel13.Text = Trans.FuelLeft;
        volumeLabel5.Text = Trans.FuelStart;
        volumeLabel12.Text = Trans.GS;
        volumeLabel10.Text = Trans.IAS;
        volumeLabel14.Text = Trans.LandingRate;
        volumeLabel4.Text = Trans.Latitude;
        volumeLabel3.Text = Trans.Longitude;
        volumeLabel8.Text = Trans.TAS;
        volumeLabel9.Text = Trans.VS;
        hourGroup.Text = Trans.WeatherData;
        hourLabel3.Text = Trans.OutsideAirTemperature;
        hourLabel2.Text = Trans.WindHeading;
        hourLabel1.Text = Trans.WindSpeed;
        optionsGroup.Text = Trans.Warnings;
        optionCheck12.Text = Trans.Airborne;
        optionCheck9.Text = Trans.AscentFlag;
        optionCheck13.Text = Trans.BankAngleFlag;
        optionCheck3.Text = Trans.CrashFlag;
        optionCheck11.Text = Trans.DescentFlag;
        optionCheck10.Text = Trans.HardLandingFlag;
        optionCheck8.Text = Trans.IasFlag;
        optionCheck1.Text = Trans.LandingGearDown;
        optionCheck6.Text = Trans.MidAirRefuel;
        optionCheck4.Text = Trans.OverspeedFlag;
        optionCheck2.Text = Trans.ParkingBrake;
        optionCheck7.Text = Trans.Pause;
        optionCheck15.Text = Trans.SlewFlag;
        optionCheck5.Text = Trans.StallFlag;
        optionCheck14.Text = Trans.TimeAccelFlag;

        // Browser Tab
        mapTab.Text = Trans.TabTitle_Browser;

        // Schedule Tab
        settingsTab.Text = Trans.TabTitle_Schedule;
        settingsLabel3.Text = Trans.Arrival;
        settingsLabel6.Text = Trans.ArrivalTime;
        settingsLabel7.Text = Trans.Departure;
        // statusLabel gets the same Departure text as settingsLabel7.
        statusLabel.Text = Trans.Departure;
        settingsLabel8.Text = Trans.DepartureTime;
        settingsLabel2.Text = Trans.FlightNumber;
        settingsLabel1.Text = Trans.FlightTime;
        settingsLabel5.Text = Trans.ICAO;
        settingsLabel4.Text = Trans.Registration;
        statusButton.Text = Trans.Button_Search;
        settingsButton.Text = Trans.Button_Bid;
        resetButton.Text = Trans.Button_Reset;
        // The schedule search grid and the bids grid below use the same five headers at the same
        // indexes, 1 to 5.
        statusGrid.Columns[1].HeaderText = Trans.FlightNumber;
        statusGrid.Columns[2].HeaderText = Trans.Aircraft;
        statusGrid.Columns[3].HeaderText = Trans.Departure;
        statusGrid.Columns[4].HeaderText = Trans.Arrival;
        statusGrid.Columns[5].HeaderText = Trans.FlightTime;
        statusGroup.Text = Trans.ScheduleSearch;
        settingsGroup.Text = Trans.Information;

        // Flight Map Tab
        splitTab.Text = Trans.TabTitle_FlightMap;
        splitGroup.Text = Trans.Settings;
        splitCheck2.Text = Trans.CenterMapOnAircraft;
        splitCheck1.Text = Trans.TrackAircraft;

        // Messages Tab
        gridTab.Text = Trans.TabTitle_Messages;
        // gridView lists pilots and gridViewTwo lists inbox entries. Both skip column 0.
        gridView.Columns[1].HeaderText = Trans.PilotID;
        gridView.Columns[2].HeaderText = Trans.FirstName;
        gridView.Columns[3].HeaderText = Trans.LastName;
        gridViewTwo.Columns[1].HeaderText = Trans.From;
        gridViewTwo.Columns[2].HeaderText = Trans.Title;
        gridViewTwo.Columns[3].HeaderText = Trans.Date;
        gridViewTwo.Columns[4].HeaderText = Trans.Delete;
        gridGroup1.Text = Trans.ActivePilots;
        gridGroup2.Text = Trans.InBox;
        gridGroup3.Text = Trans.Messages;
        gridControlGroup.Text = Trans.NewMessage;
        // Both message labels get the same text with a trailing colon, as do the title and
        // recipient labels.
        gridLabel6.Text = Trans.Message + ":";
        gridLabel3.Text = Trans.Message + ":";
        gridLabel4.Text = Trans.Title + ":";
        gridLabel5.Text = Trans.To + ":";
        gridButton2.Text = Trans.Button_GetMessages;
        gridButton1.Text = Trans.Button_SendMessages;

        // News Tab
        reportTab.Text = Trans.TabTitle_News;
        toolLabel.Text = Trans.News_CurrentNews;
        toolButton1.Text = Trans.Button_Back;
        toolButton2.Text = Trans.Button_RefreshNews;
        toolGrid.Columns[1].HeaderText = Trans.News_Date;
        toolGrid.Columns[2].HeaderText = Trans.News_Title;
        toolGrid.Columns[3].HeaderText = Trans.News_Author;

        // Bids Tab
        exportTab.Text = Trans.TabTitle_CurrentBids;
        exportGrid.Columns[1].HeaderText = Trans.FlightNumber;
        exportGrid.Columns[2].HeaderText = Trans.Aircraft;
        exportGrid.Columns[3].HeaderText = Trans.Departure;
        exportGrid.Columns[4].HeaderText = Trans.Arrival;
        exportGrid.Columns[5].HeaderText = Trans.FlightTime;
        exportButton4.Text = Trans.Button_DeleteBid;
        exportButton3.Text = Trans.Button_FlyBid;
        exportButton1.Text = Trans.Button_RefreshFlights;
        exportButton2.Text = Trans.Button_ResetFlight;

        // Logbook Tab
        historyTab.Text = Trans.TabTitle_Logbook;
        // The logbook grid sets nine headers, indexes 1 to 9, in the order its columns are laid
        // out.
        historyGrid.Columns[1].HeaderText = Trans.FlightNumber;
        historyGrid.Columns[2].HeaderText = Trans.Departure;
        historyGrid.Columns[3].HeaderText = Trans.Arrival;
        historyGrid.Columns[4].HeaderText = Trans.Aircraft;
        historyGrid.Columns[5].HeaderText = Trans.FlightTime;
        historyGrid.Columns[6].HeaderText = Trans.LandingRate;
        historyGrid.Columns[7].HeaderText = Trans.FuelUsed;
        historyGrid.Columns[8].HeaderText = Trans.Date;
        historyGrid.Columns[9].HeaderText = Trans.Status;
        // The three status labels take the accepted, pending and rejected texts.
        historyLabel3.Text = Trans.Accepted;
        detailLabel1.Text = Trans.Aircraft + ":";
        detailLabel4.Text = Trans.Arrival + ":";
        detailLabel34.Text = Trans.Date + ":";
        detailLabel5.Text = Trans.Departure + ":";
        detailLabel38.Text = Trans.Distance + ":";
        detailLabel16.Text = Trans.Expenses + ":";
        detailLabel3.Text = Trans.FlightTime + ":";
        detailLabel2.Text = Trans.FlightType + ":";
        detailLabel27.Text = Trans.FuelCost + ":";
        detailLabel29.Text = Trans.FuelUsed + ":";
        detailLabel17.Text = Trans.Gross + ":";
        detailLabel32.Text = Trans.LandingRate + ":";
        detailLabel23.Text = Trans.LoadLabel + ":";
        historyLabel2.Text = Trans.Pending;
        detailLabel21.Text = Trans.PilotPay + ":";
        // Both price labels share the PricePer text.
        detailLabel28.Text = Trans.PricePer + ":";
        detailLabel22.Text = Trans.PricePer + ":";
        historyLabel1.Text = Trans.Rejected;
        detailLabel15.Text = Trans.Revenue + ":";
        detailLabel37.Text = Trans.Source + ":";
        // detailLabel31 gets the status text without the colon used by the other detail labels.
        detailLabel31.Text = Trans.Status;

        // Metar
        fileMenuItem3.Text = Trans.Metar;
        // The METAR and chart menus each have Arrival and Departure sub-items, translated with the
        // same strings as the PIREP fields.
        fileMenuItem5.Text = Trans.Arrival;
        fileMenuItem4.Text = Trans.Departure;

        // Airport Chart
        fileMenuItem6.Text = Trans.Charts;
        fileMenuItem8.Text = Trans.Arrival;
        fileMenuItem7.Text = Trans.Departure;

        // Info Panel
        viewMenuItem1.Text = Trans.InfoPanel;
        // The info panel submenu holds display, horizontal, vertical and settings entries. The
        // screenshot and recovery menus below also reuse the shared Settings text.
        viewMenuItem4.Text = Trans.Display;
        viewMenuItem2.Text = Trans.Horizontal;
        viewMenuItem3.Text = Trans.Vertical;
        viewMenuItem5.Text = Trans.Settings;

        // Screenshot
        viewMenuItem6.Text = Trans.Screenshot;
        viewMenuItem7.Text = Trans.Settings;

        // Recovery
        toolsMenuItem1.Text = Trans.Recovery;
        // The recovery menu's save and load entries are translated here along with their settings
        // entry.
        toolsMenuItem2.Text = Trans.SaveFlight;
        toolsMenuItem3.Text = Trans.LoadFlight;
        toolsMenuItem4.Text = Trans.Settings;
    }

    #endregion
}
