/*
 * Drives the main form's tab pages: articles, bids, schedule search, logbook, private messages,
 * map, and flight recording and PIREP filing. The Load methods read each control class's Records
 * collection and queue one CrossThread.UIThread call per grid row, so they can be called off the
 * window's thread. The row-click handlers read the record ID back from column 0 of the selected
 * row, parse it with Helpers.StringInTo_Integer, and look the record up again with FindBy_ID.
 * Refresh, delete, send and search handlers disable their controls before calling the control
 * class, and the matching Load method or success branch re-enables or resets them.
 * CurrentScheduleControl.Record is shared: flight start and PIREP filing both write to it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using galsaRio;
using static galsaRio.Language;

public sealed partial class MainForm4 : Form
{
    /// <summary>
    /// When show is true, the grid is cleared, toolGrid gets one row per article, and then
    /// ShowSchedulesGridScrollbar runs. ResetSchedulesSelection runs even when show is false. With
    /// no articles, only the clear, scrollbar and reset steps run.
    /// </summary>
    private void LoadArticles(bool show)
    {
        if (show)
        {
            CrossThread.UIThread(this, new Action(ClearSchedulesGrid));
            foreach (Article a in ArticleControl.Records)
            {
                // Each queued delegate captures this per-iteration local, so every row gets its
                // own article's values even if the delegate runs after the loop has moved on.
                Article article = a;
                CrossThread.UIThread(this, delegate()
                {
                    // The ID is stored as a string in column 0 because OnArticleRowClick reads
                    // Cells[0] back with ToString and parses it to an int.
                    toolGrid.Rows.Add(new object[] { article.ID.ToString(), article.Date, article.Title, article.Author });
                });
            }
            CrossThread.UIThread(this, new Action(ShowSchedulesGridScrollbar));
        }
        CrossThread.UIThread(this, new Action(ResetSchedulesSelection));
    }

    void OnArticleRefreshClick(object sender, EventArgs e)
    {
        ArticleControl.GetAll();
    }

    void OnArticleRowClick(object sender, MouseEventArgs e)
    {
        // One parsed ID feeds two lookups: GetDetail gives the URL for the browser, and FindBy_ID
        // gives the title shown in toolBox.
        int index = Helpers.StringInTo_Integer(toolGrid.SelectedRows[0].Cells[0].Value.ToString());
        historyBrowser.Url = ArticleControl.GetDetail(index);
        Article a = ArticleControl.FindBy_ID(index);
        toolBox.Text = a.Title;
        toolPanel.Visible = true;
    }

    /// <summary>
    /// Only the panel and the title are reset; historyBrowser keeps its last URL until the next row
    /// click replaces it.
    /// </summary>
    private void OnArticleDetailClose(object sender, EventArgs e)
    {
        toolPanel.Visible = false;
        toolBox.Text = string.Empty;
    }

    /// <summary>
    /// The Options colors are read on each call, so calling it again applies any changed values to
    /// the article tab.
    /// </summary>
    void ApplyArticleColors()
    {
        reportTab.BackColor = Options.Color_BackGround;
        toolTrack.BackColor = Options.Color_BackGround;
        toolLabel.ForeColor = Options.Color_Label_Foreground;
        toolBox.BackColor = Options.Color_TextBox_Background;
        toolBox.ForeColor = Options.Color_TextBox_Foreground;
        toolPanel.BackColor = Options.Color_BackGround;
    }

    /// <summary>
    /// Works like LoadArticles for bids. After the rows are added it always re-enables exportGrid
    /// and sets the button states from the bid count, even when show is false.
    /// </summary>
    void LoadBids(bool show)
    {
        if (show)
        {
            CrossThread.UIThread(this, new Action(ClearAirportsGrid));
            foreach (Bid b in BidControl.Records)
            {
                Bid bid = b;
                CrossThread.UIThread(this, delegate()
                {
                    // Column 0 holds the bid ID used by OnBidDeleteClick. Column 1 holds the
                    // flight number that OnBidSelectionChanged copies into the flight form.
                    exportGrid.Rows.Add(new object[] { bid.ID.ToString(), bid.FlightNumber, bid.Equipment.Icao, bid.DepartureAirportIcao, bid.ArrivalAirportIcao, bid.FlightTime_Scheduled });
                });
            }
            CrossThread.UIThread(this, new Action(ShowAirportsGridScrollbar));
        }

        // Undoes the grid disable done by OnBidRefreshClick and OnBidDeleteClick before their
        // requests.
        this.SetBidPanelVisible(true);

        // With no bids Fly Bid and Delete Bid are disabled, with bids they are usable; Refresh
        // Flights is turned on either way.
        if (BidControl.Records.Count == 0)
        {
            CrossThread.UIThread(this, new Action(DisableAircraftButtons));
        }
        else
        {
            // Both bid buttons are enabled in one UI-thread call. Because Records.Count is read on
            // the calling thread, a bid count of 3 takes this branch and a count of 0 takes the
            // one above.
            CrossThread.UIThread(this, delegate() { exportButton3.Enabled = exportButton4.Enabled = true; });
        }
        CrossThread.UIThread(this, new Action(EnableAircraftButton));
    }

    /// <summary>
    /// The grid is disabled before Delete is called. If anything throws (no selected row, parsing,
    /// or Delete itself), the catch re-enables the grid. On success it stays disabled until
    /// LoadBids runs again.
    /// </summary>
    void OnBidDeleteClick(object sender, EventArgs e)
    {
        try
        {
            string bidData = exportGrid.SelectedRows[0].Cells[0].Value.ToString();
            this.SetBidPanelVisible(false);
            BidControl.Delete(Helpers.StringInTo_Integer(bidData));
        }
        catch
        {
            this.SetBidPanelVisible(true);
        }
    }

    /// <summary>
    /// Clears the flight form with ClearFlightData(true) and disables the bid grid.
    /// </summary>
    void OnBidAddClick(object sender, EventArgs e)
    {
        this.ClearFlightData(true);
        this.SetBidPanelVisible(false);
    }

    /// <summary>
    /// Disables the grid before GetAll, so rows can't be picked while the list is reloaded.
    /// LoadBids turns it back on.
    /// </summary>
    void OnBidRefreshClick(object sender, EventArgs e)
    {
        this.SetBidPanelVisible(false);
        BidControl.GetAll();
    }

    /// <summary>
    /// The selection is ignored while a flight is recording or a PIREP is ready, so the loaded
    /// flight can't be replaced mid-flight.
    /// </summary>
    void OnBidSelectionChanged(object sender, EventArgs e)
    {
        if (!FS_FlightTime.IsRecording && !PirepControl.IsReady)
        {
            exportButton3.Enabled = false;
            exportButton2.Enabled = true;
            try
            {
                // Copies the flight number from column 1 into speedBox6, which OnFlightDataClick
                // then searches on.
                speedBox6.Text = exportGrid.SelectedRows[0].Cells[1].Value.ToString();
                // FlightNumberSearch is forced on only for this lookup and then put back to the
                // user's value. If the lookup throws, the restore line is skipped and the
                // setting stays on.
                bool flightNumberSearch = App.Settings.FlightNumberSearch;
                App.Settings.FlightNumberSearch = true;
                this.OnFlightDataClick(sender, e);
                App.Settings.FlightNumberSearch = flightNumberSearch;
            }
            catch
            {
                // On failure, the button states set above are reversed: exportButton3 is turned
                // back on and exportButton2 off.
                exportButton3.Enabled = true;
                exportButton2.Enabled = false;
            }
        }
    }

    /// <summary>
    /// Only exportGrid.Enabled changes. The setter runs through CrossThread.UIThread, so background
    /// callers can use it.
    /// </summary>
    void SetBidPanelVisible(bool enabled)
    {
        CrossThread.UIThread(this, delegate()
        {
            exportGrid.Enabled = enabled;
        });
    }

    void ApplyBackColor()
    {
        exportTab.BackColor = Options.Color_BackGround;
    }

    /// <summary>
    /// Same pattern as LoadBids for schedule search results in statusGrid, taking the airport codes
    /// from AirportDeparture and AirportArrival. EnableRefreshButtons runs even when show is false.
    /// </summary>
    void LoadSchedules(bool show)
    {
        if (show)
        {
            CrossThread.UIThread(this, new Action(ClearHistoryGrid));
            foreach (Schedule s in ScheduleSearchControl.Records)
            {
                Schedule schedule = s;
                CrossThread.UIThread(this, delegate()
                {
                    statusGrid.Rows.Add(new object[] { schedule.ID.ToString(), schedule.FlightNumber, schedule.Equipment.Icao, schedule.AirportDeparture.Icao, schedule.AirportArrival.Icao, schedule.FlightTime_Scheduled });
                });
            }
            CrossThread.UIThread(this, new Action(ShowHistoryGridScrollbar));
        }
        CrossThread.UIThread(this, new Action(EnableRefreshButtons));
    }

    /// <summary>
    /// Index 0 in each of the three combos means "no filter". If all three are at 0 the search is
    /// refused before a ScheduleSearch is built.
    /// </summary>
    void OnScheduleSearchClick(object sender, EventArgs e)
    {
        settingsBox1.Text = string.Empty;
        if (statusCombo.SelectedIndex == 0 && searchCombo.SelectedIndex == 0 && filterCombo.SelectedIndex == 0)
        {
            ConfirmAction(Trans.Error, Trans.SelectAirport + StringTable.GetString(-1115390866) + Trans.SelectAircraft);
            return;
        }

        ScheduleSearch search = new ScheduleSearch();
        // If the selected item isn't the expected type, the cast throws and the empty catch leaves
        // that criterion unset.
        if (statusCombo.SelectedIndex != 0)
        {
            try
            {
                Airport departure = (Airport)statusCombo.SelectedItem;
                search.DepartureICAO = departure.Icao;
            }
            catch { }
        }
        if (searchCombo.SelectedIndex != 0)
        {
            try
            {
                Airport arrival = (Airport)searchCombo.SelectedItem;
                search.ArrivalICAO = arrival.Icao;
            }
            catch { }
        }
        if (filterCombo.SelectedIndex != 0)
        {
            try
            {
                Aircraft aircraft = (Aircraft)filterCombo.SelectedItem;
                search.AircraftID = aircraft.ID;
            }
            catch { }
        }

        // Catches the case where an index was non-zero but every cast failed. For example, if a
        // departure index is chosen but the item isn't an Airport, no field is filled and the same
        // error is shown. With & all three tests run, which gives the same result here as &&.
        if (search.AircraftID == 0 & search.ArrivalICAO == null & search.DepartureICAO == null)
        {
            ConfirmAction(Trans.Error, Trans.SelectAirport + StringTable.GetString(-1115390866) + Trans.SelectAircraft);
            return;
        }

        // Both groups stay disabled while the search runs.
        settingsGroup.Enabled = false;
        statusGroup.Enabled = false;
        ScheduleSearchControl.Search(search);
    }

    void OnScheduleResetClick(object sender, EventArgs e)
    {
        // Puts every combo back to index 0, the value OnScheduleSearchClick treats as no filter.
        statusCombo.SelectedIndex = 0;
        searchCombo.SelectedIndex = 0;
        filterCombo.SelectedIndex = 0;
    }

    void OnScheduleRowClick(object sender, MouseEventArgs e)
    {
        // Fills the detail boxes from the schedule with the ID in column 0, then loads an aircraft
        // picture for its equipment type.
        int index = Helpers.StringInTo_Integer(statusGrid.SelectedRows[0].Cells[0].Value.ToString());
        Schedule b = ScheduleSearchControl.FindBy_ID(index);
        settingsBox6.Text = b.FlightNumber;
        settingsBox9.Text = b.Equipment.Registration;
        settingsBox2.Text = b.AirportDeparture.Icao;
        settingsBox5.Text = b.AirportArrival.Icao;
        settingsBox7.Text = b.Equipment.Icao;
        settingsBox4.Text = b.TimeDeparture_Scheduled;
        settingsBox8.Text = b.TimeArrival_Scheduled;
        settingsBox3.Text = b.FlightTime_Scheduled;
        // The URL is built from settingsBox7, so this line must stay after settingsBox7 is filled
        // with the equipment ICAO a few lines up. The image is fetched on the UI thread and
        // resized to fit settingsLogo.
        string aircraftImage = App.Settings.URL + StringTable.GetString(-1115419013) + settingsBox7.Text + StringTable.GetString(-1115419053);
        Image image = Communication.GetImageFromURL(aircraftImage).Image_Stream;
        settingsLogo.Image = Helpers.ResizeImage(image, settingsLogo, true, Color.Transparent);
    }

    void OnScheduleBidClick(object sender, EventArgs e)
    {
        try
        {
            // The ID is parsed before the groups are disabled. If there is no selected row or
            // parsing throws, the catch is reached with the groups still enabled.
            int id = Helpers.StringInTo_Integer(statusGrid.SelectedRows[0].Cells[0].Value.ToString());
            settingsGroup.Enabled = false;
            statusGroup.Enabled = false;
            BidControl.Send(id);
        }
        catch { }
    }

    /// <summary>
    /// Sets the status text and runs EnableRefreshButtons in the same UI-thread call, so both
    /// happen together.
    /// </summary>
    void ShowStatusText(string text)
    {
        CrossThread.UIThread(this, delegate()
        {
            settingsBox1.Text = text;
            EnableRefreshButtons();
        });
    }

    /// <summary>
    /// Fills historyGrid from the logbook. The status icon is chosen on the calling thread before
    /// the row is queued.
    /// </summary>
    void LoadLogbook(bool show)
    {
        if (show)
        {
            CrossThread.UIThread(this, new Action(ClearPirepGrid));
            foreach (Logbook l in LogbookControl.Records)
            {
                Logbook v = l;
                Image acceptedPic;
                // Accepted 0 gives bitmap 59, 1 gives bitmap 57, and any other value gives bitmap
                // 58. ShowLogbookDetails uses the same mapping.
                if (v.Accepted == 0) acceptedPic = ImageResources.LoadBitmap59();
                else if (v.Accepted == 1) acceptedPic = ImageResources.LoadBitmap57();
                else acceptedPic = ImageResources.LoadBitmap58();
                CrossThread.UIThread(this, delegate()
                {
                    // Ten columns; the last is the status image. Column 0 holds the PIREP ID that
                    // OnLogbookRowClick parses.
                    historyGrid.Rows.Add(new object[] { v.PirepId, v.FlightNumber, v.DepIcao, v.ArrIcao, v.Equipment.Icao, v.FlightTime, v.LandingRate, v.FuelUsed, v.SubmitDate, acceptedPic });
                });
            }
            CrossThread.UIThread(this, new Action(ShowPirepGridScrollbar));
        }
        CrossThread.UIThread(this, new Action(EnableSaveButton));
    }

    void OnLogbookRefreshClick(object sender, EventArgs e)
    {
        this.RefreshLogbook();
    }

    void RefreshLogbook()
    {
        // historyButton is disabled before the request, so the refresh can't be started twice.
        historyButton.Enabled = false;
        LogbookControl.GetAll();
    }

    void OnLogbookRowClick(object sender, MouseEventArgs e)
    {
        // Reads the ID from column 0, looks up the logbook entry, and passes it to
        // ShowLogbookDetails.
        string logbookData = historyGrid.SelectedRows[0].Cells[0].Value.ToString();
        Logbook log = LogbookControl.FindBy_ID(Helpers.StringInTo_Integer(logbookData));
        this.ShowLogbookDetails(log);
    }

    /// <summary>
    /// Shows the detail panel and copies each field of the entry into its label.
    /// OnLogbookClearClick resets the same labels.
    /// </summary>
    private void ShowLogbookDetails(Logbook log)
    {
        historyPanel2.Visible = true;
        detailLabel6.Text = log.FlightNumber;
        // The departure and arrival labels join the ICAO code and the airport name with the same
        // string-table separator used in the error and AFK messages.
        detailLabel11.Text = log.DepIcao + StringTable.GetString(-1115390866) + log.Departure.Name;
        detailLabel10.Text = log.ArrIcao + StringTable.GetString(-1115390866) + log.Arrival.Name;
        detailLabel9.Text = log.FlightTime;
        detailLabel7.Text = log.Equipment.FullName + StringTable.GetString(-1115393054) + log.Equipment.Icao
            + StringTable.GetString(-1115393046) + log.Equipment.Registration + StringTable.GetString(-1115390018);
        // The flight type is upper-cased and matched against two string-table values: the first
        // gives cargo, the second gives charter, and anything else gives passenger. The second
        // value is the one OnFlightStartClick writes as FlightType when trayCheck is checked.
        if (log.FlightType.ToUpper() == StringTable.GetString(-1115393035)) detailLabel8.Text = Trans.CargoFlight;
        else if (log.FlightType.ToUpper() == StringTable.GetString(-1115392525)) detailLabel8.Text = Trans.CharterFlight;
        else detailLabel8.Text = Trans.PassengerFlight;
        // Fuel used and its unit string are joined with no separator between them.
        detailLabel26.Text = string.Concat(log.FuelUsed, log.FuelUnitString);
        detailLabel25.Text = log.FuelUnitCost;
        detailLabel24.Text = log.FuelPrice;
        detailLabel20.Text = log.Load.ToString();
        detailLabel19.Text = log.Price;
        detailLabel18.Text = log.PilotPay;
        detailLabel14.Text = log.Gross;
        detailLabel13.Text = log.Expenses;
        detailLabel12.Text = log.Revenue;
        detailLabel36.Text = log.Distance;
        detailLabel35.Text = log.Source;
        detailLabel33.Text = log.SubmitDate;
        detailLabel30.Text = log.LandingRate + Abbreviations.FeetPerMinute;
        // One string-table sequence in the log text is replaced with another before it is shown.
        detailBox.Text = log.Log.Replace(StringTable.GetString(-1115393027), StringTable.GetString(-1115393083));
        // Same Accepted-to-icon mapping as LoadLogbook; each branch returns once its icon is set.
        if (log.Accepted == 0)
        {
            statusBarLogo.Image = ImageResources.LoadBitmap59();
            return;
        }
        if (log.Accepted == 1)
        {
            statusBarLogo.Image = ImageResources.LoadBitmap57();
            return;
        }
        statusBarLogo.Image = ImageResources.LoadBitmap58();
    }

    void OnLogbookClearClick(object sender, EventArgs e)
    {
        // Every detail label gets FormatString.BlankFormat, the log box is emptied, the icon goes
        // back to bitmap 57 (the Accepted == 1 image), and the panel is hidden.
        string data = FormatString.BlankFormat;
        detailLabel6.Text = data;
        detailLabel11.Text = data;
        detailLabel10.Text = data;
        detailLabel9.Text = data;
        detailLabel7.Text = data;
        detailLabel8.Text = data;
        detailLabel26.Text = data;
        detailLabel25.Text = data;
        detailLabel24.Text = data;
        detailLabel20.Text = data;
        detailLabel19.Text = data;
        detailLabel18.Text = data;
        detailLabel14.Text = data;
        detailLabel13.Text = data;
        detailLabel12.Text = data;
        detailLabel36.Text = data;
        detailLabel35.Text = data;
        detailLabel33.Text = data;
        detailLabel30.Text = data;
        detailBox.Text = string.Empty;
        statusBarLogo.Image = ImageResources.LoadBitmap57();
        historyPanel2.Visible = false;
    }

    void ApplyLogbookColors()
    {
        // Sets the logbook tab's background, the foreground of each detail label, and the group
        // box label colors from Options.
        historyTab.BackColor = Options.Color_BackGround;
        detailLabel5.ForeColor = Options.Color_Label_Foreground;
        detailLabel4.ForeColor = Options.Color_Label_Foreground;
        detailLabel3.ForeColor = Options.Color_Label_Foreground;
        detailLabel2.ForeColor = Options.Color_Label_Foreground;
        detailLabel1.ForeColor = Options.Color_Label_Foreground;
        detailLabel29.ForeColor = Options.Color_Label_Foreground;
        detailLabel28.ForeColor = Options.Color_Label_Foreground;
        detailLabel27.ForeColor = Options.Color_Label_Foreground;
        detailLabel23.ForeColor = Options.Color_Label_Foreground;
        detailLabel22.ForeColor = Options.Color_Label_Foreground;
        detailLabel21.ForeColor = Options.Color_Label_Foreground;
        detailLabel17.ForeColor = Options.Color_Label_Foreground;
        detailLabel16.ForeColor = Options.Color_Label_Foreground;
        detailLabel15.ForeColor = Options.Color_Label_Foreground;
        detailLabel38.ForeColor = Options.Color_Label_Foreground;
        detailLabel37.ForeColor = Options.Color_Label_Foreground;
        detailLabel32.ForeColor = Options.Color_Label_Foreground;
        detailLabel34.ForeColor = Options.Color_Label_Foreground;
        detailLabel31.ForeColor = Options.Color_Label_Foreground;
        detailLabel7.ForeColor = Options.Color_Label_Foreground;
        detailLabel10.ForeColor = Options.Color_Label_Foreground;
        detailLabel11.ForeColor = Options.Color_Label_Foreground;
        detailLabel36.ForeColor = Options.Color_Label_Foreground;
        detailLabel13.ForeColor = Options.Color_Label_Foreground;
        detailLabel6.ForeColor = Options.Color_Label_Foreground;
        detailLabel9.ForeColor = Options.Color_Label_Foreground;
        detailLabel8.ForeColor = Options.Color_Label_Foreground;
        detailLabel24.ForeColor = Options.Color_Label_Foreground;
        detailLabel25.ForeColor = Options.Color_Label_Foreground;
        detailLabel26.ForeColor = Options.Color_Label_Foreground;
        detailLabel14.ForeColor = Options.Color_Label_Foreground;
        detailLabel30.ForeColor = Options.Color_Label_Foreground;
        detailLabel20.ForeColor = Options.Color_Label_Foreground;
        detailLabel18.ForeColor = Options.Color_Label_Foreground;
        detailLabel19.ForeColor = Options.Color_Label_Foreground;
        detailLabel12.ForeColor = Options.Color_Label_Foreground;
        detailLabel35.ForeColor = Options.Color_Label_Foreground;
        detailLabel33.ForeColor = Options.Color_Label_Foreground;
        historyGroup1.ForeColor = Options.Color_GroupBoxLabel_Foreground;
        historyGroup2.ForeColor = Options.Color_GroupBoxLabel_Foreground;
    }

    /// <summary>
    /// Fills the pilot list (ID, pilot code, first name, last name) with no scrollbar step.
    /// EnableMessageControls runs even when show is false.
    /// </summary>
    void LoadUsers(bool show)
    {
        if (show)
        {
            CrossThread.UIThread(this, new Action(ClearMessagesGrid));
            foreach (User u in UserdataControl.Records)
            {
                User v = u;
                CrossThread.UIThread(this, delegate() { gridView.Rows.Add(v.ID, v.PilotCode, v.FirstName, v.LastName); });
            }
        }
        CrossThread.UIThread(this, new Action(EnableMessageControls));
    }

    /// <summary>
    /// UpdateMessageCount runs before the rows are added. ResetMessageFields runs even when show is
    /// false.
    /// </summary>
    void LoadMessages(bool show)
    {
        if (show)
        {
            CrossThread.UIThread(this, new Action(UpdateMessageCount));
            foreach (PrivateMessage m in PrivateMessageControl.Records)
            {
                PrivateMessage pm = m;
                CrossThread.UIThread(this, delegate() { gridViewTwo.Rows.Add(pm.ID, pm.From_Name, pm.Title, pm.Date); });
            }
            CrossThread.UIThread(this, new Action(ShowMessagesGridScrollbar));
        }
        CrossThread.UIThread(this, new Action(ResetMessageFields));
    }

    void OnMessagesRefreshClick(object sender, EventArgs e)
    {
        this.RefreshMessages();
    }

    /// <summary>
    /// The grid is emptied and the message controls disabled only when GetAll returns true. A false
    /// return leaves everything as it was.
    /// </summary>
    void RefreshMessages()
    {
        if (PrivateMessageControl.GetAll())
        {
            gridButton2.Enabled = false;
            gridGroup2.Enabled = false;
            gridBox1.Text = string.Empty;
            gridViewTwo.Rows.Clear();
        }
    }

    void OnMessageSendClick(object sender, EventArgs e)
    {
        this.SendMessage();
    }

    /// <summary>
    /// Checks are made in this order: body (gridBox1), title (gridBox2), recipient (gridBox3). The
    /// first one that is empty after Trim shows its message and stops the send, so a body of only
    /// spaces counts as missing.
    /// </summary>
    void SendMessage()
    {
        if (gridBox1.Text.Trim() == string.Empty)
        {
            gridLabel1.Text = Trans.PleaseWriteAMessage;
            gridLabel1.Visible = true;
            return;
        }
        if (gridBox2.Text.Trim() == string.Empty)
        {
            gridLabel1.Text = Trans.TitleNeeded;
            gridLabel1.Visible = true;
            return;
        }
        if (gridBox3.Text.Trim() == string.Empty)
        {
            gridLabel1.Text = Trans.ChooseAPilotToSendMessageTo;
            gridLabel1.Visible = true;
            return;
        }
        gridLabel1.Visible = false;

        PrivateMessage pm = new PrivateMessage();
        // The recipient ID comes from gridLabel2, which OnUserRowClick fills. gridBox3 only holds
        // the display name checked above.
        pm.To_ID = Helpers.StringInTo_Integer(gridLabel2.Text);
        pm.Title = gridBox2.Text;
        pm.Message = gridBox1.Text;
        // The send button and group are disabled only when Send reports success.
        if (PrivateMessageControl.Send(pm))
        {
            gridButton1.Enabled = false;
            gridControlGroup.Enabled = false;
        }
    }

    void OnMessageDeleteClick(object sender, EventArgs e)
    {
        // Uses column 0 of the row that owns the first selected cell, so the ID is read whichever
        // column was clicked.
        int id = Helpers.StringInTo_Integer(gridViewTwo.SelectedCells[0].OwningRow.Cells[0].Value.ToString());
        // On a successful delete, the shown message body is cleared and its group disabled. On
        // failure nothing changes.
        if (PrivateMessageControl.Delete(id))
        {
            gridBox4.Text = string.Empty;
            gridGroup2.Enabled = false;
        }
    }

    /// <summary>
    /// Stores the chosen pilot's ID in gridLabel2 and name in gridBox3; SendMessage reads both.
    /// </summary>
    void OnUserRowClick(object sender, MouseEventArgs e)
    {
        int id = Helpers.StringInTo_Integer(gridView.SelectedRows[0].Cells[0].Value.ToString());
        User u = UserdataControl.FindBy_ID(id);
        gridLabel2.Text = u.ID.ToString();
        gridBox3.Text = u.PilotName;
    }

    void OnMessageRowClick(object sender, MouseEventArgs e)
    {
        // Shows the body of the message whose ID is in column 0 of the selected row.
        int id = Helpers.StringInTo_Integer(gridViewTwo.SelectedRows[0].Cells[0].Value.ToString());
        PrivateMessage pm = PrivateMessageControl.FindBy_ID(id);
        gridBox4.Text = pm.Message;
    }

    private void ApplyMessageColors()
    {
        // Sets the messaging tab's background, its group box and label foregrounds, and each text
        // box's colors from Options.
        gridTab.BackColor = Options.Color_BackGround;
        gridGroup3.ForeColor = Options.Color_GroupBoxLabel_Foreground;
        gridGroup2.ForeColor = Options.Color_GroupBoxLabel_Foreground;
        gridControlGroup.ForeColor = Options.Color_GroupBoxLabel_Foreground;
        gridGroup1.ForeColor = Options.Color_GroupBoxLabel_Foreground;
        gridLabel5.ForeColor = Options.Color_Label_Foreground;
        gridLabel4.ForeColor = Options.Color_Label_Foreground;
        gridLabel3.ForeColor = Options.Color_Label_Foreground;
        gridLabel2.ForeColor = Options.Color_Label_Foreground;
        gridLabel6.ForeColor = Options.Color_Label_Foreground;
        gridBox1.BackColor = Options.Color_TextBox_Background;
        gridBox1.ForeColor = Options.Color_TextBox_Foreground;
        gridBox2.BackColor = Options.Color_TextBox_Background;
        gridBox2.ForeColor = Options.Color_TextBox_Foreground;
        gridBox3.BackColor = Options.Color_TextBox_Background;
        gridBox3.ForeColor = Options.Color_TextBox_Foreground;
        gridBox4.BackColor = Options.Color_TextBox_Background;
        gridBox4.ForeColor = Options.Color_TextBox_Foreground;
    }

    /// <summary>
    /// Sets settingsLogo through CrossThread.UIThread, so callers on other threads can use it.
    /// </summary>
    void ShowImage(Image image)
    {
        CrossThread.UIThread(this, delegate()
        {
            settingsLogo.Image = image;
        });
    }

    /// <summary>
    /// Sets mapButton's image through CrossThread.UIThread in the same way.
    /// </summary>
    void SetImage(Image image)
    {
        CrossThread.UIThread(this, delegate()
        {
            mapButton.Image = image;
        });
    }

    /// <summary>
    /// On success, shows the filed message and calls ClearFlightData(false) without marshaling. On
    /// failure, ShowPirepErrors is run on the window's thread.
    /// </summary>
    void HandlePirepFiled(bool success)
    {
        if (success)
        {
            ConfirmAction(Trans.PIREP, Trans.PIREPHasBeenFiled);
            this.ClearFlightData(false);
            return;
        }
        CrossThread.UIThread(this, new Action(ShowPirepErrors));
    }

    /// <summary>
    /// Does nothing unless a PIREP is ready. The button is disabled and the comments are copied
    /// into the current record before File runs. A true return leaves the button disabled; a false
    /// return re-enables it and shows the invalid-PIREP message.
    /// </summary>
    void OnPirepFileClick(object sender, EventArgs e)
    {
        if (!PirepControl.IsReady) return;
        actionButton5.Enabled = false;
        CurrentScheduleControl.Record.Comments = speedBox4.Text;
        if (PirepControl.File()) return;
        actionButton5.Enabled = true;
        ConfirmAction(Trans.PIREP, Trans.InvalidPIREP);
    }

    void LoadMap(bool show)
    {
        if (show)
        {
            // When show is false the map is left as it is.
            GoogleMaps.SetData(8, StringTable.GetString(-1115394810));
            try
            {
                // If GoogleMaps.Path isn't a valid URI, the Uri constructor throws and the browser
                // is pointed at a fixed string-table address instead.
                splitBrowser.Url = new Uri(GoogleMaps.Path);
            }
            catch
            {
                splitBrowser.Url = new Uri(StringTable.GetString(-1115394796));
            }
        }
    }

    /// <summary>
    /// Copies the checkbox state straight into GoogleMaps.Center.
    /// </summary>
    void OnMapCenterChanged(object sender, EventArgs e)
    {
        GoogleMaps.Center = splitCheck2.Checked;
    }

    void OnMapTrackChanged(object sender, EventArgs e)
    {
        // Copies the checkbox state straight into GoogleMaps.Track.
        GoogleMaps.Track = splitCheck1.Checked;
    }

    void ApplyMapColors()
    {
        // Sets the map tab's background, group box and checkbox foregrounds, and the second split
        // panel's background from Options.
        splitTab.BackColor = Options.Color_BackGround;
        splitGroup.ForeColor = Options.Color_GroupBoxLabel_Foreground;
        splitCheck2.ForeColor = Options.Color_Label_Foreground;
        splitCheck1.ForeColor = Options.Color_Label_Foreground;
        splitContainer.Panel2.BackColor = Options.Color_BackGround;
    }

    /// <summary>
    /// Picks the recording or idle status display and runs it on the window's thread.
    /// </summary>
    void UpdateFlightStatus(bool recording)
    {
        if (recording)
        {
            CrossThread.UIThread(this, new Action(ShowRecordingStatus));
            return;
        }
        CrossThread.UIThread(this, new Action(ShowIdleStatus));
    }

    void UpdateProgressBar(bool update)
    {
        // The distance progress is updated only when the simulator is connected, a flight is
        // recording, and the progress bar option is on.
        if (!FS_Handler.IsConnected) return;
        if (!FS_FlightTime.IsRecording) return;
        if (Options.Option_Progess_Bar) this.UpdateDistanceProgress();
    }

    void RefreshFlightView(bool update)
    {
        // Runs RefreshFlightViewControls on the window's thread.
        CrossThread.UIThread(this, new Action(RefreshFlightViewControls));
    }

    /// <summary>
    /// Writes the form's values into CurrentScheduleControl.Record before FS_FlightTime.Start reads
    /// them. The fields from the text boxes are written only when trayCheck is checked, and Load
    /// only when the site allows load adjustment.
    /// </summary>
    void OnFlightStartClick(object sender, EventArgs e)
    {
        speedLabel11.Text = Trans.Passengers;
        if (trayCheck.Checked)
        {
            CurrentScheduleControl.Record.FlightType = StringTable.GetString(-1115392525);
            CurrentScheduleControl.Record.FlightNumber = speedBox6.Text.Trim();
            CurrentScheduleControl.Record.DepartureAirportIcao = speedBox14.Text;
            CurrentScheduleControl.Record.ArrivalAirportIcao = speedBox16.Text;
            CurrentScheduleControl.Record.LoadPassengers = Helpers.StringInTo_Integer(speedBox11.Text);
        }
        if (SiteControlledOptions.SiteOption_AllowLoadAdjustment)
        {
            CurrentScheduleControl.Record.Load = (int)delayUpDown1.Value;
        }
        CurrentScheduleControl.Record.FlightLevel = (int)intervalUpDown.Value;
        CurrentScheduleControl.Record.Route_Actual = speedBox5.Text.ToUpper();
        // speedBox11 is overwritten with the record's Load. For example, if load adjustment is
        // allowed and delayUpDown is 150, the box shows 150 whatever passenger count was typed.
        speedBox11.Text = CurrentScheduleControl.Record.Load.ToString();

        // Start returns null on success, otherwise an error text.
        string error = FS_FlightTime.Start();
        if (error != null)
        {
            // The aircraft position error returns without a dialog here; any other error is shown
            // to the pilot.
            if (error == Trans.AircraftPositionError) return;
            ConfirmAction(StringTable.GetString(-1115419044), error);
            return;
        }

        // Once recording has started, the route and flight inputs are locked and the start, setup
        // and selector controls disabled so the recorded flight can't be edited. The stop button
        // is enabled.
        speedBox14.ReadOnly = true;
        speedBox16.ReadOnly = true;
        speedBox11.ReadOnly = true;
        speedBox6.ReadOnly = true;
        speedBox5.ReadOnly = true;
        actionButton3.Enabled = false;
        actionButton3.Text = Trans.Recording;
        actionButton4.Enabled = true;
        mapButton.Enabled = false;
        actionButton1.Enabled = false;
        trayCheck.Enabled = false;
        mapCombo.Enabled = false;
        intervalUpDown.Enabled = false;
        speedBox12.Text = CurrentScheduleControl.Record.TimeDeparture_Actual;
    }

    void OnFlightStopClick(object sender, EventArgs e)
    {
        // actionButton1 is enabled before Stop is called, so it is back on even when Stop returns
        // an error.
        actionButton1.Enabled = true;
        string error = FS_FlightTime.Stop();
        if (error != null)
        {
            ConfirmAction(Trans.Button_Stop, error);
            return;
        }
        // After a successful stop, the PIREP button is enabled, the stop button disabled, and the
        // pilot is told the PIREP is ready.
        actionButton5.Enabled = true;
        actionButton3.Text = Trans.Button_SetupFlight;
        actionButton4.Enabled = false;
        ConfirmAction(Trans.PIREP, Trans.PIREPReady);
    }

    void ShowPositionStatus(string message)
    {
        // When the site allows ignoring the position check, a positive answer sets
        // AircraftPosition.Ignore. A negative answer, or a site that doesn't allow it, only shows
        // the message.
        if (SiteControlledOptions.SiteOption_AllowIgnorePositionCheck)
        {
            if (ConfirmAction(Trans.AircraftPosition, message))
            {
                AircraftPosition.Ignore = true;
                return;
            }
        }
        else
        {
            ConfirmAction(Trans.AircraftPosition, message);
        }
    }

    void HandleAfkCheck(bool active)
    {
        // Does nothing when active is false.
        if (active)
        {
            // Acknowledge is called whichever answer the pilot gives; the dialog only shows the
            // pilot that the check happened. It is shown on the window's thread.
            CrossThread.UIThread(this, delegate()
            {
                if (ConfirmAction(Trans.AFKCheck, Trans.AFKActivated + StringTable.GetString(-1115390866) + Trans.AFKStatement))
                {
                    AFKControl.Acknowledge();
                    return;
                }
                AFKControl.Acknowledge();
            });
        }
    }

    /// <summary>
    /// Clears the flight form with ClearFlightData(true), like OnBidAddClick, but leaves the bid
    /// grid enabled.
    /// </summary>
    void OnPanelOpenClick(object sender, EventArgs e)
    {
        this.ClearFlightData(true);
    }
}
