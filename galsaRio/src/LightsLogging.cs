namespace galsaRio
{
	/// <summary>
	/// Writes the light switches to the flight log when they change, each light when the site asks
	/// for it.
	/// </summary>
	public static class LightsLogging
	{
		/// <summary>
		/// The lights last seen, one bit each in the simulator's order; -1 before the first reading
		/// of a flight.
		/// </summary>
		private static int _Last = -1;

		public static bool Log_Lights { get; set; }
		public static bool Log_Navigation { get; set; }
		public static bool Log_Beacon { get; set; }
		public static bool Log_Landing { get; set; }
		public static bool Log_Taxi { get; set; }
		public static bool Log_Strobe { get; set; }
		public static bool Log_Instrument { get; set; }
		public static bool Log_Recognition { get; set; }
		public static bool Log_Wing { get; set; }
		public static bool Log_Logo { get; set; }
		public static bool Log_Cabin { get; set; }

		public static void ResetLights()
		{
			_Last = -1;
		}

		/// <summary>
		/// Runs on every reading. The first reading of a flight is only remembered.
		/// </summary>
		internal static void CheckLights()
		{
			if (!FS_FlightTime.IsRecording || !Log_Lights)
			{
				_Last = -1;
				return;
			}

			bool[] logged = { Log_Navigation, Log_Beacon, Log_Landing, Log_Taxi, Log_Strobe, Log_Instrument, Log_Recognition, Log_Wing, Log_Logo, Log_Cabin };
			string[] names = { Language.Trans.Navigation, Language.Trans.Beacon, Language.Trans.LandingLights, Language.Trans.TaxiLights, Language.Trans.StrobeLights, Language.Trans.InstrumentLights, Language.Trans.RecognitionLights, Language.Trans.WingLights, Language.Trans.LogoLights, Language.Trans.CabinLights };
			int lights = 0;
			for (int i = 0; i < names.Length; i++)
			{
				bool on = FS_Handler.Light(i);
				if (on) { lights |= 1 << i; }
				if (_Last >= 0 && logged[i] && on != ((_Last & (1 << i)) != 0))
				{
					LogControl.Add(names[i] + " " + (on ? Language.Trans.On : Language.Trans.Off));
				}
			}
			_Last = lights;
		}
	}
}
