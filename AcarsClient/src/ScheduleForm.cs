/*
 * Lets the user fetch a flight schedule, either their own plan or one found by search text, or
 * type in a charter flight by hand, then set flight level, aircraft and passenger load and
 * confirm. Load subscribes to CurrentScheduleControl.Updated and fills the aircraft list. The
 * request buttons call CurrentScheduleControl.Get, and the Updated handler either shows the record
 * or turns the request controls back on with a message. Handlers read and write the shared
 * CurrentScheduleControl.Record. Save and Cancel detach the handler before closing, and Cancel
 * also resets the record.
 */
using kACARSII_CustomControls;
using galsaRio;
using static galsaRio.Language;
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class ScheduleForm : Form
{
    #region Constructor

    /// <summary>
    /// InitializeComponent must run first, because ApplyPalette and ApplyLanguage set properties on
    /// the controls it creates; the icon from App.AppIcon then replaces the one loaded from
    /// resources.
    /// </summary>
    public ScheduleForm()
    {
        InitializeComponent();

        base.Icon = App.AppIcon;

        ApplyPalette();
        ApplyLanguage();
    }

    #endregion

    #region Form Events

    #region ScheduleForm_Load

    private void ScheduleForm_Load(System.Object sender, System.EventArgs e)
    {
        // Each Load adds one subscription. BtnSave_Click and BtnCancel_Click remove it, and
        // unticking the charter box removes and re-adds it around Reset.
        CurrentScheduleControl.Updated += new App.StatusEventHandler(CurrentSchedule_Updated);

        CrossThread.UIThread(this, () =>
        {
            // Index 0 is a prompt entry, not an Aircraft; CboAircraft_SelectedIndexChanged and the
            // charter check in BtnSave_Click treat index 0 as no aircraft chosen.
            cboAircraft.Items.Add(Trans.SelectAircraft);
        });

        foreach (Aircraft currentAircraft in AircraftControl.Records)
        {
            // Since C# 5 each foreach iteration has its own variable, so each queued lambda adds
            // its own aircraft, from index 1 onward.
            CrossThread.UIThread(this, () =>
            {
                cboAircraft.Items.Add(currentAircraft);
            });
        }

        CrossThread.UIThread(this, () =>
        {
            // Selecting the prompt raises SelectedIndexChanged, which returns at once for index 0,
            // so no aircraft is loaded on opening.
            cboAircraft.SelectedIndex = 0;
        });

        if (!SiteControlledOptions.SiteOption_AircraftSelect)
        {
            lblAircraft.Visible = false;
            cboAircraft.Visible = false;

            base.Size = new Size(330, 470);
        }

        if (!SiteControlledOptions.SiteOption_Charter)
        {
            chkCharterFlight.Visible = false;
            lblCharterFlight.Visible = false;

            // If aircraft selection is hidden too, this later assignment wins and the form ends at
            // 330x500.
            base.Size = new Size(330, 500);
        }

        // Shows a schedule CurrentScheduleControl already holds when the form opens.
        if (CurrentScheduleControl.Record.FlightNumber != null)
        {
            //Results
            ShowSchedule();
        }

        // numFlightLevel ranges 0 to 80000 in steps of 100; a site default outside that range
        // makes NumericUpDown throw ArgumentOutOfRangeException.
        numFlightLevel.Value = SiteControlledOptions.SiteOption_FlightLevel_Default;
    }

    #endregion

    #region ApplyPalette

    /// <summary>
    /// The form and main panel take panel colours, while every input and button takes the highlight
    /// colours; each chained assignment gives all listed controls one value.
    /// </summary>
    private void ApplyPalette()
    {
        //General
        base.BackColor =
        base.ForeColor =
            App.Pal.Panel_Foreground;

        //Panels
        pnlMain.BackColor =
            App.Pal.Panel_Background;

        //Other
        pnlSearch.BackColor =
        txtSearch.BackColor =
        txtArrivalIcao.BackColor =
        txtDepartureIcao.BackColor =
        txtFlightNumber.BackColor =
        numLoad.BackColor =
        btnCancel.BackColor =
        btnSearch.BackColor =
        btnMyFlightPlan.BackColor =
        btnSave.BackColor =
        numFlightLevel.BackColor =
        cboAircraft.BackColor =
            App.Pal.Highlight_Background;

        pnlSearch.ForeColor =
        txtSearch.ForeColor =
        txtArrivalIcao.ForeColor =
        txtDepartureIcao.ForeColor =
        txtFlightNumber.ForeColor =
        numLoad.ForeColor =
        btnCancel.ForeColor =
        btnSearch.ForeColor =
        btnMyFlightPlan.ForeColor =
        btnSave.ForeColor =
        numFlightLevel.ForeColor =
        cboAircraft.ForeColor =
            App.Pal.Highlight_Foreground;
    }

    #endregion

    #region ApplyLanguage

    private void ApplyLanguage()
    {
        btnCancel.Text = Trans.Button_Cancel;
        btnSearch.Text = Trans.Button_Search;
        btnMyFlightPlan.Text = Trans.Button_NextBid;
        btnSave.Text = Trans.Button_OK;
        lblRegistrationLabel.Text = Trans.Aircraft + ":";
        lblArrivalIcaoLabel.Text = Trans.Arrival + ":";
        lblAircraft.Text = Trans.SelectAircraft + ":";
        lblCharterFlight.Text = Trans.CharterFlight + ":";
        lblDepartureIcaoLabel.Text = Trans.Departure + ":";
        lblDistanceLabel.Text = Trans.Distance + ":";
        lblFlightLevel.Text = Trans.FlightLevel + ":";
        lblFlightNumberLabel.Text = Trans.FlightNumber + ":";
        lblArrivalTimeLabel.Text = Trans.FlightTime + ":";
        lblLoadLabel.Text = Trans.LoadLabel + ":";
    }

    #endregion

    #region Form Buttons

    #region BtnMyFlightPlan_Click

    /// <summary>
    /// Request controls stay disabled until CurrentSchedule_Updated gets a failure status; on
    /// success they remain off. Null is passed in place of search text.
    /// </summary>
    private void BtnMyFlightPlan_Click(object sender, EventArgs e)
    {
        btnMyFlightPlan.Enabled =
        btnSearch.Enabled =
        txtSearch.Enabled =
        chkCharterFlight.Enabled = false;

        CurrentScheduleControl.Get(null);
    }

    #endregion

    #region BtnSearch_Click

    private void BtnSearch_Click(object sender, EventArgs e)
    {
        btnMyFlightPlan.Enabled =
        btnSearch.Enabled =
        txtSearch.Enabled =
        chkCharterFlight.Enabled = false;

        // An empty search box sends an empty string, not null, so it differs from the My Flight
        // Plan request.
        CurrentScheduleControl.Get(txtSearch.Text.Trim());
    }

    #endregion

    #region CurrentSchedule_Updated

    /// <summary>
    /// The bool argument is not read; the outcome comes from Record.Status, an int matched against
    /// Schedule.Statuses. Success and Cached show the record and return without re-enabling the
    /// request controls; any status not listed gets the try-again message.
    /// </summary>
    private void CurrentSchedule_Updated(bool data)
    {
        Schedule currentSchedule = CurrentScheduleControl.Record;

        string uiMessage = String.Empty;

        switch (currentSchedule.Status)
        {
            case (Int32)Schedule.Statuses.Success:
            case (Int32)Schedule.Statuses.Cached:
                {
                    ShowSchedule();
                    return;
                }
            case (Int32)Schedule.Statuses.NotFound:
                {
                    uiMessage = Trans.ScheduleNotFound;
                    break;
                }
            case (Int32)Schedule.Statuses.AircraftNotAvailable:
                {
                    uiMessage = Trans.AircraftOutOfService;
                    break;
                }
            default:
                {
                    uiMessage = Trans.TryAgain;
                    break;
                }
        }

        CrossThread.UIThread(this, () =>
        {
            btnMyFlightPlan.Enabled =
            btnSearch.Enabled =
            txtSearch.Enabled =
            chkCharterFlight.Enabled = true;

            MessageBoxHelper.Show(App.ApplicationName, uiMessage);
        });
    }

    #endregion

    #region ShowSchedule

    /// <summary>
    /// A FlightNumber other than String.Empty, including null, takes the first branch. Load is
    /// zeroed before Maximum is set to the aircraft's MaxPax, so with MaxPax 150 the load runs 0 to
    /// 150 and starts at 0.
    /// </summary>
    private void ShowSchedule()
    {
        Schedule currentSchedule = CurrentScheduleControl.Record;

        if (currentSchedule.FlightNumber != String.Empty)
        {
            CrossThread.UIThread(this, () =>
            {
                lblRegistration.Text = currentSchedule.Equipment.Registration;

                numLoad.Value = 0;
                numLoad.Maximum = currentSchedule.Equipment.MaxPax;
                btnSave.Enabled = true;
                numLoad.Enabled = true;
            });
        }
        else
        {
            CrossThread.UIThread(this, () =>
            {
                // With no flight, every display label shows "(none)", the flight level returns to
                // the site default and stays editable, and Save is disabled.
                lblRegistration.Text =
                lblArrivalIcao.Text =
                lblDepartureIcao.Text =
                lblDistance.Text =
                lblFlightNumber.Text =
                lblArrivalTime.Text =
                lblLoad.Text = "(none)";
                numFlightLevel.Value = SiteControlledOptions.SiteOption_FlightLevel_Default;
                numFlightLevel.Enabled = true;

                btnSave.Enabled = false;
            });
        }
    }

    #endregion

    #region CboAircraft_SelectedIndexChanged

    /// <summary>
    /// Skipping index 0 matters because the prompt is not an Aircraft and the cast below would
    /// fail. Registration and passenger limit are read back from Record.Equipment after
    /// LoadAircraft, not from the selected item.
    /// </summary>
    private void CboAircraft_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cboAircraft.SelectedIndex == 0)
        {
            return;
        }

        Aircraft selectedAircraft = (Aircraft)cboAircraft.SelectedItem;

        CurrentScheduleControl.LoadAircraft(selectedAircraft);

        lblRegistration.Text = CurrentScheduleControl.Record.Equipment.Registration;

        numLoad.Value = 0;
        numLoad.Maximum = CurrentScheduleControl.Record.Equipment.MaxPax;
        numLoad.Enabled = true;
    }

    #endregion

    #region BtnSave_Click

    /// <summary>
    /// The flight level is copied in both branches. Charter fields are checked in order: flight
    /// number, departure, arrival, aircraft. The first gap shows a message and returns, leaving the
    /// form open and still subscribed. Entered text is trimmed before storing.
    /// </summary>
    private void BtnSave_Click(object sender, EventArgs e)
    {
        CurrentScheduleControl.Record.FlightLevel = (Int32)numFlightLevel.Value;

        if (chkCharterFlight.Checked)
        {
            #region Charter
            CurrentScheduleControl.Record.FlightType = StringTable.cho(-1115392525);

            if (txtFlightNumber.Text.Trim() == String.Empty)
            {
                MessageBoxHelper.Show(App.ApplicationName, Trans.EnterFlightNumber);
                return;
            }

            if (txtDepartureIcao.Text.Trim() == String.Empty)
            {
                MessageBoxHelper.Show(App.ApplicationName, Trans.EnterDepartureAirport);
                return;
            }

            if (txtArrivalIcao.Text.Trim() == String.Empty)
            {
                MessageBoxHelper.Show(App.ApplicationName, Trans.EnterArrivalAirport);
                return;
            }

            if (cboAircraft.SelectedIndex == 0)
            {
                MessageBoxHelper.Show(App.ApplicationName, Trans.SelectAircraft);
                return;
            }

            CurrentScheduleControl.Record.FlightType = StringTable.cho(-1115392525);
            CurrentScheduleControl.Record.FlightNumber = txtFlightNumber.Text.Trim();

            CurrentScheduleControl.Record.DepartureAirportIcao = txtDepartureIcao.Text.Trim();
            CurrentScheduleControl.Record.ArrivalAirportIcao = txtArrivalIcao.Text.Trim();

            // Passenger load is written to the record only for charters.
            CurrentScheduleControl.Record.LoadPassengers = (Int32)numLoad.Value;
            #endregion
        }
        else
        {
            #region Normal
            CurrentScheduleControl.Update();
            #endregion
        }

        // DialogResult is set before Close so a ShowDialog caller sees OK; once the handler is
        // removed, later Updated events no longer reach this form.
        base.DialogResult = DialogResult.OK;

        CurrentScheduleControl.Updated -= new App.StatusEventHandler(CurrentSchedule_Updated);

        Close();
    }

    #endregion

    #region BtnCancel_Click

    /// <summary>
    /// The designer gives this button DialogResult.Cancel, so a modal caller gets Cancel.
    /// Unsubscribing before Reset keeps this form's handler out of anything Reset triggers.
    /// </summary>
    private void BtnCancel_Click(object sender, EventArgs e)
    {
        CurrentScheduleControl.Updated -= new App.StatusEventHandler(CurrentSchedule_Updated);

        CurrentScheduleControl.Reset();

        Close();
    }

    #endregion

    #region ChkCharterFlight_CheckedChanged

    /// <summary>
    /// Ticking shows the manual entry boxes, clears and disables search, and enables Save at once;
    /// the fields are validated only in BtnSave_Click.
    /// </summary>
    private void ChkCharterFlight_CheckedChanged(object sender, EventArgs e)
    {
        if (chkCharterFlight.Checked)
        {
            lblRegistration.Text =
            lblDistance.Text =
            lblArrivalTime.Text = "(none)";

            txtArrivalIcao.Visible =
            txtDepartureIcao.Visible =
            txtFlightNumber.Visible = true;

            btnSearch.Enabled =
            btnMyFlightPlan.Enabled =
            txtSearch.Enabled = false;

            txtSearch.Text = String.Empty;
            btnSave.Enabled = true;

            numFlightLevel.Enabled = true;

            numFlightLevel.Value = SiteControlledOptions.SiteOption_FlightLevel_Default;
            numLoad.Visible = true;
        }
        else
        {
            // Detaching around Reset leaves the form subscribed exactly once afterwards while
            // keeping the reset itself from reaching the handler.
            CurrentScheduleControl.Updated -= new App.StatusEventHandler(CurrentSchedule_Updated);

            CurrentScheduleControl.Reset();

            CurrentScheduleControl.Updated += new App.StatusEventHandler(CurrentSchedule_Updated);

            txtArrivalIcao.Visible =
            txtDepartureIcao.Visible =
            txtFlightNumber.Visible = false;

            txtArrivalIcao.Text =
            txtDepartureIcao.Text =
            txtFlightNumber.Text = String.Empty;

            btnSearch.Enabled =
            btnMyFlightPlan.Enabled =
            txtSearch.Enabled = true;

            btnSave.Enabled = false;

            // Flight level is locked again and reset, matching the designer's disabled start
            // state.
            numFlightLevel.Enabled = false;
            numFlightLevel.Value = SiteControlledOptions.SiteOption_FlightLevel_Default;

            numLoad.Visible = false;
        }
    }

    #endregion

    #endregion

    #endregion
}
