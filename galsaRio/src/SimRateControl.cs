namespace galsaRio
{
	/// <summary>
	/// The simulation rate of the flight: the highest one seen, and, where the site forbids it, no
	/// rate above normal.
	/// </summary>
	public static class SimRateControl
	{
		/// <summary>
		/// The highest simulation rate while the flight recorded.
		/// </summary>
		public static int Max { get; set; }
		/// <summary>
		/// The site forbids time acceleration: a higher rate is set back to 1.
		/// </summary>
		public static bool StopAccel { get; set; }

		/// <summary>
		/// Runs on every reading.
		/// </summary>
		internal static void CheckSimRate()
		{
			int rate = FS_Handler.Current_SimRate;
			if (StopAccel && rate > 1)
			{
				FS_Handler.SetSimRate(1);
			}
			if (FS_FlightTime.IsRecording && rate > Max)
			{
				Max = rate;
			}
		}
	}
}
