using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using galsaRio;
using static galsaRio.Language;

/// <summary>
/// An airport's chart (AirportChart: the local copy, else the airline's site), fetched in the
/// background when the window opens.
/// </summary>
public sealed class ChartForm : Form
{
    private PictureBox pictureChart;
    private Label labelChart;
    private BackgroundWorker chartWorker = new BackgroundWorker();
    private string icao;

    public ChartForm(string icao)
    {
        // A null or blank code becomes empty, which Load reports as no airport instead of starting
        // a fetch.
        this.icao = (icao ?? string.Empty).Trim().ToUpper();
        InitializeComponent();
        Icon = App.AppIcon;
        chartWorker.DoWork += new DoWorkEventHandler(chartWorker_DoWork);
        chartWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(chartWorker_RunWorkerCompleted);
    }

    private void InitializeComponent()
    {
        pictureChart = new PictureBox();
        labelChart = new Label();
        ((ISupportInitialize)pictureChart).BeginInit();
        SuspendLayout();

        pictureChart.Dock = DockStyle.Fill;
        pictureChart.Name = "pictureChart";
        pictureChart.SizeMode = PictureBoxSizeMode.Zoom;
        pictureChart.TabStop = false;

        labelChart.Dock = DockStyle.Top;
        labelChart.Name = "labelChart";
        labelChart.Size = new Size(600, 24);
        labelChart.TextAlign = ContentAlignment.MiddleCenter;

        AutoScaleMode = AutoScaleMode.None;
        ClientSize = new Size(600, 700);
        Controls.Add(pictureChart);
        Controls.Add(labelChart);
        Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        KeyPreview = true;
        Name = "ChartForm";
        StartPosition = FormStartPosition.CenterParent;
        KeyDown += new KeyEventHandler(ChartForm_KeyDown);
        Load += new EventHandler(ChartForm_Load);

        ((ISupportInitialize)pictureChart).EndInit();
        ResumeLayout(false);
    }

    private void ChartForm_Load(object sender, EventArgs e)
    {
        Text = Trans.Chart + " - " + icao;
        if (Options.Option_Free_Color_Scheme)
        {
            BackColor = Options.Color_BackGround;
            labelChart.ForeColor = Options.Color_Label_Foreground;
        }

        if (icao == string.Empty)
        {
            labelChart.Text = Trans.ChartNoAirportPassed;
            return;
        }

        labelChart.Text = Trans.Waiting;
        chartWorker.RunWorkerAsync(icao);
    }

    private void chartWorker_DoWork(object sender, DoWorkEventArgs e)
    {
        // Runs on a worker thread, so it only returns the image and leaves the controls alone.
        e.Result = AirportChart.GetChartImage((string)e.Argument);
    }

    /// <summary>
    /// With no chart from either place the window says the connection failed.
    /// </summary>
    private void chartWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // The fetch can finish after the window has closed, when its controls are already
        // disposed.
        if (IsDisposed) return;
        // Result throws if the worker failed, so Error is checked first.
        Image chart = e.Error == null ? (Image)e.Result : null;
        if (chart == null)
        {
            labelChart.Text = Trans.ConnectionError;
            return;
        }
        labelChart.Text = icao;
        pictureChart.Image = chart;
    }

    private void ChartForm_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape) Close();
    }
}
