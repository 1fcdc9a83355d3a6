/*
 * Shows a modal dialog that loads the current schedule record into editable fields, checks them as
 * they change, and writes them back when Save is clicked. On load it applies the window position,
 * the captions, the optional colours and the record values in turn. It then fills the aircraft
 * list and selects the record's equipment. The change handlers of the number, level, airport and
 * aircraft controls all call one shared check that turns Save on or off. Save and Cancel both
 * close the dialog through their DialogResult, and every close stores the window's top-left
 * corner.
 */
using galsaRio;
using static galsaRio.Language;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// Dialog that edits the current schedule record's number, level, airports, aircraft and actual
/// route.
/// </summary>
public sealed class FlightEditForm : Form
{
    IContainer components;
    TextBox Txt_Arrival, Txt_Departure, Txt_FlightNumber;
    Label Lbl_FlightNumber, Lbl_FlightLevel, Lbl_Route;
    Button Btn_Cancel, Btn_Save;
    NumericUpDown Num_FlightLevel;
    /// <summary>
    /// Holds the window position: the constructor replaces it with the loaded copy, FlightForm_Load
    /// applies it and FlightForm_FormClosed saves it.
    /// </summary>
    FormPosition LocalOptions = new FormPosition();
    private TextBox Txt_Route;
    ComboBox ComBox;
    Label Lbl_Aircraft, Lbl_Arrival, Lbl_Departure;

    public FlightEditForm()
    {
        InitializeComponent();
        LocalOptions.FileName = Saves.FN_FlightForm;
        // Load returns a new object, so the file name is set on the instance before loading and
        // the result replaces it.
        LocalOptions = (FormPosition)LocalOptions.Load();
    }

    /// <summary>
    /// components is never assigned in this class, so only the base disposal runs.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// All text boxes force upper case, and the level box steps by 100 between 0 and 80000. Save
    /// and Cancel carry DialogResult OK and Cancel, so a modal dialog closes right after either
    /// Click handler.
    /// </summary>
    void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlightEditForm));
        this.Btn_Cancel = new System.Windows.Forms.Button();
        this.Txt_Arrival = new System.Windows.Forms.TextBox();
        this.Txt_Departure = new System.Windows.Forms.TextBox();
        this.Txt_FlightNumber = new System.Windows.Forms.TextBox();
        this.Lbl_FlightNumber = new System.Windows.Forms.Label();
        this.Lbl_FlightLevel = new System.Windows.Forms.Label();
        this.Num_FlightLevel = new System.Windows.Forms.NumericUpDown();
        this.Btn_Save = new System.Windows.Forms.Button();
        this.Lbl_Route = new System.Windows.Forms.Label();
        this.Txt_Route = new System.Windows.Forms.TextBox();
        this.ComBox = new System.Windows.Forms.ComboBox();
        this.Lbl_Aircraft = new System.Windows.Forms.Label();
        this.Lbl_Arrival = new System.Windows.Forms.Label();
        this.Lbl_Departure = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.Num_FlightLevel)).BeginInit();
        this.SuspendLayout();
        // 
        // Btn_Cancel
        // 
        this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.Btn_Cancel.Location = new System.Drawing.Point(174, 372);
        this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
        this.Btn_Cancel.MinimumSize = new System.Drawing.Size(150, 30);
        this.Btn_Cancel.Name = "Btn_Cancel";
        this.Btn_Cancel.Size = new System.Drawing.Size(150, 30);
        this.Btn_Cancel.TabIndex = 83;
        this.Btn_Cancel.Text = "Cancel";
        this.Btn_Cancel.UseVisualStyleBackColor = true;
        this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
        // 
        // Txt_Arrival
        // 
        this.Txt_Arrival.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.Txt_Arrival.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Txt_Arrival.Location = new System.Drawing.Point(186, 159);
        this.Txt_Arrival.Name = "Txt_Arrival";
        this.Txt_Arrival.Size = new System.Drawing.Size(129, 21);
        this.Txt_Arrival.TabIndex = 85;
        this.Txt_Arrival.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.Txt_Arrival.TextChanged += new System.EventHandler(this.Txt_Arrival_TextChanged);
        // 
        // Txt_Departure
        // 
        this.Txt_Departure.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.Txt_Departure.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Txt_Departure.Location = new System.Drawing.Point(186, 113);
        this.Txt_Departure.Name = "Txt_Departure";
        this.Txt_Departure.Size = new System.Drawing.Size(129, 21);
        this.Txt_Departure.TabIndex = 84;
        this.Txt_Departure.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.Txt_Departure.TextChanged += new System.EventHandler(this.Txt_Departure_TextChanged);
        // 
        // Txt_FlightNumber
        // 
        this.Txt_FlightNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.Txt_FlightNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Txt_FlightNumber.Location = new System.Drawing.Point(186, 19);
        this.Txt_FlightNumber.Name = "Txt_FlightNumber";
        this.Txt_FlightNumber.Size = new System.Drawing.Size(129, 21);
        this.Txt_FlightNumber.TabIndex = 80;
        this.Txt_FlightNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.Txt_FlightNumber.TextChanged += new System.EventHandler(this.Txt_FlightNumber_TextChanged);
        // 
        // Lbl_FlightNumber
        // 
        this.Lbl_FlightNumber.Location = new System.Drawing.Point(23, 21);
        this.Lbl_FlightNumber.Name = "Lbl_FlightNumber";
        this.Lbl_FlightNumber.Size = new System.Drawing.Size(158, 16);
        this.Lbl_FlightNumber.TabIndex = 93;
        this.Lbl_FlightNumber.Text = "Flight Number";
        this.Lbl_FlightNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // Lbl_FlightLevel
        // 
        this.Lbl_FlightLevel.Location = new System.Drawing.Point(23, 68);
        this.Lbl_FlightLevel.Name = "Lbl_FlightLevel";
        this.Lbl_FlightLevel.Size = new System.Drawing.Size(158, 16);
        this.Lbl_FlightLevel.TabIndex = 92;
        this.Lbl_FlightLevel.Text = "Flight Level";
        this.Lbl_FlightLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // Num_FlightLevel
        // 
        this.Num_FlightLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Num_FlightLevel.Increment = new decimal(new int[] {
                                                                   100,
                                                                   0,
                                                                   0,
                                                                   0});
        this.Num_FlightLevel.Location = new System.Drawing.Point(186, 66);
        this.Num_FlightLevel.Maximum = new decimal(new int[] {
                                                                 80000,
                                                                 0,
                                                                 0,
                                                                 0});
        this.Num_FlightLevel.Name = "Num_FlightLevel";
        this.Num_FlightLevel.Size = new System.Drawing.Size(129, 21);
        this.Num_FlightLevel.TabIndex = 82;
        this.Num_FlightLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.Num_FlightLevel.Value = new decimal(new int[] {
                                                               75000,
                                                               0,
                                                               0,
                                                               0});
        this.Num_FlightLevel.ValueChanged += new System.EventHandler(this.Num_FlightLevel_ValueChanged);
        // 
        // Btn_Save
        // 
        this.Btn_Save.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.Btn_Save.Location = new System.Drawing.Point(14, 372);
        this.Btn_Save.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
        this.Btn_Save.MinimumSize = new System.Drawing.Size(150, 30);
        this.Btn_Save.Name = "Btn_Save";
        this.Btn_Save.Size = new System.Drawing.Size(150, 30);
        this.Btn_Save.TabIndex = 81;
        this.Btn_Save.Text = "Save";
        this.Btn_Save.UseVisualStyleBackColor = true;
        this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
        // 
        // Lbl_Route
        // 
        this.Lbl_Route.Location = new System.Drawing.Point(25, 244);
        this.Lbl_Route.Name = "Lbl_Route";
        this.Lbl_Route.Size = new System.Drawing.Size(290, 15);
        this.Lbl_Route.TabIndex = 91;
        this.Lbl_Route.Text = "Planned Route";
        this.Lbl_Route.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Txt_Route
        // 
        this.Txt_Route.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.Txt_Route.Location = new System.Drawing.Point(25, 268);
        this.Txt_Route.Multiline = true;
        this.Txt_Route.Name = "Txt_Route";
        this.Txt_Route.Size = new System.Drawing.Size(290, 82);
        this.Txt_Route.TabIndex = 87;
        // 
        // ComBox
        // 
        this.ComBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ComBox.FormattingEnabled = true;
        this.ComBox.Location = new System.Drawing.Point(185, 206);
        this.ComBox.Name = "ComBox";
        this.ComBox.Size = new System.Drawing.Size(130, 22);
        this.ComBox.TabIndex = 86;
        this.ComBox.TextChanged += new System.EventHandler(this.ComBox_TextChanged);
        // 
        // Lbl_Aircraft
        // 
        this.Lbl_Aircraft.Location = new System.Drawing.Point(22, 210);
        this.Lbl_Aircraft.Name = "Lbl_Aircraft";
        this.Lbl_Aircraft.Size = new System.Drawing.Size(158, 15);
        this.Lbl_Aircraft.TabIndex = 90;
        this.Lbl_Aircraft.Text = "Aircraft";
        this.Lbl_Aircraft.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // Lbl_Arrival
        // 
        this.Lbl_Arrival.Location = new System.Drawing.Point(22, 162);
        this.Lbl_Arrival.Name = "Lbl_Arrival";
        this.Lbl_Arrival.Size = new System.Drawing.Size(158, 15);
        this.Lbl_Arrival.TabIndex = 89;
        this.Lbl_Arrival.Text = "Arrival ICAO";
        this.Lbl_Arrival.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // Lbl_Departure
        // 
        this.Lbl_Departure.Location = new System.Drawing.Point(22, 115);
        this.Lbl_Departure.Name = "Lbl_Departure";
        this.Lbl_Departure.Size = new System.Drawing.Size(158, 16);
        this.Lbl_Departure.TabIndex = 88;
        this.Lbl_Departure.Text = "Departure ICAO";
        this.Lbl_Departure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // FlightEditForm
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.ClientSize = new System.Drawing.Size(344, 413);
        this.Controls.Add(this.Btn_Cancel);
        this.Controls.Add(this.Txt_Arrival);
        this.Controls.Add(this.Txt_Departure);
        this.Controls.Add(this.Txt_FlightNumber);
        this.Controls.Add(this.Lbl_FlightNumber);
        this.Controls.Add(this.Lbl_FlightLevel);
        this.Controls.Add(this.Num_FlightLevel);
        this.Controls.Add(this.Btn_Save);
        this.Controls.Add(this.Lbl_Route);
        this.Controls.Add(this.Txt_Route);
        this.Controls.Add(this.ComBox);
        this.Controls.Add(this.Lbl_Aircraft);
        this.Controls.Add(this.Lbl_Arrival);
        this.Controls.Add(this.Lbl_Departure);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ForeColor = System.Drawing.Color.Black;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "CALLEREX_FlightForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "CALLEREX";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FlightForm_FormClosed);
        this.Load += new System.EventHandler(this.FlightForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.Num_FlightLevel)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #region Events

    private void FlightForm_Load(object sender, EventArgs e)
    {
        // Restores the saved window position before anything else is shown.
        LocalOptions.Set(this);
        this.Text = "CALLEREX";
        this.Icon = App.AppIcon;
        LoadLanguageStrings();
        CurrentTheme();
        // Filling the controls raises their change handlers, which run Controls_Validate and can
        // re-enable Save disabled on the line above.
        CurrentSchedule();
        LoadAircraftInSequence();
    }

    void CurrentSchedule()
    {
        // Save starts disabled; each assignment below that changes a control's value raises its
        // handler, and the last check to run decides the state.
        Btn_Save.Enabled = false;
        Txt_FlightNumber.Text = CurrentScheduleControl.Record.FlightNum;
        // NumericUpDown throws if the stored level lies outside 0 to 80000.
        Num_FlightLevel.Value = CurrentScheduleControl.Record.FlightLevel;
        Txt_Departure.Text = CurrentScheduleControl.Record.DepartureAirportIcao;
        Txt_Arrival.Text = CurrentScheduleControl.Record.ArrivalAirportIcao;
        // Selecting here precedes the aircraft list being filled, so the selection is set again in
        // LoadAircraftInSequence.
        ComBox.SelectedItem = CurrentScheduleControl.Record.Equipment;
        Txt_Route.Text = CurrentScheduleControl.Record.Route_Actual;
    }

    void CurrentTheme()
    {
        if (Options.Option_Free_Color_Scheme == false) { return; }
        this.BackColor = Options.Color_BackGround;
        this.ForeColor = Options.Color_Label_Foreground;
        Txt_FlightNumber.BackColor = Options.Color_TextBox_Background;
        Txt_FlightNumber.ForeColor = Options.Color_TextBox_Foreground;
        Txt_Departure.BackColor = Options.Color_TextBox_Background;
        Txt_Departure.ForeColor = Options.Color_TextBox_Foreground;
        Txt_Arrival.BackColor = Options.Color_TextBox_Background;
        Txt_Arrival.ForeColor = Options.Color_TextBox_Foreground;
        Txt_Route.BackColor = Options.Color_TextBox_Background;
        Txt_Route.ForeColor = Options.Color_TextBox_Foreground;
        Num_FlightLevel.BackColor = Options.Color_TextBox_Background;
        Num_FlightLevel.ForeColor = Options.Color_TextBox_Foreground;
        ComBox.BackColor = Options.Color_TextBox_Background;
        ComBox.ForeColor = Options.Color_TextBox_Foreground;
    }

    void LoadLanguageStrings()
    {
        // Captions come from the active translation; a colon is added to the field labels but not
        // to the route heading.
        Lbl_Aircraft.Text = Trans.Aircraft + ":";
        Lbl_Arrival.Text = Trans.Arrival + " " + Trans.ICAO + ":";
        Lbl_Departure.Text = Trans.Departure + " " + Trans.ICAO + ":";
        Lbl_FlightLevel.Text = Trans.FlightLevel + ":";
        Lbl_FlightNumber.Text = Trans.FlightNumber + ":";
        Lbl_Route.Text = Trans.Route;
        Btn_Cancel.Text = Trans.Button_Cancel;
        Btn_Save.Text = Trans.Button_Save;
    }

    void LoadAircraftInSequence()
    {
        // Items are added one at a time through the UI-thread helper, and the selection is set
        // only after all of them are queued.
        foreach (Aircraft aircraft in AircraftControl.Records)
        {
            // Each delegate captures that iteration's loop variable, so every queued call adds its
            // own aircraft.
            CrossThread.UIThread(this, delegate() { ComBox.Items.Add(aircraft); });
        }
        CrossThread.UIThread(this, delegate() { ComBox.SelectedItem = CurrentScheduleControl.Record.Equipment; });
        // The site setting decides whether the pilot may change aircraft here.
        ComBox.Enabled = SiteControlledOptions.SiteOption_AircraftSelect;
    }

    /// <summary>
    /// Runs before the dialog closes with OK and changes the record in place; trimming turns an
    /// entry such as " KJFK " into "KJFK".
    /// </summary>
    private void Btn_Save_Click(object sender, EventArgs e)
    {
        // Every save marks the flight type with the airline's name.
        CurrentScheduleControl.Record.FlightType = App.VAName;
        CurrentScheduleControl.Record.FlightNumber = Txt_FlightNumber.Text.Trim();
        CurrentScheduleControl.Record.DepartureAirportIcao = Txt_Departure.Text.Trim();
        CurrentScheduleControl.Record.ArrivalAirportIcao = Txt_Arrival.Text.Trim();
        CurrentScheduleControl.Record.FlightLevel = (int)Num_FlightLevel.Value;
        // Route text is stored untrimmed, unlike the other fields.
        CurrentScheduleControl.Record.Route_Actual = Txt_Route.Text;
        Aircraft aircraft = (Aircraft)ComBox.SelectedItem;
        // A null selection is passed through as is when nothing was chosen.
        CurrentScheduleControl.LoadAircraft(aircraft);
    }

    /// <summary>
    /// The button's DialogResult closes the dialog, and the record stays untouched.
    /// </summary>
    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Save is enabled only when number, departure and arrival are non-blank, the level is non-zero
    /// and the first aircraft entry is not selected.
    /// </summary>
    void Controls_Validate()
    {
        // Save is switched on first and each failing rule switches it off, so the order of the
        // rules does not matter; for example, a level of 0 with every text filled still leaves
        // Save disabled.
        Btn_Save.Enabled = true;
        // Trim makes a field holding only spaces count as empty.
        if (Txt_FlightNumber.Text.Trim() == string.Empty){ Btn_Save.Enabled = false; }
        if (Num_FlightLevel.Value == 0){ Btn_Save.Enabled = false; }
        if (Txt_Departure.Text.Trim() == string.Empty){ Btn_Save.Enabled = false; }
        if (Txt_Arrival.Text.Trim() == string.Empty){ Btn_Save.Enabled = false; }
        // An index of -1, with nothing selected, passes this check; the route box has no handler
        // and is never checked.
        if (ComBox.SelectedIndex == 0){ Btn_Save.Enabled = false; }
    }

    private void Num_FlightLevel_ValueChanged(object sender, EventArgs e)
    {
        Controls_Validate();
    }

    private void Txt_FlightNumber_TextChanged(object sender, EventArgs e)
    {
        Controls_Validate();
    }

    private void Txt_Departure_TextChanged(object sender, EventArgs e)
    {
        Controls_Validate();
    }

    private void Txt_Arrival_TextChanged(object sender, EventArgs e)
    {
        Controls_Validate();
    }

    /// <summary>
    /// TextChanged fires both when an item is picked and when text is typed, so typing in the box
    /// also reruns the check.
    /// </summary>
    private void ComBox_TextChanged(object sender, EventArgs e)
    {
        Controls_Validate();
    }

    private void FlightForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Only the top-left position is stored, since the dialog has a fixed size.
        LocalOptions.Position_Left = this.Left;
        LocalOptions.Position_Top = this.Top;
        LocalOptions.Save();
    }

    #endregion
}
