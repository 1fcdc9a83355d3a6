// Stand-in for the flight simulator itself: it plays the flight file named by the environment
// variable SIMULATOR_FLIGHT_FILE (or FlightFilePath), SIMULATOR_SPEED times faster than the clock,
// and records the commands the program sends it (pause, message, save, load ...). It holds the file's
// first state, as a pilot waits at the gate, until the program starts a flight (its first payload
// command); a load goes back to the moment of the save of that name.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;

namespace SimulatorStandIn
{
	public static class Simulator
	{
		public static string FlightFilePath = Environment.GetEnvironmentVariable("SIMULATOR_FLIGHT_FILE");
		public static double Speed = double.Parse(Environment.GetEnvironmentVariable("SIMULATOR_SPEED") ?? "1", CultureInfo.InvariantCulture);

		/// <summary>Every command received, with the flight time it came at.</summary>
		public static readonly List<string> Commands = new List<string>();

		static readonly object gate = new object();
		static FlightFile flight;
		static readonly Stopwatch clock = new Stopwatch();
		static double time;
		static bool pausedByCommand;
		static int simRateSet;
		static double fuelChange;
		static bool held;
		static readonly Dictionary<string, double> saves = new Dictionary<string, double>();

		public static bool IsRunning { get { lock (gate) return flight != null; } }

		/// <summary>Seconds into the flight file.</summary>
		public static double Time { get { lock (gate) { Advance(); return time; } } }

		/// <summary>The simulator starts its flight from the beginning.</summary>
		internal static bool Start(out string error)
		{
			lock (gate)
			{
				error = null;
				if (flight != null) return true;
				if (string.IsNullOrEmpty(FlightFilePath) || !System.IO.File.Exists(FlightFilePath))
				{
					error = "The simulator is not running (no flight file at '" + FlightFilePath + "').";
					return false;
				}
				flight = FlightFile.Load(FlightFilePath);
				time = 0;
				pausedByCommand = false;
				simRateSet = 0;
				fuelChange = 0;
				held = true;
				clock.Restart();
				return true;
			}
		}

		/// <summary>The simulator closes; its link goes down.</summary>
		public static void Quit()
		{
			lock (gate) flight = null;
		}

		static void Advance()
		{
			double elapsed = clock.Elapsed.TotalSeconds;
			clock.Restart();
			if (flight != null && !pausedByCommand && !held) time += elapsed * Speed;
		}

		internal static void Command(string text)
		{
			lock (gate)
			{
				Advance();
				string line = TimeSpan.FromSeconds(Math.Floor(time)).ToString() + " " + text;
				Commands.Add(line);
				Console.WriteLine("[simulator] " + line);
			}
		}

		/// <summary>The flight file plays on from its first state.</summary>
		public static void Release()
		{
			lock (gate) { Advance(); held = false; }
		}

		internal static void Save(string name)
		{
			Command("save " + name);
			lock (gate) saves[name] = time;
		}

		/// <summary>Back to the flight-file time of the save of that name; a name never saved changes nothing.</summary>
		internal static void Load(string name)
		{
			Command("load " + name);
			lock (gate) if (saves.ContainsKey(name)) time = saves[name];
		}

		internal static void Pause(bool on)
		{
			Command("pause " + (on ? "on" : "off"));
			lock (gate) pausedByCommand = on;
		}

		internal static void SetSimRate(int rate)
		{
			Command("simrate " + rate);
			// Only the rate that Read reports changes. Unlike a real simulator, the flight clock
			// in Advance keeps running at Speed whatever rate is set.
			lock (gate) simRateSet = rate;
		}

		internal static void SetFuel(double pounds)
		{
			Command("fuel " + Math.Round(pounds));
			lock (gate)
			{
				Advance();
				if (flight != null) fuelChange = pounds - flight.Number("fuel", time, 0);
			}
		}

		internal static string[] PayloadStations()
		{
			lock (gate) return flight == null ? new string[0] : flight.HeaderText("stations", string.Empty).Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToArray();
		}

		/// <summary>The simulator's state now, in its own units; null once it has closed.</summary>
		internal static SimData Read()
		{
			lock (gate)
			{
				if (flight == null) return null;
				Advance();
				FlightFile f = flight;
				double t = time;
				SimData d = new SimData();

				d.Title = f.HeaderText("title", string.Empty);
				d.AtcType = f.HeaderText("atc_type", string.Empty);
				d.AtcModel = f.HeaderText("atc_model", string.Empty);
				d.SimulatorVersion = f.HeaderText("sim", string.Empty);
				d.ModuleVersion = f.HeaderText("fsuipc", string.Empty);

				d.ReadyToFly = f.Text("ready", t, "1") == "1";
				d.InMenu = f.Flag("menu", t);
				d.Paused = f.Flag("paused", t) || pausedByCommand;
				d.Slew = f.Flag("slew", t);
				d.OnGround = f.Text("onground", t, "1") == "1";
				d.ParkingBrake = f.Flag("brake", t);
				d.Crashed = f.Flag("crash", t);
				d.Overspeed = f.Flag("overspeed", t);
				d.Stall = f.Flag("stall", t);
				d.Autopilot = f.Flag("ap", t);
				d.GearDown = f.Text("gear", t, "1") == "1";
				d.CrashDetection = f.Flag("crashdet", t);
				d.CrashDetectionAircraft = f.Flag("crashdet_ai", t);
				d.UnlimitedFuel = f.Flag("unlimfuel", t);
				d.Reverser = f.Flag("reverse", t);
				d.GpsDrivesNav = f.Flag("gpsnav", t);
				d.SpoilersArmed = f.Flag("spoilers_armed", t);
				d.SeatBelts = f.Flag("seatbelt", t);
				d.NoSmoking = f.Flag("nosmoking", t);
				// Only 0 (pushing back) or 3 comes out here, where the real reading also has
				// values for a pushback that turns to either side.
				d.PushbackState = f.Flag("pushback", t) ? 0 : 3;

				d.Latitude = f.Number("lat", t, 0);
				d.Longitude = f.Number("lon", t, 0);
				d.AltitudeMeters = f.Number("alt", t, 0) / 3.28084;
				d.GroundAltitudeMeters = f.Number("gnd", t, 0) / 3.28084;
				d.Heading = f.Number("hdg", t, 0);
				d.Pitch = f.Number("pitch", t, 0);
				d.Bank = f.Number("bank", t, 0);
				d.GroundSpeedMetersPerSecond = f.Number("gs", t, 0) / 1.943844;
				d.VerticalSpeedMetersPerSecond = f.Number("vs", t, 0) / 196.850394;
				d.IndicatedKnots = f.Number("ias", t, 0);
				d.TrueKnots = f.Number("tas", t, 0);

				d.EngineCount = (int)f.HeaderNumber("engine_count", 2);
				// Running engines are always the lowest bits in a row: engines=2 gives 3 (engines
				// 1 and 2). A real simulator can report any set, such as engine 2 alone.
				d.EnginesRunning = (1 << int.Parse(f.Text("engines", t, "0"))) - 1;

				string[] lights = { "nav", "beacon", "landing", "taxi", "strobe", "instr", "recog", "wing", "logo", "cabin" };
				for (int i = 0; i < lights.Length; i++) if (f.Flag(lights[i], t)) d.Lights |= 1 << i;
				for (int i = 0; i < 8; i++) if (f.Flag("door" + i, t)) d.Doors |= 1 << i;

				d.FlapsHandle = int.Parse(f.Text("flaps", t, "0"));
				d.SpoilersPercent = (int)f.Number("spoilers", t, 0);
				d.Com1 = double.Parse(f.Text("com1", t, "0"), CultureInfo.InvariantCulture);
				d.Nav1 = double.Parse(f.Text("nav1", t, "0"), CultureInfo.InvariantCulture);
				d.Adf = double.Parse(f.Text("adf", t, "0"), CultureInfo.InvariantCulture);
				d.AutopilotAltitudeFeet = double.Parse(f.Text("ap_alt", t, "0"), CultureInfo.InvariantCulture);

				// The fuel is spread over the tanks in proportion to their size.
				double perGallon = f.HeaderNumber("lbs_per_gal", 6.7);
				d.TankCapacities = f.HeaderText("tanks", "1000").Split(',').Select(s => int.Parse(s.Trim())).ToArray();
				double share = (f.Number("fuel", t, 0) + fuelChange) / (perGallon * d.TankCapacities.Sum());
				// Every tank gets the same fraction of its capacity, unlike a real simulator,
				// where tanks are filled and drawn on separately and can differ in level.
				d.TankLevels = d.TankCapacities.Select(c => (int)Math.Round(share * 128 * 65536)).ToArray();
				d.FuelWeight256 = (int)Math.Round(perGallon * 256);
				d.GrossWeightPounds = f.Number("weight", t, 0);

				int rate = int.Parse(f.Text("simrate", t, "1"));
				d.SimRate256 = (simRateSet > 0 ? simRateSet : rate) * 256;
				switch (f.Text("tod", t, "day"))
				{
					case "dawn": d.TimeOfDay = 1; break;
					case "dusk": d.TimeOfDay = 4; break;
					case "night": d.TimeOfDay = 8; break;
					default: d.TimeOfDay = 2; break;
				}
				DateTime zulu = DateTime.Parse(f.HeaderText("zulu", "2024-05-01T12:00:00"), CultureInfo.InvariantCulture).AddSeconds(t);
				DateTime local = zulu.AddHours(f.HeaderNumber("utc_offset", 0));
				d.ZuluHour = zulu.Hour; d.ZuluMinute = zulu.Minute; d.ZuluSecond = zulu.Second;
				d.LocalHour = local.Hour; d.LocalMinute = local.Minute; d.LocalSecond = local.Second;

				d.WindDirectionMagnetic = f.Number("wind_dir", t, 0);
				d.WindKnots = f.Number("wind_kt", t, 0);
				d.OutsideTemperature = f.Number("oat", t, 15);
				d.TotalTemperature = f.Number("tat", t, 15);
				d.DewPoint = f.Number("dew", t, 10);
				d.VisibilityMeters = f.Number("vis", t, 10) * 1609.344;
				d.TurbulenceCloud = (int)f.Number("turb_cloud", t, 0);
				d.TurbulenceWind = (int)f.Number("turb_wind", t, 0);
				d.Precipitation = f.Text("precip", t, "none");
				d.Surface = f.Text("surface", t, "concrete");
				d.SurfaceCondition = f.Text("cond", t, "normal");
				d.View = f.Text("view", t, "cockpit");
				return d;
			}
		}
	}
}
