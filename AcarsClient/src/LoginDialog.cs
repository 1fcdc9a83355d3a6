/*
 * Dialog that loads the saved pilot ID and password into its boxes and, on OK, writes them back to
 * App.Settings and saves; Cancel closes through the form's CancelButton without saving.
 */
using System;
using System.Windows.Forms;
using galsaRio;

/// <summary>
/// Changes the pilot ID and password the program logs in with (App.Settings); OK saves them.
/// </summary>
public sealed class LoginDialog : Form
{
    private TableLayoutPanel table;
    private Label labelPilotId;
    private TextBox txtPilotId;
    private Label labelPassword;
    private TextBox txtPassword;
    private FlowLayoutPanel buttons;
    private Button btnOk;
    private Button btnCancel;

    public LoginDialog()
    {
        InitializeComponent();
        this.Icon = App.AppIcon;
        this.Text = App.ApplicationName + " - " + Language.Trans.PilotDetails;
        txtPilotId.Text = App.Settings.PilotId;
        txtPassword.Text = App.Settings.Password;
    }

    private void InitializeComponent()
    {
        table = new TableLayoutPanel();
        labelPilotId = new Label();
        txtPilotId = new TextBox();
        labelPassword = new Label();
        txtPassword = new TextBox();
        buttons = new FlowLayoutPanel();
        btnOk = new Button();
        btnCancel = new Button();
        this.SuspendLayout();

        labelPilotId.Text = Language.Trans.PilotID;
        labelPilotId.AutoSize = true;
        labelPilotId.Anchor = AnchorStyles.Left;
        labelPassword.Text = Language.Trans.Password;
        labelPassword.AutoSize = true;
        labelPassword.Anchor = AnchorStyles.Left;
        txtPilotId.CharacterCasing = CharacterCasing.Upper;
        txtPilotId.Width = 160;
        txtPassword.PasswordChar = '●';
        txtPassword.Width = 160;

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
        table.Controls.Add(labelPilotId, 0, 0);
        table.Controls.Add(txtPilotId, 1, 0);
        table.Controls.Add(labelPassword, 0, 1);
        table.Controls.Add(txtPassword, 1, 1);
        table.Controls.Add(buttons, 1, 2);

        this.AcceptButton = btnOk;
        this.CancelButton = btnCancel;
        this.AutoSize = true;
        this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.Controls.Add(table);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
        // The ID is trimmed (the box already upper-cases it); the password is kept exactly as
        // typed.
        App.Settings.PilotId = txtPilotId.Text.Trim();
        App.Settings.Password = txtPassword.Text;
        App.Settings.Save();
        this.DialogResult = DialogResult.OK;
        this.Close();
    }
}
