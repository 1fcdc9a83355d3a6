/*
 * Runs the pilot login window. Load wires up the LoginControl events and fills the fields from
 * App.Settings. The Login button passes the entered pilot ID and password to LoginControl.Login.
 * The outcome returns through OnLoginChanged, which either saves the credentials and opens
 * MainForm4, or reports the error and unlocks the inputs through StopWorking. While a login is
 * pending, the button is disabled, the text boxes are read-only and the loading circle is visible.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using galsaRio;
using kACARSII_CustomControls;

public sealed class LoginForm : System.Windows.Forms.Form
{

    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.PictureBox picLogo;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox txt_PilotID;
    private System.Windows.Forms.TextBox txt_Password;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Button btn_Login;
    private kACARSII_CustomControls.LoadingCircle ldcirlog;

    public LoginForm()
    {
        InitializeComponent();
        SplashForm splash = new SplashForm();
        splash.ShowDialog();
        do
        {
        } while (splash.Visible);
    }

    #region FORM
    private void LogIn_Load(object sender, System.EventArgs e)
    {
        this.Text = Language.Trans.Button_Login;
        App.AppIcon = this.Icon;
        Setup();
        SetText();
        SetColor();
        SetLabelText();
    }

    private void Setup()
    {
        // LoginControl reports the login outcome, error text and a new-version notice through
        // these three events.
        LoginControl.LoginChanged += new App.ConnectionEventHandler(OnLoginChanged);
        LoginControl.LoginMessage += new App.MessageEventHandler(OnMessage);
        LoginControl.DownloadNewVersion += new App.MessageEventHandler(DownloadNewVersion);
    }

    private void DownloadNewVersion(string VersionNumberString)
    {
        //SHOW THE DIALOG
        InfoDialog DownloadVersion = new InfoDialog();
        DownloadVersion.SetLinkUrl(VersionNumberString);
        DownloadVersion.ShowDialog();
    }

    private void SetText()
    {
        this.txt_Password.Text = App.Settings.Password;
        this.txt_PilotID.Text = App.Settings.PilotId;
    }

    private void SetColor()
    {
        // Without the free colour scheme option, the designer colours from InitializeComponent
        // stay in place.
        if (!Options.Option_Free_Color_Scheme)
            return;

        //Set your Colors Below
        this.BackColor = Options.Color_BackGround;
        this.ForeColor = Options.Color_Label_Foreground;

        this.txt_Password.BackColor = Options.Color_TextBox_Background;
        this.txt_Password.ForeColor = Options.Color_TextBox_Foreground;

        this.txt_PilotID.BackColor = Options.Color_TextBox_Background;
        this.txt_PilotID.ForeColor = Options.Color_TextBox_Foreground;

        ldcirlog.CircleColor = Options.Color_Label_Foreground;
    }

    private void SetLabelText()
    {
        label4.Text = Language.Trans.Password;
        label3.Text = Language.Trans.PilotID;
        btn_Login.Text = Language.Trans.Button_Login;
    }

    private void OnLoginChanged(CommReturn cRet)
    {
        // On success the fields are written back and saved before the main form opens. On failure
        // any error is shown first, and then the inputs are unlocked.
        if (LoginControl.IsLoggedIn)
        {
            //SET THE SETTINGS
            App.Settings.PilotId = this.txt_PilotID.Text;
            App.Settings.Password = this.txt_Password.Text;
            App.Settings.Save();

            ContinueLoggingIn();
        }
        else
        {
            if (cRet.Error)
            {
                MessageHelper.Show(Language.Trans.ConnectionError, cRet.Error_Message);
            }
            // StopWorking is handed to CrossThread.UIThread together with this form rather than
            // called directly, because it changes control state.
            CrossThread.UIThread(this, new Action(StopWorking));
        }
    }

    private void OnMessage(string Message)
    {
        MessageHelper.Show(Language.Trans.Error, Message);
    }
    #endregion

    #region "PROGRAM"
    private void btn_Login_Click(object sender, System.EventArgs e)
    {
        this.TryLogin();
    }
    /// <summary>
    /// Starts the login with the entered pilot ID and password.
    /// </summary>
    private bool TryLogin()
    {
        // The values are placed in App.Settings here but are only saved once OnLoginChanged sees a
        // successful login.
        App.Settings.PilotId = this.txt_PilotID.Text;
        App.Settings.Password = this.txt_Password.Text;

        btn_Login.Enabled = false;
        this.txt_PilotID.ReadOnly = true;
        this.txt_Password.ReadOnly = true;
        ldcirlog.Visible = true;
        // A false return unlocks the button and text boxes immediately instead of waiting for
        // OnLoginChanged.
        if (LoginControl.Login() == false)
        {
            btn_Login.Enabled = true;
            this.txt_PilotID.ReadOnly = false;
            this.txt_Password.ReadOnly = false;
            return false;
        }
        return true;
    }

    private void ContinueLoggingIn()
    {
        //SAVE THE SETTINGS
        App.Settings.PilotId = this.txt_PilotID.Text;
        App.Settings.Password = this.txt_Password.Text;
        App.Settings.Save();

        // The login form is hidden, not closed: closing it would raise FormClosed, whose handler
        // calls Application.Exit and would end the program along with MainForm4.
        this.Hide();
        MainForm4 MainForm = new MainForm4();
        MainForm.Show();
    }
    #endregion

    private void stealth_Form_Closed(object sender, System.Windows.Forms.FormClosedEventArgs e)
    {
        //CLOSE
        Application.Exit();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: the pilot ID box forces upper case, the password box masks its input, and
    /// the loading circle starts hidden until TryLogin shows it.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
        picLogo = new System.Windows.Forms.PictureBox();
        label3 = new System.Windows.Forms.Label();
        txt_PilotID = new System.Windows.Forms.TextBox();
        txt_Password = new System.Windows.Forms.TextBox();
        label4 = new System.Windows.Forms.Label();
        btn_Login = new System.Windows.Forms.Button();
        ldcirlog = new kACARSII_CustomControls.LoadingCircle();
        ((System.ComponentModel.ISupportInitialize)(picLogo)).BeginInit();
        this.SuspendLayout();

        picLogo.Anchor = System.Windows.Forms.AnchorStyles.Top;
        picLogo.Image = (System.Drawing.Image)(resources.GetObject("picLogo.Image"));
        picLogo.Location = new System.Drawing.Point(18, 12);
        picLogo.Name = "picLogo";
        picLogo.Size = new System.Drawing.Size(235, 70);
        picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        picLogo.TabIndex = 9;
        picLogo.TabStop = false;

        label3.Location = new System.Drawing.Point(15, 101);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(238, 16);
        label3.TabIndex = 43;
        label3.Text = "Pilot ID";
        label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

        txt_PilotID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txt_PilotID.Location = new System.Drawing.Point(18, 120);
        txt_PilotID.Name = "txt_Pilot_ID";
        txt_PilotID.Size = new System.Drawing.Size(235, 24);
        txt_PilotID.TabIndex = 44;
        txt_PilotID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

        txt_Password.Location = new System.Drawing.Point(18, 177);
        txt_Password.Name = "txt_Password";
        txt_Password.PasswordChar = '●';
        txt_Password.Size = new System.Drawing.Size(235, 24);
        txt_Password.TabIndex = 46;
        txt_Password.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

        label4.Location = new System.Drawing.Point(15, 158);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(238, 16);
        label4.TabIndex = 45;
        label4.Text = "Password";
        label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

        btn_Login.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
        btn_Login.Location = new System.Drawing.Point(60, 221);
        btn_Login.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
        btn_Login.Name = "btn_Login";
        btn_Login.Size = new System.Drawing.Size(150, 38);
        btn_Login.TabIndex = 47;
        btn_Login.Text = "Login";
        btn_Login.UseVisualStyleBackColor = true;
        btn_Login.Click += new System.EventHandler(btn_Login_Click);

        ldcirlog.AutoStart = true;
        ldcirlog.Location = new System.Drawing.Point(218, 220);
        ldcirlog.Name = "ldcirlog";
        ldcirlog.Percentage = 0.0f;
        ldcirlog.Size = new System.Drawing.Size(41, 41);
        ldcirlog.TabIndex = 48;
        ldcirlog.Text = "loadingCircle2";
        ldcirlog.Visible = false;

        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.ClientSize = new System.Drawing.Size(271, 272);
        this.Controls.Add(ldcirlog);
        this.Controls.Add(btn_Login);
        this.Controls.Add(txt_Password);
        this.Controls.Add(label4);
        this.Controls.Add(txt_PilotID);
        this.Controls.Add(label3);
        this.Controls.Add(picLogo);
        this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  System.Convert.ToByte(0));
        this.ForeColor = System.Drawing.Color.Black;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
        this.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frm_Login";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Login";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(stealth_Form_Closed);
        this.Load += new System.EventHandler(LogIn_Load);
        ((System.ComponentModel.ISupportInitialize)(picLogo)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    /// <summary>
    /// Reverses the locking done in TryLogin by hiding the loading circle and making the button and
    /// text boxes usable again.
    /// </summary>
    private void StopWorking()
    {
        this.ldcirlog.Visible = false;
        this.btn_Login.Enabled = true;
        this.btn_Login.Enabled = true;
        this.txt_PilotID.ReadOnly = false;
        this.txt_Password.ReadOnly = false;
    }

}
