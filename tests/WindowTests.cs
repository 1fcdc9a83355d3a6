using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using galsaRio;
using WebsiteStandIn;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

// The login window and the main window against the website stand-in, through the windows' own
// buttons. They share one login window, one UI thread and the login's static state, so they run
// alone (not beside other test classes) and in the order of their names.
[CollectionDefinition("Login window", DisableParallelization = true)]
public class LoginWindowCollection
{
}

[Collection("Login window")]
[TestCaseOrderer("TestsInNameOrder", "Tests")]
public partial class WindowTests : IClassFixture<LoginSession>
{
    readonly LoginSession session;

    public WindowTests(LoginSession session)
    {
        this.session = session;
    }

    [Fact]
    public void A_WrongPasswordLeavesTheLoginWindowWithItsMessage()
    {
        session.LogIn("VA0001", "wrong");
        session.WaitFor(() => Application.OpenForms.OfType<MessageDialog>().Any(), "the login's message");
        string message = session.Ui(() =>
        {
            MessageDialog dialog = Application.OpenForms.OfType<MessageDialog>().Single();
            dialog.Close();
            return dialog.GetMessage();
        });
        session.WaitFor(() => LoginSession.Field<Button>(session.Login, "btn_Login").Enabled, "the login button back on");

        Assert.Equal(Language.Trans.PleaseCheckYourCredentials, message);
        Assert.True(session.Ui(() => session.Login.Visible));
        Assert.False(LoginControl.IsLoggedIn);
        Assert.Empty(session.Ui(() => Application.OpenForms.OfType<MainForm4>().ToList()));
    }

    [Fact]
    public void B_LoginOpensTheMainWindow()
    {
        MainForm4 main = session.MainWindow();

        Assert.True(LoginControl.IsLoggedIn);
        Assert.True(session.Ui(() => main.Visible && !session.Login.Visible));
        Assert.Equal("VA0001", session.Ui(() => LoginSession.Field<TextBox>(main, "altitudeBox1").Text));
    }

    [Fact]
    public void C_GetFlightDataWithAFlightNumberFillsTheFlightFields()
    {
        MainForm4 main = session.MainWindow();
        Button getFlightData = LoginSession.Field<Button>(main, "actionButton2");
        session.WaitFor(() => getFlightData.Enabled, "Get Flight Data on once airports and aircraft are in");

        session.Ui(() =>
        {
            App.Settings.FlightNumberSearch = true;
            LoginSession.Field<TextBox>(main, "speedBox6").Text = "VAA101";
            getFlightData.PerformClick();
        });
        session.WaitFor(() => LoginSession.Field<TextBox>(main, "speedBox14").Text != string.Empty, "the flight's departure");

        Assert.Equal(new[] { "KBOS", "KJFK", "N738VA", "B738", "PVD MERIT" }, session.Ui(() =>
            new[] { "speedBox14", "speedBox16", "speedBox17", "speedBox7", "speedBox5" }.Select(box => LoginSession.Field<TextBox>(main, box).Text).ToArray()));
        Assert.True(session.Ui(() => LoginSession.Field<Button>(main, "actionButton3").Enabled));
    }

    // A bid from the Schedule tab: the search and information groups come back on with the answer,
    // and in Current Bids the bid can be flown and deleted.
    [Fact]
    public void E_ABidFromTheScheduleTabCanBeFlownAndDeleted()
    {
        MainForm4 main = session.MainWindow();
        GroupBox search = LoginSession.Field<GroupBox>(main, "statusGroup");
        GroupBox information = LoginSession.Field<GroupBox>(main, "settingsGroup");
        DataGridView schedules = LoginSession.Field<DataGridView>(main, "statusGrid");
        session.WaitFor(() => search.Enabled, "the schedule search");
        session.Ui(() =>
        {
            LoginSession.Field<TabControl>(main, "mainTabs").SelectedTab = LoginSession.Field<TabPage>(main, "settingsTab");
            ComboBox departure = LoginSession.Field<ComboBox>(main, "statusCombo");
            departure.SelectedItem = departure.Items.OfType<Airport>().Single(a => a.Icao == "KPHL");
            LoginSession.Field<Button>(main, "statusButton").PerformClick();
        });
        session.WaitFor(() => search.Enabled && schedules.Rows.Count == 2, "the schedules from KPHL");
        session.Ui(() =>
        {
            schedules.Rows[0].Selected = true;
            LoginSession.Field<Button>(main, "settingsButton").PerformClick();
        });
        session.WaitFor(() => LoginSession.Field<TextBox>(main, "settingsBox1").Text == Language.Trans.BidAdded, "the bid's answer");
        Assert.True(session.Ui(() => search.Enabled && information.Enabled));

        session.WaitFor(() => LoginSession.Field<DataGridView>(main, "exportGrid").Rows.Count == 1, "the bid in Current Bids");
        Assert.True(session.Ui(() => LoginSession.Field<Button>(main, "exportButton3").Enabled && LoginSession.Field<Button>(main, "exportButton4").Enabled));
    }
}

/// <summary>
/// The website stand-in on a free port, settings in a temporary folder, and a UI thread with its
/// own message loop that the tests hand their steps to.
/// </summary>
public sealed class LoginSession : IDisposable
{
    readonly WebsiteServer server;
    readonly Thread uiThread;
    readonly List<Exception> uiErrors = new List<Exception>();
    Control marshal;

    public LoginForm Login { get; private set; }

    public LoginSession()
    {
        // The stand-in answers on this process's thread pool, where the client's downloads wait
        // for their replies; Mono adds pool threads slowly, so the replies would time out.
        ThreadPool.SetMinThreads(32, 32);
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        server = new WebsiteServer(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "website.xml"));
        server.Start();

        App.BaseFolder = Path.Combine(Path.GetTempPath(), "acars-login-" + Guid.NewGuid().ToString("N")) + "/";
        App.Settings = new AppSettings();
        App.Settings.URL = server.Address;
        App.Settings.MetarURL = server.Address + "metar.php?ICAO=";
        // The tabs of these tests, which Program.Main turns on.
        Options.Option_Schedule = Options.Option_Current_Bids = true;
        // A login of another test class would make LoginControl.Login return at once.
        LoginControl.SetIsLoggedIn(false);

        ManualResetEvent ready = new ManualResetEvent(false);
        uiThread = new Thread(() =>
        {
            Application.ThreadException += (s, e) => { lock (uiErrors) { uiErrors.Add(e.Exception); } };
            marshal = new Control();
            marshal.CreateControl();
            ready.Set();
            Application.Run();
        });
        uiThread.SetApartmentState(ApartmentState.STA);
        uiThread.IsBackground = true;
        uiThread.Start();
        ready.WaitOne();
    }

    public T Ui<T>(Func<T> step)
    {
        return (T)marshal.Invoke(step);
    }

    public void Ui(Action step)
    {
        marshal.Invoke(step);
    }

    /// <summary>
    /// Polls the condition on the UI thread for up to 30 s; a window's error fails the wait.
    /// </summary>
    public void WaitFor(Func<bool> condition, string what)
    {
        for (int i = 0; i < 300; i++)
        {
            lock (uiErrors) { if (uiErrors.Count > 0) throw new Exception("a window failed", uiErrors[0]); }
            if (Ui(condition)) return;
            Thread.Sleep(100);
        }
        throw new TimeoutException("waited for " + what + "; logged in: " + LoginControl.IsLoggedIn + "; open windows: " + Ui(() => string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " '" + f.Text + "'"))));
    }

    /// <summary>
    /// Types the pilot ID and password into the login window (opened once, after its splash) and
    /// presses Login.
    /// </summary>
    public void LogIn(string pilotId, string password)
    {
        Ui(() =>
        {
            if (Login == null)
            {
                Login = new LoginForm();
                Login.Show();
            }
            Field<TextBox>(Login, "txt_PilotID").Text = pilotId;
            Field<TextBox>(Login, "txt_Password").Text = password;
            Field<Button>(Login, "btn_Login").PerformClick();
        });
    }

    /// <summary>
    /// The main window the login opened, logging in as VA0001 first when none is open.
    /// </summary>
    public MainForm4 MainWindow()
    {
        if (!Ui(() => Application.OpenForms.OfType<MainForm4>().Any())) { LogIn("VA0001", "secret"); }
        WaitFor(() => Application.OpenForms.OfType<MainForm4>().Any(f => f.Visible), "the main window");
        return Ui(() => Application.OpenForms.OfType<MainForm4>().Single());
    }

    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }

    public void Dispose()
    {
        // The windows stay subscribed to the library's static events, which later tests raise on
        // their own threads; they are taken off first. Disposed, not closed: closing the main
        // window asks for confirmation and ends the program.
        foreach (FieldInfo field in typeof(App).Assembly.GetTypes().SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)))
        {
            Delegate handlers = typeof(Delegate).IsAssignableFrom(field.FieldType) && !field.IsInitOnly ? (Delegate)field.GetValue(null) : null;
            if (handlers == null) continue;
            field.SetValue(null, handlers.GetInvocationList().Where(h => !(h.Target is Form)).Aggregate((Delegate)null, Delegate.Combine));
        }
        Ui(() =>
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) { form.Dispose(); }
            Application.ExitThread();
        });
        uiThread.Join(5000);
        server.Dispose();
        LoginControl.SetIsLoggedIn(false);
    }
}

/// <summary>
/// Runs a class's tests in the order of their names.
/// </summary>
public class TestsInNameOrder : ITestCaseOrderer
{
    public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
    {
        return testCases.OrderBy(t => t.TestMethod.Method.Name, StringComparer.Ordinal);
    }
}
