using System;
using System.Threading;
using System.Timers;
using galsaRio.Enum;
using SimulatorStandIn;

namespace galsaRio
{
	/// <summary>
	/// The program's only way to the simulator. It connects by itself and keeps trying, reads the
	/// simulator five times a second, gives the readings in the units and flags the program uses,
	/// runs the loggers on each reading and carries the program's commands to the simulator.
	/// </summary>
	public static class FS_Handler
	{
		private const int PollInterval = 200;
		/// <summary>
		/// While there is no link, every tenth tick (two seconds) tries to connect.
		/// </summary>
		private const int RetryTicks = 10;
		/// <summary>
		/// Passenger weight, bags included, for the payload.
		/// </summary>
		private const int PassengerPounds = 190;

		private const double FeetPerMeter = 3.28084;
		private const double KnotsPerMeterPerSecond = 1.943844;
		private const double FeetPerMinutePerMeterPerSecond = 196.850394;
		private const double KilometersPerNauticalMile = 1.852;
		private const double KilogramsPerPound = 0.45359237;

		private static readonly Link _Link = new Link();
		private static readonly object _PollLock = new object();
		private static System.Timers.Timer _Timer;
		/// <summary>
		/// The latest reading. It is replaced whole, so a reader on another thread always sees one
		/// complete reading.
		/// </summary>
		private static SimData _Data = new SimData();
		private static bool _Connected;
		private static int _Ticks;
		private static double _LandingRate;
		private static string _ViewMode;
		private static string _ErrorMessage = string.Empty;

		/// <summary>
		/// The timer starts on first use of the class and runs for the whole process.
		/// </summary>
		static FS_Handler()
		{
			_Timer = new System.Timers.Timer(PollInterval);
			_Timer.Elapsed += new ElapsedEventHandler(Poll);
			_Timer.Enabled = true;
		}

		/// <summary>
		/// True when the link comes up, false when it is lost.
		/// </summary>
		public static event App.StatusEventHandler FSConnectionChanged;
		/// <summary>
		/// True after every reading; false once when the link is lost.
		/// </summary>
		public static event App.StatusEventHandler Updated;

		#region Link

		private static void Poll(object sender, ElapsedEventArgs e)
		{
			// A tick that is still busy is not overlapped by the next one.
			if (!Monitor.TryEnter(_PollLock)) { return; }
			try
			{
				if (!_Connected)
				{
					if (_Ticks++ % RetryTicks == 0) { Connect(); }
					return;
				}

				SimData d = _Link.Read();
				if (d == null)
				{
					LinkLost();
					return;
				}
				Take(d);
			}
			catch (Exception ex)
			{
				Logger.Exception(ex.Message);
			}
			finally
			{
				Monitor.Exit(_PollLock);
			}
		}

		private static void Connect()
		{
			string error;
			SimData d = null;
			if (_Link.Open(SimulatorName(), out error))
			{
				d = _Link.Read();
			}
			if (d == null)
			{
				_Link.Close();
				Error = true;
				_ErrorMessage = error ?? Language.Trans.Disconnected;
				return;
			}

			// The first reading is in place before anyone sees the link up.
			_Data = d;
			_Connected = true;
			Error = false;
			_ErrorMessage = string.Empty;
			Logger.Add1090("link", Language.Trans.Connected + " " + SimulatorName());
			if (FSConnectionChanged != null) { FSConnectionChanged(true); }
			Take(d);
		}

		private static void LinkLost()
		{
			_Link.Close();
			_Connected = false;
			_Ticks = 1;
			Error = true;
			_ErrorMessage = Language.Trans.Disconnected;
			Logger.Add1090("link", Language.Trans.Disconnected);
			if (FSConnectionChanged != null) { FSConnectionChanged(false); }
			if (Updated != null) { Updated(false); }
		}

		private static void Take(SimData d)
		{
			// The touchdown rate is the vertical speed of the last reading in the air; on the
			// ground it holds.
			if (!d.OnGround)
			{
				_LandingRate = Math.Round(d.VerticalSpeedMetersPerSecond * FeetPerMinutePerMeterPerSecond);
			}
			_Data = d;
			_Ticks++;

			StandardLogging.CheckStates();
			AircraftDoorLogging.CheckDoors();
			LightsLogging.CheckLights();
			EngineLogging.CheckEngines();
			FlapsLogging.CheckFlaps();
			SpoilerLogging.CheckSpoilers();
			ElectronicLogging.CheckRadios();
			FuelControl.CheckFuel();
			SimRateControl.CheckSimRate();
			ScoringControl.CheckScore();
			SoundControl.CheckCallouts();
			if (View_Mode != _ViewMode)
			{
				_ViewMode = View_Mode;
				ProgramDataLogging.LogData();
			}
			// Turbulence is sampled once a second, so its 60 samples span a minute.
			if (_Ticks % (1000 / PollInterval) == 0)
			{
				WeatherLogging.TurbulenceControl_Calculate();
			}
			Logger.Add1090("state", "ready " + d.ReadyToFly + ", paused " + d.Paused + ", on ground " + d.OnGround + ", brake " + d.ParkingBrake + ", engines " + Engines_Running_Count + ", gear down " + d.GearDown);

			if (Updated != null) { Updated(true); }
		}

		private static string SimulatorName()
		{
			return DefultFS ? SimType.MicrosoftSimConnect.ToString() : App.Settings.FS;
		}

		#endregion Link

		#region Connection and simulator

		public static bool IsConnected { get { return _Connected; } }
		/// <summary>
		/// The last connect attempt failed, or the link was lost.
		/// </summary>
		public static bool Error { get; private set; }
		public static string ErrorMessage { get { return _ErrorMessage; } }
		/// <summary>
		/// The default link, SimConnect, is in use: AppSettings.FS names no other.
		/// </summary>
		public static bool DefultFS { get { return string.IsNullOrEmpty(App.Settings.FS) || App.Settings.FS == SimType.MicrosoftSimConnect.ToString(); } }
		public static bool IsReadyToFly { get { return _Data.ReadyToFly; } }
		public static bool IsInMenuMode { get { return _Data.InMenu; } }
		public static bool IsPaused { get { return _Data.Paused; } }
		public static bool IsInSlewMode { get { return _Data.Slew; } }

		/// <summary>
		/// Through SimConnect the simulator is reached directly, and its version reads as
		/// Simulator_DirectX; through FSUIPC it is the version FSUIPC reports.
		/// </summary>
		public static string Simulator_Version { get { return DefultFS ? Simulator_DirectX : _Data.SimulatorVersion; } }
		public static string Simulator_DirectX { get { return SimType.MicrosoftSimConnect.ToString(); } }
		public static string FSUIPC_Version { get { return _Data.ModuleVersion; } }
		public static string Aircraft_Title { get { return _Data.Title; } }
		public static string Aircraft_Model { get { return _Data.AtcModel; } }
		public static string Aircraft_Type { get { return _Data.AtcType; } }
		public static string View_Mode { get { return _Data.View; } }
		public static bool CrashDetection { get { return _Data.CrashDetection; } }
		public static bool CrashDetectionAircraft { get { return _Data.CrashDetectionAircraft; } }
		public static bool UnlimitedFuel { get { return _Data.UnlimitedFuel; } }

		#endregion Connection and simulator

		#region Position, attitude, speeds and altitudes

		public static double Latitude { get { return _Data.Latitude; } }
		public static double Longitude { get { return _Data.Longitude; } }
		public static double Aircraft_Heading { get { return Math.Round(_Data.Heading); } }
		public static int Aircraft_Pitch { get { return (int)Math.Round(_Data.Pitch); } }
		public static int Aircraft_BankAngle { get { return (int)Math.Round(_Data.Bank); } }

		public static int Speed_Ground_Knots { get { return (int)Math.Round(_Data.GroundSpeedMetersPerSecond * KnotsPerMeterPerSecond); } }
		public static int Speed_Ground_KPH { get { return (int)Math.Round(_Data.GroundSpeedMetersPerSecond * KnotsPerMeterPerSecond * KilometersPerNauticalMile); } }
		public static int Speed_IndicatedAirSpeed_Knots { get { return (int)Math.Round(_Data.IndicatedKnots); } }
		public static int Speed_IndicatedAirSpeed_KPH { get { return (int)Math.Round(_Data.IndicatedKnots * KilometersPerNauticalMile); } }
		public static int Speed_TrueAirSpeed_Knots { get { return (int)Math.Round(_Data.TrueKnots); } }
		public static int Speed_TrueAirSpeed_KPH { get { return (int)Math.Round(_Data.TrueKnots * KilometersPerNauticalMile); } }
		public static int Speed_Vertical_FPM { get { return (int)Math.Round(_Data.VerticalSpeedMetersPerSecond * FeetPerMinutePerMeterPerSecond); } }
		public static int Speed_Vertical_MPM { get { return (int)Math.Round(_Data.VerticalSpeedMetersPerSecond * 60); } }
		/// <summary>
		/// Vertical speed at the last touchdown, in feet per minute, negative going down.
		/// </summary>
		public static double Speed_LandingRate_FPM { get { return _LandingRate; } }

		public static int Altitude_Above_SeaLevel_Foot { get { return (int)Math.Round(_Data.AltitudeMeters * FeetPerMeter); } }
		public static int Altitude_Above_SeaLevel_Meter { get { return (int)Math.Round(_Data.AltitudeMeters); } }
		public static int Altitude_Above_Ground_Foot { get { SimData d = _Data; return (int)Math.Round((d.AltitudeMeters - d.GroundAltitudeMeters) * FeetPerMeter); } }
		public static int Altitude_Above_Ground_Meter { get { SimData d = _Data; return (int)Math.Round(d.AltitudeMeters - d.GroundAltitudeMeters); } }

		#endregion Position, attitude, speeds and altitudes

		#region Aircraft state

		public static bool Aircraft_IsAirbourne { get { return !_Data.OnGround; } }
		public static bool Aircraft_IsPushingBack { get { return _Data.PushbackState != 3; } }
		public static bool Aircraft_ParkingBrakeIsSet { get { return _Data.ParkingBrake; } }
		public static bool Engines_AreRunning { get { return _Data.EnginesRunning != 0; } }
		public static bool Autopilot_IsActive { get { return _Data.Autopilot; } }
		public static bool Landing_Gear_Down { get { return _Data.GearDown; } }
		public static bool Alert_Overspeed { get { return _Data.Overspeed; } }
		public static bool Alert_Stall { get { return _Data.Stall; } }
		public static bool Alert_Crash { get { return _Data.Crashed; } }

		public static bool Lights_Navigation { get { return Light(0); } }
		public static bool Lights_Beacon { get { return Light(1); } }
		public static bool Lights_Landing { get { return Light(2); } }
		public static bool Lights_Strobes { get { return Light(4); } }
		/// <summary>
		/// The light switches in the simulator's order: navigation, beacon, landing, taxi, strobes,
		/// instruments, recognition, wing, logo, cabin.
		/// </summary>
		internal static bool Light(int bit) { return (_Data.Lights & (1 << bit)) != 0; }

		public static bool Aircraft_Door_0 { get { return Door(0); } }
		public static bool Aircraft_Door_1 { get { return Door(1); } }
		public static bool Aircraft_Door_2 { get { return Door(2); } }
		public static bool Aircraft_Door_3 { get { return Door(3); } }
		public static bool Aircraft_Door_4 { get { return Door(4); } }
		public static bool Aircraft_Door_5 { get { return Door(5); } }
		public static bool Aircraft_Door_6 { get { return Door(6); } }
		public static bool Aircraft_Door_7 { get { return Door(7); } }
		private static bool Door(int bit) { return (_Data.Doors & (1 << bit)) != 0; }

		internal static int Engines_Count { get { return _Data.EngineCount; } }
		internal static int Engines_Running_Count
		{
			get
			{
				int n = 0;
				for (int bits = _Data.EnginesRunning; bits != 0; bits >>= 1) { n += bits & 1; }
				return n;
			}
		}
		internal static bool Engines_Reverser { get { return _Data.Reverser; } }
		internal static int Flaps_Handle { get { return _Data.FlapsHandle; } }
		internal static int Spoilers_Percent { get { return _Data.SpoilersPercent; } }
		internal static bool Spoilers_Armed { get { return _Data.SpoilersArmed; } }
		internal static double Radio_Com1 { get { return _Data.Com1; } }
		internal static double Radio_Nav1 { get { return _Data.Nav1; } }
		internal static double Radio_Adf { get { return _Data.Adf; } }
		internal static bool GPS_Drives_Nav { get { return _Data.GpsDrivesNav; } }
		internal static int Autopilot_Altitude { get { return (int)Math.Round(_Data.AutopilotAltitudeFeet); } }
		internal static bool Signs_SeatBelt { get { return _Data.SeatBelts; } }
		internal static bool Signs_NoSmoking { get { return _Data.NoSmoking; } }

		#endregion Aircraft state

		#region Fuel, weight, time and rate

		/// <summary>
		/// The sum of the tanks, whose levels come as a fraction of 128 * 65536 of their capacity.
		/// </summary>
		public static double Fuel_On_Board_LBS
		{
			get
			{
				SimData d = _Data;
				double pounds = 0;
				for (int i = 0; i < d.TankLevels.Length && i < d.TankCapacities.Length; i++)
				{
					pounds += Calculations.GetAmountOfFuel(d.TankLevels[i], d.TankCapacities[i], d.FuelWeight256).Pounds;
				}
				return Math.Round(pounds);
			}
		}
		public static double Fuel_On_Board_KGS { get { return Math.Round(Fuel_On_Board_LBS * KilogramsPerPound); } }
		public static double Fuel_On_Board_GAL { get { double perGallon = Fuel_Pounds_Per_Gallon; return perGallon > 0 ? Math.Round(Fuel_On_Board_LBS / perGallon) : 0; } }
		public static double Fuel_Pounds_Per_Gallon { get { return _Data.FuelWeight256 / 256.0; } }
		public static double Aircraft_Weight_Lbs { get { return Math.Round(_Data.GrossWeightPounds); } }
		public static double Aircraft_Weight_Kgs { get { return Math.Round(_Data.GrossWeightPounds * KilogramsPerPound); } }

		public static string Time_Zulu { get { SimData d = _Data; return string.Format("{0:00}:{1:00}", d.ZuluHour, d.ZuluMinute); } }
		public static string Time_Local { get { SimData d = _Data; return string.Format("{0:00}:{1:00}", d.LocalHour, d.LocalMinute); } }
		/// <summary>
		/// 0 dawn, 1 day, 2 dusk, 3 night, from the simulator's flags 1, 2, 4 and 8.
		/// </summary>
		public static int Time_Of_Day_Int
		{
			get
			{
				switch (_Data.TimeOfDay)
				{
					case 1: return 0;
					case 4: return 2;
					case 8: return 3;
					default: return 1;
				}
			}
		}
		public static int Current_SimRate { get { return _Data.SimRate256 / 256; } }

		#endregion Fuel, weight, time and rate

		#region Weather and ground

		public static int Wind_Direction_Magnetic { get { return (int)Math.Round(_Data.WindDirectionMagnetic); } }
		public static int Wind_Speed_Knots { get { return (int)Math.Round(_Data.WindKnots); } }
		public static int Temperature_OAT_C { get { return (int)Math.Round(_Data.OutsideTemperature); } }
		public static int Temperature_TAT_C { get { return (int)Math.Round(_Data.TotalTemperature); } }
		public static int Dew_Point_C { get { return (int)Math.Round(_Data.DewPoint); } }
		public static string Precipitation { get { return _Data.Precipitation; } }
		public static double Visibility_Km { get { return Math.Round(_Data.VisibilityMeters / 1000, 1); } }
		public static double Visibility_Mi { get { return Math.Round(_Data.VisibilityMeters / 1609.344, 1); } }
		public static int Turbulence_Cloud { get { return _Data.TurbulenceCloud; } }
		public static int Turbulence_Wind { get { return _Data.TurbulenceWind; } }
		public static string Ground_Surface { get { return _Data.Surface; } }
		public static string Ground_Surface_Condition { get { return _Data.SurfaceCondition; } }

		#endregion Weather and ground

		#region Commands

		public static void PauseSimulator(bool pause)
		{
			_Link.Pause(pause);
		}

		public static void SendMessageToSimulator(string title, string text, MSGLevel level)
		{
			_Link.ShowMessage(title, text, level.ToString());
		}

		/// <summary>
		/// Saves the simulator's flight under the name, for the flight recovery.
		/// </summary>
		public static void CreateSave(string name)
		{
			_Link.SaveFlight(name);
		}

		public static void LoadSave(string name)
		{
			_Link.LoadFlight(name);
		}

		/// <summary>
		/// Loads the flight's passengers and cargo into the aircraft, spread evenly over its payload
		/// stations.
		/// </summary>
		public static void CreatePayload()
		{
			string[] names = _Link.PayloadStations();
			if (names.Length == 0) { return; }

			double pounds = CurrentScheduleControl.Record.LoadPassengers * PassengerPounds + CurrentScheduleControl.Record.LoadCargo;
			for (int i = 0; i < names.Length; i++)
			{
				PayloadStation station = new PayloadStation();
				station.Station = i;
				station.Name = names[i];
				station.Weight_LBS = (int)Math.Round(pounds / names.Length);
				station.Weight_KGS = (int)Math.Round(station.Weight_LBS * KilogramsPerPound);
				_Link.SetPayload(station.Station, station.Weight_LBS);
			}
		}

		internal static void SetSimRate(int rate)
		{
			_Link.SetSimRate(rate);
		}

		internal static void SetFuel(double pounds)
		{
			_Link.SetFuel(pounds);
		}

		#endregion Commands
	}
}
