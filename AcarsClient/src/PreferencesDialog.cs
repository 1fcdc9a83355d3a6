/*
 * Fills its controls from App.Settings when built and, only on OK, writes every control back to
 * App.Settings and saves; Cancel closes without writing anything. Text boxes are saved trimmed,
 * and the fuel unit travels as the combo box index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using galsaRio;

/// <summary>
/// The settings a pilot sets: the airline's website and the METAR service addresses, which errors
/// are shown, the tray notice, the fuel unit, the flight-number search, the parking-brake rule,
/// the chat login and the language. OK saves them; the first run opens this dialog before the
/// login (Program.Main).
/// </summary>
public sealed class PreferencesDialog : Form
{
    private TableLayoutPanel table;
    private Label labelUrl;
    private TextBox txtUrl;
    private Label labelMetar;
    private TextBox txtMetar;
    private Label labelLanguage;
    private TextBox txtLanguage;
    private Label labelFuel;
    private ComboBox cboFuel;
    private CheckBox chkViewErrors;
    private CheckBox chkViewFSErrors;
    private CheckBox chkMinimize;
    private CheckBox chkSearchByFlightNumber;
    private CheckBox chkIgnoreParkingBrake;
    private CheckBox chkChatAutoLogin;
    private FlowLayoutPanel buttons;
    private Button btnOk;
    private Button btnCancel;

    public PreferencesDialog()
    {
        // The controls are created here, so this must run before the settings are copied into
        // them.
        InitializeComponent();
        this.Icon = App.AppIcon;
        this.Text = App.ApplicationName + " - " + Language.Trans.UserSettings;

        txtUrl.Text = App.Settings.URL;
        txtMetar.Text = App.Settings.MetarURL;
        txtLanguage.Text = App.Settings.Language;
        // A stored FuelDisplay below -1 or above 2 makes this setter throw
        // ArgumentOutOfRangeException.
        cboFuel.SelectedIndex = App.Settings.FuelDisplay;
        chkViewErrors.Checked = App.Settings.ViewErrors;
        chkViewFSErrors.Checked = App.Settings.ViewFSErrors;
        chkMinimize.Checked = App.Settings.MinimizeToTaskbar;
        chkSearchByFlightNumber.Checked = App.Settings.FlightNumberSearch;
        chkIgnoreParkingBrake.Checked = App.Settings.IgnoreParkingBrake;
        chkChatAutoLogin.Checked = App.Settings.ChatAutoLogin;
    }

    /// <summary>
    /// The first eight controls are placed in pairs at column i % 2 and row i / 2, so labels sit in
    /// column 0 and inputs in column 1 over rows 0 to 3; the six check boxes then take column 1 of
    /// rows 4 to 9, and the buttons take row 10.
    /// </summary>
    private void InitializeComponent()
    {
        table = new TableLayoutPanel();
        labelUrl = new Label();
        txtUrl = new TextBox();
        labelMetar = new Label();
        txtMetar = new TextBox();
        labelLanguage = new Label();
        txtLanguage = new TextBox();
        labelFuel = new Label();
        cboFuel = new ComboBox();
        chkViewErrors = new CheckBox();
        chkViewFSErrors = new CheckBox();
        chkMinimize = new CheckBox();
        chkSearchByFlightNumber = new CheckBox();
        chkIgnoreParkingBrake = new CheckBox();
        chkChatAutoLogin = new CheckBox();
        buttons = new FlowLayoutPanel();
        btnOk = new Button();
        btnCancel = new Button();
        this.SuspendLayout();

        labelUrl.Text = Language.Trans.VaURL;
        labelMetar.Text = Language.Trans.Metar;
        labelLanguage.Text = "Language";
        labelFuel.Text = Language.Trans.FuelDisplay;
        txtUrl.Width = 320;
        txtMetar.Width = 320;
        txtLanguage.Width = 120;
        cboFuel.DropDownStyle = ComboBoxStyle.DropDownList;
        // The index is App.Settings.FuelDisplay: 0 gallons, 1 pounds, 2 kilograms.
        cboFuel.Items.AddRange(new object[] { Language.Trans.Gallons, Language.Trans.Pounds, Language.Trans.Kilograms });
        chkViewErrors.Text = Language.Trans.ViewErrors;
        chkViewFSErrors.Text = Language.Trans.ViewFSErrors;
        chkMinimize.Text = Language.Trans.MinimizeToTaskabr;
        chkSearchByFlightNumber.Text = Language.Trans.SearchByFlightNumber;
        chkIgnoreParkingBrake.Text = Language.Trans.IgnoreParkingBrake;
        chkChatAutoLogin.Text = Language.Trans.AutoChatLogin;

        btnOk.Text = Language.Trans.Button_OK;
        btnOk.Click += new EventHandler(btnOk_Click);
        btnCancel.Text = Language.Trans.Button_Cancel;
        btnCancel.DialogResult = DialogResult.Cancel;
        buttons.AutoSize = true;
        buttons.Controls.Add(btnOk);
        buttons.Controls.Add(btnCancel);

        table.ColumnCount = 2;
        table.AutoSize = true;
        table.Padding = new Padding(8);
        table.Dock = DockStyle.Fill;
        Control[] rows = { labelUrl, txtUrl, labelMetar, txtMetar, labelLanguage, txtLanguage, labelFuel, cboFuel };
        for (int i = 0; i < rows.Length; i++)
        {
            if (rows[i] is Label) { rows[i].AutoSize = true; rows[i].Anchor = AnchorStyles.Left; }
            table.Controls.Add(rows[i], i % 2, i / 2);
        }
        int row = rows.Length / 2;
        foreach (CheckBox check in new CheckBox[] { chkViewErrors, chkViewFSErrors, chkMinimize, chkSearchByFlightNumber, chkIgnoreParkingBrake, chkChatAutoLogin })
        {
            check.AutoSize = true;
            table.Controls.Add(check, 1, row++);
        }
        table.Controls.Add(buttons, 1, row);

        this.AcceptButton = btnOk;
        this.CancelButton = btnCancel;
        this.AutoSize = true;
        this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.Controls.Add(table);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
        App.Settings.URL = txtUrl.Text.Trim();
        App.Settings.MetarURL = txtMetar.Text.Trim();
        App.Settings.Language = txtLanguage.Text.Trim();
        App.Settings.FuelDisplay = cboFuel.SelectedIndex;
        App.Settings.ViewErrors = chkViewErrors.Checked;
        App.Settings.ViewFSErrors = chkViewFSErrors.Checked;
        App.Settings.MinimizeToTaskbar = chkMinimize.Checked;
        App.Settings.FlightNumberSearch = chkSearchByFlightNumber.Checked;
        App.Settings.IgnoreParkingBrake = chkIgnoreParkingBrake.Checked;
        App.Settings.ChatAutoLogin = chkChatAutoLogin.Checked;
        // Once this is true, Program.Main no longer opens this dialog on later runs.
        App.Settings.HasBeenSetup = true;
        App.Settings.Save();
        this.DialogResult = DialogResult.OK;
        this.Close();
    }
}
