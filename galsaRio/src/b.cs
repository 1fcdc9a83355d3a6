namespace galsaRio
{
	/// <summary>
	/// Lookup of the library's hidden strings. Their table is not in the source, so nothing is
	/// decoded: every id gives an empty string.
	/// </summary>
	internal static class b
	{
		internal static string aw(int id)
		{
			return string.Empty;
		}
	}
}
