using System;
using System.Windows.Forms;
using galsaRio;
using System.Diagnostics;
using kACARSII_CustomControls;


/// <summary>
/// Module: InfoDialog()
/// Shows the plugin's about information and web link.
/// </summary>
public sealed class InfoDialog : Form
{
    /// <summary>
    /// The component container
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// The label title
    /// </summary>
    private Label labelTitle;
    /// <summary>
    /// The website link
    /// </summary>
    private LinkLabel weblinkLink;
    /// <summary>
    /// The ok button
    /// </summary>
    private Button okButton;
    /// <summary>
    /// The link
    /// </summary>
    private string link;

    /// <summary>
    /// Initializes a new instance of the <see cref="InfoDialog" /> class.
    /// </summary>
    public InfoDialog()
    {
        InitializeComponent();
        // Icon and caption are set after InitializeComponent, which would otherwise overwrite the
        // caption with "AboutBox".
        this.Icon = App.AppIcon;
        this.Text = App.ApplicationName + " - EvsaFen";
    }

    /// <summary>
    /// Releases unmanaged and - optionally - managed resources.
    /// </summary>
    /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
    protected override void Dispose(bool disposing)
    {
        // The components container is created only by designer code; when it stays null there is
        // nothing extra to release.
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Initializes the component.
    /// </summary>
    private void InitializeComponent()
    {
        this.labelTitle = new System.Windows.Forms.Label();
        this.weblinkLink = new System.Windows.Forms.LinkLabel();
        this.okButton = new System.Windows.Forms.Button();
        this.SuspendLayout();

        //
        // labelTitle
        // 
        this.labelTitle.Anchor = AnchorStyles.Top;
        this.labelTitle.Location = new System.Drawing.Point(-14, 8);
        this.labelTitle.Name = "labelTitle";
        this.labelTitle.Size = new System.Drawing.Size(334, 21);
        this.labelTitle.TabIndex = 0;
        this.labelTitle.Text = "EvsaFen";
        this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // weblinkLink
        // 
        this.weblinkLink.Anchor = AnchorStyles.Top;
        this.weblinkLink.Cursor = Cursors.Hand;
        this.weblinkLink.Location = new System.Drawing.Point(-14, 38);
        this.weblinkLink.Name = "weblinkLink";
        this.weblinkLink.Size = new System.Drawing.Size(334, 30);
        this.weblinkLink.TabIndex = 1;
        this.weblinkLink.TabStop = true;
        this.weblinkLink.Text = "http://evsafen.example";
        this.weblinkLink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.weblinkLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.weblinkLink_LinkClicked);
        // 
        // okButton
        // 
        this.okButton.Anchor = AnchorStyles.Top;
        this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.okButton.Location = new System.Drawing.Point(116, 81);
        this.okButton.Name = "okButton";
        this.okButton.Size = new System.Drawing.Size(75, 23);
        this.okButton.TabIndex = 2;
        this.okButton.Text = "&OK";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new System.EventHandler(this.okButton_Click);
        //
        // AboutBox
        //
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(306, 116);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.weblinkLink);
        this.Controls.Add(this.labelTitle);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "AboutBox";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "AboutBox";
        this.TopMost = true;
        this.Load += new System.EventHandler(this.AboutBox_Load);
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Returns the link.
    /// </summary>
    /// <returns></returns>
    public string GetLinkUrl()
    {
        // Returns whatever SetLinkUrl last stored; stays null until a caller sets it, independent
        // of the label's displayed text.
        return this.link;
    }

    /// <summary>
    /// Sets the link.
    /// </summary>
    /// <param name="linkx">The linkx.</param>
    public void SetLinkUrl(string linkx)
    {
        // The displayed link text is not updated here, so the opened address can differ from what
        // the label shows.
        this.link = linkx;
    }

    /// <summary>
    /// Handles the Load event of the dialog.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
    private void AboutBox_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Handles the LinkClicked event of the weblinkLink control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.Windows.Forms.LinkLabelLinkClickedEventArgs" /> instance containing the event data.</param>
    private void weblinkLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // The address comes from SetLinkUrl, not from the label text; if it was never set, the
        // value passed is null.
        Process.Start(GetLinkUrl());
        // Closing here runs only after Process.Start returns without throwing.
        this.Close();
    }

    /// <summary>
    /// Handles the Click event of the okButton control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
    private void okButton_Click(object sender, EventArgs e)
    {
        // The button's DialogResult already closes a modal dialog; this also closes it when shown
        // modeless.
        this.Close();
    }
}
