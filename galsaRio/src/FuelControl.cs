namespace galsaRio
{
	/// <summary>
	/// The fuel of the flight: what it started with, what it has used, and fuel taken on in the air.
	/// </summary>
	public static class FuelControl
	{
		/// <summary>
		/// A rise of more than this in one reading, in the air, is fuel taken on.
		/// </summary>
		private const double RefuelPounds = 10;

		private static double _LastPounds = -1;

		public static double FuelStart_Gallons { get; set; }
		public static double FuelStart_KGS { get; set; }
		public static double FuelStart_LBS { get; set; }
		public static double FuelUsed_Gallons { get; set; }
		public static double FuelUsed_KGS { get; set; }
		public static double FuelUsed_LBS { get; set; }

		/// <summary>
		/// Fuel was taken on in the air during this flight.
		/// </summary>
		public static bool MidAirTriggered { get; set; }
		/// <summary>
		/// The site forbids taking on fuel in the air: the simulator's fuel is set back.
		/// </summary>
		public static bool StopRefuel { get; set; }
		/// <summary>
		/// Fuel taken on in the air is written to the flight log.
		/// </summary>
		public static bool Log_FuelControl { get; set; }

		public static void Reset()
		{
			FuelStart_Gallons = 0;
			FuelStart_KGS = 0;
			FuelStart_LBS = 0;
			FuelUsed_Gallons = 0;
			FuelUsed_KGS = 0;
			FuelUsed_LBS = 0;
			MidAirTriggered = false;
			_LastPounds = -1;
		}

		/// <summary>
		/// Runs on every reading while a flight records: fuel used from the start, and fuel taken on
		/// in the air.
		/// </summary>
		internal static void CheckFuel()
		{
			if (!FS_FlightTime.IsRecording)
			{
				_LastPounds = -1;
				return;
			}

			double pounds = FS_Handler.Fuel_On_Board_LBS;
			if (_LastPounds >= 0 && FS_Handler.Aircraft_IsAirbourne && pounds > _LastPounds + RefuelPounds)
			{
				MidAirTriggered = true;
				if (Log_FuelControl)
				{
					LogControl.Log_Note(Language.Trans.MidAirRefuel);
				}
				if (StopRefuel)
				{
					FS_Handler.SetFuel(_LastPounds);
					pounds = _LastPounds;
				}
			}
			_LastPounds = pounds;

			FuelUsed_Gallons = FuelStart_Gallons - FS_Handler.Fuel_On_Board_GAL;
			FuelUsed_KGS = FuelStart_KGS - FS_Handler.Fuel_On_Board_KGS;
			FuelUsed_LBS = FuelStart_LBS - FS_Handler.Fuel_On_Board_LBS;
		}

		public static string FuelOnBoard_String()
		{
			return Show(FS_Handler.Fuel_On_Board_GAL, FS_Handler.Fuel_On_Board_LBS, FS_Handler.Fuel_On_Board_KGS);
		}

		public static string FuelStart()
		{
			return Show(FuelStart_Gallons, FuelStart_LBS, FuelStart_KGS);
		}

		public static string FuelUsed()
		{
			return Show(FuelUsed_Gallons, FuelUsed_LBS, FuelUsed_KGS);
		}

		/// <summary>
		/// In the site's unit when the site decides it, else in the pilot's FuelDisplay (0 gallons,
		/// 1 pounds, 2 kilograms).
		/// </summary>
		private static string Show(double gallons, double pounds, double kilograms)
		{
			int unit = App.Settings.FuelDisplay;
			if (SiteControlledOptions.SiteOption_FuelDisplay_SiteControl)
			{
				unit = SiteControlledOptions.SiteOption_FuelDisplay_Kgs ? Constants.FUEL_KILOGRAMS : Constants.FUEL_POUNDS;
			}

			if (unit == Constants.FUEL_KILOGRAMS) { return kilograms.ToString(FormatString.IntergerFormat) + Abbreviations.Kilograms; }
			if (unit == Constants.FUEL_POUNDS) { return pounds.ToString(FormatString.IntergerFormat) + Abbreviations.Pounds; }
			return gallons.ToString(FormatString.IntergerFormat) + Abbreviations.Gallons;
		}
	}
}
