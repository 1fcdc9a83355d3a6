namespace galsaRio
{
	/// <summary>
	/// Writes the spoilers being armed, extended and retracted to the flight log, when the site asks
	/// for it.
	/// </summary>
	public static class SpoilerLogging
	{
		private static bool _Started;
		private static bool _Armed;
		private static bool _Extended;

		public static bool Log_Spoiler { get; set; }

		/// <summary>
		/// Runs on every reading. The first reading of a flight is only remembered.
		/// </summary>
		internal static void CheckSpoilers()
		{
			if (!FS_FlightTime.IsRecording || !Log_Spoiler)
			{
				_Started = false;
				return;
			}

			bool armed = FS_Handler.Spoilers_Armed;
			bool extended = FS_Handler.Spoilers_Percent > 0;
			if (_Started)
			{
				if (armed && !_Armed)
				{
					LogControl.Add(Language.Trans.Spoilers + " " + Language.Trans.Activated);
				}
				if (extended != _Extended)
				{
					LogControl.Add(Language.Trans.Spoilers + " " + (extended ? Language.Trans.Extended : Language.Trans.Retracted));
				}
			}
			_Started = true;
			_Armed = armed;
			_Extended = extended;
		}
	}
}
