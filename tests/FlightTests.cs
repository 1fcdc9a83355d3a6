using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using galsaRio;
using SimulatorStandIn;
using Xunit;

/// <summary>
/// Flights with the simulator stand-in playing a flight file: FS_Handler connects to it by itself,
/// and the flight is started and stopped through the program's own FS_FlightTime.
/// </summary>
public class FlightTests : IDisposable
{
    private static int connects;

    static FlightTests()
    {
        FS_Handler.FSConnectionChanged += up => { if (up) Interlocked.Increment(ref connects); };
    }

    public FlightTests()
    {
        App.BaseFolder = Path.Combine(Path.GetTempPath(), "acars-flight-" + Guid.NewGuid().ToString("N")) + "/";
        App.Settings.IgnoreParkingBrake = false;
        Options.Option_Position_Check = false;
        Options.Option_Engine_Requirement = false;
        Options.Option_Metar = false;
        Options.Option_AFK = false;
        Options.Option_Flight_Mapping = false;
        Options.Option_RecoveryFlight = false;
        Options.Option_ScoringSystem = false;
        SiteControlledOptions.SiteOption_FlightTimer_ParkingBrake = false;
        SiteControlledOptions.SiteOption_FlightTimer_Engine = false;

        Schedule flight = new Schedule();
        flight.FlightNumber = "VAA101";
        flight.Equipment = new Aircraft { Icao = "B738", Registration = "N738VA", MaxPax = 162 };
        flight.DepartureAirportIcao = "KBOS";
        flight.ArrivalAirportIcao = "KJFK";
        flight.FlightLevel = 12000;
        flight.FlightType = "P";
        flight.Route_Actual = "PVD MERIT";
        flight.LoadPassengers = 150;
        CurrentScheduleControl.Record = flight;
    }

    public void Dispose()
    {
        FS_FlightTime.Reset();
        FlightStatus.Reset();
        FuelControl.Reset();
        LogControl.Reset();
        PirepControl.IsReady = false;
        Simulator.FlightFilePath = null;
        Simulator.Quit();
    }

    // Start refuses in the air and with the parking brake off, then starts once it is set.
    [Fact]
    public void StartRefusesAirborneAndWithoutParkingBrake_ThenStarts()
    {
        Play(Write("0 onground=0 brake=1 engines=2 alt=3000 gnd=20 gs=200 ias=200 fuel=8000",
                   "4 onground=1 brake=0 alt=20 gs=0 ias=0",
                   "8 brake=1"), 4);
        Simulator.Release();

        Assert.Equal(Language.Trans.AircraftNotOnGround, FS_FlightTime.Start());
        WaitFor(() => !FS_Handler.Aircraft_IsAirbourne, 10);
        Assert.Equal(Language.Trans.EngageParkingBrake, FS_FlightTime.Start());
        WaitFor(() => FS_Handler.Aircraft_ParkingBrakeIsSet, 10);
        Assert.Null(FS_FlightTime.Start());
        Assert.True(FS_FlightTime.IsRecording);
        // The passengers are loaded into the aircraft at the start: 150 of 190 lbs on one station.
        Assert.Contains(Simulator.Commands, c => c.EndsWith("payload 0 28500 lbs"));
    }

    // The sample flight from the KBOS gate to the KJFK gate: the flight status goes through its
    // states to the landing, which keeps the file's touchdown rate of -180 ft/min.
    [Fact]
    public void SampleFlightGoesThroughItsStatesToTheLandingRate()
    {
        Play(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Flights", "KBOS-KJFK.flight"), 60);
        Assert.Null(FS_FlightTime.Start());

        WaitFor(() => FlightStatus.Status == FlightStatus.FLIGHTSTATUS_COMPLETE, 40);

        Assert.Equal(-180, CurrentScheduleControl.Record.LandingRate);
        AssertInOrder(Log(), Language.Trans.BoardingHasStarted, Language.Trans.PushingBack, Language.Trans.TaxiStarted,
            Language.Trans.TakeOff, Language.Trans.ClimbStarted, Language.Trans.TOCReached, Language.Trans.TODReached,
            Language.Trans.OnApproach, Language.Trans.Landed, Language.Trans.TaxiStarted, Language.Trans.Arrived);
    }

    // Stop refuses before the landing; after it, Stop closes the flight and makes the PIREP ready
    // with the flight time, the fuel used and the flight log.
    [Fact]
    public void StopMakesThePirepReadyWithTimeFuelAndLog()
    {
        Play(Write("0 onground=1 brake=1 engines=2 fuel=5000 alt=20 gnd=20",
                   "2 brake=0 gs=15",
                   "6 gs=120 ias=120",
                   "8 onground=0 vs=1500 alt=20",
                   "20 alt=700 vs=0",
                   "24 alt=700 vs=-300",
                   "40 alt=20 onground=1 vs=-300 gs=100",
                   "41 vs=0",
                   "50 gs=10",
                   "55 gs=0 brake=1 fuel=4800"), 10);
        Assert.Null(FS_FlightTime.Start());
        Assert.Equal(Language.Trans.FlightNeverLanded, FS_FlightTime.Stop());

        WaitFor(() => FlightStatus.HasLanded && FS_Handler.Aircraft_ParkingBrakeIsSet, 20);
        Assert.Null(FS_FlightTime.Stop());

        Assert.True(PirepControl.IsReady);
        Assert.False(FS_FlightTime.IsRecording);
        Assert.True(FS_FlightTime.Total_Seconds > 2);
        Assert.InRange(FuelControl.FuelUsed_LBS, 100, 200);
        Assert.Contains(Language.Trans.FlightClosed, LogControl.FlightLog());
    }

    // The flight phase follows the aircraft from the gate through the air back to the gate.
    [Fact]
    public void FlightPhasesFollowTheAircraft()
    {
        string[] held =
        {
            "onground=1 brake=1 pushback=0 gs=0 alt=20 vs=0",
            "onground=1 brake=0 pushback=1 gs=2 alt=20 vs=0",
            "onground=1 brake=0 pushback=0 gs=15 alt=20 vs=0",
            "onground=1 brake=0 pushback=0 gs=80 alt=20 vs=0",
            "onground=0 brake=0 pushback=0 gs=150 alt=1000 vs=1500",
            "onground=0 brake=0 pushback=0 gs=250 alt=8000 vs=0",
            "onground=0 brake=0 pushback=0 gs=400 alt=20000 vs=0",
            "onground=0 brake=0 pushback=0 gs=350 alt=12000 vs=-1500",
            "onground=0 brake=0 pushback=0 gs=200 alt=4000 vs=-1500",
            "onground=0 brake=0 pushback=0 gs=140 alt=1000 vs=-700",
            "onground=1 brake=0 pushback=0 gs=100 alt=20 vs=0",
            "onground=1 brake=0 pushback=0 gs=15 alt=20 vs=0",
            "onground=1 brake=1 pushback=0 gs=0 alt=20 vs=0",
        };
        List<string> lines = new List<string> { "0 gnd=20 engines=2" };
        for (int i = 0; i < held.Length; i++)
        {
            lines.Add((i * 1.5).ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + held[i]);
            lines.Add((i * 1.5 + 1.4).ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + held[i]);
        }
        Play(Write(lines.ToArray()), 1);
        Assert.Null(FS_FlightTime.Start());

        // Parked, Pushing Back, Taxiing, Taking Off, Climbing, Level Flight, Cruise, Descending,
        // Approach, Final Approach, Landed, Taxiing, Parked; in this order, among any others.
        int[] expected = { 9, 12, 10, 13, 4, 5, 6, 8, 7, 14, 11, 10, 9 };
        List<int> seen = new List<int>();
        int at = 0;
        DateTime end = DateTime.UtcNow.AddSeconds(held.Length * 1.5 + 3);
        while (at < expected.Length && DateTime.UtcNow < end)
        {
            Thread.Sleep(50);
            int phase = FlightPhaseControl.FlightPhase_Index;
            if (seen.Count > 0 && seen[seen.Count - 1] == phase) continue;
            seen.Add(phase);
            if (phase == expected[at]) at++;
        }
        Assert.True(at == expected.Length, "phases seen: " + string.Join(",", seen));
    }

    // A lost link raises FSConnectionChanged(false) with the error, and FS_Handler connects again
    // by itself.
    [Fact]
    public void LostLinkRaisesConnectionChangedFalseThenReconnects()
    {
        Play(Write("0 onground=1 brake=1"), 1);
        bool lost = false;
        App.StatusEventHandler changed = up => { if (!up) lost = true; };
        FS_Handler.FSConnectionChanged += changed;
        try
        {
            int before = connects;
            Simulator.Quit();
            WaitFor(() => lost, 5);
            Assert.False(FS_Handler.IsConnected);
            Assert.True(FS_Handler.Error);
            Assert.NotEmpty(FS_Handler.ErrorMessage);
            WaitFor(() => connects > before && FS_Handler.IsConnected, 5);
        }
        finally
        {
            FS_Handler.FSConnectionChanged -= changed;
        }
    }

    // Scoring with the site's rules, fetched at the login: a bank of 45° in the climb takes the
    // bank-angle points off, and the landing at -180 ft/min adds the B738 profile's soft-landing points.
    [Fact]
    public void ScoreLosesTheBankAnglePointsAndGainsTheLandingRatePoints()
    {
        Options.Option_ScoringSystem = true;
        using (new WebsiteFixture())
        {
            // The rules and profiles have come once a start finds the aircraft's profile.
            WaitFor(() => { ScoringControl.Start(); return ScoringControl.AircraftProfile_Active != null; }, 10);
            Play(Write("0 onground=1 brake=1 engines=0 fuel=8000 alt=20 gnd=20",
                       "2 brake=0 gs=20 engines=2",
                       "4 gs=120 ias=120",
                       "6 onground=0 alt=20 vs=1500",
                       "8 alt=100 bank=45",
                       "24 alt=500 bank=45",
                       "26 bank=0 vs=-180",
                       "40 alt=20 onground=1 vs=-180 gs=100",
                       "41 vs=0 gs=20",
                       "44 gs=0 brake=1"), 2);
            Assert.Null(FS_FlightTime.Start());

            WaitFor(() => Log().Contains("Score +10: LandRate"), 30);
            Assert.Contains("Score -5: BankAngle", Log());
            Assert.Equal(105, ScoringControl.CurrentScore);
        }
    }

    // Flight recovery: a save in the air writes the recovery file; loading it after the flight
    // brings back the flight number, airports, route, fuel and flight time.
    [Fact]
    public void RecoverySavedInTheAirIsLoadedBack()
    {
        Play(Airborne(), 4);
        Assert.Null(FS_FlightTime.Start());
        WaitFor(() => FS_Handler.Altitude_Above_Ground_Foot >= 1000 && FS_FlightTime.Total_Seconds > 0, 10);
        Assert.True(FlightRetentionControl.Save());
        int seconds = FS_FlightTime.Total_Seconds;
        double fuel = FuelControl.FuelStart_LBS;
        string file = FlightRetentionControl.Path + "VAA101.xml";
        Assert.True(File.Exists(file));

        FS_FlightTime.Reset();
        FuelControl.Reset();
        CurrentScheduleControl.Record = new Schedule();
        Assert.True(FlightRetentionControl.Load(file));

        Schedule back = CurrentScheduleControl.Record;
        Assert.Equal(new[] { "VAA101", "KBOS", "KJFK", "PVD MERIT" }, new[] { back.FlightNumber, back.DepartureAirportIcao, back.ArrivalAirportIcao, back.Route_Actual });
        Assert.Equal(fuel, FuelControl.FuelStart_LBS);
        Assert.InRange(FS_FlightTime.Total_Seconds, seconds - 1, seconds);
    }

    // AFK check: due at once at any height, it is raised in the air during the flight, and
    // Acknowledge ends it.
    [Fact]
    public void AfkCheckIsRaisedInTheAirAndAcknowledgeEndsIt()
    {
        Options.Option_AFK = true;
        AFKControl.UseRandom = false;
        AFKControl.Interval_Initial = 0;
        AFKControl.MinimumAltitude = 0;
        List<bool> raised = new List<bool>();
        App.StatusEventHandler onCheck = active => { lock (raised) raised.Add(active); };
        AFKControl.Updated += onCheck;
        try
        {
            Play(Airborne(), 4);
            Assert.Null(FS_FlightTime.Start());
            WaitFor(() => { lock (raised) return raised.Contains(true); }, 10);
            Assert.True(FS_Handler.Aircraft_IsAirbourne);

            AFKControl.Acknowledge();
            lock (raised) Assert.False(raised.Last());
            Assert.Equal(1, AFKControl.Attempts);
            Assert.Contains(Language.Trans.AFKAcknowledged, Log());
        }
        finally
        {
            AFKControl.Updated -= onCheck;
        }
    }

    /// <summary>
    /// The simulator closes and starts again with the flight file; FS_Handler finds it by itself.
    /// </summary>
    private static void Play(string file, double speed)
    {
        int before = connects;
        Simulator.Speed = speed;
        Simulator.FlightFilePath = file;
        Simulator.Quit();
        WaitFor(() => connects > before && FS_Handler.IsConnected, 10);
    }

    private static string Write(params string[] lines)
    {
        string file = Path.Combine(Path.GetTempPath(), "flight-" + Guid.NewGuid().ToString("N") + ".flight");
        File.WriteAllText(file, "title=Test\nstations=Cabin\n0 ready=1 engines=2 fuel=8000\n" + string.Join("\n", lines) + "\n");
        return file;
    }

    /// <summary>
    /// A take-off from the gate to 1500 ft.
    /// </summary>
    private static string Airborne()
    {
        return Write("0 onground=1 brake=1 engines=2 fuel=8000 alt=20 gnd=20",
                     "1 brake=0 gs=150 ias=150",
                     "2 onground=0 alt=20 vs=3000",
                     "10 alt=1500 vs=0 fuel=7800",
                     "60 alt=1500 fuel=7000");
    }

    private static string Log()
    {
        return string.Join("\n", LogControl.Records.ToArray().Select(r => r.Message));
    }

    private static void AssertInOrder(string text, params string[] parts)
    {
        int at = 0;
        foreach (string part in parts)
        {
            int found = text.IndexOf(part, at, StringComparison.Ordinal);
            Assert.True(found >= 0, "not in order: " + part + "\n" + text);
            at = found + part.Length;
        }
    }

    private static void WaitFor(Func<bool> condition, double seconds)
    {
        DateTime end = DateTime.UtcNow.AddSeconds(seconds);
        while (!condition())
        {
            Assert.True(DateTime.UtcNow < end, "timed out");
            Thread.Sleep(20);
        }
    }
}
