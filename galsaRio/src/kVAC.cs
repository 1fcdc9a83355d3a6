namespace galsaRio
{
	/// <summary>
	/// Login step that runs after the site options are applied.
	/// </summary>
	public static class kVAC
	{
		/// <summary>
		/// Takes the login reply. LoginControl and UserdataControl have already read every
		/// element of it that the library uses, so nothing is left to read here.
		/// </summary>
		public static void SetUp(string data)
		{
		}
	}
}
