/*
 * Shows one airport's record and its METAR in a small tool window. The constructor normalises the
 * ICAO code and wires the worker; Load fills the captions and details on the UI thread, then hands
 * the code to a BackgroundWorker whose DoWork fetches the report off the UI thread and whose
 * completion handler writes it back. With no code given, no record is looked up and no fetch
 * starts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using galsaRio;
using static galsaRio.Language;

/// <summary>
/// An airport's details from the airport records and its current METAR, fetched in the
/// background when the window opens.
/// </summary>
public sealed class DetailsForm : Form
{
    private GroupBox groupDetails;
    private TextBox textDetails;
    private GroupBox groupMetar;
    private TextBox textMetar;
    private BackgroundWorker metarWorker = new BackgroundWorker();
    private string icao;

    public DetailsForm(string icao)
    {
        // Null becomes empty, and the code is trimmed and upper-cased, so " egll " is looked up
        // and shown as EGLL.
        this.icao = (icao ?? string.Empty).Trim().ToUpper();
        InitializeComponent();
        Icon = App.AppIcon;
        metarWorker.DoWork += new DoWorkEventHandler(metarWorker_DoWork);
        metarWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(metarWorker_RunWorkerCompleted);
    }

    private void InitializeComponent()
    {
        groupDetails = new GroupBox();
        textDetails = new TextBox();
        groupMetar = new GroupBox();
        textMetar = new TextBox();
        groupDetails.SuspendLayout();
        groupMetar.SuspendLayout();
        SuspendLayout();

        groupDetails.Controls.Add(textDetails);
        groupDetails.Dock = DockStyle.Fill;
        groupDetails.Name = "groupDetails";
        groupDetails.Padding = new Padding(8);

        textDetails.BorderStyle = BorderStyle.None;
        textDetails.Dock = DockStyle.Fill;
        textDetails.Multiline = true;
        textDetails.Name = "textDetails";
        textDetails.ReadOnly = true;

        groupMetar.Controls.Add(textMetar);
        groupMetar.Dock = DockStyle.Bottom;
        groupMetar.Name = "groupMetar";
        groupMetar.Padding = new Padding(8);
        groupMetar.Size = new Size(420, 110);

        textMetar.BorderStyle = BorderStyle.None;
        textMetar.Dock = DockStyle.Fill;
        textMetar.Multiline = true;
        textMetar.Name = "textMetar";
        textMetar.ReadOnly = true;

        AutoScaleMode = AutoScaleMode.None;
        ClientSize = new Size(420, 330);
        Controls.Add(groupDetails);
        Controls.Add(groupMetar);
        Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        KeyPreview = true;
        Name = "DetailsForm";
        StartPosition = FormStartPosition.CenterParent;
        KeyDown += new KeyEventHandler(DetailsForm_KeyDown);
        Load += new EventHandler(DetailsForm_Load);

        groupDetails.ResumeLayout(false);
        groupDetails.PerformLayout();
        groupMetar.ResumeLayout(false);
        groupMetar.PerformLayout();
        ResumeLayout(false);
    }

    private void DetailsForm_Load(object sender, EventArgs e)
    {
        Text = Trans.Metar + " - " + icao;
        groupDetails.Text = Trans.Airport.TrimEnd(':');
        groupMetar.Text = Trans.Metar;
        ApplyColors();

        // An empty code ends here, before any lookup, and the worker is never started.
        if (icao == string.Empty)
        {
            textMetar.Text = Trans.MetarNoAirportPassed;
            return;
        }

        Airport airport = AirportControl.FindBy_ICAO(icao);
        // Coordinates use the invariant culture with four decimals, so they read like 51.4706 with
        // a dot whatever the system locale; the hub line appears only for hubs.
        textDetails.Text =
            Trans.ICAO + " " + icao + Environment.NewLine +
            Trans.Name + " " + airport.Name + Environment.NewLine +
            Trans.Country + " " + airport.Country + Environment.NewLine +
            Trans.Latitude + ": " + airport.Latitude.ToString("0.0000", CultureInfo.InvariantCulture) + Environment.NewLine +
            Trans.Longitude + ": " + airport.Longitude.ToString("0.0000", CultureInfo.InvariantCulture) + Environment.NewLine +
            (airport.Hub ? Trans.Hub + Environment.NewLine : string.Empty) +
            Trans.FuelPrice + " " + airport.FuelPrice + Environment.NewLine +
            Trans.ChartLink + ": " + airport.ChartLink;

        textMetar.Text = Trans.Waiting;
        metarWorker.RunWorkerAsync(icao);
    }

    private void ApplyColors()
    {
        if (!Options.Option_Free_Color_Scheme) return;
        BackColor = Options.Color_BackGround;
        groupDetails.ForeColor = groupMetar.ForeColor = Options.Color_GroupBoxLabel_Foreground;
        textDetails.BackColor = textMetar.BackColor = Options.Color_TextBox_Background;
        textDetails.ForeColor = textMetar.ForeColor = Options.Color_TextBox_Foreground;
    }

    private void metarWorker_DoWork(object sender, DoWorkEventArgs e)
    {
        e.Result = MetarReport.GetReport((string)e.Argument);
    }

    /// <summary>
    /// A failed fetch shows the connection error in place of the report.
    /// </summary>
    private void metarWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // The window may have been closed while the fetch ran, and its text box is not touched
        // then.
        if (IsDisposed) return;
        // An exception in DoWork arrives as e.Error, and reading e.Result then would throw, so
        // Error is checked first.
        string report = e.Error == null ? (string)e.Result : null;
        textMetar.Text = string.IsNullOrEmpty(report) ? Trans.ConnectionError : report.Trim();
    }

    private void DetailsForm_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape) Close();
    }
}
