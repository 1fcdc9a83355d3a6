namespace galsaRio
{
	/// <summary>
	/// Texts the library writes into the files it sends.
	/// </summary>
	internal static class Properties
	{
		/// <summary>
		/// The comment at the top of a live update.
		/// </summary>
		internal static string XML_Comment
		{
			get { return App.ApplicationName + " " + App.Version; }
		}
	}
}
