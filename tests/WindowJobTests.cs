using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using galsaRio;
using kACARSII_CustomControls;
using SimulatorStandIn;
using Xunit;

public class WindowJobTests
{
    public WindowJobTests()
    {
        App.BaseFolder = Path.Combine(Path.GetTempPath(), "acars-windows-" + Guid.NewGuid().ToString("N")) + "/";
        App.AppIcon = SystemIcons.Application;
        App.Settings = new AppSettings();
        AircraftControl.Records.Clear();
        AirportControl.Records.Clear();
        AirlineControl.Records.Clear();
        CurrentScheduleControl.Reset();
    }

    // Record browser: Load fills the grid from the records of the kind picked (aircraft, airports,
    // airlines); the airport distance is in km, or in miles when the fuel display is set to 1; an
    // empty list leaves the grid empty and Load enabled for another kind.
    [Fact]
    public void RecordBrowserShowsTheAircraftAirportAndAirlineRecords()
    {
        SiteControlledOptions.SiteOption_MultipleAirlines = true;
        AircraftControl.Records.Add(new Aircraft { ID = 1, Registration = "N738VA", Icao = "B738", Name = "Boeing 737-800", Enabled = true, MaxPax = 160 });
        AirportControl.Records.Add(new Airport { ID = 1, Icao = "KBOS", Name = "Boston", Hub = true, DistanceAwayKilometers = 300.04, DistanceAwayMiles = 186.43 });
        AirportControl.Records.Add(new Airport { ID = 2, Icao = "KJFK", Name = "New York JFK" });
        AirlineControl.Records.Add(new Airline { ID = 1, Code = "VAA", Name = "Virtual Air", Enabled = true, Flights = 12 });
        App.Settings.FuelDisplay = 0;

        OnUiThread(() =>
        {
            using (RecordBrowserForm form = new RecordBrowserForm())
            {
                form.Show();
                ComboBox filter = Field<ComboBox>(form, "Filter");
                Button load = Field<Button>(form, "Button_Load");
                DataGridView grid = Field<DataGridView>(form, "GridView");
                Assert.Equal(3, filter.Items.Count);

                load.PerformClick();
                Assert.Equal("N738VA", grid.Rows.Cast<DataGridViewRow>().Single().Cells["REG"].Value);
                Assert.Equal(160, grid.Rows[0].Cells["PAX"].Value);

                filter.SelectedIndex = 1;
                load.PerformClick();
                Assert.Equal(new object[] { "KBOS", "KJFK" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["REG"].Value));
                Assert.Equal(300.0, grid.Rows[0].Cells["CRUISE"].Value);
                App.Settings.FuelDisplay = 1;
                load.PerformClick();
                Assert.Equal(186.4, grid.Rows[0].Cells["CRUISE"].Value);

                filter.SelectedIndex = 2;
                load.PerformClick();
                Assert.Equal("VAA", grid.Rows.Cast<DataGridViewRow>().Single().Cells["REG"].Value);
                Assert.Equal(12, grid.Rows[0].Cells["NAME"].Value);

                AirlineControl.Records.Clear();
                load.PerformClick();
                Assert.Empty(grid.Rows.Cast<DataGridViewRow>());
                Assert.True(load.Enabled);
            }
        });
    }

    // Sound settings: the volume slider and the sound choices are applied at once, and Cancel puts
    // the last saved sounds back in place of the edited ones.
    [Fact]
    public void SoundSettingsCancelPutsTheSavedValuesBack()
    {
        SoundControl.SoundFile = new Sound { VSpeed_V1_Setting = 140 };
        SoundControl.SoundFile.Save();
        OnUiThread(() =>
        {
            using (SoundSettingsForm form = new SoundSettingsForm())
            {
                form.Show();
                // The volume slider half way stores a volume of 0.5 at once.
                TrackBar slider = Field<VolumeControl>(form, "volumeControl").Controls.OfType<TrackBar>().Single();
                slider.Value = slider.Maximum / 2;
                Assert.Equal(0.5, App.Settings.Volume, 3);

                NumericUpDown v1 = Field<NumericUpDown>(form, "numericV1");
                Assert.Equal(140, v1.Value);
                v1.Value = 150;
                Assert.Equal(150, SoundControl.SoundFile.VSpeed_V1_Setting);

                Field<Button>(form, "buttonCancel").PerformClick();
                Assert.Equal(140, SoundControl.SoundFile.VSpeed_V1_Setting);
                Assert.False(form.Visible);
            }
        });
    }

    // Charter flight (schedule window): OK asks for the flight number, the departure, the arrival
    // and the aircraft in that order, one at a time, and writes the flight only when all are given.
    [Fact]
    public void CharterFlightNeedsNumberAirportsAndAircraft()
    {
        SiteControlledOptions.SiteOption_Charter = true;
        SiteControlledOptions.SiteOption_AircraftSelect = true;
        Aircraft aircraft = new Aircraft { ID = 1, Registration = "N738VA", Icao = "B738", MaxPax = 160 };
        AircraftControl.Records.Add(aircraft);

        OnUiThread(() =>
        {
            using (ScheduleForm form = new ScheduleForm())
            {
                form.Show();
                Field<CheckBox>(form, "chkCharterFlight").Checked = true;
                Button save = Field<Button>(form, "btnSave");

                Assert.Equal(new[] { Language.Trans.EnterFlightNumber }, AnswerMessages(save.PerformClick));
                Field<TextBox>(form, "txtFlightNumber").Text = "VA101";
                Assert.Equal(new[] { Language.Trans.EnterDepartureAirport }, AnswerMessages(save.PerformClick));
                Field<TextBox>(form, "txtDepartureIcao").Text = "KBOS";
                Assert.Equal(new[] { Language.Trans.EnterArrivalAirport }, AnswerMessages(save.PerformClick));
                Field<TextBox>(form, "txtArrivalIcao").Text = "KJFK";
                Assert.Equal(new[] { Language.Trans.SelectAircraft }, AnswerMessages(save.PerformClick));
                Assert.NotEqual("VA101", CurrentScheduleControl.Record.FlightNumber);

                Field<ComboBox>(form, "cboAircraft").SelectedIndex = 1;
                Field<NumericUpDown>(form, "numLoad").Value = 120;
                Assert.Empty(AnswerMessages(save.PerformClick));
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("VA101", CurrentScheduleControl.Record.FlightNumber);
                Assert.Equal("KBOS", CurrentScheduleControl.Record.DepartureAirportIcao);
                Assert.Equal("KJFK", CurrentScheduleControl.Record.ArrivalAirportIcao);
                Assert.Equal(120, CurrentScheduleControl.Record.LoadPassengers);
                Assert.Same(aircraft, CurrentScheduleControl.Record.Equipment);
            }
        });
    }

    // Info panel: the same moment of a flight in feet, knots, ft/min and miles, then with the
    // metric setting in metres, km/h, m/min and kilometres.
    [Fact]
    public void InfoPanelShowsImperialOrMetricFigures()
    {
        AirportControl.Records.Add(new Airport { ID = 2, Icao = "KJFK", Latitude = 40.6413, Longitude = -73.7781 });
        CurrentScheduleControl.Record.ArrivalAirportIcao = "KJFK";
        string file = Path.Combine(Path.GetTempPath(), "panel-" + Guid.NewGuid().ToString("N") + ".flight");
        File.WriteAllText(file, "title=Test\n0 ready=1 engines=2 fuel=8000 onground=0 lat=41.5 lon=-72.0 alt=12000 gnd=500 hdg=225 pitch=2 gs=400 ias=280 tas=360 vs=-1500\n");
        Simulator.FlightFilePath = file;
        Simulator.Quit();
        WaitFor(() => FS_Handler.IsConnected && FS_Handler.Altitude_Above_SeaLevel_Foot == 12000);

        OnUiThread(() =>
        {
            using (InfoPanelForm panel = new InfoPanelForm())
            {
                panel.Show();
                App.Settings.InfoPanel_DisplayMetric = false;
                string[] imperial = PanelFigures(panel);
                App.Settings.InfoPanel_DisplayMetric = true;
                string[] metric = PanelFigures(panel);

                Translation t = Language.Trans;
                Assert.Equal(new[] { t.Amsl + ": 12000" + Abbreviations.Feet, t.Agl + ": 11500" + Abbreviations.Feet, t.GS + ": 400" + Abbreviations.Knots,
                    t.IAS + ": 280" + Abbreviations.Knots, t.TAS + ": 360" + Abbreviations.Knots, t.VS + ": -1500" + Abbreviations.FeetPerMinute }, imperial.Take(6));
                Assert.Equal(new[] { t.Amsl + ": 3658" + Abbreviations.Meter, t.Agl + ": 3505" + Abbreviations.Meter, t.GS + ": 741" + Abbreviations.KilometerPerHour,
                    t.IAS + ": 519" + Abbreviations.KilometerPerHour, t.TAS + ": 667" + Abbreviations.KilometerPerHour, t.VS + ": -457" + Abbreviations.MeterPerMinute }, metric.Take(6));
                double miles = Number(imperial[6], Abbreviations.Mile);
                Assert.InRange(Number(metric[6], Abbreviations.Kilometer), miles * 1.60934 - 0.2, miles * 1.60934 + 0.2);
                Assert.True(miles > 50);
                // 41.5N 72.0W to KJFK is 177.0 km on the great circle.
                Assert.InRange(Number(metric[6], Abbreviations.Kilometer), 176.5, 177.5);
            }
        });
        Simulator.Quit();
        Simulator.FlightFilePath = null;
    }

    // Flight map: with the flight's airports set, drawing the map writes the page and the picture
    // under the pilot's folder; the picture marks KBOS at its top right and KJFK at its bottom left.
    [Fact]
    public void FlightMapDrawsBothAirports()
    {
        AirportControl.Records.Add(new Airport { ID = 1, Icao = "KBOS", Latitude = 42.3656, Longitude = -71.0096 });
        AirportControl.Records.Add(new Airport { ID = 2, Icao = "KJFK", Latitude = 40.6413, Longitude = -73.7781 });
        CurrentScheduleControl.Record.DepartureAirportIcao = "KBOS";
        CurrentScheduleControl.Record.ArrivalAirportIcao = "KJFK";
        GoogleMaps.SetData(8, "Map");

        Assert.StartsWith(App.BaseFolder, GoogleMaps.Path);
        Assert.Contains("map.png", File.ReadAllText(GoogleMaps.Path));
        using (Bitmap map = new Bitmap(GoogleMaps.ImagePath))
        {
            Func<int, int, int, int, bool> marked = (left, top, right, bottom) =>
                Enumerable.Range(left, right - left).Any(x => Enumerable.Range(top, bottom - top).Any(y => map.GetPixel(x, y).ToArgb() == Color.DarkGreen.ToArgb()));
            Assert.True(marked(480, 0, 640, 120));
            Assert.True(marked(0, 360, 160, 480));
        }
    }

    /// <summary>
    /// One refresh of the panel; its altitude, speed and distance lines.
    /// </summary>
    private static string[] PanelFigures(InfoPanelForm panel)
    {
        panel.GetType().GetMethod("UpdateTimer_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { null, EventArgs.Empty });
        return new[] { "AmslLabel", "AglLabel", "GroundSpeedLabel", "IndicatedAirspeedLabel", "TrueAirspeedLabel", "VerticalSpeedLabel", "DistanceLabel" }
            .Select(name => Field<Label>(panel, name).Text).ToArray();
    }

    private static double Number(string line, string unit)
    {
        string figure = line.Substring(line.LastIndexOf(": ", StringComparison.Ordinal) + 2);
        return double.Parse(figure.Substring(0, figure.Length - unit.Length));
    }

    private static void WaitFor(Func<bool> condition)
    {
        DateTime end = DateTime.UtcNow.AddSeconds(15);
        while (!condition())
        {
            Assert.True(DateTime.UtcNow < end, "timed out");
            Thread.Sleep(20);
        }
    }

    /// <summary>
    /// Runs the action, answering each message window that opens meanwhile with Cancel; returns
    /// their messages.
    /// </summary>
    private static string[] AnswerMessages(Action action)
    {
        List<string> messages = new List<string>();
        using (Timer timer = new Timer { Interval = 50 })
        {
            timer.Tick += delegate
            {
                foreach (MessageForm box in Application.OpenForms.OfType<MessageForm>().ToList())
                {
                    messages.Add(Field<Label>(box, "labelMsg").Text);
                    box.Close();
                }
            };
            timer.Start();
            action();
        }
        return messages.ToArray();
    }

    private static Control ui;

    /// <summary>
    /// Runs a test's window steps on one thread with its own message loop (started on first use),
    /// where every window of these tests lives; a failure comes back to the test.
    /// </summary>
    private static void OnUiThread(Action steps)
    {
        if (ui == null)
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                ui = new Control();
                ui.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
        }
        Exception failure = null;
        ui.Invoke(new Action(() =>
        {
            try { steps(); }
            catch (Exception e) { failure = e; }
        }));
        if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
    }

    private static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }
}

// Divert (main window, after the login and the flight of the tests before it): the airport
// picked from the site's list becomes the arrival only while the flight is recorded, and then the
// divert button goes off.
public partial class WindowTests
{
    [Fact]
    public void D_DivertTakesThePickedAirportOnlyWhileRecording()
    {
        MainForm4 main = session.MainWindow();
        TextBox arrival = LoginSession.Field<TextBox>(main, "speedBox16");
        if (session.Ui(() => arrival.Text) != "KJFK")
        {
            Button getFlightData = LoginSession.Field<Button>(main, "actionButton2");
            session.WaitFor(() => getFlightData.Enabled, "Get Flight Data");
            session.Ui(() =>
            {
                App.Settings.FlightNumberSearch = true;
                LoginSession.Field<TextBox>(main, "speedBox6").Text = "VAA101";
                getFlightData.PerformClick();
            });
            session.WaitFor(() => arrival.Text == "KJFK", "the flight");
        }

        ComboBox airports = LoginSession.Field<ComboBox>(main, "columnFilterCombo");
        Button divert = LoginSession.Field<Button>(main, "filterButton");
        Action divertToPhiladelphia = () =>
        {
            airports.SelectedItem = airports.Items.OfType<Airport>().Single(a => a.Icao == "KPHL");
            divert.PerformClick();
        };
        session.Ui(divertToPhiladelphia);
        Assert.Equal("KJFK", CurrentScheduleControl.Record.ArrivalAirportIcao);
        Assert.False(CurrentScheduleControl.IsDiverted);

        Simulator.Speed = 1;
        Simulator.FlightFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Flights", "KBOS-KJFK.flight");
        Simulator.Quit();
        session.WaitFor(() => FS_Handler.IsConnected && FS_Handler.Aircraft_ParkingBrakeIsSet, "the simulator at the gate");
        Button start = LoginSession.Field<Button>(main, "actionButton3");
        session.Ui(() => start.BeginInvoke(new Action(start.PerformClick)));
        session.WaitFor(() => FS_FlightTime.IsRecording, "the flight recording");

        session.Ui(divertToPhiladelphia);
        Assert.Equal("KPHL", CurrentScheduleControl.Record.ArrivalAirportIcao);
        Assert.True(CurrentScheduleControl.IsDiverted);
        Assert.Equal("KPHL", session.Ui(() => arrival.Text));
        Assert.False(session.Ui(() => divert.Enabled));

        FS_FlightTime.Reset();
        Simulator.Quit();
        Simulator.FlightFilePath = null;
    }
}
