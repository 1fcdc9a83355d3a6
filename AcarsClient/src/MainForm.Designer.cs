using System;
using System.Drawing;
using System.Windows.Forms;

using galsaRio;

public sealed partial class MainForm : Form {

    #region Designer

    private void InitializeComponent() {
        splitContainer = new SplitContainer();
        labelTitle = new Label();
        labelStatus = new Label();
        ((System.ComponentModel.ISupportInitialize)splitContainer).BeginInit();
        splitContainer.Panel1.SuspendLayout();
        splitContainer.Panel2.SuspendLayout();
        splitContainer.SuspendLayout();
        SuspendLayout();

        splitContainer.Dock = DockStyle.Fill;
        splitContainer.FixedPanel = FixedPanel.Panel1;
        splitContainer.IsSplitterFixed = true;
        splitContainer.Name = "splitContainer";
        splitContainer.Orientation = Orientation.Horizontal;
        splitContainer.Panel1.BackColor = Color.Black;
        splitContainer.Panel1.Controls.Add(labelTitle);
        splitContainer.Panel2.BackColor = Color.Black;
        splitContainer.Panel2.Controls.Add(labelStatus);
        splitContainer.Size = new Size(300, 100);
        splitContainer.SplitterDistance = 30;
        splitContainer.SplitterWidth = 2;

        labelTitle.Dock = DockStyle.Fill;
        labelTitle.Font = new Font(StringTable.cho(-1115391055), 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        labelTitle.Name = "labelTitle";
        labelTitle.TextAlign = ContentAlignment.MiddleLeft;
        labelTitle.MouseDown += new MouseEventHandler(labelTitle_MouseDown);

        labelStatus.Dock = DockStyle.Fill;
        labelStatus.Name = "labelStatus";
        labelStatus.TextAlign = ContentAlignment.MiddleCenter;

        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.Black;
        ForeColor = Color.White;
        ClientSize = new Size(300, 100);
        Controls.Add(splitContainer);
        Font = new Font(StringTable.cho(-1115391055), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        Name = "MainForm";
        StartPosition = FormStartPosition.Manual;
        Text = App.ApplicationName;
        FormClosed += new FormClosedEventHandler(MainForm_FormClosed);
        Load += new EventHandler(MainForm_Load);

        splitContainer.Panel1.ResumeLayout(false);
        splitContainer.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)splitContainer).EndInit();
        splitContainer.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion

    #region Events

    /// <summary>
    /// Shows the scoring aircraft profile in use and the score of the flight so far.
    /// </summary>
    private void MainForm_Load(object sender, EventArgs e) {
        window.Set(this);

        ScoreSystem_AircraftProfile profile = ScoringControl.AircraftProfile_Active;
        labelTitle.Text = profile == null ? App.ApplicationName : profile.ICAO;
        labelStatus.Text = ScoringControl.CurrentScore.ToString();
    }

    private void labelTitle_MouseDown(object sender, MouseEventArgs e) {
        if (e.Button == MouseButtons.Left) {
            ReleaseCapture();
            SendMessage(Handle, 161, 2, 0);
        }
    }

    private void MainForm_FormClosed(object sender, FormClosedEventArgs e) {
        window.Position_Left = Left;
        window.Position_Top = Top;
        window.Save();
    }

    #endregion

}
