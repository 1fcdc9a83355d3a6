/*
 * Shows a modal setup dialog that edits the current schedule's cruise level, aircraft and route.
 * Loading applies the saved position, the captions, the record values and the colours. It then
 * fills the aircraft list, applies the site's aircraft and level locks, and runs the Save check
 * once. Level and aircraft changes rerun that check. Save writes the route and level into the
 * record and loads the chosen aircraft unless the first entry is picked, and every close stores
 * the window position.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using galsaRio;
using static galsaRio.Language;

/// <summary>
/// Setup dialog for cruise level, aircraft and planned route, honouring the site's aircraft and
/// flight level settings.
/// </summary>
public sealed class FlightLevelForm : Form
{
    IContainer components;
    Label Lbl_FlightLevel, Lbl_Route, Lbl_Aircraft;
    Button Btn_Cancel, Btn_Save;
    NumericUpDown Num_FlightLevel;
    FormPosition LocalOptions = new FormPosition();
    TextBox Txt_Route;
    ComboBox ComBox;

    public FlightLevelForm()
    {
        InitializeComponent();
        LocalOptions.FileName = Saves.FN_RouteForm;
        LocalOptions = (FormPosition)LocalOptions.Load();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlightLevelForm));
        this.Lbl_FlightLevel = new System.Windows.Forms.Label();
        this.Btn_Cancel = new System.Windows.Forms.Button();
        this.Num_FlightLevel = new System.Windows.Forms.NumericUpDown();
        this.Btn_Save = new System.Windows.Forms.Button();
        this.Lbl_Route = new System.Windows.Forms.Label();
        this.Txt_Route = new System.Windows.Forms.TextBox();
        this.ComBox = new System.Windows.Forms.ComboBox();
        this.Lbl_Aircraft = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.Num_FlightLevel)).BeginInit();
        this.SuspendLayout();
        // 
        // Lbl_FlightLevel
        // 
        this.Lbl_FlightLevel.Location = new System.Drawing.Point(19, 21);
        this.Lbl_FlightLevel.Name = "Lbl_FlightLevel";
        this.Lbl_FlightLevel.Size = new System.Drawing.Size(128, 20);
        this.Lbl_FlightLevel.TabIndex = 94;
        this.Lbl_FlightLevel.Text = "Flight Level";
        this.Lbl_FlightLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // Btn_Cancel
        // 
        this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.Btn_Cancel.Location = new System.Drawing.Point(172, 225);
        this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
        this.Btn_Cancel.MaximumSize = new System.Drawing.Size(150, 30);
        this.Btn_Cancel.Name = "Btn_Cancel";
        this.Btn_Cancel.Size = new System.Drawing.Size(150, 30);
        this.Btn_Cancel.TabIndex = 88;
        this.Btn_Cancel.Text = "Cancel";
        this.Btn_Cancel.UseVisualStyleBackColor = true;
        this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
        // 
        // Num_FlightLevel
        // 
        this.Num_FlightLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Num_FlightLevel.Increment = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.Num_FlightLevel.Location = new System.Drawing.Point(153, 21);
        this.Num_FlightLevel.Maximum = new decimal(new int[] {
        80000,
        0,
        0,
        0});
        this.Num_FlightLevel.Name = "Num_FlightLevel";
        this.Num_FlightLevel.Size = new System.Drawing.Size(157, 21);
        this.Num_FlightLevel.TabIndex = 89;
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
        this.Btn_Save.Location = new System.Drawing.Point(12, 225);
        this.Btn_Save.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
        this.Btn_Save.MaximumSize = new System.Drawing.Size(150, 30);
        this.Btn_Save.Name = "Btn_Save";
        this.Btn_Save.Size = new System.Drawing.Size(150, 30);
        this.Btn_Save.TabIndex = 87;
        this.Btn_Save.Text = "Save";
        this.Btn_Save.UseVisualStyleBackColor = true;
        this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
        // 
        // Lbl_Route
        // 
        this.Lbl_Route.Location = new System.Drawing.Point(20, 104);
        this.Lbl_Route.Name = "Lbl_Route";
        this.Lbl_Route.Size = new System.Drawing.Size(290, 15);
        this.Lbl_Route.TabIndex = 93;
        this.Lbl_Route.Text = "Planned Route";
        this.Lbl_Route.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Txt_Route
        // 
        this.Txt_Route.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.Txt_Route.Location = new System.Drawing.Point(20, 125);
        this.Txt_Route.Multiline = true;
        this.Txt_Route.Name = "Txt_Route";
        this.Txt_Route.Size = new System.Drawing.Size(290, 82);
        this.Txt_Route.TabIndex = 91;
        // 
        // ComBox
        // 
        this.ComBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ComBox.FormattingEnabled = true;
        this.ComBox.Location = new System.Drawing.Point(153, 66);
        this.ComBox.Name = "ComBox";
        this.ComBox.Size = new System.Drawing.Size(157, 22);
        this.ComBox.TabIndex = 90;
        this.ComBox.SelectedIndexChanged += new System.EventHandler(this.ComBox_SelectedIndexChanged);
        // 
        // Lbl_Aircraft
        // 
        this.Lbl_Aircraft.Location = new System.Drawing.Point(19, 70);
        this.Lbl_Aircraft.Name = "Lbl_Aircraft";
        this.Lbl_Aircraft.Size = new System.Drawing.Size(128, 15);
        this.Lbl_Aircraft.TabIndex = 92;
        this.Lbl_Aircraft.Text = "Aircraft";
        this.Lbl_Aircraft.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // FlightLevelForm
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.ClientSize = new System.Drawing.Size(335, 269);
        this.Controls.Add(this.Lbl_FlightLevel);
        this.Controls.Add(this.Btn_Cancel);
        this.Controls.Add(this.Num_FlightLevel);
        this.Controls.Add(this.Btn_Save);
        this.Controls.Add(this.Lbl_Route);
        this.Controls.Add(this.Txt_Route);
        this.Controls.Add(this.ComBox);
        this.Controls.Add(this.Lbl_Aircraft);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ForeColor = System.Drawing.Color.Black;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "CALLEREX_RouteForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "CALLEREX - Setup";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RouteForm_FormClosed);
        this.Load += new System.EventHandler(this.RouteForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.Num_FlightLevel)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    void RouteForm_Load(object sender, EventArgs e)
    {
        // The caption comes from the translation and replaces the designer's title.
        this.Text = Language.Trans.Button_SetupFlight;
        LocalOptions.Set(this);
        this.Icon = App.AppIcon;
        LoadLabelStrings();
        LoadCurrentSchedule();
        LoadTheme();
        LoadAircraft();
    }

    void LoadCurrentSchedule()
    {
        Btn_Save.Enabled = false;
        // If the stored level differs from the box's current value, ValueChanged fires and the
        // check runs here already, while the aircraft list is still empty and its index is -1.
        Num_FlightLevel.Value = CurrentScheduleControl.Record.FlightLevel;
        // The scheduled route is shown, but saving writes it to the actual route.
        Txt_Route.Text = CurrentScheduleControl.Record.Route_Scheduled;
    }

    void LoadAircraft()
    {
        foreach (Aircraft aircraft in AircraftControl.Records)
        {
            CrossThread.UIThread(this, delegate() { ComBox.Items.Add(aircraft); });
        }
        CrossThread.UIThread(this, delegate() { ComBox.SelectedItem = CurrentScheduleControl.Record.Equipment; });
        ComBox.Enabled = SiteControlledOptions.SiteOption_AircraftSelect;
        // When the site controls the flight level, the value from the schedule stays fixed.
        if (SiteControlledOptions.SiteOption_FlightLevel_Control == true)
        {
            Num_FlightLevel.Enabled = false;
        }
        // Run once explicitly because the route box does not trigger validation and Save starts
        // disabled.
        Controls_Validate();
    }

    void LoadTheme()
    {
        if (Options.Option_Free_Color_Scheme == false) { return; }
        this.BackColor = Options.Color_BackGround;
        this.ForeColor = Options.Color_Label_Foreground;
        Txt_Route.BackColor = Options.Color_TextBox_Background;
        Txt_Route.ForeColor = Options.Color_TextBox_Foreground;
        Num_FlightLevel.BackColor = Options.Color_TextBox_Background;
        Num_FlightLevel.ForeColor = Options.Color_TextBox_Foreground;
        ComBox.BackColor = Options.Color_TextBox_Background;
        ComBox.ForeColor = Options.Color_TextBox_Foreground;
    }

    void LoadLabelStrings()
    {
        Lbl_Aircraft.Text = Language.Trans.Aircraft + ":";
        Lbl_FlightLevel.Text = Language.Trans.FlightLevel + ":";
        Lbl_Route.Text = Language.Trans.Route;
        Btn_Cancel.Text = Language.Trans.Button_Cancel;
        Btn_Save.Text = Language.Trans.Button_Save;
    }

    #region Events

    void Btn_Save_Click(object sender, EventArgs e)
    {
        // Runs before the dialog closes with OK; the route is stored as typed, without trimming.
        CurrentScheduleControl.Record.Route_Actual = Txt_Route.Text;
        // When the site has locked the level box, this writes back the loaded level unchanged.
        CurrentScheduleControl.Record.FlightLevel = (int)Num_FlightLevel.Value;
        // Level and route are stored before this check, so they are kept even when the first
        // aircraft entry leaves the aircraft unchanged.
        if (ComBox.SelectedIndex == 0) { return; }
        // An index of -1 reaches this line and yields null, which is passed on to LoadAircraft.
        Aircraft aircraft = (Aircraft)ComBox.SelectedItem;
        CurrentScheduleControl.LoadAircraft(aircraft);
    }

    /// <summary>
    /// The button's DialogResult closes the dialog, and the record is left as it was.
    /// </summary>
    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Save needs a non-zero level and any aircraft entry other than the first; the route is not
    /// checked.
    /// </summary>
    void Controls_Validate()
    {
        // Starts enabled and each failing rule turns it off, so a level of 0 or the first aircraft
        // entry keeps Save disabled.
        Btn_Save.Enabled = true;
        if (Num_FlightLevel.Value == 0){ Btn_Save.Enabled = false; }
        if (ComBox.SelectedIndex == 0){ Btn_Save.Enabled = false; }
    }

    private void Num_FlightLevel_ValueChanged(object sender, EventArgs e)
    {
        Controls_Validate();
    }

    /// <summary>
    /// Only a change of selected index reruns the check; typing in the box does not.
    /// </summary>
    private void ComBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        Controls_Validate();
    }

    void RouteForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Position is saved on every close, whether by Save or Cancel.
        LocalOptions.Position_Left = this.Left;
        LocalOptions.Position_Top = this.Top;
        LocalOptions.Save();
    }

    #endregion
}
