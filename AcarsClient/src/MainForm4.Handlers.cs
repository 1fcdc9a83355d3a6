using kACARSII_CustomControls;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

public sealed partial class MainForm4 : Form
{
	/// <summary>
	/// Switches the route boxes between hand entry and locked display. Both branches clear the four
	/// boxes, so toggling either way discards what was typed. Each branch also sets
	/// Record.FlightType to its own fixed string.
	/// </summary>
	private void ToggleManualEntry(object sender, EventArgs e)
	{
		if (this.trayCheck.Checked)
		{
			this.speedBox14.Text = string.Empty;
			this.speedBox14.ReadOnly = false;
			this.speedBox14.BackColor = Color.White;
			this.speedBox14.ForeColor = Color.Black;
			this.speedBox16.Text = string.Empty;
			this.speedBox16.ReadOnly = false;
			this.speedBox16.BackColor = Color.White;
			this.speedBox16.ForeColor = Color.Black;
			this.speedBox11.Text = string.Empty;
			this.speedBox11.ReadOnly = false;
			this.speedBox11.BackColor = Color.White;
			this.speedBox11.ForeColor = Color.Black;
			this.speedBox6.Text = string.Empty;
			this.speedBox6.ReadOnly = false;
			this.speedBox6.BackColor = Color.White;
			this.speedBox6.ForeColor = Color.Black;
			this.actionButton1.Enabled = true;
			this.actionButton3.Enabled = true;
			this.actionButton2.Enabled = false;
			this.intervalUpDown.Enabled = true;
			galsaRio.CurrentScheduleControl.Record.FlightType = StringTable.cho(-1115392525);
			// The progress group follows the mode only when the progress-bar option is on. It is
			// hidden while entering by hand and shown again when locked.
			if (galsaRio.Options.Option_Progess_Bar)
			{
				this.progressGroup.Visible = false;
				return;
			}
		}
		else
		{
			// Locked boxes borrow speedBox17's colours so they match the other read-only fields.
			Color backColor = this.speedBox17.BackColor;
			Color foreColor = this.speedBox17.ForeColor;
			this.speedBox14.Text = string.Empty;
			this.speedBox14.ReadOnly = true;
			this.speedBox14.BackColor = backColor;
			this.speedBox14.ForeColor = foreColor;
			this.speedBox16.Text = string.Empty;
			this.speedBox16.ReadOnly = true;
			this.speedBox16.BackColor = backColor;
			this.speedBox16.ForeColor = foreColor;
			this.speedBox11.Text = string.Empty;
			this.speedBox11.ReadOnly = true;
			this.speedBox11.BackColor = backColor;
			this.speedBox11.ForeColor = foreColor;
			this.speedBox6.Text = string.Empty;
			this.speedBox6.ReadOnly = true;
			this.speedBox6.BackColor = backColor;
			this.speedBox6.ForeColor = foreColor;
			this.actionButton1.Enabled = false;
			this.actionButton3.Enabled = false;
			this.actionButton2.Enabled = true;
			this.intervalUpDown.Enabled = false;
			galsaRio.CurrentScheduleControl.Record.FlightType = StringTable.cho(-1115419081);
			if (galsaRio.Options.Option_Progess_Bar)
			{
				this.progressGroup.Visible = true;
			}
		}
	}

	private void OpenSetupDialog(object sender, EventArgs e)
	{
		AboutForm aboutForm = new AboutForm();
		aboutForm.ShowDialog();
	}

	/// <summary>
	/// The boxes are refreshed whether the dialog ended with OK or Cancel. After Cancel the
	/// settings are unchanged, so the boxes show the old values.
	/// </summary>
	private void RefreshCredentials(object sender, EventArgs e)
	{
		LoginDialog loginDialog = new LoginDialog();
		loginDialog.ShowDialog();
		this.altitudeBox1.Text = galsaRio.App.Settings.PilotId;
		this.altitudeBox2.Text = galsaRio.App.Settings.Password;
		// While a flight is recording, speedBox6 keeps whatever lock state it already has.
		if (!galsaRio.FS_FlightTime.IsRecording)
		{
			// speedBox6 is editable only when both the user setting and the site option allow
			// search by flight number.
			if (galsaRio.App.Settings.FlightNumberSearch && galsaRio.SiteControlledOptions.SiteOption_SearchBy_FlightNumber)
			{
				this.speedBox6.ReadOnly = false;
				this.speedBox6.BackColor = Color.White;
				this.speedBox6.ForeColor = Color.Black;
				return;
			}
			Color backColor = this.speedBox17.BackColor;
			Color foreColor = this.speedBox17.ForeColor;
			this.speedBox6.ReadOnly = true;
			this.speedBox6.BackColor = backColor;
			this.speedBox6.ForeColor = foreColor;
		}
	}

	private void NotifyMinimizedToTray(object sender, EventArgs e)
	{
		// Hides only when minimised and the user chose minimise-to-taskbar. The balloon stays up
		// for 3000 ms.
		if (base.WindowState == FormWindowState.Minimized && galsaRio.App.Settings.MinimizeToTaskbar)
		{
			base.Hide();
			this.trayIcon.BalloonTipTitle = this.Text + StringTable.cho(-1115394593) + galsaRio.Language.Trans.Hidden;
			this.trayIcon.BalloonTipText = this.Text + StringTable.cho(-1115394593) + galsaRio.Language.Trans.HasBeenMinimizedToTheTaskbar;
			this.trayIcon.ShowBalloonTip(3000);
		}
	}

	private void RestoreFromTray(object sender, EventArgs e)
	{
		base.Show();
		base.WindowState = FormWindowState.Normal;
	}

	private void ExitApplication(object sender, EventArgs e)
	{
		Application.Exit();
	}

	/// <summary>
	/// Closing this form saves the translation strings and then ends the whole program, even if
	/// other forms are open.
	/// </summary>
	private void HandleFormClosed(object sender, FormClosedEventArgs e)
	{
		galsaRio.Language.Trans.Save();
		Application.Exit();
	}

	/// <summary>
	/// The prompt text changes when a PIREP is ready. Cancel keeps the form open. On OK, an active
	/// chat session is logged out, and the close goes ahead either way.
	/// </summary>
	private void HandleFormClosing(object sender, FormClosingEventArgs e)
	{
		string str = galsaRio.Language.Trans.ExitConfirmationQuestion;
		if (galsaRio.PirepControl.IsReady)
		{
			str = galsaRio.Language.Trans.ExitPirepReady;
		}
		if (this.ConfirmAction(galsaRio.Language.Trans.ExitProgram, str))
		{
			if (galsaRio.ChatControl.IsLoggedIn)
			{
				galsaRio.ChatControl.Logout();
				return;
			}
		}
		else
		{
			e.Cancel = true;
		}
	}

	private void RestoreFromTrayIcon(object sender, MouseEventArgs e)
	{
		base.Show();
		base.WindowState = FormWindowState.Normal;
	}

	private void OpenDepartureDetails(object sender, EventArgs e)
	{
		DetailsForm detailsForm = new DetailsForm(this.speedBox14.Text);
		detailsForm.Owner = this;
		detailsForm.Show();
	}

	private void OpenArrivalDetails(object sender, EventArgs e)
	{
		DetailsForm detailsForm = new DetailsForm(this.speedBox16.Text);
		detailsForm.Owner = this;
		detailsForm.Show();
	}

	private void OpenDepartureMap(object sender, EventArgs e)
	{
		ChartForm chartForm = new ChartForm(this.speedBox14.Text);
		chartForm.Owner = this;
		chartForm.Show();
	}

	private void OpenArrivalMap(object sender, EventArgs e)
	{
		ChartForm chartForm = new ChartForm(this.speedBox16.Text);
		chartForm.Owner = this;
		chartForm.Show();
	}

	/// <summary>
	/// With ask false the confirmation is skipped. Every UI step goes through CrossThread.UIThread,
	/// so this can be called off the UI thread. The PIREP state is reset last, after the UI steps
	/// are queued.
	/// </summary>
	private void ClearFlightData(bool ask)
	{
		if (ask)
		{
			if (!this.ConfirmAction(galsaRio.Language.Trans.Button_ClearFlightData, galsaRio.Language.Trans.ClearDataConfirmationQuestion))
			{
				return;
			}
		}
		galsaRio.CrossThread.UIThread(this, new Action(this.ClearFlightFields));
		galsaRio.CrossThread.UIThread(this, new Action(this.ResetFlightButtons));
		galsaRio.CrossThread.UIThread(this, new Action(this.ClearAircraftAndProgress));
		galsaRio.CrossThread.UIThread(this, new Action(this.RelockFlightFields));
		if (galsaRio.App.Settings.FlightNumberSearch && galsaRio.SiteControlledOptions.SiteOption_SearchBy_FlightNumber)
		{
			galsaRio.CrossThread.UIThread(this, new Action(this.UnlockFlightNumber));
		}
		this.RefreshStatusPanel();
		galsaRio.PirepControl.Reset();
	}

	/// <summary>
	/// Shows an OK/Cancel box titled with the form's text, a separator and the given title. TopMost
	/// is raised while the box is open and dropped on either answer. Returns true only for OK;
	/// callers that only inform the user ignore the result.
	/// </summary>
	private bool ConfirmAction(string título, string mensaje)
	{
		título = this.Text + StringTable.cho(-1115390866) + título;
		this.TopMost = true;
		DialogResult dialogResult = MessageBox.Show(this, mensaje, título, MessageBoxButtons.OKCancel);
		if (dialogResult == DialogResult.OK)
		{
			this.TopMost = false;
			return true;
		}
		this.TopMost = false;
		return false;
	}

	/// <summary>
	/// Display updates run on every call, even when the simulator is disconnected. The rule checks
	/// after the IsRecording test run only while a flight is recording.
	/// </summary>
	private void UpdateFlightTelemetry()
	{
		DateTime now;
		if (!galsaRio.FS_Handler.IsConnected)
		{
			this.RefreshStatusPanel();
		}
		now = DateTime.Now;
		galsaRio.CrossThread.UIThread(this, new Action(this.ShowPositionAndFuelStart));
		// FuelDisplay 0 shows gallons, 1 shows pounds, and any other value shows kilograms.
		if (galsaRio.App.Settings.FuelDisplay == 0)
		{
			galsaRio.CrossThread.UIThread(this, new Action(this.ShowFuelGallons));
		}
		else
		{
			if (galsaRio.App.Settings.FuelDisplay == 1)
			{
				galsaRio.CrossThread.UIThread(this, new Action(this.ShowFuelPounds));
			}
			else
			{
				galsaRio.CrossThread.UIThread(this, new Action(this.ShowFuelKilograms));
			}
		}
		galsaRio.CrossThread.UIThread(this, new Action(this.ShowAltitudesAndSpeeds));
		// Alternates on even and odd seconds of the clock, so the sim icon blinks on a two-second
		// cycle when calls come at least once a second.
		if (now.Second % 2 == 0)
		{
			galsaRio.CrossThread.UIThread(this, new Action(this.ShowSimIconOn));
		}
		else
		{
			galsaRio.CrossThread.UIThread(this, new Action(this.ShowSimIconOff));
		}
		galsaRio.CrossThread.UIThread(this, new Action(this.ShowWeather));
		galsaRio.CrossThread.UIThread(this, new Action(this.ShowLandingRate));
		galsaRio.CrossThread.UIThread(this, new Action(this.ShowAircraftStates));
		if (galsaRio.FS_Handler.Landing_Gear_Down)
		{
			galsaRio.CrossThread.UIThread(this, new Action(this.CheckGearDown));
		}
		if (!galsaRio.FS_Handler.Landing_Gear_Down)
		{
			galsaRio.CrossThread.UIThread(this, new Action(this.UncheckGearDown));
		}
		if (!galsaRio.FS_FlightTime.IsRecording)
		{
			return;
		}
		// Light rules apply only between takeoff and landing.
		if (galsaRio.FlightStatus.HasTakenoff && !galsaRio.FlightStatus.HasLanded)
		{
			if (!galsaRio.FS_Handler.Lights_Navigation)
			{
				galsaRio.CrossThread.UIThread(this, new Action(this.FlagNavLightsOff));
			}
			if (!galsaRio.FS_Handler.Lights_Beacon)
			{
				galsaRio.CrossThread.UIThread(this, new Action(this.FlagBeaconOff));
			}
			// The two landing-light rules leave a 2000 ft band with no flag. With a site altitude
			// of 10000, lights on above 11000 or off below 9000 are flagged, and nothing is
			// flagged in between.
			if (galsaRio.FS_Handler.Lights_Landing && galsaRio.FS_Handler.Altitude_Above_SeaLevel_Foot > galsaRio.SiteControlledOptions.SiteOption_LandingLight_Altitude + 1000)
			{
				galsaRio.CrossThread.UIThread(this, new Action(this.FlagLandingLightOnHigh));
			}
			if (!galsaRio.FS_Handler.Lights_Landing && galsaRio.FS_Handler.Altitude_Above_SeaLevel_Foot < galsaRio.SiteControlledOptions.SiteOption_LandingLight_Altitude - 1000)
			{
				galsaRio.CrossThread.UIThread(this, new Action(this.FlagLandingLightOffLow));
			}
			if (!galsaRio.FS_Handler.Lights_Strobes)
			{
				galsaRio.CrossThread.UIThread(this, new Action(this.FlagStrobesOff));
			}
		}
		// Limits are vertical speed beyond ±7000 fpm and more than 250 kt below 10000 ft. Also
		// flagged are a landing rate under -1000 fpm once landed, a sim rate above 2, and a bank
		// of 50° or more either way (50 itself counts).
		if (galsaRio.FS_Handler.Speed_Vertical_FPM > 7000)
		{
			galsaRio.CrossThread.UIThread(this, new Action(this.FlagClimbRate));
		}
		if (galsaRio.FS_Handler.Speed_Vertical_FPM < -7000)
		{
			galsaRio.CrossThread.UIThread(this, new Action(this.FlagDescentRate));
		}
		if (galsaRio.FS_Handler.Speed_IndicatedAirSpeed_Knots > 250 && galsaRio.FS_Handler.Altitude_Above_SeaLevel_Foot < 10000)
		{
			galsaRio.CrossThread.UIThread(this, new Action(this.FlagSpeedBelow10000));
		}
		if (galsaRio.FS_Handler.Speed_LandingRate_FPM < -1000d && galsaRio.FlightStatus.HasLanded)
		{
			galsaRio.CrossThread.UIThread(this, new Action(this.FlagHardLanding));
		}
		if (galsaRio.SimRateControl.Max > 2)
		{
			galsaRio.CrossThread.UIThread(this, new Action(this.FlagTimeAcceleration));
		}
		if (galsaRio.FS_Handler.Aircraft_BankAngle >= 50)
		{
			galsaRio.CrossThread.UIThread(this, new Action(this.FlagBankAngle));
		}
		if (galsaRio.FS_Handler.Aircraft_BankAngle <= -50)
		{
			galsaRio.CrossThread.UIThread(this, new Action(this.FlagBankAngle));
		}
		galsaRio.CrossThread.UIThread(this, new Action(this.ShowSimAlerts));
		if (galsaRio.FuelControl.MidAirTriggered)
		{
			galsaRio.CrossThread.UIThread(this, new Action(this.FlagMidAirRefuel));
		}
	}

	private void RefreshStatusPanel()
	{
		galsaRio.CrossThread.UIThread(this, new Action(this.ClearStatusFlags));
	}

	/// <summary>
	/// The total is cast to int, which truncates: 512.9 miles gives a maximum of 512. Maximum is
	/// reassigned only when that value changes. A flown distance at or past the maximum fills the
	/// bar.
	/// </summary>
	public void UpdateDistanceProgress()
	{
		try
		{
			if (this.progressBar.Maximum != (int)galsaRio.CurrentScheduleControl.Record.DistanceTotal_Miles)
			{
				this.progressBar.Maximum = (int)galsaRio.CurrentScheduleControl.Record.DistanceTotal_Miles;
			}
			galsaRio.CrossThread.UIThread(this, new Action(this.ShowDistanceText));
			if (galsaRio.CurrentScheduleControl.Record.DistanceFlown_Miles < this.progressBar.Maximum)
			{
				galsaRio.CrossThread.UIThread(this, new Action(this.ShowDistanceFlown));
			}
			else if (galsaRio.CurrentScheduleControl.Record.DistanceFlown_Miles < this.progressBar.Maximum + 2)
			{
				galsaRio.CrossThread.UIThread(this, new Action(this.FillProgressBar));
			}
			else
			{
				galsaRio.CrossThread.UIThread(this, new Action(this.FillProgressBar));
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// While either panel form is open the three view items stay disabled, so only one panel can be
	/// opened at a time.
	/// </summary>
	private void UpdateWindowMenuState()
	{
		if (Application.OpenForms.OfType<InfoPanelForm>().Count<InfoPanelForm>() > 0 || Application.OpenForms.OfType<FlightInfoForm>().Count<FlightInfoForm>() > 0)
		{
			this.viewMenuItem4.Enabled = false;
			this.viewMenuItem2.Enabled = false;
			this.viewMenuItem3.Enabled = false;
			return;
		}
		this.viewMenuItem4.Enabled = true;
		this.viewMenuItem2.Enabled = true;
		this.viewMenuItem3.Enabled = true;
	}

	private void RefreshInfoPanelMenu()
	{
		this.viewMenuItem2.Checked = false;
		this.viewMenuItem3.Checked = false;
		// Selection 0 ticks item 2 and selection 1 ticks item 3. Any other value leaves both
		// unticked.
		if (galsaRio.App.Settings.InfoPanel_Selection == 0)
		{
			this.viewMenuItem2.Checked = true;
		}
		if (galsaRio.App.Settings.InfoPanel_Selection == 1)
		{
			this.viewMenuItem3.Checked = true;
		}
	}

	private void SelectInfoPanelOne(object sender, EventArgs e)
	{
		this.viewMenuItem2.Checked = true;
		this.viewMenuItem3.Checked = false;
		galsaRio.App.Settings.InfoPanel_Selection = 0;
		galsaRio.App.Settings.Save();
	}

	private void SelectInfoPanelTwo(object sender, EventArgs e)
	{
		this.viewMenuItem2.Checked = false;
		this.viewMenuItem3.Checked = true;
		galsaRio.App.Settings.InfoPanel_Selection = 1;
		galsaRio.App.Settings.Save();
	}

	private void OpenSettingsDialog(object sender, EventArgs e)
	{
		InfoPanelSettingsForm2 settingsForm = new InfoPanelSettingsForm2();
		settingsForm.ShowDialog();
	}

	/// <summary>
	/// Opens the panel for the ticked item unless one of that type is already open. It then
	/// disables the view items until UpdateWindowMenuState finds both panel forms closed.
	/// </summary>
	private void ToggleInfoPanel(object sender, EventArgs e)
	{
		if (this.viewMenuItem2.Checked)
		{
			if (!Application.OpenForms.OfType<InfoPanelForm>().Any<InfoPanelForm>())
			{
				this.acarsSession = new InfoPanelForm();
				this.acarsSession.Show();
			}
		}
		else if (!Application.OpenForms.OfType<FlightInfoForm>().Any<FlightInfoForm>())
		{
			this.statusMonitor = new FlightInfoForm();
			this.statusMonitor.Show();
		}
		this.viewMenuItem4.Enabled = false;
		this.viewMenuItem2.Enabled = false;
		this.viewMenuItem3.Enabled = false;
	}

	private void OpenPreferences(object sender, EventArgs e)
	{
		PreferencesDialog preferencesDialog = new PreferencesDialog();
		preferencesDialog.ShowDialog();
	}

	private void SaveFlightRetention(object sender, EventArgs e)
	{
		this.toolsMenuItem2.Enabled = false;
		galsaRio.FlightRetentionControl.Save();
		this.toolsMenuItem2.Enabled = true;
	}

	private void LoadFlightRetention(object sender, EventArgs e)
	{
		// A saved flight cannot be loaded while one is recording.
		if (galsaRio.FS_FlightTime.IsRecording)
		{
			return;
		}
		this.toolsMenuItem3.Enabled = false;
		this.openDialog.Filter = StringTable.cho(-1115394631);
		this.openDialog.InitialDirectory = galsaRio.FlightRetentionControl.Path;
		this.openDialog.FileName = StringTable.cho(-1115394709);
		if (this.openDialog.ShowDialog() == DialogResult.OK)
		{
			galsaRio.FlightRetentionControl.Load(this.openDialog.FileName);
		}
		this.toolsMenuItem3.Enabled = true;
	}

	private void OpenChecklistDialog(object sender, EventArgs e)
	{
		this.toolsMenuItem4.Enabled = false;
		ChecklistDialog checklistDialog = new ChecklistDialog();
		checklistDialog.ShowDialog();
		this.toolsMenuItem4.Enabled = true;
	}

	/// <summary>
	/// Resets the refresh timer to 1000 ms each time it runs. When logged in, loading is allowed
	/// only while not recording and saving only while recording. When logged out, both are off.
	/// </summary>
	private void UpdateRecoveryControls(object sender, EventArgs e)
	{
		this.refreshTimer.Interval = 1000;
		if (!galsaRio.Options.Option_RecoveryFlight)
		{
			this.toolsMenuItem1.Visible = false;
			return;
		}
		if (galsaRio.LoginControl.IsLoggedIn)
		{
			this.toolsMenuItem3.Enabled = !galsaRio.FS_FlightTime.IsRecording;
			this.toolsMenuItem2.Enabled = galsaRio.FS_FlightTime.IsRecording;
			return;
		}
		this.toolsMenuItem2.Enabled = false;
		this.toolsMenuItem3.Enabled = false;
	}

	/// <summary>
	/// The placeholder added by AddSelectAirportItems is a string. Casting it, or a null selection,
	/// to Airport throws, and the user is asked to pick an airport instead.
	/// </summary>
	private void DivertToAirport(object sender, EventArgs e)
	{
		string text = string.Empty;
		if (galsaRio.SiteControlledOptions.SiteOption_Divert_AirportList)
		{
			try
			{
				galsaRio.Airport airport = (galsaRio.Airport)this.columnFilterCombo.SelectedItem;
				text = airport.Icao;
			}
			catch
			{
				this.ConfirmAction(galsaRio.Language.Trans.DivertFlight, galsaRio.Language.Trans.SelectAirport);
				return;
			}
		}
		else
		{
			if (this.filterBox.Text.Trim() == string.Empty)
			{
				this.ConfirmAction(galsaRio.Language.Trans.DivertFlight, galsaRio.Language.Trans.EnterDivertAirport);
				return;
			}
			text = this.filterBox.Text.Trim();
		}
		// The divert button is disabled only when Divert succeeds, so a failed divert can be
		// retried.
		if (!galsaRio.CurrentScheduleControl.Divert(text))
		{
			return;
		}
		this.filterButton.Enabled = false;
	}

	private void ShowScheduleSearch(object sender, EventArgs e)
	{
		if (this.configStore.Visible)
		{
			return;
		}
		this.configStore = new RecordBrowserForm();
		this.configStore.Show();
	}

	/// <summary>
	/// Afterwards, AddSelectAircraftItems and AddSelectAirportItems put a placeholder back at index
	/// 0, which the Reset...Selection methods select.
	/// </summary>
	private void RefreshDataFromServer(object sender, EventArgs e)
	{
		if (this.ConfirmAction(galsaRio.Language.Trans.Button_Refresh, galsaRio.Language.Trans.Message_DownloadData))
		{
			this.columnButton2.Enabled = false;
			this.columnButton1.Enabled = false;
			this.statusGroup.Enabled = false;
			this.settingsGroup.Enabled = false;
			this.mapButton.Enabled = false;
			this.mapCombo.Enabled = false;
			this.mapCombo.Items.Clear();
			this.columnFilterCombo.Items.Clear();
			this.statusCombo.Items.Clear();
			this.searchCombo.Items.Clear();
			this.filterCombo.Items.Clear();
			this.actionButton2.Enabled = false;
			galsaRio.AircraftControl.Reset();
			galsaRio.AirlineControl.Reset();
			galsaRio.AirportControl.Reset();
		}
	}

	private void OpenAircraftDialog(object sender, EventArgs e)
	{
		SoundSettingsForm soundSettingsForm = new SoundSettingsForm();
		soundSettingsForm.ShowDialog();
	}

	private void SavePirepFile(object sender, EventArgs e)
	{
		this.importDialog.Filter = StringTable.cho(-1115394631);
		this.importDialog.InitialDirectory = galsaRio.PirepControl.SaveFolder;
		this.importDialog.FileName = StringTable.cho(-1115394709);
		if (this.importDialog.ShowDialog() == DialogResult.OK)
		{
			galsaRio.PirepControl.FileSaved(this.importDialog.FileName);
		}
	}

	private void TabSelectionChanged(object sender, EventArgs e)
	{
		if (this.mainTabs.SelectedTab == this.mainTabs.TabPages[StringTable.cho(-1115406118)])
		{
			this.UpdateFlightStatus(true);
		}
	}

	private void UpdateCargoLimit(object sender, MouseEventArgs e)
	{
		// The limit is the aircraft's cargo capacity for the flight type compared here, and its
		// passenger capacity otherwise.
		if (galsaRio.CurrentScheduleControl.Record.FlightType == StringTable.cho(-1115393035))
		{
			this.delayUpDown1.Maximum = (decimal)galsaRio.CurrentScheduleControl.Record.Equipment.MaxCargo;
			return;
		}
		this.delayUpDown1.Maximum = (decimal)galsaRio.CurrentScheduleControl.Record.Equipment.MaxPax;
	}

	/// <summary>
	/// The auto-pause distance is held in miles and shown in kilometres when the site uses kilogram
	/// display. The value must lie between the control's Minimum and Maximum, or NumericUpDown
	/// throws.
	/// </summary>
	private void UpdateAutoPauseDisplay()
	{
		if (galsaRio.PauseControl.AutoPause)
		{
			this.delayGroup.Visible = true;
		}
		if (galsaRio.SiteControlledOptions.SiteOption_FuelDisplay_Kgs)
		{
			// Truncated, so 100 miles shows as 160 km (from 160.934).
			this.delayUpDown2.Value = (decimal)(int)((double)galsaRio.PauseControl.AutoPause_Distance * 1.60934);
			this.delayLabel.Text = galsaRio.Abbreviations.Kilometer;
			return;
		}
		this.delayUpDown2.Value = (decimal)galsaRio.PauseControl.AutoPause_Distance;
		this.delayLabel.Text = galsaRio.Abbreviations.Mile;
	}

	private void AutoPauseDistanceChanged(object sender, EventArgs e)
	{
		if (galsaRio.SiteControlledOptions.SiteOption_FuelDisplay_Kgs)
		{
			// Also truncated: 160 km stores 99 miles (from 99.42), so a value can drop by one on a
			// round trip.
			galsaRio.PauseControl.AutoPause_Distance = (int)((double)((int)this.delayUpDown2.Value) / 1.60934);
			return;
		}
		galsaRio.PauseControl.AutoPause_Distance = (int)this.delayUpDown2.Value;
	}

	private void AutoPauseToggled(object sender, EventArgs e)
	{
		galsaRio.PauseControl.AutoPause = this.delayCheck.Checked;
	}

	private void HideScoringPanel()
	{
		if (!galsaRio.Options.Option_ScoringSystem)
		{
			this.delayButton.Visible = false;
		}
	}

	/// <summary>
	/// Opens the profile window only while scoring with aircraft profiles is active, and never
	/// opens a second copy.
	/// </summary>
	private void ShowAircraftProfileForm(object sender, EventArgs e)
	{
		if (!galsaRio.ScoringControl.IsActive)
		{
			return;
		}
		if (!galsaRio.ScoringControl.UseAircraftProfile)
		{
			return;
		}
		if (Application.OpenForms.OfType<MainForm>().Any<MainForm>())
		{
			return;
		}
		this.messageLog = new MainForm();
		this.messageLog.Show();
	}

	private void ShowAircraftProfileViewer(object sender, EventArgs e)
	{
		if (!galsaRio.ScoringControl.IsActive)
		{
			return;
		}
		if (!galsaRio.ScoringControl.UseAircraftProfile)
		{
			return;
		}
		if (Application.OpenForms.OfType<AircraftProfileViewer>().Any<AircraftProfileViewer>())
		{
			return;
		}
		this.messageQueue = new AircraftProfileViewer();
		this.messageQueue.Show();
	}

	private void ShowConnectionError()
	{
		this.statusBarLabel.Text = galsaRio.Language.Trans.ConnectionError;
	}

	private void ShowGoodConnectionStatus()
	{
		this.statusBarLabel.Text = galsaRio.Language.Trans.GoodConnection;
		if (galsaRio.FS_Handler.IsConnected)
		{
			this.mapPictureBox.Image = ImageResources.LoadBitmap26();
		}
	}

	private void ShowArfPanel()
	{
		this.loadingCircleOne.Visible = true;
	}

	private void HideArfPanel()
	{
		this.loadingCircleOne.Visible = false;
	}

	private void ShowConnectedIcon()
	{
		this.mapPictureBox.Image = ImageResources.LoadBitmap26();
	}

	private void ShowDisconnectedIcon()
	{
		this.mapPictureBox.Image = ImageResources.LoadBitmap25();
	}

	private void RefreshFlightStatusLabels()
	{
		this.speedBox15.Text = galsaRio.FS_FlightTime.Time;
		this.speedBox10.Text = galsaRio.FlightPhaseControl.FlightPhase;
		this.speedBox8.Text = galsaRio.FuelControl.FuelStart();
		this.speedBox13.Text = galsaRio.FuelControl.FuelUsed();
		this.speedBox9.Text = galsaRio.CurrentScheduleControl.Record.LandingRate.ToString(StringTable.cho(-1115403509));
	}

	private void ShowCompactLayout()
	{
		this.mapLogo.Image = ImageResources.LoadBitmap25();
		this.altitudeGroup.Size = new Size(97, 239);
	}

	private void ShowFullLayout()
	{
		this.mapLogo.Image = ImageResources.LoadBitmap26();
	}

	private void EnableFlightControls()
	{
		this.messagesButton2.Enabled = true;
		this.messagesButton2.Enabled = true;
		this.mapButton.Enabled = true;
	}

	private void AddSelectAircraftItems()
	{
		this.mapCombo.Items.Add(galsaRio.Language.Trans.SelectAircraft);
		this.filterCombo.Items.Add(galsaRio.Language.Trans.SelectAircraft);
	}

	private void ResetAircraftSelection()
	{
		this.mapButton.Enabled = true;
		this.mapCombo.Enabled = true;
		this.mapCombo.SelectedIndex = 0;
		this.filterCombo.SelectedIndex = 0;
	}

	private void EnableDataControls()
	{
		this.statusGroup.Enabled = true;
		this.settingsGroup.Enabled = true;
		this.columnButton1.Enabled = true;
		this.columnButton2.Enabled = true;
		if (!galsaRio.FS_FlightTime.IsRecording)
		{
			this.actionButton2.Enabled = true;
		}
	}

	private void AddSelectAirportItems()
	{
		this.statusCombo.Items.Add(galsaRio.Language.Trans.SelectAirport);
		this.searchCombo.Items.Add(galsaRio.Language.Trans.SelectAirport);
		this.columnFilterCombo.Items.Add(galsaRio.Language.Trans.SelectAirport);
	}

	private void ResetAirportSelection()
	{
		this.statusCombo.SelectedIndex = 0;
		this.searchCombo.SelectedIndex = 0;
		this.columnFilterCombo.SelectedIndex = 0;
		this.columnFilterCombo.Enabled = true;
	}

	private void EnableRouteControls()
	{
		this.statusGroup.Enabled = true;
		this.settingsGroup.Enabled = true;
		this.columnButton1.Enabled = true;
		this.columnButton2.Enabled = true;
		if (!galsaRio.FS_FlightTime.IsRecording)
		{
			this.actionButton2.Enabled = true;
		}
	}

	private void UpdateChatControls()
	{
		this.messagesBox2.Text = string.Empty;
		// messagesButton2 is enabled only when logged out. The box and the other two buttons are
		// enabled only when logged in.
		this.messagesBox2.Enabled = galsaRio.ChatControl.IsLoggedIn;
		this.messagesButton3.Enabled = galsaRio.ChatControl.IsLoggedIn;
		this.messagesButton2.Enabled = !galsaRio.ChatControl.IsLoggedIn;
		this.messagesButton1.Enabled = galsaRio.ChatControl.IsLoggedIn;
	}

	private void ClearChatInput()
	{
		this.messagesBox2.Text = string.Empty;
	}

	private void EnableChatSend()
	{
		this.messagesButton3.Enabled = true;
	}

	private void ClearFlightsGrid()
	{
		this.messagesGrid.Rows.Clear();
		this.messagesGrid.ScrollBars = ScrollBars.None;
	}

	private void ShowFlightsGridScrollbar()
	{
		this.messagesGrid.ScrollBars = ScrollBars.Vertical;
	}

	private void EnableFlightOptions()
	{
		this.actionButton3.Enabled = true;
		this.actionButton1.Enabled = true;
		this.filterButton.Enabled = true;
		if (!galsaRio.SiteControlledOptions.SiteOption_FlightLevel_Control)
		{
			// When the site controls the flight level, the interval box keeps its current state.
			this.intervalUpDown.Enabled = true;
		}
		this.delayUpDown1.Enabled = true;
	}

	private void UpdateDistanceMaximum()
	{
		// Convert.ToInt32 rounds to nearest with ties to even, unlike the truncating cast in
		// UpdateDistanceProgress. For 512.6 miles this gives 513 here and 512 there, so the next
		// progress update resets the maximum.
		this.progressBar.Maximum = Convert.ToInt32(galsaRio.CurrentScheduleControl.Record.DistanceTotal_Miles);
	}

	private void ShowScheduleNotFound()
	{
		this.actionButton2.Enabled = true;
		this.ConfirmAction(galsaRio.Language.Trans.ScheduleSearch, galsaRio.Language.Trans.ScheduleNotFound);
	}

	private void ShowAircraftOutOfService()
	{
		this.actionButton2.Enabled = true;
		this.ConfirmAction(galsaRio.Language.Trans.ScheduleSearch, galsaRio.Language.Trans.AircraftOutOfService);
	}

	private void EnableSearchButton()
	{
		this.actionButton2.Enabled = true;
	}

	private void ShowTryAgainSearch()
	{
		this.actionButton2.Enabled = true;
		this.ConfirmAction(galsaRio.Language.Trans.ScheduleSearch, galsaRio.Language.Trans.TryAgain);
	}

	private void ShowSearchRetryPrompt()
	{
		this.actionButton2.Enabled = true;
		this.ConfirmAction(galsaRio.Language.Trans.ScheduleSearch, galsaRio.Language.Trans.TryAgain);
	}

	private void ClearSchedulesGrid()
	{
		this.toolGrid.Rows.Clear();
		this.toolGrid.ScrollBars = ScrollBars.None;
	}

	private void ShowSchedulesGridScrollbar()
	{
		this.toolGrid.ScrollBars = ScrollBars.Vertical;
	}

	private void ResetSchedulesSelection()
	{
		this.toolGrid.ClearSelection();
		this.toolGrid.Enabled = true;
		this.toolButton2.Enabled = true;
	}

	private void ClearAirportsGrid()
	{
		this.exportGrid.Rows.Clear();
		this.exportGrid.ScrollBars = ScrollBars.None;
	}

	private void ShowAirportsGridScrollbar()
	{
		this.exportGrid.ScrollBars = ScrollBars.Vertical;
	}

	private void DisableAircraftButtons()
	{
		this.exportButton3.Enabled = false;
		this.exportButton4.Enabled = false;
	}

	private void EnableAircraftButton()
	{
		this.exportButton1.Enabled = true;
	}

	private void ClearHistoryGrid()
	{
		this.statusGrid.Rows.Clear();
		this.statusGrid.ScrollBars = ScrollBars.None;
	}

	private void ShowHistoryGridScrollbar()
	{
		this.statusGrid.ScrollBars = ScrollBars.Vertical;
	}

	private void EnableRefreshButtons()
	{
		this.settingsGroup.Enabled = true;
		this.statusGroup.Enabled = true;
	}

	private void ClearPirepGrid()
	{
		this.historyGrid.Rows.Clear();
		this.historyGrid.ScrollBars = ScrollBars.None;
	}

	private void ShowPirepGridScrollbar()
	{
		this.historyGrid.ScrollBars = ScrollBars.Vertical;
	}

	private void EnableSaveButton()
	{
		this.historyButton.Enabled = true;
	}

	private void ClearMessagesGrid()
	{
		this.gridView.Rows.Clear();
		this.gridView.ScrollBars = ScrollBars.None;
	}

	private void EnableMessageControls()
	{
		this.gridView.Enabled = true;
		this.gridButton1.Enabled = true;
		this.gridGroup2.Enabled = true;
		this.gridControlGroup.Enabled = true;
		this.gridView.ScrollBars = ScrollBars.Vertical;
	}

	private void UpdateMessageCount()
	{
		this.gridLabel7.Text = galsaRio.PrivateMessageControl.Records.Count.ToString();
		// The tab caption is the Messages text with the count wrapped between two table strings.
		this.gridTab.Text = galsaRio.Language.Trans.Messages + StringTable.cho(-1115393046) + this.gridLabel7.Text + StringTable.cho(-1115390018);
		this.gridViewTwo.Rows.Clear();
		this.gridViewTwo.ScrollBars = ScrollBars.None;
	}

	private void ShowMessagesGridScrollbar()
	{
		this.gridViewTwo.ScrollBars = ScrollBars.Vertical;
	}

	private void ResetMessageFields()
	{
		this.gridGroup2.Enabled = true;
		this.gridButton2.Enabled = true;
		this.gridBox1.Text = string.Empty;
		this.gridBox2.Text = string.Empty;
		this.gridBox3.Text = string.Empty;
		this.gridLabel1.Text = string.Empty;
		this.gridButton1.Enabled = true;
		this.gridControlGroup.Enabled = true;
		this.gridLabel1.Visible = false;
	}

	private void ShowPirepErrors()
	{
		// Each non-empty error gets its own box. The try-again box is always shown before
		// actionButton5 is re-enabled.
		if (galsaRio.PirepControl.PirepDataError != string.Empty)
		{
			this.ConfirmAction(galsaRio.Language.Trans.PIREP, galsaRio.PirepControl.PirepDataError);
		}
		if (galsaRio.PirepControl.AcarsDataError != string.Empty)
		{
			this.ConfirmAction(galsaRio.Language.Trans.PIREP, galsaRio.PirepControl.AcarsDataError);
		}
		this.ConfirmAction(galsaRio.Language.Trans.PIREP, galsaRio.Language.Trans.TryAgain);
		this.actionButton5.Enabled = true;
	}
}
