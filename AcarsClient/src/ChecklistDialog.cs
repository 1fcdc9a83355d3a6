using System;
using System.Drawing;
using System.Windows.Forms;

using galsaRio;
using static galsaRio.Language;

/// <summary>
/// The flight-recovery settings: auto-save and its interval and lowest height above ground, and
/// whether the simulator is saved, paused while saving and reloaded with a flight. OK saves them.
/// </summary>
public sealed class ChecklistDialog : Form
{
    private CheckBox checkAutoSave;
    private CheckBox checkSaveFS;
    private CheckBox checkPauseFS;
    private CheckBox checkLoadFS;
    private Label labelInterval;
    private NumericUpDown numInterval;
    private Label labelAltitude;
    private NumericUpDown numAltitude;
    private Button buttonOK;
    private Button buttonCancel;

    public ChecklistDialog()
    {
        InitializeComponent();
        Icon = App.AppIcon;
    }

    private void InitializeComponent()
    {
        checkAutoSave = new CheckBox();
        checkSaveFS = new CheckBox();
        checkPauseFS = new CheckBox();
        checkLoadFS = new CheckBox();
        labelInterval = new Label();
        numInterval = new NumericUpDown();
        labelAltitude = new Label();
        numAltitude = new NumericUpDown();
        buttonOK = new Button();
        buttonCancel = new Button();
        ((System.ComponentModel.ISupportInitialize)numInterval).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numAltitude).BeginInit();
        SuspendLayout();

        checkAutoSave.Location = new Point(16, 12);
        checkAutoSave.Name = "checkAutoSave";
        checkAutoSave.Size = new Size(300, 24);
        checkAutoSave.TabIndex = 0;
        checkAutoSave.CheckedChanged += new EventHandler(checkAutoSave_CheckedChanged);

        labelInterval.Location = new Point(32, 42);
        labelInterval.Name = "labelInterval";
        labelInterval.Size = new Size(200, 22);
        labelInterval.TextAlign = ContentAlignment.MiddleLeft;

        numInterval.Location = new Point(236, 42);
        numInterval.Maximum = 240;
        numInterval.Minimum = 1;
        numInterval.Name = "numInterval";
        numInterval.Size = new Size(80, 22);
        numInterval.TabIndex = 1;

        labelAltitude.Location = new Point(32, 70);
        labelAltitude.Name = "labelAltitude";
        labelAltitude.Size = new Size(200, 36);
        labelAltitude.TextAlign = ContentAlignment.MiddleLeft;

        numAltitude.Increment = 100;
        numAltitude.Location = new Point(236, 76);
        numAltitude.Maximum = 50000;
        numAltitude.Name = "numAltitude";
        numAltitude.Size = new Size(80, 22);
        numAltitude.TabIndex = 2;

        checkSaveFS.Location = new Point(16, 112);
        checkSaveFS.Name = "checkSaveFS";
        checkSaveFS.Size = new Size(300, 24);
        checkSaveFS.TabIndex = 3;

        checkPauseFS.Location = new Point(16, 138);
        checkPauseFS.Name = "checkPauseFS";
        checkPauseFS.Size = new Size(300, 24);
        checkPauseFS.TabIndex = 4;

        checkLoadFS.Location = new Point(16, 164);
        checkLoadFS.Name = "checkLoadFS";
        checkLoadFS.Size = new Size(300, 24);
        checkLoadFS.TabIndex = 5;

        buttonOK.DialogResult = DialogResult.OK;
        buttonOK.Location = new Point(16, 200);
        buttonOK.Name = "buttonOK";
        buttonOK.Size = new Size(140, 30);
        buttonOK.TabIndex = 6;
        buttonOK.Click += new EventHandler(buttonOK_Click);

        buttonCancel.DialogResult = DialogResult.Cancel;
        buttonCancel.Location = new Point(176, 200);
        buttonCancel.Name = "buttonCancel";
        buttonCancel.Size = new Size(140, 30);
        buttonCancel.TabIndex = 7;

        AcceptButton = buttonOK;
        CancelButton = buttonCancel;
        AutoScaleMode = AutoScaleMode.None;
        ClientSize = new Size(334, 246);
        Controls.Add(checkAutoSave);
        Controls.Add(labelInterval);
        Controls.Add(numInterval);
        Controls.Add(labelAltitude);
        Controls.Add(numAltitude);
        Controls.Add(checkSaveFS);
        Controls.Add(checkPauseFS);
        Controls.Add(checkLoadFS);
        Controls.Add(buttonOK);
        Controls.Add(buttonCancel);
        Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "ChecklistDialog";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Load += new EventHandler(ChecklistDialog_Load);

        ((System.ComponentModel.ISupportInitialize)numInterval).EndInit();
        ((System.ComponentModel.ISupportInitialize)numAltitude).EndInit();
        ResumeLayout(false);
    }

    private void ChecklistDialog_Load(object sender, EventArgs e)
    {
        Text = Trans.RecoverySettings;
        checkAutoSave.Text = Trans.AutoSave;
        labelInterval.Text = Trans.AutoSaveInterval + " (" + Trans.Minutes + ")";
        labelAltitude.Text = Trans.AutoSaveMinimumAltitude + " (" + Abbreviations.Feet + ")";
        checkSaveFS.Text = Trans.SaveFS;
        checkPauseFS.Text = Trans.PauseFS;
        checkLoadFS.Text = Trans.ResumeFS;
        buttonOK.Text = Trans.Button_OK;
        buttonCancel.Text = Trans.Button_Cancel;

        if (Options.Option_Free_Color_Scheme)
        {
            BackColor = Options.Color_BackGround;
            ForeColor = Options.Color_Label_Foreground;
        }

        checkAutoSave.Checked = App.Settings.Retention_AutoSave;
        Helpers.NumericUpDown_SetValue(numInterval, App.Settings.Retention_TimerInterval);
        Helpers.NumericUpDown_SetValue(numAltitude, App.Settings.Retention_MinimumAltitude);
        checkSaveFS.Checked = App.Settings.Retention_SaveFS;
        checkPauseFS.Checked = App.Settings.Retention_PauseFS;
        checkLoadFS.Checked = App.Settings.Retention_LoadFS;
        // Setting Checked raises CheckedChanged only when the value changes, so a saved false
        // would leave both fields enabled; this direct call brings them in line.
        checkAutoSave_CheckedChanged(this, EventArgs.Empty);
    }

    private void checkAutoSave_CheckedChanged(object sender, EventArgs e)
    {
        // Disabled fields keep their values, and OK still saves them.
        numInterval.Enabled = numAltitude.Enabled = checkAutoSave.Checked;
    }

    private void buttonOK_Click(object sender, EventArgs e)
    {
        App.Settings.Retention_AutoSave = checkAutoSave.Checked;
        // The fields hold whole numbers within 1 to 240 and 0 to 50000, so the casts lose nothing.
        App.Settings.Retention_TimerInterval = (int)numInterval.Value;
        App.Settings.Retention_MinimumAltitude = (int)numAltitude.Value;
        App.Settings.Retention_SaveFS = checkSaveFS.Checked;
        App.Settings.Retention_PauseFS = checkPauseFS.Checked;
        App.Settings.Retention_LoadFS = checkLoadFS.Checked;
        // Only OK writes the settings; its DialogResult closes the form after this handler, and
        // Cancel closes it with the settings unchanged.
        App.Settings.Save();
    }
}
