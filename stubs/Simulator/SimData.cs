// Stand-in for the flight simulator's data as its Windows-only link hands it over: one reading,
// in the simulator's own units (metres, metres per second, bit flags, fixed-point fuel levels).
namespace SimulatorStandIn
{
	/// <summary>
	/// One reading of the simulator. A new object is made for every read, so a reader may keep it.
	/// </summary>
	public sealed class SimData
	{
		public bool ReadyToFly, InMenu, Paused, Slew, OnGround, ParkingBrake, Crashed, Overspeed, Stall;
		public bool Autopilot, GearDown, CrashDetection, CrashDetectionAircraft, UnlimitedFuel;
		public bool Reverser, GpsDrivesNav, SpoilersArmed, SeatBelts, NoSmoking;

		/// <summary>3 when no pushback is under way.</summary>
		public int PushbackState = 3;

		public double Latitude, Longitude;
		public double AltitudeMeters, GroundAltitudeMeters;
		public double Heading, Pitch, Bank;
		public double GroundSpeedMetersPerSecond, VerticalSpeedMetersPerSecond;
		public double IndicatedKnots, TrueKnots;

		/// <summary>Engines fitted, and one bit per running engine (bit 0 is engine 1).</summary>
		public int EngineCount, EnginesRunning;

		/// <summary>Bits: 0 nav, 1 beacon, 2 landing, 3 taxi, 4 strobes, 5 instruments, 6 recognition, 7 wing, 8 logo, 9 cabin.</summary>
		public int Lights;

		/// <summary>One bit per open exit (bit 0 is the entry door).</summary>
		public int Doors;

		public int FlapsHandle, SpoilersPercent;
		public double Com1, Nav1, Adf, AutopilotAltitudeFeet;

		/// <summary>Tank levels as a fraction of 128 * 65536, tank capacities in gallons, fuel weight in pounds per gallon times 256.</summary>
		public int[] TankLevels = new int[0];
		public int[] TankCapacities = new int[0];
		public int FuelWeight256;

		public double GrossWeightPounds;

		/// <summary>Simulation rate times 256.</summary>
		public int SimRate256 = 256;

		/// <summary>1 dawn, 2 day, 4 dusk, 8 night.</summary>
		public int TimeOfDay = 2;

		public int ZuluHour, ZuluMinute, ZuluSecond, LocalHour, LocalMinute, LocalSecond;

		public double WindDirectionMagnetic, WindKnots, OutsideTemperature, TotalTemperature, DewPoint, VisibilityMeters;
		public int TurbulenceCloud, TurbulenceWind;
		public string Precipitation = string.Empty, Surface = string.Empty, SurfaceCondition = string.Empty, View = string.Empty;

		public string Title = string.Empty, AtcType = string.Empty, AtcModel = string.Empty, SimulatorVersion = string.Empty, ModuleVersion = string.Empty;
	}
}
