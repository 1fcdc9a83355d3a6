/*
 * Covers four parts of the core library: settings and translation files written and read back, the
 * XML list helper reading past the end of a list, and the tracker log's repeat filter. Each test
 * gets its own temporary BaseFolder, so Single() finds only the files that test wrote.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using galsaRio;
using Xunit;

// The library keeps its state in static classes, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CoreTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts with an empty folder of its
    /// own; the GUID keeps runs apart.
    /// </summary>
    public CoreTests()
    {
        App.BaseFolder = Path.Combine(Path.GetTempPath(), "acars-core-" + Guid.NewGuid().ToString("N")) + "/";
    }

    [Fact]
    public void SettingsAreSavedAndLoadedAgain_EncryptedAndPlain()
    {
        AppSettings settings = new AppSettings { URL = "http://127.0.0.1:8080/", PilotId = "VA0001", HasBeenSetup = true };
        settings.Save();
        // Single() also asserts that saving wrote exactly one file, and the pilot id must not
        // appear in that file's text.
        string saved = Directory.GetFiles(App.BaseFolder).Select(File.ReadAllText).Single();
        Assert.DoesNotContain("VA0001", saved);

        AppSettings loaded = (AppSettings)new AppSettings().Load();
        Assert.Equal("http://127.0.0.1:8080/", loaded.URL);
        Assert.Equal("VA0001", loaded.PilotId);
        Assert.True(loaded.HasBeenSetup);

        new LoggerSettings { Active = true }.Save();
        Assert.Contains(Directory.GetFiles(App.BaseFolder).Select(File.ReadAllText), text => text.Contains("<Active>true</Active>"));
        Assert.True(((LoggerSettings)new LoggerSettings().Load()).Active);
    }

    [Fact]
    public void LanguageFileReplacesOneTextAndKeepsTheOtherDefaults()
    {
        Translation german = new Translation { LanguageName = "Deutsch" };
        string english = german.Button_Save;
        german.Button_Load = "Laden";
        german.Save();
        string file = Directory.GetFiles(App.BaseFolder).Single();
        // Removes the Button_Save element from the saved file, so the load has to fall back to the
        // default captured in english while keeping the file's Button_Load.
        File.WriteAllText(file, Regex.Replace(File.ReadAllText(file), "<Button_Save>.*</Button_Save>", ""));

        Translation loaded = (Translation)new Translation { LanguageName = "Deutsch" }.Load();
        Assert.Equal("Laden", loaded.Button_Load);
        Assert.Equal(english, loaded.Button_Save);
    }

    [Fact]
    public void Check_XML_PastTheEndOfTheListIsEmpty()
    {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml("<r><id>7</id><id>9</id></r>");
        XmlNodeList ids = doc.GetElementsByTagName("id");
        Assert.Equal("9", Helpers.Check_XML(ids, 1));
        // Index 2 is past the two id nodes, so the helper returns an empty string, which
        // StringInTo_Integer turns into 0.
        Assert.Equal(string.Empty, Helpers.Check_XML(ids, 2));
        Assert.Equal(0, Helpers.StringInTo_Integer(Helpers.Check_XML(ids, 2)));
    }

    [Fact]
    public void TrackerLogSkipsARepeatedMessageOfTheSameType()
    {
        App.LoggerSetting.Active = true;
        App.LoggerSetting.FSLogActive = true;
        Logger.Setup();
        string file = Directory.GetFiles(Logger._Folder_Base).Single(f => Path.GetFileName(f).StartsWith("Log1090_"));
        int before = File.ReadAllLines(file).Length;

        Logger.Add1090("Gear", "down");
        Logger.Add1090("Gear", "down");
        Logger.Add1090("Flaps", "down");
        Logger.Add1090("Gear", "up");

        string[] lines = File.ReadAllLines(file).Skip(before).ToArray();
        // Of the four calls, the second repeats Gear/down and is dropped, which leaves three
        // lines. The last call is the same type with a new message, so it is still written, with
        // the type in capitals.
        Assert.Equal(3, lines.Length);
        Assert.EndsWith("GEAR - up", lines[2]);
        App.LoggerSetting = null;
    }
}
