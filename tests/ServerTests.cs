/*
 * Checks the library's website-facing controls against a local WebsiteServer that WebsiteFixture
 * starts once for the whole test class. The fixture picks a free loopback port and points
 * App.Settings.URL and MetarURL at the server. It then logs in twice through LoginControl before
 * any test runs, so the tests after it work inside the right-password session. Each test starts an
 * asynchronous job on a static control and uses Until to block until that control's event reports
 * the state it expects, giving up after 15 seconds. Dispose logs out before stopping the server.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using galsaRio;
using WebsiteStandIn;
using Xunit;

/// <summary>
/// Starts the website stand-in (stubs/Server) once on a free loopback port, points the library at
/// it and logs in through LoginControl: first with a wrong password, then with the right one.
/// </summary>
public class WebsiteFixture : IDisposable
{
    public readonly WebsiteServer Server;
    /// <summary>
    /// Results of the two logins run in the constructor, kept so a test can check them later; the
    /// logins themselves run once per class.
    /// </summary>
    public readonly bool WrongPasswordLoggedIn, RightPasswordLoggedIn;
    /// <summary>
    /// Text of the last LoginMessage raised during the wrong-password login, or null if none was
    /// raised.
    /// </summary>
    public readonly string WrongPasswordMessage;

    public WebsiteFixture()
    {
        // As Program.Main does: the login's downloads each wait on a pool thread.
        ThreadPool.SetMinThreads(32, 32);
        // Each fixture gets a fresh folder under the temp path; the Guid's "N" format is 32 hex
        // digits with no dashes.
        App.BaseFolder = Path.Combine(Path.GetTempPath(), "acars-website-" + Guid.NewGuid().ToString("N")) + "/";
        // Binding to port 0 lets the OS pick a free loopback port; the probe is stopped so the
        // server can bind that same port.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        // website.xml is read from the folder of the assembly that holds WebsiteServer.
        Server = new WebsiteServer(port, Path.Combine(Path.GetDirectoryName(typeof(WebsiteServer).Assembly.Location), "website.xml"));
        Server.Start();
        App.Settings.URL = Server.Address;
        // An ICAO code is appended to this address, so it ends with the query's equals sign.
        App.Settings.MetarURL = Server.Address + "metar.php?ICAO=";

        string message = null;
        // The handler keeps only the latest message, and it is removed before the second login so
        // that login can't overwrite the wrong-password message.
        App.MessageEventHandler onMessage = m => message = m;
        LoginControl.LoginMessage += onMessage;
        WrongPasswordLoggedIn = LogIn("VA0001", "not-the-password");
        WrongPasswordMessage = message;
        LoginControl.LoginMessage -= onMessage;
        // The lower-case id is used on purpose here: the test later expects the profile's pilot
        // code to read VA0001.
        RightPasswordLoggedIn = LogIn("va0001", "secret");
    }

    /// <summary>
    /// Stores the credentials, starts LoginControl.Login and waits up to 15 seconds for
    /// LoginChanged. The wait's result is ignored, so after a timeout it returns whatever
    /// IsLoggedIn holds then.
    /// </summary>
    static bool LogIn(string pilot, string password)
    {
        App.Settings.PilotId = pilot;
        App.Settings.Password = password;
        ManualResetEvent done = new ManualResetEvent(false);
        // Subscribed before Login so that an event raised quickly is not missed.
        App.ConnectionEventHandler onChanged = r => done.Set();
        LoginControl.LoginChanged += onChanged;
        LoginControl.Login();
        done.WaitOne(15000);
        LoginControl.LoginChanged -= onChanged;
        return LoginControl.IsLoggedIn;
    }

    public void Dispose()
    {
        // Later tests must not send live updates to a stopped server.
        LoginControl.SetIsLoggedIn(false);
        Server.Dispose();
    }
}

public class ServerTests : IClassFixture<WebsiteFixture>
{
    readonly WebsiteFixture site;

    public ServerTests(WebsiteFixture site)
    {
        this.site = site;
    }

    /// <summary>
    /// Starts a job and waits until a control's event is raised with its work in the state asked for.
    /// </summary>
    static bool Until(Action<App.StatusEventHandler> hook, Action<App.StatusEventHandler> unhook, Action start, Func<bool, bool> done)
    {
        ManualResetEvent reached = new ManualResetEvent(false);
        // The condition is checked on every raise, because a control can raise its event more than
        // once before the wanted state; ok is the flag the event carries.
        App.StatusEventHandler handler = ok => { if (done(ok)) reached.Set(); };
        // Hooked before start so an event raised during start is caught; WaitOne returns false if
        // 15 seconds pass without the condition holding.
        hook(handler);
        try
        {
            start();
            return reached.WaitOne(15000);
        }
        finally
        {
            // Unhooked even after a timeout or exception, so later tests don't run this handler.
            unhook(handler);
        }
    }

    [Fact]
    public void LoginRefusesAWrongPasswordAndAcceptsTheRightOne()
    {
        Assert.False(site.WrongPasswordLoggedIn);
        Assert.Equal(Language.Trans.PleaseCheckYourCredentials, site.WrongPasswordMessage);
        Assert.True(site.RightPasswordLoggedIn);
        // A non-empty key shows that the right-password login stored a session.
        Assert.False(string.IsNullOrEmpty(Communication.SessionKey));
        Assert.Equal("VA0001", UserdataControl.UserProfile.PilotCode);

        // The site's options come with the login reply.
        Assert.True(SiteControlledOptions.SiteOption_ChatFunction);
        Assert.Equal(240, SiteControlledOptions.SiteOption_FlightLevel_Default);
        Assert.Equal(10000, SiteControlledOptions.SiteOption_LandingLight_Altitude);
    }

    [Fact]
    public void ABidIsAddedListedAndDeleted()
    {
        string sent = null;
        App.MessageEventHandler onSent = m => sent = m;
        BidControl.Sent += onSent;
        try
        {
            // The wait ends once the refreshed records contain ID 1.
            Assert.True(Until(h => BidControl.Updated += h, h => BidControl.Updated -= h,
                () => BidControl.Send(1), ok => BidControl.Records.Any(b => b.ID == 1)));
            Assert.Equal(Language.Trans.BidAdded, sent);
            Bid bid = BidControl.Records.Single(b => b.ID == 1);
            Assert.Equal("KBOS", bid.DepartureAirportIcao);
            Assert.Equal("N738VA", bid.Registration);

            // The condition runs on Updated but reads sent, so it passes only if Sent was raised
            // with AlreadyInBids by then.
            Assert.True(Until(h => BidControl.Updated += h, h => BidControl.Updated -= h,
                () => BidControl.Send(1), ok => sent == Language.Trans.AlreadyInBids));

            Assert.True(Until(h => BidControl.Updated += h, h => BidControl.Updated -= h,
                () => BidControl.Delete(bid.ID), ok => !BidControl.Records.Any(b => b.ID == 1)));
        }
        finally
        {
            BidControl.Sent -= onSent;
        }
    }

    [Fact]
    public void SchedulesAreSearchedByDeparture()
    {
        Assert.True(Until(h => ScheduleSearchControl.Updated += h, h => ScheduleSearchControl.Updated -= h,
            () => ScheduleSearchControl.Search(new ScheduleSearch { DepartureICAO = "KPHL" }), ok => ok));
        // IDs are sorted before comparing, so the reply's order doesn't matter; exactly 4 and 6
        // are expected.
        Assert.Equal(new[] { 4, 6 }, ScheduleSearchControl.Records.Select(s => s.ID).OrderBy(id => id));
        Assert.All(ScheduleSearchControl.Records, s => Assert.Equal("KPHL", s.DepartureAirportIcao));
    }

    [Fact]
    public void ALiveUpdateShowsInTheOnlinePilots()
    {
        // Loading the schedule first gives the live update flight VAA101 to report.
        Assert.True(Until(h => CurrentScheduleControl.Updated += h, h => CurrentScheduleControl.Updated -= h,
            () => CurrentScheduleControl.Get("VAA101"), ok => ok && CurrentScheduleControl.Record.FlightNumber == "VAA101"));

        Assert.True(Until(h => LiveUpdateControl.Updated += h, h => LiveUpdateControl.Updated -= h,
            () => LiveUpdateControl.Send(), ok => ok && LiveUpdateControl.Distance_Remaining != string.Empty));

        // The online list is expected to show the pilot with the flight and arrival from that
        // schedule.
        Assert.True(Until(h => OnlineUserControl.Updated += h, h => OnlineUserControl.Updated -= h,
            () => OnlineUserControl.GetAll(), ok => OnlineUserControl.Records.Any(u => u.PilotCode == "VA0001")));
        OnlineUser pilot = OnlineUserControl.Records.Single(u => u.PilotCode == "VA0001");
        Assert.Equal("VAA101", pilot.FlightNumber);
        Assert.Equal("KJFK", pilot.ArrivalIcao);
        Assert.True(pilot.Online);
    }

    [Fact]
    public void NewsFillsTheArticlesWithTitleAndAuthor()
    {
        // Option_VA_News is static and stays on for any test that runs later.
        Options.Option_VA_News = true;
        Assert.True(Until(h => ArticleControl.Updated += h, h => ArticleControl.Updated -= h,
            () => ArticleControl.GetAll(), ok => ArticleControl.Records.Count > 0));
        // Assert.Equal on sequences also checks order, so the articles must arrive in this order.
        Assert.Equal(new[] { "New route to Philadelphia", "Summer event: the Boston shuttle" }, ArticleControl.Records.Select(a => a.Title));
        Assert.Equal(new[] { "Alice Example", "Operations" }, ArticleControl.Records.Select(a => a.Author));
    }

    // A request the site can't read is answered with an EXCEPTION line and no XML: an error with
    // the site's message.
    [Fact]
    public void AnExceptionReplyIsAnErrorWithTheSitesMessage()
    {
        // Posts a body that isn't a request straight to the site URL, bypassing any control.
        CommReturn reply = Communication.SendXMLToURL(App.Settings.URL, "not a request");
        Assert.True(reply.Error);
        Assert.StartsWith("EXCEPTION", reply.Error_Message);
        // With no XML in the reply, Data holds Communication.comerr.
        Assert.Equal(Communication.comerr, reply.Data);
    }

    // The METAR address setting points at the stand-in.
    [Fact]
    public void MetarReportComesFromTheMetarAddress()
    {
        // Trim removes whitespace around the report, such as a trailing newline.
        Assert.Equal("KBOS 021554Z 27012KT 10SM FEW050 SCT250 18/06 A3002", MetarReport.GetReport("KBOS").Trim());
    }

    [Fact]
    public void AChatMessageSentIsRetrieved()
    {
        // Chat needs its own login on top of the site login; only ok = true ends this wait.
        Assert.True(Until(h => ChatControl.LoggedInChanged += h, h => ChatControl.LoggedInChanged -= h,
            () => ChatControl.Login(), ok => ok));

        // Receipt is watched separately from MessageSent, for up to 20 seconds, because a sent
        // message is only confirmed once it is retrieved.
        ManualResetEvent received = new ManualResetEvent(false);
        App.ChatMessageEventHandler onMessage = m => { if (m.Message == "Ready for departure") received.Set(); };
        ChatControl.ChatMessageReceived += onMessage;
        try
        {
            Assert.True(Until(h => ChatControl.MessageSent += h, h => ChatControl.MessageSent -= h,
                () => ChatControl.SendMessage("Ready for departure"), ok => ok));
            Assert.True(received.WaitOne(20000));
        }
        finally
        {
            ChatControl.ChatMessageReceived -= onMessage;
        }
        ChatMessage sent = ChatControl.Records.Last(m => m.Message == "Ready for departure");
        Assert.Equal(1, sent.PilotID);

        // A session the site doesn't know is answered <response>fail</response>: not sent.
        string key = Communication.SessionKey;
        // The real key is saved and restored in finally so later tests keep a valid session.
        Communication.SessionKey = "unknown";
        try
        {
            bool sentOk = true;
            // The condition always returns true, so the first MessageSent ends the wait; its flag
            // is kept to assert that the send failed.
            Assert.True(Until(h => ChatControl.MessageSent += h, h => ChatControl.MessageSent -= h,
                () => ChatControl.SendMessage("Lost"), ok => { sentOk = ok; return true; }));
            Assert.False(sentOk);
        }
        finally
        {
            Communication.SessionKey = key;
        }
    }
}
