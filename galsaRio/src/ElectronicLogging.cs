using System.Globalization;

namespace galsaRio
{
	/// <summary>
	/// Writes radio tuning, the GPS/NAV switch and the autopilot's altitude to the flight log when
	/// they change, each when the site asks for it.
	/// </summary>
	public static class ElectronicLogging
	{
		private static bool _Started;
		private static double _Com1, _Nav1, _Adf;
		private static bool _Gps;
		private static int _AutopilotAltitude;

		public static bool Log_ADF_Radio { get; set; }
		public static bool Log_Comm_Radio { get; set; }
		public static bool Log_NAV_Radio { get; set; }
		public static bool Log_GPSNAV_Switch { get; set; }
		public static bool Log_AutoPilot { get; set; }

		/// <summary>
		/// Runs on every reading. The first reading of a flight is only remembered.
		/// </summary>
		internal static void CheckRadios()
		{
			if (!FS_FlightTime.IsRecording)
			{
				_Started = false;
				return;
			}

			double com1 = FS_Handler.Radio_Com1, nav1 = FS_Handler.Radio_Nav1, adf = FS_Handler.Radio_Adf;
			bool gps = FS_Handler.GPS_Drives_Nav;
			int altitude = FS_Handler.Autopilot_Altitude;
			if (_Started)
			{
				if (Log_Comm_Radio && com1 != _Com1) { LogControl.Add(Language.Trans.Com + " 1: " + com1.ToString("0.000", CultureInfo.InvariantCulture)); }
				if (Log_NAV_Radio && nav1 != _Nav1) { LogControl.Add(Language.Trans.Nav + " 1: " + nav1.ToString("0.00", CultureInfo.InvariantCulture)); }
				if (Log_ADF_Radio && adf != _Adf) { LogControl.Add(Language.Trans.Adf + ": " + adf.ToString("0.#", CultureInfo.InvariantCulture)); }
				if (Log_GPSNAV_Switch && gps != _Gps) { LogControl.Add("GPS/" + Language.Trans.Nav + ": " + (gps ? "GPS" : Language.Trans.Nav)); }
				if (Log_AutoPilot && altitude != _AutopilotAltitude) { LogControl.Add(Language.Trans.Autopilot + ": " + altitude + Abbreviations.Feet); }
			}
			_Started = true;
			_Com1 = com1;
			_Nav1 = nav1;
			_Adf = adf;
			_Gps = gps;
			_AutopilotAltitude = altitude;
		}
	}
}
