/*
 * Shows a read-only, borderless window that mirrors the flight log held by LogControl. On Load it
 * shows the current log, applies translated text and palette colours, subscribes to
 * LogControl.Updated and restores its saved position. Each update either reloads the text and
 * scrolls to the end or clears it, always marshalled through CrossThread.UIThread. The title label
 * drags the window through User32 messages, and the close picture box saves the position to
 * FlightLog.xml. User closes are turned into Hide, so the same instance can be shown again.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using galsaRio;
using static galsaRio.Language;

public sealed class FlightLogForm : Form {

    #region Load

    private System.ComponentModel.IContainer components;
    private Panel panelMain;
    private Panel panelLog;
    private RichTextBox richTextBoxLog;
    private Panel panelTitle;
    private PictureBox pictureBoxIcon;
    private Label labelTitle;
    private PictureBox pictureBoxClose;

    [DllImport("User32.dll")]
    public static extern bool ReleaseCapture();

    [DllImport("User32.dll")]
    public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

    FormPosition window = new FormPosition();

    public FlightLogForm() {
        InitializeComponent();

        Icon = App.AppIcon;

        window.FileName = "FlightLog.xml";
        window = (FormPosition)window.Load();
    }

    #endregion

    #region Dispose Clean-up

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #endregion

    #region Designer

    /// <summary>
    /// Lays out a fixed 362x681 form: a 20px title strip docked at the top and a padded panel
    /// holding a full-fill, read-only RichTextBox. Layout is suspended during setup and resumed at
    /// the end so controls are not re-laid out after every property.
    /// </summary>
    private void InitializeComponent() {
        panelMain = new Panel();
        panelTitle = new Panel();
        pictureBoxIcon = new PictureBox();
        labelTitle = new Label();
        pictureBoxClose = new PictureBox();
        panelLog = new Panel();
        richTextBoxLog = new RichTextBox();
        panelMain.SuspendLayout();
        panelTitle.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pictureBoxIcon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pictureBoxClose).BeginInit();
        panelLog.SuspendLayout();
        SuspendLayout();

        panelMain.Controls.Add(panelTitle);
        panelMain.Controls.Add(panelLog);
        panelMain.Dock = DockStyle.Fill;
        panelMain.Location = new Point(0, 0);
        panelMain.Name = StringTable.cho(-1115391183);
        panelMain.Size = new Size(362, 681);
        panelMain.TabIndex = 0;

        panelTitle.Controls.Add(pictureBoxIcon);
        panelTitle.Controls.Add(labelTitle);
        panelTitle.Controls.Add(pictureBoxClose);
        panelTitle.Dock = DockStyle.Top;
        panelTitle.Location = new Point(0, 0);
        panelTitle.Name = StringTable.cho(-1115390945);
        panelTitle.Size = new Size(362, 20);
        panelTitle.TabIndex = 23;

        pictureBoxIcon.Location = new Point(3, 2);
        pictureBoxIcon.Name = StringTable.cho(-1115391119);
        pictureBoxIcon.Size = new Size(16, 16);
        pictureBoxIcon.SizeMode = PictureBoxSizeMode.StretchImage;
        pictureBoxIcon.TabIndex = 24;
        pictureBoxIcon.TabStop = false;

        labelTitle.Cursor = Cursors.Hand;
        labelTitle.Location = new Point(38, 0);
        labelTitle.Name = StringTable.cho(-1115390697);
        labelTitle.Size = new Size(291, 20);
        labelTitle.TabIndex = 23;
        labelTitle.Text = StringTable.cho(-1115391028);
        labelTitle.TextAlign = ContentAlignment.MiddleLeft;
        labelTitle.MouseDown += new MouseEventHandler(labelTitle_MouseDown);

        pictureBoxClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        pictureBoxClose.Image = ImageResources.LoadBitmap27();
        pictureBoxClose.Location = new Point(340, 0);
        pictureBoxClose.Name = StringTable.cho(-1115391016);
        pictureBoxClose.Size = new Size(20, 20);
        pictureBoxClose.SizeMode = PictureBoxSizeMode.StretchImage;
        pictureBoxClose.TabIndex = 22;
        pictureBoxClose.TabStop = false;
        pictureBoxClose.Click += new EventHandler(pictureBoxClose_Click);
        pictureBoxClose.MouseEnter += new EventHandler(pictureBoxClose_MouseEnter);
        pictureBoxClose.MouseLeave += new EventHandler(pictureBoxClose_MouseLeave);

        panelLog.Controls.Add(richTextBoxLog);
        panelLog.Location = new Point(12, 30);
        panelLog.Name = StringTable.cho(-1115391539);
        panelLog.Padding = new Padding(15, 10, 0, 10);
        panelLog.Size = new Size(338, 639);
        panelLog.TabIndex = 22;

        richTextBoxLog.BackColor = Color.White;
        richTextBoxLog.BorderStyle = BorderStyle.None;
        richTextBoxLog.Dock = DockStyle.Fill;
        richTextBoxLog.Location = new Point(15, 10);
        richTextBoxLog.Name = StringTable.cho(-1115391528);
        richTextBoxLog.ReadOnly = true;
        richTextBoxLog.ScrollBars = RichTextBoxScrollBars.Vertical;
        richTextBoxLog.Size = new Size(323, 619);
        richTextBoxLog.TabIndex = 23;
        richTextBoxLog.Text = string.Empty;

        AutoScaleMode = AutoScaleMode.None;
        ClientSize = new Size(362, 681);
        Controls.Add(panelMain);
        Font = new Font(StringTable.cho(-1115391055), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        FormBorderStyle = FormBorderStyle.None;
        Name = StringTable.cho(-1115391568);
        Text = StringTable.cho(-1115391568);
        FormClosing += new FormClosingEventHandler(FlightLogForm_FormClosing);
        Load += new EventHandler(FlightLogForm_Load);

        panelMain.ResumeLayout(false);
        panelTitle.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)pictureBoxIcon).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureBoxClose).EndInit();
        panelLog.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion

    #region Events

    private void FlightLogForm_Load(object sender, EventArgs e) {
        // The log is shown once before subscribing, so the window is not empty until the next
        // update arrives.
        LogUpdated(true);
        CrossThread.UIThread(this, new Action(ApplyLanguage));
        ApplyColors();
        LogControl.Updated += new App.StatusEventHandler(LogUpdated);
        window.Set(this);
    }

    private void ApplyColors() {
        panelMain.BackColor = App.Pal.Panel_Background;
        panelLog.BackColor = App.Pal.Highlight_Background;
        panelTitle.BackColor = App.Pal.Highlight_Background;
        panelTitle.ForeColor = App.Pal.Highlight_Foreground;
        richTextBoxLog.BackColor = App.Pal.Highlight_Background;
        richTextBoxLog.ForeColor = App.Pal.Highlight_Foreground;
        // The font is recreated at 12pt from the form's family, overriding the 9.75pt form font
        // for the log text only.
        richTextBoxLog.Font = new Font(Font.FontFamily, 12f);
    }

    /// <summary>
    /// A true status reloads the log and a false one clears it. Both paths go through
    /// CrossThread.UIThread because the event handler is not assumed to run on the UI thread.
    /// </summary>
    private void LogUpdated(bool status) {
        if (status) {
            CrossThread.UIThread(this, new Action(ShowLog));
            return;
        }

        CrossThread.UIThread(this, new Action(ClearLog));
    }

    private void labelTitle_MouseDown(object sender, MouseEventArgs e) {
        if (e.Button == MouseButtons.Left) {
            ReleaseCapture();
            // 161 is WM_NCLBUTTONDOWN and 2 is HTCAPTION. After capture is released, this makes
            // Windows treat the press as a caption click and start a normal window drag.
            SendMessage(Handle, 161, 2, 0);
        }
    }

    private void pictureBoxClose_MouseEnter(object sender, EventArgs e) {
        pictureBoxClose.Image = ImageResources.LoadBitmap31();
    }

    private void pictureBoxClose_MouseLeave(object sender, EventArgs e) {
        pictureBoxClose.Image = ImageResources.LoadBitmap27();
    }

    private void pictureBoxClose_Click(object sender, EventArgs e) {
        // The position is saved before Close, because FormClosing only hides the form and never
        // reaches a save of its own.
        window.Position_Left = Left;
        window.Position_Top = Top;
        window.Save();
        Close();
    }

    private void FlightLogForm_FormClosing(object sender, FormClosingEventArgs e) {
        // Only user-initiated closes are cancelled; shutdown and other reasons fall through so the
        // form really closes.
        if (e.CloseReason != CloseReason.UserClosing) {
            return;
        }

        Hide();
        e.Cancel = true;
    }

    private void ApplyLanguage() {
        labelTitle.Text = Trans.FlightLog;
        pictureBoxIcon.Image = App.AppIcon.ToBitmap();
    }

    private void ShowLog() {
        richTextBoxLog.Text = LogControl.FlightLog();
        // Moving the caret to the end and scrolling to it keeps the newest entries in view after
        // each reload.
        richTextBoxLog.SelectionStart = richTextBoxLog.Text.Length;
        richTextBoxLog.ScrollToCaret();
    }

    private void ClearLog() {
        richTextBoxLog.Text = string.Empty;
    }

    #endregion

}
