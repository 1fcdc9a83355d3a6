namespace galsaRio
{
	/// <summary>
	/// Starts the flight's loggers afresh.
	/// </summary>
	public static class DataLoggingControl
	{
		/// <summary>
		/// At the start of a flight: the loggers forget the last flight, so the states already on
		/// (parking brake, gear, autopilot ...) are logged as the flight's first lines.
		/// </summary>
		public static void Start()
		{
			ResetLogging();
		}

		public static void ResetLogging()
		{
			StandardLogging.Reset();
			AircraftDoorLogging.Reset();
			WeatherLogging.TurbulenceControl_Reset();
			LightsLogging.ResetLights();
		}
	}
}
