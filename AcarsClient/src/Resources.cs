using galsaRio;

/// <summary>
/// Addresses the windows fall back on.
/// </summary>
public static class Resources
{
    /// <summary>
    /// The airline's website, as the pilot set it in the preferences.
    /// </summary>
    public static string AbsoluteWebsitePath
    {
        get { return App.Settings.URL; }
    }
}
