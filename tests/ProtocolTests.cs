using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using galsaRio;
using Xunit;

/// <summary>
/// The website protocol: requests as the library builds them, replies fed to the controls' own
/// parsers. What only works over HTTP (the reply framing in Communication, the login's site
/// options, which start the after-login fetches) is tested against the website stand-in.
/// </summary>
public class ProtocolTests
{
    private const string AircraftReply = "<aircraftlist>"
        + "<aircraft><id>1</id><icao>A320</icao><name>A320</name><fullname>Airbus A320</fullname><registration>N101VA</registration><downloadlink/><imagelink/><range>3300</range><weight>78000</weight><cruise>450</cruise><maxpax>150</maxpax><maxcargo>2000</maxcargo><minrank>Cadet</minrank><ranklevel>1</ranklevel><enabled>1</enabled><flights>4</flights><distance>800</distance></aircraft>"
        + "<aircraft><id>2</id><icao>B738</icao><name>B738</name><fullname>Boeing 737-800</fullname><registration>N202VA</registration><downloadlink/><imagelink/><range>3000</range><weight>79000</weight><cruise>450</cruise><maxpax>160</maxpax><maxcargo>2500</maxcargo><minrank>Cadet</minrank><ranklevel>1</ranklevel><enabled>0</enabled><flights>0</flights><distance>0</distance></aircraft>"
        + "</aircraftlist>";

    private const string AirportReply = "<airports>"
        + "<airport><Airport_ID>1</Airport_ID><Airport_ICAO>KBOS</Airport_ICAO><Airport_Name>Boston Logan</Airport_Name><Airport_Country>USA</Airport_Country><Airport_Latitude>42.3656</Airport_Latitude><Airport_Longitude>-71.0096</Airport_Longitude><Airport_Hub>1</Airport_Hub><Airport_FuelPrice>5.1</Airport_FuelPrice><Airport_ChartLink/></airport>"
        + "<airport><Airport_ID>2</Airport_ID><Airport_ICAO>KJFK</Airport_ICAO><Airport_Name>New York JFK</Airport_Name><Airport_Country>USA</Airport_Country><Airport_Latitude>40.6413</Airport_Latitude><Airport_Longitude>-73.7781</Airport_Longitude><Airport_Hub>0</Airport_Hub><Airport_FuelPrice>5.3</Airport_FuelPrice><Airport_ChartLink/></airport>"
        + "</airports>";

    private const string BidReply = "<bids><bid><id>7</id><flightnum>100</flightnum><depicao>KBOS</depicao><deptime>10:00</deptime><arricao>KJFK</arricao><arrtime>11:15</arrtime><route>MERIT ROBUC3</route><distance>163</distance><flighttime>1.15</flighttime><flightlevel>0</flightlevel><price>120</price><flighttype>P</flighttype><DaysOfWeek>0123456</DaysOfWeek><TimesFlown>3</TimesFlown><notes/><AirlineCode>VA</AirlineCode><Enabled>1</Enabled><registration>N101VA</registration><bidid>31</bidid><status>1</status></bid></bids>";

    public ProtocolTests()
    {
        App.BaseFolder = Path.Combine(Path.GetTempPath(), "acars-protocol-" + Guid.NewGuid().ToString("N")) + "/";
        App.Settings.PilotId = "VA0001";
        App.Settings.Password = "secret";
        Communication.SessionKey = "K1";
    }

    private static object Call(Type type, string method, params object[] args)
    {
        return type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
    }

    private static void SimReading(SimulatorStandIn.SimData reading)
    {
        typeof(FS_Handler).GetField("_Data", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, reading);
    }

    private static XmlElement Root(string xml)
    {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(xml);
        return doc.DocumentElement;
    }

    private static string[] Leaves(XmlNode node)
    {
        return node.ChildNodes.Cast<XmlNode>().Select(n => n.Name + "=" + n.InnerText).ToArray();
    }

    private static void LoadAircraftAndAirports()
    {
        // A login of another test may have turned the site's inactive aircraft on.
        AircraftControl.UseInactive = false;
        Assert.True((bool)Call(typeof(AircraftControl), "parseData", AircraftReply));
        Assert.True((bool)Call(typeof(AirportControl), "ParseAirports", AirportReply));
    }

    [Fact]
    public void EveryRequestStartsWithCommandSessionAndPilot()
    {
        string[] requests =
        {
            XMLControl.XmlInterface(XMLConstants.LOGIN),
            XMLControl.XmlInterface("bid.list"),
            new ScheduleSearch { ScheduleID = 7 }.CreateXML("bid.add"),
            new ScheduleSearch { DepartureICAO = "KBOS" }.CreateXML(Global.UI.SCHEDULE_SEARCH),
            (string)Call(typeof(LiveUpdateControl), "Make_XML"),
        };
        string[] commands = { "login", "bid.list", "bid.add", "searchSchedules", "liveupdate" };

        for (int i = 0; i < requests.Length; i++)
        {
            XmlElement root = Root(requests[i]);
            Assert.Equal("request", root.Name);
            Assert.Equal(new[] { "cmd=" + commands[i], "session=K1" }, Leaves(root.ChildNodes[0]));
            Assert.Equal("VA0001", root.ChildNodes[1].FirstChild.InnerText);
        }
    }

    [Fact]
    public void OnlyTheLoginSendsThePassword()
    {
        Assert.Equal(new[] { "user=VA0001", "password=secret", "version=" }, Leaves(Root(XMLControl.XmlInterface(XMLConstants.LOGIN))["auth"]));
        Assert.Equal("", Root(XMLControl.XmlInterface(XMLConstants.ONLINEUSERSGETALL))["auth"]["password"].InnerText);
    }

    [Fact]
    public void BidAndSearchRequestsCarryTheScheduleFields()
    {
        XmlElement add = Root(new ScheduleSearch { ScheduleID = 7 }.CreateXML("bid.add"));
        Assert.Equal(new[] { "flightnum=", "depicao=", "arricao=", "aircraft=0", "scheduleid=7" }, Leaves(add["search_params"]));

        XmlElement search = Root(new ScheduleSearch { DepartureICAO = "KBOS", ArrivalICAO = "KJFK", AircraftID = 1 }.CreateXML(Global.UI.SCHEDULE_SEARCH));
        Assert.Equal(new[] { "flightnum=", "depicao=KBOS", "arricao=KJFK", "aircraft=1", "scheduleid=0" }, Leaves(search["search_params"]));
    }

    [Fact]
    public void LiveUpdateSendsTheFlightOnTheGroundWithAltitudeMinusOne()
    {
        CurrentScheduleControl.Reset();
        CurrentScheduleControl.Record.AirlineCode = "VA";
        CurrentScheduleControl.Record.FlightNum = "100";
        CurrentScheduleControl.Record.DepartureAirportIcao = "KBOS";
        CurrentScheduleControl.Record.ArrivalAirportIcao = "KJFK";
        CurrentScheduleControl.Record.TimeDeparture_Actual = "10:00";
        CurrentScheduleControl.Record.Route_Actual = "MERIT";
        SimReading(new SimulatorStandIn.SimData { OnGround = true, Latitude = 42.3656, Longitude = -71.0096 });

        XmlElement flight = Root((string)Call(typeof(LiveUpdateControl), "Make_XML"))["flight"];

        Assert.Equal(new[] { "pilotid", "flightnum", "registration", "lat", "lng", "heading", "alt", "gs", "tas", "ias", "fuel", "depicao", "arricao", "deptime", "phasedetail", "route", "client" },
            flight.ChildNodes.Cast<XmlNode>().Select(n => n.Name).ToArray());
        Assert.Equal("VA100", flight["flightnum"].InnerText);
        Assert.Equal("-1", flight["alt"].InnerText);
        Assert.Equal("KJFK", flight["arricao"].InnerText);
        Assert.Equal("10:00", flight["deptime"].InnerText);
    }

    [Fact]
    public void AircraftAndAirportRepliesFillTheLists()
    {
        LoadAircraftAndAirports();

        Assert.Equal(new[] { "N101VA", "N202VA" }, AircraftControl.Records_All.Select(a => a.Registration).ToArray());
        Assert.Equal(new[] { "N101VA" }, AircraftControl.Records.Select(a => a.Registration).ToArray());
        Assert.Equal(150, AircraftControl.FindBy_Registration("N101VA").MaxPax);
        Assert.True(AirportControl.FindBy_ICAO("KBOS").Hub);
        Assert.False(AirportControl.FindBy_ICAO("KJFK").Hub);
        Assert.Equal(-73.7781, AirportControl.FindBy_ICAO("KJFK").Longitude);
    }

    [Fact]
    public void BidListReplyFillsTheBidsWithAircraftAndAirports()
    {
        LoadAircraftAndAirports();

        Assert.True((bool)Call(typeof(BidControl), "ParseBids", BidReply));

        Bid bid = BidControl.Records.Single();
        Assert.Equal(7, bid.ID);
        Assert.Equal(31, bid.BidId);
        Assert.Equal("VA100", bid.FlightNumber);
        Assert.Equal("A320", bid.Equipment.Icao);
        Assert.Equal("Boston Logan", bid.AirportDeparture.Name);
        Assert.Equal("1:15", bid.FlightTime_Scheduled);
        Assert.True(bid.Enabled);
        Assert.Equal((int)Schedule.Statuses.Success, bid.Status);
    }

    [Fact]
    public void ScheduleSearchReplyFillsTheSchedules()
    {
        LoadAircraftAndAirports();
        string reply = "<schedules>"
            + "<schedule><id>7</id><AirlineCode>VA</AirlineCode><flightnum>100</flightnum><depicao>KBOS</depicao><deptime>10:00</deptime><arricao>KJFK</arricao><arrtime>11:15</arrtime><route/><distance>163</distance><flighttime>1.15</flighttime><flightlevel>24000</flightlevel><price>120</price><flighttype>P</flighttype><DaysOfWeek>0123456</DaysOfWeek><TimesFlown>3</TimesFlown><notes/><Enabled>1</Enabled><aircraftid>1</aircraftid><status>1</status></schedule>"
            + "<schedule><id>8</id><AirlineCode>VA</AirlineCode><flightnum>101</flightnum><depicao>KJFK</depicao><deptime>13:00</deptime><arricao>KBOS</arricao><arrtime>14:15</arrtime><route/><distance>163</distance><flighttime>1.15</flighttime><flightlevel>22000</flightlevel><price>120</price><flighttype>C</flighttype><DaysOfWeek>0123456</DaysOfWeek><TimesFlown>0</TimesFlown><notes/><Enabled>0</Enabled><aircraftid>2</aircraftid><status>3</status></schedule>"
            + "</schedules>";

        Assert.True((bool)Call(typeof(ScheduleSearchControl), "ProcessXML", reply));

        Assert.Equal(new[] { "VA100", "VA101" }, ScheduleSearchControl.Records.Select(s => s.FlightNumber).ToArray());
        Schedule second = ScheduleSearchControl.FindBy_ID(8);
        Assert.Equal("B738", second.Equipment.Icao);
        Assert.False(second.Enabled);
        Assert.Equal((int)Schedule.Statuses.AircraftNotAvailable, second.Status);
        Assert.Equal(24000, ScheduleSearchControl.FindBy_ID(7).FlightLevel);
    }

    [Fact]
    public void OnlinePilotsReplyFillsThePilots()
    {
        string reply = "<pilots>"
            + "<pilot><id>1</id><pilotid>1</pilotid><pilotcode>VA0001</pilotcode><flightnum>VA100</flightnum><pilotname>Ann Example</pilotname><aircraft>A320</aircraft><lat>41.5</lat><lng>-72.4</lng><heading>230</heading><alt>24000</alt><gs>430</gs><depicao>KBOS</depicao><depapt>Boston Logan</depapt><arricao>KJFK</arricao><arrapt>New York JFK</arrapt><deptime>10:00</deptime><timeremaining>0:20</timeremaining><arrtime>11:15</arrtime><route/><distremain>80</distremain><phasedetail>Cruise</phasedetail><online>1</online><messagelog/><lastupdate>2024-01-01 10:40:00</lastupdate><client>ACARS</client></pilot>"
            + "<pilot><id>2</id><pilotid>2</pilotid><pilotcode>VA0002</pilotcode><flightnum/><pilotname>Bob Example</pilotname><aircraft/><lat>40.6</lat><lng>-73.8</lng><heading>0</heading><alt>-1</alt><gs>0</gs><depicao/><depapt/><arricao/><arrapt/><deptime/><timeremaining/><arrtime/><route/><distremain/><phasedetail/><online>0</online><messagelog/><lastupdate>2024-01-01 08:00:00</lastupdate><client>ACARS</client></pilot>"
            + "</pilots>";

        Assert.True((bool)Call(typeof(OnlineUserControl), "Parse_GetAll", reply));

        OnlineUser first = OnlineUserControl.Records[0];
        Assert.Equal("VA0001", first.PilotCode);
        Assert.Equal(41.5, first.Latitude);
        Assert.Equal(24000, first.Altitude);
        Assert.True(first.Online);
        Assert.False(OnlineUserControl.Records[1].Online);
    }

    [Fact]
    public void LogbookReplyFillsThePireps()
    {
        string reply = "<logbook><pirep><pirepid>12</pirepid><pilotid>1</pilotid><code>VA</code><flightnum>100</flightnum><depicao>KBOS</depicao><arricao>KJFK</arricao><route/><aircraft>1</aircraft><flighttime>1:12:00</flighttime><distance>163</distance><landingrate>-180.5</landingrate><submitdate>2024-01-01 11:20:00</submitdate><accepted>1</accepted><log>Flight opened</log><load>140</load><fuelused>2500</fuelused><fuelunitcost>1</fuelunitcost><fuelprice>2500</fuelprice><price>120</price><flighttype>p</flighttype><gross>16800</gross><pilotpay>50</pilotpay><expenses>0</expenses><revenue>14300</revenue><source>ACARS</source><fuelunit>2</fuelunit></pirep></logbook>";

        Assert.True((bool)Call(typeof(LogbookControl), "Parse", reply));

        Logbook entry = LogbookControl.Records.Single();
        Assert.Equal(12, entry.PirepId);
        Assert.Equal(-180.5, entry.LandingRate);
        Assert.Equal(1, entry.Accepted);
        Assert.Equal("P", entry.FlightType);
        Assert.Equal(Abbreviations.Kilograms, entry.FuelUnitString);
    }

    [Fact]
    public void ErrorReplyTakesTheErrorPath()
    {
        LoadAircraftAndAirports();
        Call(typeof(BidControl), "ParseBids", BidReply);
        Assert.False((bool)Call(typeof(BidControl), "ParseBids", "-ERROR-"));
        Assert.Empty(BidControl.Records);

        CommReturn reported = null;
        App.ConnectionEventHandler handler = delegate(CommReturn cr) { reported = cr; };
        LoginControl.LoginChanged += handler;
        try
        {
            CommReturn failed = new CommReturn { Error = true, Error_Message = "refused", Data = "-ERROR-" };
            Call(typeof(LoginControl), "backgroundDoLogin_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(failed, null, false));
            Assert.Same(failed, reported);
            Assert.False(LoginControl.IsLoggedIn);
        }
        finally
        {
            LoginControl.LoginChanged -= handler;
        }

        // A failed request's reply reaches the bid and live update handlers as a failure, and a
        // METAR that never came is not logged.
        string message = null;
        App.MessageEventHandler onSent = m => message = m;
        BidControl.Sent += onSent;
        try
        {
            Call(typeof(BidControl), "bckWorkSendSchedule_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs("-ERROR-", null, false));
            Assert.Equal(Language.Trans.TryAgain, message);
        }
        finally
        {
            BidControl.Sent -= onSent;
        }
        Call(typeof(LiveUpdateControl), "w_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(new CommReturn { Error = true, Data = "-ERROR-" }, null, false));
        Options.Option_Metar = true;
        int logged = LogControl.Records.Count;
        MetarReport.LogMetar(false);
        Assert.Equal(logged, LogControl.Records.Count);
    }

    // The window lists the messages while a timer fetch (on another thread) parses the next reply.
    [Fact]
    public void PrivateMessagesBeingListedAreNotChangedByTheNextFetch()
    {
        PrivateMessageControl.Records.Add(new PrivateMessage { ID = 1 });
        PrivateMessageControl.Records.Add(new PrivateMessage { ID = 2 });
        var listing = PrivateMessageControl.Records.GetEnumerator();
        Assert.True(listing.MoveNext());

        Assert.True((bool)Call(typeof(PrivateMessageControl), "Process_GetAll", "<messages/>"));

        Assert.True(listing.MoveNext());
        Assert.Equal(2, listing.Current.ID);
        Assert.Empty(PrivateMessageControl.Records);
    }

    [Fact]
    public void NextBidBecomesTheCurrentScheduleOrNoneIsFound()
    {
        bool? updated = null;
        App.StatusEventHandler handler = delegate(bool status) { updated = status; };
        CurrentScheduleControl.Updated += handler;
        try
        {
            LoadAircraftAndAirports();
            Call(typeof(BidControl), "ParseBids", BidReply);
            CurrentScheduleControl.Get(null);
            Assert.True(updated);
            Assert.Equal("VA100", CurrentScheduleControl.Record.FlightNumber);
            Assert.Equal("N101VA", CurrentScheduleControl.Record.Registration);

            Call(typeof(BidControl), "ParseBids", "<bids/>");
            CurrentScheduleControl.Get(null);
            Assert.False(updated);
            Assert.Equal((int)Schedule.Statuses.NotFound, CurrentScheduleControl.Record.Status);
        }
        finally
        {
            CurrentScheduleControl.Updated -= handler;
        }
    }

    [Fact]
    public void NearestRunwayIsTheOneWithinTwoMilesFacingTheAircraftsHeading()
    {
        string folder = ((string)typeof(AirportDataControl).GetField("m_AirportDirectory", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Replace('\\', '/');
        Directory.CreateDirectory(folder);
        foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Airports")))
        {
            File.Copy(file, Path.Combine(folder, Path.GetFileName(file)), true);
        }
        ManualResetEventSlim loaded = new ManualResetEventSlim();
        App.StatusEventHandler handler = delegate(bool status) { loaded.Set(); };
        AirportDataControl.Updated += handler;
        try
        {
            AirportDataControl.SetUp();
            Assert.True(loaded.Wait(10000));
        }
        finally
        {
            AirportDataControl.Updated -= handler;
        }
        Assert.Equal(18, AirportDataControl.Runways.Count);
        Assert.All(AirportDataControl.Runways, r => Assert.Equal("Open", r.Status));
        Assert.Equal(new[] { 100, 150, 200 }, AirportDataControl.Runways.Select(r => r.Width).Distinct().OrderBy(w => w));
        AirportDataControl.Log_RunwayGate = true;

        MethodInfo sort = typeof(AirportDataControl).GetMethod("Sort_Runway", BindingFlags.NonPublic | BindingFlags.Static);
        Func<double, double, double, string> landingRunway = delegate(double lat, double lng, double heading)
        {
            SimReading(new SimulatorStandIn.SimData { Latitude = lat, Longitude = lng, Heading = heading });
            sort.Invoke(null, null);
            AirportDataControl.LogRunway(true);
            return AirportDataControl.Runway_Landing == null ? null : AirportDataControl.Runway_Landing.Ident + "/" + AirportDataControl.Runway_Landing.Icao;
        };

        // At the threshold of 13R at KJFK: facing 130 it is 13R; facing 310 it is the nearest
        // runway that way, 31R, 1.4 miles off; far from any airport there is none.
        Assert.Equal("13R/KJFK", landingRunway(40.644497, -73.794600, 130));
        Assert.Equal("31R/KJFK", landingRunway(40.644497, -73.794600, 310));
        Assert.Null(landingRunway(41.0, -72.0, 130));
    }
}
