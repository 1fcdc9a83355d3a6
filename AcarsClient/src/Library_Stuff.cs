/// <summary>
/// File names the windows keep their settings under.
/// </summary>
public static class Library_Stuff
{
    /// <summary>
    /// The position file of the vertical information panel; a window number of 0 or more gets a
    /// file of its own, below 0 the panel's one file.
    /// </summary>
    public static string Settings_FormCoordinates_Filename(int window)
    {
        return "LoadInformation" + (window < 0 ? string.Empty : window.ToString()) + ".xml";
    }
}
