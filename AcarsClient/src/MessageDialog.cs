/*
 * Shows a fixed-size, topmost dialog with a message and OK and Cancel buttons. The caller sets the
 * title and message through SetTitle and SetMessage before showing it, and Load copies them into
 * the caption and the label. Both buttons carry a DialogResult, so when the dialog is opened with
 * ShowDialog, a click closes it and returns OK or Cancel without any code in the click handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using galsaRio;
using kACARSII_CustomControls;

public sealed class MessageDialog : System.Windows.Forms.Form
{

    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.Label Label1;
    private System.Windows.Forms.Button btn_Cancel;
    private System.Windows.Forms.Button btn_OK;

    private string Option_Text;

    private string Data_Text;

    public MessageDialog()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageDialog));
        Label1 = new System.Windows.Forms.Label();
        btn_Cancel = new System.Windows.Forms.Button();
        btn_OK = new System.Windows.Forms.Button();
        this.SuspendLayout();

        Label1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  System.Convert.ToByte(0));
        Label1.Location = new System.Drawing.Point(12, 9);
        Label1.Name = "Label1";
        Label1.Size = new System.Drawing.Size(374, 100);
        Label1.TabIndex = 8;
        Label1.Text = "1200 Is the standard VATSIM update time";
        Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

        btn_Cancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
        btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        btn_Cancel.Location = new System.Drawing.Point(207, 122);
        btn_Cancel.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
        btn_Cancel.Name = "btn_Cancel";
        btn_Cancel.Size = new System.Drawing.Size(160, 34);
        btn_Cancel.TabIndex = 10;
        btn_Cancel.Text = "Cancel";
        btn_Cancel.UseVisualStyleBackColor = true;
        btn_Cancel.Click += new System.EventHandler(btn_Cancel_Click);

        btn_OK.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
        btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
        btn_OK.Location = new System.Drawing.Point(16, 122);
        btn_OK.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
        btn_OK.Name = "btn_OK";
        btn_OK.Size = new System.Drawing.Size(160, 34);
        btn_OK.TabIndex = 9;
        btn_OK.Text = "OK";
        btn_OK.UseVisualStyleBackColor = true;
        btn_OK.Click += new System.EventHandler(btn_OK_Click);

        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.ClientSize = new System.Drawing.Size(394, 171);
        this.ControlBox = false;
        this.Controls.Add(Label1);
        this.Controls.Add(btn_Cancel);
        this.Controls.Add(btn_OK);
        this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  System.Convert.ToByte(0));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
        this.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
        this.Name = "frm_ChangeVatsimTime";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "frm_ChangeVatsimTime";
        this.TopMost = true;
        this.Load += new System.EventHandler(ChangeVatsimTime_Load);
        this.ResumeLayout(false);
    }

    public string GetTitle()
    {
        return Option_Text;
    }

    public void SetTitle(string value)
    {
        Option_Text = value;
    }

    public string GetMessage()
    {
        return Data_Text;
    }

    public void SetMessage(string value)
    {
        Data_Text = value;
    }

    private void ChangeVatsimTime_Load(object sender, System.EventArgs e)
    {
        // The title and message are read only here, so setting them after the form has loaded
        // leaves the display unchanged.
        this.Icon = App.AppIcon;
        this.Text = GetTitle();
        Setup();
        SetText();
        SetColor();
        SetLabelText();
    }

    private void Setup()
    {
    }

    private void SetText()
    {
        Label1.Text = GetMessage();

    }

    private void SetColor()
    {
        if (!Options.Option_Free_Color_Scheme)
            return;

        //Set your Colors Below
        this.BackColor = Options.Color_BackGround;
        this.ForeColor = Options.Color_Label_Foreground;
    }

    private void SetLabelText()
    {
        // Button captions come from Language.Trans and replace the designer's English defaults.
        btn_Cancel.Text = Language.Trans.Button_Cancel;
        btn_OK.Text = Language.Trans.Button_OK;
    }

    #region "PROGRAM"
    private void btn_Cancel_Click(object sender, System.EventArgs e)
    {
    }

    private void btn_OK_Click(object sender, System.EventArgs e)
    {

    }

    #endregion
}
