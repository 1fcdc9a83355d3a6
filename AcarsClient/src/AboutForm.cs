using System;
using System.Windows.Forms;

using galsaRio;
using static galsaRio.Language;

public sealed partial class AboutForm : Form {

    #region Load

    private System.ComponentModel.IContainer components;
    private GroupBox groupBoxAbout;
    private Label labelHeader;
    private Panel panelLogo;
    private Label labelDesc;
    private Label labelCaption;
    private Label labelCopyright;
    private PictureBox pictureBoxLogo;
    private Label labelInfo;
    private Label labelVersion;
    private Label labelProjName;

    public AboutForm() {
        InitializeComponent();
        Text = Trans.About;
        
        // The description joins the credit line, App.VAName and App.Settings.URL with
        // Environment.NewLine, so the label shows three rows. App.Settings must therefore exist
        // before this form is created.
        string tmp = "Created by EvsaFen";
        tmp += Environment.NewLine;
        tmp += App.VAName;
        tmp += Environment.NewLine;
        tmp += App.Settings.URL;

        labelDesc.Text = tmp;
        labelProjName.Text = App.ApplicationName + " v" + Application.ProductVersion.ToString();
        labelVersion.Text = "Version: " + App.Version;
        // The year is read from the clock each time the dialog is built, so it follows the current
        // year rather than a fixed one.
        labelCopyright.Text = "Copyright © " + DateTime.Now.Year + " - EvsaFen";

    }

    #endregion

    #region Dispose Clean-up

    /// <summary>
    /// The designer container is released only on explicit disposal, not on the finalizer path, and
    /// then Form does its own cleanup.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #endregion


}
