using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using galsaRio;
using static galsaRio.Language;

public sealed partial class SplashForm2 : Form {

    private Timer timerMap;

    #region Designer

    private void InitializeComponent() {
        components = new System.ComponentModel.Container();
        panelTitle = new Panel();
        pictureBoxIcon = new PictureBox();
        labelTitle = new Label();
        pictureBoxClose = new PictureBox();
        panelMap = new Panel();
        pictureBoxMap = new PictureBox();
        timerMap = new Timer(components);
        panelTitle.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pictureBoxIcon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pictureBoxClose).BeginInit();
        panelMap.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pictureBoxMap).BeginInit();
        SuspendLayout();

        panelTitle.Controls.Add(pictureBoxIcon);
        panelTitle.Controls.Add(labelTitle);
        panelTitle.Controls.Add(pictureBoxClose);
        panelTitle.Dock = DockStyle.Top;
        panelTitle.Name = "panelTitle";
        panelTitle.Size = new Size(644, 20);

        pictureBoxIcon.Location = new Point(3, 2);
        pictureBoxIcon.Name = "pictureBoxIcon";
        pictureBoxIcon.Size = new Size(16, 16);
        pictureBoxIcon.SizeMode = PictureBoxSizeMode.StretchImage;
        pictureBoxIcon.TabStop = false;

        labelTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        labelTitle.Location = new Point(24, 0);
        labelTitle.Name = "labelTitle";
        labelTitle.Size = new Size(594, 20);
        labelTitle.TextAlign = ContentAlignment.MiddleLeft;
        labelTitle.MouseDown += new MouseEventHandler(labelTitle_MouseDown);

        pictureBoxClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        pictureBoxClose.Image = ImageResources.LoadBitmap27();
        pictureBoxClose.Location = new Point(622, 0);
        pictureBoxClose.Name = "pictureBoxClose";
        pictureBoxClose.Size = new Size(20, 20);
        pictureBoxClose.SizeMode = PictureBoxSizeMode.StretchImage;
        pictureBoxClose.TabStop = false;
        pictureBoxClose.Click += new EventHandler(pictureBoxClose_Click);
        pictureBoxClose.MouseEnter += new EventHandler(pictureBoxClose_MouseEnter);
        pictureBoxClose.MouseLeave += new EventHandler(pictureBoxClose_MouseLeave);

        panelMap.Controls.Add(pictureBoxMap);
        panelMap.Dock = DockStyle.Fill;
        panelMap.Name = "panelMap";
        panelMap.Padding = new Padding(2);

        pictureBoxMap.Dock = DockStyle.Fill;
        pictureBoxMap.Name = "pictureBoxMap";
        pictureBoxMap.SizeMode = PictureBoxSizeMode.Zoom;
        pictureBoxMap.TabStop = false;

        timerMap.Interval = 10000;
        timerMap.Tick += new EventHandler(timerMap_Tick);

        AutoScaleMode = AutoScaleMode.None;
        ClientSize = new Size(644, 504);
        Controls.Add(panelMap);
        Controls.Add(panelTitle);
        Font = new Font(StringTable.cho(-1115391055), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        FormBorderStyle = FormBorderStyle.None;
        Name = "SplashForm2";
        StartPosition = FormStartPosition.Manual;
        FormClosed += new FormClosedEventHandler(SplashForm2_FormClosed);
        Load += new EventHandler(SplashForm2_Load);

        panelTitle.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)pictureBoxIcon).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureBoxClose).EndInit();
        panelMap.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)pictureBoxMap).EndInit();
        ResumeLayout(false);
    }

    #endregion

    #region Events

    /// <summary>
    /// Draws the flight map and shows it; the picture is read again on every tick.
    /// </summary>
    private void SplashForm2_Load(object sender, EventArgs e) {
        window.Set(this);

        Text = labelTitle.Text = Trans.TabTitle_FlightMap;
        BackColor = App.Pal.Panel_Foreground;
        panelMap.BackColor = App.Pal.Panel_Background;
        panelTitle.BackColor = App.Pal.Highlight_Background;
        panelTitle.ForeColor = App.Pal.Highlight_Foreground;

        GoogleMaps.SetData(8, Trans.TabTitle_FlightMap);
        mapSource = GoogleMaps.ImagePath;
        ShowMap();
        timerMap.Start();
    }

    /// <summary>
    /// Reads the picture into memory so the file stays free for the next drawing.
    /// </summary>
    private void ShowMap() {
        Image old = pictureBoxMap.Image;
        try {
            pictureBoxMap.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(mapSource)));
        } catch (IOException) {
            // Between two drawings the picture can be missing for a moment; the next tick shows it.
            return;
        }
        if (old != null) {
            old.Dispose();
        }
    }

    private void timerMap_Tick(object sender, EventArgs e) {
        ShowMap();
    }

    private void labelTitle_MouseDown(object sender, MouseEventArgs e) {
        if (e.Button == MouseButtons.Left) {
            ReleaseCapture();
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
        Close();
    }

    private void SplashForm2_FormClosed(object sender, FormClosedEventArgs e) {
        timerMap.Stop();
        window.Position_Left = Left;
        window.Position_Top = Top;
        window.Save();
    }

    #endregion

}
