namespace galsaRio
{
	/// <summary>
	/// Writes engine starts and stops, and reverse thrust, to the flight log when the site asks for
	/// it.
	/// </summary>
	public static class EngineLogging
	{
		private static int _Running = -1;
		private static bool _Reverse;

		public static bool Log_Engine_Running { get; set; }
		/// <summary>
		/// With a start or stop, how many of the engines run.
		/// </summary>
		public static bool Log_Engine_Count { get; set; }
		public static bool Log_Engine_Reverse { get; set; }

		/// <summary>
		/// Runs on every reading. The first reading of a flight is only remembered.
		/// </summary>
		internal static void CheckEngines()
		{
			if (!FS_FlightTime.IsRecording)
			{
				_Running = -1;
				return;
			}

			int running = FS_Handler.Engines_Running_Count;
			bool reverse = FS_Handler.Engines_Reverser;
			if (_Running >= 0)
			{
				if (Log_Engine_Running && running != _Running)
				{
					string text = Language.Trans.Engine + " " + (running > _Running ? Language.Trans.Started : Language.Trans.Stopped);
					if (Log_Engine_Count)
					{
						text += " (" + running + "/" + FS_Handler.Engines_Count + ")";
					}
					LogControl.Add(text);
				}
				if (Log_Engine_Reverse && reverse != _Reverse)
				{
					LogControl.Add(Language.Trans.ReverseThrust + " " + (reverse ? Language.Trans.On : Language.Trans.Off));
				}
			}
			_Running = running;
			_Reverse = reverse;
		}
	}
}
