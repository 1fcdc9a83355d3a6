using System;
using System.Drawing;
using System.Windows.Forms;
using galsaRio;
using static galsaRio.Language;

/// <summary>
/// The members the other parts of MainForm4 call but do not define: the handlers of the library's
/// events, the UI-thread steps that ClearFlightData, UpdateFlightTelemetry and
/// UpdateDistanceProgress queue, and the handlers of Get Flight Data, aircraft Load and chat.
/// </summary>
public sealed partial class MainForm4 : Form
{
    #region Login, site message, news, theme

    void State_Login(CommReturn result)
    {
        if (LoginControl.IsLoggedIn) { CrossThread.UIThread(this, new Action(LoginSuccess)); }
    }

    /// <summary>
    /// What needs a login: the aircraft Load and chat Connect buttons, and the info panel menu.
    /// </summary>
    void LoginSuccess()
    {
        EnableFlightControls();
        RefreshInfoPanelMenu();
        statusBarLabel.Text = Trans.GoodConnection;
    }

    void SiteMessageUpdated(string message)
    {
        CrossThread.UIThread(this, delegate() { statusBarLabel.Text = message; });
    }

    /// <summary>
    /// The news list fills on every article download; the articles of the login may already be
    /// here.
    /// </summary>
    void UpdateNews()
    {
        ArticleControl.Updated += new App.StatusEventHandler(LoadArticles);
        if (ArticleControl.Records.Count > 0) { LoadArticles(true); }
    }

    /// <summary>
    /// The Options colours on the form and on the tabs that have no Apply…Colors of their own.
    /// </summary>
    void UpdateTheme()
    {
        BackColor = Options.Color_BackGround;
        foreach (TabPage page in new TabPage[] { flightTab, messagesTab, settingsTab, optionsTab })
        {
            page.BackColor = Options.Color_BackGround;
            ApplyThemeColors(page);
        }
        progressBar.BackColor = Options.Color_ProgressBar_Background;
        progressBar.ProgressBarColor = Options.Color_ProgressBar_Foreground;
    }

    void ApplyThemeColors(Control parent)
    {
        foreach (Control control in parent.Controls)
        {
            if (control is GroupBox) { control.ForeColor = Options.Color_GroupBoxLabel_Foreground; }
            else if (control is Label || control is CheckBox) { control.ForeColor = Options.Color_Label_Foreground; }
            else if (control is TextBox) { control.BackColor = Options.Color_TextBox_Background; control.ForeColor = Options.Color_TextBox_Foreground; }
            ApplyThemeColors(control);
        }
    }

    #endregion

    #region Airports, aircraft, online pilots

    void UpdateAirport(bool updated)
    {
        if (updated)
        {
            CrossThread.UIThread(this, delegate() { statusCombo.Items.Clear(); searchCombo.Items.Clear(); columnFilterCombo.Items.Clear(); });
            CrossThread.UIThread(this, new Action(AddSelectAirportItems));
            foreach (Airport a in AirportControl.Records)
            {
                // Copied per iteration so each queued delegate adds its own airport.
                Airport airport = a;
                CrossThread.UIThread(this, delegate() { statusCombo.Items.Add(airport); searchCombo.Items.Add(airport); columnFilterCombo.Items.Add(airport); });
            }
            CrossThread.UIThread(this, new Action(ResetAirportSelection));
        }
        else
        {
            ConfirmAction(Trans.MajorError, Trans.AirportsNotRetrieved);
        }
        // The search and data controls wait for both lists; whichever arrives second turns them on.
        if (AirportControl.Records.Count > 0 && AircraftControl.Records.Count > 0) { CrossThread.UIThread(this, new Action(EnableDataControls)); }
    }

    void UpdateAircraft(bool updated)
    {
        if (updated)
        {
            CrossThread.UIThread(this, delegate() { mapCombo.Items.Clear(); filterCombo.Items.Clear(); });
            CrossThread.UIThread(this, new Action(AddSelectAircraftItems));
            foreach (Aircraft a in AircraftControl.Records)
            {
                Aircraft aircraft = a;
                CrossThread.UIThread(this, delegate() { mapCombo.Items.Add(aircraft); filterCombo.Items.Add(aircraft); });
            }
            CrossThread.UIThread(this, new Action(ResetAircraftSelection));
        }
        else
        {
            ConfirmAction(Trans.MajorError, Trans.AircraftNotRetrieved);
        }
        if (AirportControl.Records.Count > 0 && AircraftControl.Records.Count > 0) { CrossThread.UIThread(this, new Action(EnableRouteControls)); }
    }

    void UpdateOnlineUsers(bool updated)
    {
        CrossThread.UIThread(this, new Action(ClearFlightsGrid));
        if (!updated) { return; }
        foreach (OnlineUser u in OnlineUserControl.Records)
        {
            OnlineUser user = u;
            CrossThread.UIThread(this, delegate()
            {
                messagesGrid.Rows.Add(new object[] { user.PilotCode, user.FlightNumber, user.DepartureIcao, user.ArrivalIcao, user.TimeRemaining, user.DistanceRemaining, user.FlightPhase });
            });
        }
        CrossThread.UIThread(this, new Action(ShowFlightsGridScrollbar));
    }

    #endregion

    #region Current flight

    void OnFlightDataClick(object sender, EventArgs e)
    {
        actionButton2.Enabled = false;
        // The typed flight number is searched only where the pilot and the site allow it;
        // otherwise the next bid is fetched.
        if (App.Settings.FlightNumberSearch && SiteControlledOptions.SiteOption_SearchBy_FlightNumber)
        {
            CurrentScheduleControl.Get(speedBox6.Text.Trim());
            return;
        }
        CurrentScheduleControl.Get(null);
    }

    void UpdateCurrentSchedule(bool data)
    {
        switch (CurrentScheduleControl.Record.Status)
        {
            case (int)Schedule.Statuses.NotFound:
                CrossThread.UIThread(this, new Action(ShowScheduleNotFound));
                return;
            case (int)Schedule.Statuses.AircraftNotAvailable:
                CrossThread.UIThread(this, new Action(ShowAircraftOutOfService));
                return;
        }
        // True: a flight was loaded, changed (divert) or recovered; false: the record was cleared.
        if (data)
        {
            CrossThread.UIThread(this, new Action(ShowCurrentSchedule));
            return;
        }
        CrossThread.UIThread(this, new Action(EnableSearchButton));
    }

    void ShowCurrentSchedule()
    {
        Schedule schedule = CurrentScheduleControl.Record;
        speedBox6.Text = schedule.FlightNumber;
        speedBox14.Text = schedule.DepartureAirportIcao;
        speedBox16.Text = schedule.ArrivalAirportIcao;
        speedBox17.Text = schedule.Equipment.Registration;
        speedBox7.Text = schedule.Equipment.Icao;
        speedBox3.Text = schedule.TimeDeparture_Scheduled;
        speedBox2.Text = schedule.TimeArrival_Scheduled;
        speedBox1.Text = schedule.FlightTime_Scheduled;
        speedBox5.Text = schedule.Route_Scheduled;
        speedBox11.Text = schedule.Load.ToString();
        Helpers.NumericUpDown_SetValue(intervalUpDown, schedule.FlightLevel);
        ShowAircraftInformation(schedule.Equipment);
        UpdateCargoLimit(this, null);
        Helpers.NumericUpDown_SetValue(delayUpDown1, schedule.Load);
        // A divert changes the record of a flight in progress; Start stays off then.
        if (!FS_FlightTime.IsRecording) { EnableFlightOptions(); }
        UpdateDistanceMaximum();
        statusBarLabel.Text = Trans.ScheduleFound;
    }

    void ShowAircraftInformation(Aircraft aircraft)
    {
        flightInfoBox1.Text = aircraft.Name;
        flightInfoBox2.Text = aircraft.Range;
        flightInfoBox3.Text = aircraft.Registration;
        flightInfoBox4.Text = aircraft.Weight;
        flightInfoBox5.Text = aircraft.Cruise;
        flightInfoBox6.Text = aircraft.MaxPax.ToString();
        flightInfoBox7.Text = aircraft.MaxCargo.ToString();
        flightInfoBox8.Text = aircraft.Icao;
        flightInfoBox9.Text = aircraft.FullName;
    }

    void OnAircraftLoadClick(object sender, EventArgs e)
    {
        // Item 0 is the "select aircraft" prompt, not an aircraft.
        if (mapCombo.SelectedIndex < 1)
        {
            ConfirmAction(Trans.Error, Trans.SelectAircraft);
            return;
        }
        CurrentScheduleControl.LoadAircraft((Aircraft)mapCombo.SelectedItem);
        speedBox17.Text = CurrentScheduleControl.Record.Equipment.Registration;
        speedBox7.Text = CurrentScheduleControl.Record.Equipment.Icao;
        ShowAircraftInformation(CurrentScheduleControl.Record.Equipment);
        UpdateCargoLimit(sender, null);
        statusBarLabel.Text = Trans.AircraftLoaded.Replace("$", CurrentScheduleControl.Record.Equipment.FullName);
    }

    /// <summary>
    /// The aircraft started to move while no flight is recorded.
    /// </summary>
    void RefreshFlightViewControls()
    {
        ConfirmAction(Trans.AircraftMoving_Title, Trans.AircraftMoving_Message);
    }

    void ShowRecordingStatus()
    {
        mediaBox.Text = LogControl.FlightLog();
        mediaBox.SelectionStart = mediaBox.TextLength;
        mediaBox.ScrollToCaret();
    }

    void ShowIdleStatus()
    {
        mediaBox.Text = string.Empty;
    }

    #endregion

    #region Chat

    /// <summary>
    /// Chat is switched on by the site: its state, the messages it receives and the end of each
    /// send reach the chat group from here on.
    /// </summary>
    void CheckFor_ChatMessages()
    {
        ChatControl.LoggedInChanged += new App.StatusEventHandler(UpdateChatState);
        ChatControl.ChatMessageReceived += new App.ChatMessageEventHandler(ShowChatMessage);
        ChatControl.MessageSent += new App.StatusEventHandler(ShowChatMessageSent);
    }

    void UpdateChatState(bool loggedIn)
    {
        CrossThread.UIThread(this, new Action(UpdateChatControls));
    }

    void ShowChatMessage(ChatMessage message)
    {
        CrossThread.UIThread(this, delegate() { messagesBox1.AppendText(message.Time + " " + message.PilotID + ": " + message.Message + Environment.NewLine); });
    }

    void ShowChatMessageSent(bool sent)
    {
        if (sent) { CrossThread.UIThread(this, new Action(ClearChatInput)); }
        CrossThread.UIThread(this, new Action(EnableChatSend));
    }

    void OnChatConnectClick(object sender, EventArgs e)
    {
        messagesButton2.Enabled = false;
        if (!ChatControl.Login()) { messagesButton2.Enabled = true; }
    }

    void OnChatDisconnectClick(object sender, EventArgs e)
    {
        messagesButton1.Enabled = false;
        if (!ChatControl.Logout()) { messagesButton1.Enabled = true; }
    }

    void OnChatSendClick(object sender, EventArgs e)
    {
        if (messagesBox2.Text.Trim() == string.Empty) { return; }
        messagesButton3.Enabled = false;
        if (!ChatControl.SendMessage(messagesBox2.Text.Trim())) { messagesButton3.Enabled = true; }
    }

    void OnChatMuteChanged(object sender, EventArgs e)
    {
        App.Settings.ChatMute = filterCheck.Checked;
    }

    #endregion

    /// <summary>
    /// Only the Delete column of the in box deletes.
    /// </summary>
    void OnMessageGridCellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex >= 0 && gridViewTwo.Columns[e.ColumnIndex] == gridViewTwoButtonColumn) { OnMessageDeleteClick(sender, e); }
    }

    #region UI-thread steps of ClearFlightData

    // The flight's text boxes.
    void ClearFlightFields()
    {
        foreach (TextBox box in new TextBox[] { speedBox1, speedBox2, speedBox3, speedBox4, speedBox5, speedBox6, speedBox7, speedBox8, speedBox9, speedBox10, speedBox11, speedBox12, speedBox13, speedBox14, speedBox15, speedBox16, speedBox17 })
        {
            box.Text = string.Empty;
        }
        Helpers.NumericUpDown_SetValue(intervalUpDown, SiteControlledOptions.SiteOption_FlightLevel_Default);
        Helpers.NumericUpDown_SetValue(delayUpDown1, 0);
    }

    // The buttons back to "no flight loaded".
    void ResetFlightButtons()
    {
        actionButton1.Enabled = false;
        actionButton2.Enabled = true;
        actionButton3.Enabled = false;
        actionButton3.Text = Trans.Button_StartFlight;
        actionButton4.Enabled = false;
        actionButton5.Enabled = false;
        filterButton.Enabled = false;
        intervalUpDown.Enabled = false;
        delayUpDown1.Enabled = false;
        mapButton.Enabled = true;
        mapCombo.Enabled = true;
        trayCheck.Enabled = true;
    }

    // The aircraft, the divert airport and the progress.
    void ClearAircraftAndProgress()
    {
        foreach (TextBox box in new TextBox[] { flightInfoBox1, flightInfoBox2, flightInfoBox3, flightInfoBox4, flightInfoBox5, flightInfoBox6, flightInfoBox7, flightInfoBox8, flightInfoBox9, filterBox })
        {
            box.Text = string.Empty;
        }
        progressBar.Value = progressBar.Minimum;
        progressLabel.Text = string.Empty;
    }

    // The boxes Start locked: the route opens again, the rest take the read-only look.
    void RelockFlightFields()
    {
        trayCheck.Checked = false;
        speedBox5.ReadOnly = false;
        foreach (TextBox box in new TextBox[] { speedBox6, speedBox11, speedBox14, speedBox16 })
        {
            box.ReadOnly = true;
            box.BackColor = speedBox17.BackColor;
            box.ForeColor = speedBox17.ForeColor;
        }
    }

    // The flight number is typed by the pilot when searching by flight number.
    void UnlockFlightNumber()
    {
        speedBox6.ReadOnly = false;
        speedBox6.BackColor = Color.White;
        speedBox6.ForeColor = Color.Black;
    }

    #endregion

    #region UI-thread steps of UpdateFlightTelemetry

    // Position, aircraft title, fuel at the start.
    void ShowPositionAndFuelStart()
    {
        volumeBox1.Text = FS_Handler.Longitude.ToString("0.0000");
        volumeBox2.Text = FS_Handler.Latitude.ToString("0.0000");
        volumeBox3.Text = FS_Handler.Aircraft_Title;
        volumeBox4.Text = FuelControl.FuelStart();
    }

    // Fuel left in gallons, pounds or kilograms (App.Settings.FuelDisplay 0, 1, 2).
    void ShowFuelGallons()
    {
        volumeBox12.Text = FS_Handler.Fuel_On_Board_GAL.ToString("0") + Abbreviations.Gallons;
    }

    void ShowFuelPounds()
    {
        volumeBox12.Text = FS_Handler.Fuel_On_Board_LBS.ToString("0") + Abbreviations.Pounds;
    }

    void ShowFuelKilograms()
    {
        volumeBox12.Text = FS_Handler.Fuel_On_Board_KGS.ToString("0") + Abbreviations.Kilograms;
    }

    // Altitudes and speeds.
    void ShowAltitudesAndSpeeds()
    {
        volumeBox5.Text = FS_Handler.Altitude_Above_SeaLevel_Foot.ToString("0");
        volumeBox6.Text = FS_Handler.Altitude_Above_SeaLevel_Meter.ToString("0");
        volumeBox7.Text = FS_Handler.Speed_TrueAirSpeed_Knots.ToString("0") + Abbreviations.Knots;
        volumeBox8.Text = FS_Handler.Speed_Vertical_FPM.ToString("0") + Abbreviations.FeetPerMinute;
        volumeBox9.Text = FS_Handler.Speed_IndicatedAirSpeed_Knots.ToString("0") + Abbreviations.Knots;
        volumeBox10.Text = FS_Handler.Aircraft_BankAngle.ToString("0") + Abbreviations.DegreeSymbol;
        volumeBox11.Text = FS_Handler.Speed_Ground_Knots.ToString("0") + Abbreviations.Knots;
    }

    // The simulator icon blinks once a second while data comes in.
    void ShowSimIconOn()
    {
        mapLogo.Image = ImageResources.LoadBitmap26();
    }

    void ShowSimIconOff()
    {
        mapLogo.Image = ImageResources.LoadBitmap25();
    }

    // Weather.
    void ShowWeather()
    {
        hourBox1.Text = FS_Handler.Wind_Speed_Knots.ToString("0") + Abbreviations.Knots;
        hourBox2.Text = FS_Handler.Wind_Direction_Magnetic.ToString("0") + Abbreviations.DegreeSymbol;
        hourBox3.Text = FS_Handler.Temperature_OAT_C.ToString("0") + Abbreviations.Degree_C;
    }

    // Touchdown rate.
    void ShowLandingRate()
    {
        volumeBox13.Text = FS_Handler.Speed_LandingRate_FPM.ToString("0") + Abbreviations.FeetPerMinute;
    }

    // The states shown as they are.
    void ShowAircraftStates()
    {
        optionCheck12.Checked = FS_Handler.Aircraft_IsAirbourne;
        optionCheck2.Checked = FS_Handler.Aircraft_ParkingBrakeIsSet;
        optionCheck7.Checked = FS_Handler.IsPaused;
        optionCheck15.Checked = FS_Handler.IsInSlewMode;
    }

    void CheckGearDown()
    {
        optionCheck1.Checked = true;
    }

    void UncheckGearDown()
    {
        optionCheck1.Checked = false;
    }

    // The warnings stay set until RefreshStatusPanel clears them: lights off in flight, landing
    // light on above and off below its altitude.
    void FlagNavLightsOff()
    {
        optionCheck16.Checked = true;
    }

    void FlagBeaconOff()
    {
        optionCheck17.Checked = true;
    }

    void FlagLandingLightOnHigh()
    {
        optionCheck19.Checked = true;
    }

    void FlagLandingLightOffLow()
    {
        optionCheck20.Checked = true;
    }

    void FlagStrobesOff()
    {
        optionCheck18.Checked = true;
    }

    // Climb, descent, speed below 10000 ft, hard landing, time acceleration, bank either way.
    void FlagClimbRate()
    {
        optionCheck9.Checked = true;
    }

    void FlagDescentRate()
    {
        optionCheck11.Checked = true;
    }

    void FlagSpeedBelow10000()
    {
        optionCheck8.Checked = true;
    }

    void FlagHardLanding()
    {
        optionCheck10.Checked = true;
    }

    void FlagTimeAcceleration()
    {
        optionCheck14.Checked = true;
    }

    void FlagBankAngle()
    {
        optionCheck13.Checked = true;
    }

    // The simulator's own alerts.
    void ShowSimAlerts()
    {
        optionCheck3.Checked = FS_Handler.Alert_Crash;
        optionCheck4.Checked = FS_Handler.Alert_Overspeed;
        optionCheck5.Checked = FS_Handler.Alert_Stall;
    }

    void FlagMidAirRefuel()
    {
        optionCheck6.Checked = true;
    }

    // RefreshStatusPanel: every warning cleared.
    void ClearStatusFlags()
    {
        foreach (CheckBox check in new CheckBox[] { optionCheck1, optionCheck2, optionCheck3, optionCheck4, optionCheck5, optionCheck6, optionCheck7, optionCheck8, optionCheck9, optionCheck10,
            optionCheck11, optionCheck12, optionCheck13, optionCheck14, optionCheck15, optionCheck16, optionCheck17, optionCheck18, optionCheck19, optionCheck20 })
        {
            check.Checked = false;
        }
    }

    #endregion

    #region UI-thread steps of UpdateDistanceProgress

    void ShowDistanceText()
    {
        progressLabel.Text = ((int)CurrentScheduleControl.Record.DistanceFlown_Miles).ToString() + " / " + progressBar.Maximum.ToString() + Abbreviations.Mile;
    }

    void ShowDistanceFlown()
    {
        progressBar.Value = (int)CurrentScheduleControl.Record.DistanceFlown_Miles;
    }

    // Within two miles of the total, and past it: the bar stays full.
    void FillProgressBar()
    {
        progressBar.Value = progressBar.Maximum;
    }

    #endregion
}
