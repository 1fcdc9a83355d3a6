namespace galsaRio
{
	/// <summary>
	/// Writes the flaps handle position to the flight log when it moves, when the site asks for it.
	/// </summary>
	public static class FlapsLogging
	{
		private static int _Flaps = -1;

		public static bool Log_Flaps { get; set; }

		/// <summary>
		/// Runs on every reading. The first reading of a flight is only remembered.
		/// </summary>
		internal static void CheckFlaps()
		{
			if (!FS_FlightTime.IsRecording || !Log_Flaps)
			{
				_Flaps = -1;
				return;
			}

			int flaps = FS_Handler.Flaps_Handle;
			if (_Flaps >= 0 && flaps != _Flaps)
			{
				LogControl.Add(Language.Trans.Flaps + ": " + flaps);
				LogControl.Log_Speeds();
			}
			_Flaps = flaps;
		}
	}
}
