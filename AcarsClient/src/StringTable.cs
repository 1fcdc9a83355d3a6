/// <summary>
/// Lookup of the program's hidden strings. Their table is not in the source, so nothing is
/// decoded: every id gives an empty string.
/// </summary>
internal static class StringTable
{
    internal static string cho(int id)
    {
        return string.Empty;
    }

    internal static string GetString(int id)
    {
        return string.Empty;
    }
}
