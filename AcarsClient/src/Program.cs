using System;
using System.Windows.Forms;
using galsaRio;

/// <summary>
/// The program's start.
/// </summary>
internal static class Program
{
    [STAThread]
    private static void Main()
    {
        AppDomain.CurrentDomain.UnhandledException += UnhandledExceptionHandler.HandleUnhandledException;

        // The login starts a dozen downloads that each wait on a pool thread; Mono adds pool
        // threads slowly, so without this the replies miss their timeout.
        System.Threading.ThreadPool.SetMinThreads(32, 32);

        // Saved settings, loaded over the defaults.
        App.Settings = (AppSettings)App.Settings.Load();
        App.LoggerSetting = (LoggerSettings)App.LoggerSetting.Load();
        Logger.Setup();
        Language.Trans = (Translation)new Translation { LanguageName = App.Settings.Language }.Load();
        SoundControl.SoundFile = (Sound)SoundControl.SoundFile.Load();

        // The runway, gate and frequency data ship beside the program; the first run copies them
        // to the pilot's folder, where AirportDataControl reads them.
        if (!FileSystem.CheckFolder(App.BaseFolder + AirportDataControl.Folder))
        {
            FileSystem.DirectoryCopy(AppDomain.CurrentDomain.BaseDirectory + "Airports", App.BaseFolder + AirportDataControl.Folder, false);
        }
        AirportDataControl.SetUp();

        // The features whose code is here.
        Options.Option_Metar = true;
        Options.Option_Airport_Chart = true;
        Options.Option_Position_Report = true;
        Options.Option_AFK = true;
        Options.Option_Schedule = true;
        Options.Option_Aircraft_Data = true;
        Options.Option_Progess_Bar = true;
        Options.Option_Flight_Mapping = true;
        Options.Option_Private_Messaging = true;
        Options.Option_VA_News = true;
        Options.Option_Current_Bids = true;
        Options.Option_Logbook = true;
        Options.Option_Infomation_Panel = true;
        Options.Option_RecoveryFlight = true;
        Options.Option_Position_Check = true;
        Options.Option_Divert = true;
        Options.Option_Sounds = true;
        Options.Option_ScoringSystem = true;
        Options.Option_Free_Color_Scheme = true;

        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        // First run: the pilot enters the website address and the other preferences.
        if (!App.Settings.HasBeenSetup)
        {
            new PreferencesDialog().ShowDialog();
        }

        Application.Run(new LoginForm());
    }
}
