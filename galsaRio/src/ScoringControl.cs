using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace galsaRio
{
	/// <summary>
	/// Scores the flight: every flight starts at 100, and the site's rules (ScoreSystem) and the
	/// aircraft's profile (ScoreSystem_AircraftProfile) take points off or add them as it goes.
	/// </summary>
	public static class ScoringControl
	{
		private const int StartScore = 100;
		/// <summary>
		/// SpeedBelow holds this speed below its altitude.
		/// </summary>
		private const int SpeedLimit = 250;

		private static ScoreSystem _Rules = new ScoreSystem();
		private static List<ScoreSystem_AircraftProfile> _Profiles = new List<ScoreSystem_AircraftProfile>();
		/// <summary>
		/// When each rule's condition began to hold.
		/// </summary>
		private static readonly Dictionary<string, DateTime> _Since = new Dictionary<string, DateTime>();
		/// <summary>
		/// Rules that have counted and wait for their value to come back before they count again.
		/// </summary>
		private static readonly HashSet<string> _Counted = new HashSet<string>();

		/// <summary>
		/// The rules of this flight, with its counts.
		/// </summary>
		public static ScoreSystem SS { get; set; }
		public static int CurrentScore { get; set; }
		public static int FinalScore { get; private set; }
		/// <summary>
		/// The flight is being scored.
		/// </summary>
		public static bool IsActive { get; private set; }
		public static bool UseAircraftProfile { get; set; }
		/// <summary>
		/// The profile of the flight's aircraft, when the site scores by aircraft.
		/// </summary>
		public static ScoreSystem_AircraftProfile AircraftProfile_Active { get; set; }

		static ScoringControl()
		{
			SS = new ScoreSystem();
		}

		/// <summary>
		/// Fetches the site's rules, and the aircraft profiles when the site scores by aircraft.
		/// </summary>
		public static void SetUp()
		{
			if (!Options.Option_ScoringSystem) { return; }

			BackgroundWorker worker = new BackgroundWorker();
			worker.DoWork += new DoWorkEventHandler(SetUp_DoWork);
			worker.RunWorkerAsync();
		}

		private static void SetUp_DoWork(object sender, DoWorkEventArgs e)
		{
			string url = App.Settings.URL + App.UrlExtention;
			ScoreSystem rules = Read<ScoreSystem>(Communication.SendXMLToURL(url, XMLControl.XmlInterface(XMLConstants.SCORINGSYSTEM)).Data, "ScoreSystem");
			if (rules != null)
			{
				_Rules = rules;
				SS = rules.ShallowCopy();
			}
			if (UseAircraftProfile)
			{
				List<ScoreSystem_AircraftProfile> profiles = Read<List<ScoreSystem_AircraftProfile>>(Communication.SendXMLToURL(url, XMLControl.XmlInterface(XMLConstants.SCORINGSYSTEM_AIRCRAFTPROFILE)).Data, "ArrayOfScoreSystem_AircraftProfile");
				if (profiles != null) { _Profiles = profiles; }
			}
		}

		private static T Read<T>(string reply, string element) where T : class
		{
			if (reply == Communication.comerr) { return null; }
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(reply);
				XmlNodeList nodes = doc.GetElementsByTagName(element);
				if (nodes.Count == 0) { return null; }
				using (StringReader reader = new StringReader(nodes[0].OuterXml))
				{
					return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
				}
			}
			catch (Exception ex)
			{
				Logger.Exception(ex.Message);
				return null;
			}
		}

		/// <summary>
		/// A new flight starts at 100 with fresh counts; a resumed one keeps its score and counts.
		/// </summary>
		public static void Start()
		{
			IsActive = Options.Option_ScoringSystem;
			if (!IsActive) { return; }

			if (!FS_FlightTime.IsResume)
			{
				SS = _Rules.ShallowCopy();
				CurrentScore = StartScore;
			}
			_Since.Clear();
			_Counted.Clear();

			AircraftProfile_Active = null;
			if (UseAircraftProfile)
			{
				string icao = CurrentScheduleControl.Record.Equipment.Icao;
				AircraftProfile_Active = _Profiles.Find(p => string.Equals(p.ICAO, icao, StringComparison.OrdinalIgnoreCase));
			}
		}

		/// <summary>
		/// Closes the score: the long-flight bonus, then the final score.
		/// </summary>
		public static void Finish()
		{
			if (!IsActive)
			{
				FinalScore = 0;
				return;
			}

			if (SS.Long_Flight_Active && !SS.Long_Flight_Triggered && FS_FlightTime.Total_Minutes >= SS.Long_Flight_Setting)
			{
				SS.Long_Flight_Triggered = true;
				SS.Long_Flight_Count++;
				Points("Long_Flight", SS.Long_Flight_Value);
			}
			FinalScore = CurrentScore;
			LogControl.Add("Score: " + FinalScore);
		}

		/// <summary>
		/// Runs on every reading while the flight records.
		/// </summary>
		internal static void CheckScore()
		{
			if (!IsActive || !FS_FlightTime.IsRecording) { return; }

			bool air = FS_Handler.Aircraft_IsAirbourne;
			int vs = FS_Handler.Speed_Vertical_FPM;
			int ias = FS_Handler.Speed_IndicatedAirSpeed_Knots;
			int gs = FS_Handler.Speed_Ground_Knots;
			int msl = FS_Handler.Altitude_Above_SeaLevel_Foot;
			int bank = Math.Abs(FS_Handler.Aircraft_BankAngle);
			int rate = FS_Handler.Current_SimRate;
			double landingRate = FS_Handler.Speed_LandingRate_FPM;
			bool landed = FlightStatus.HasLanded;

			// A rule with a Reset counts again once its value is back past the Reset, otherwise
			// once it is back within the Setting.
			Rule("Ascent", air && vs > SS.Ascent_Setting, vs <= Back(SS.Ascent_Setting, SS.Ascent_Reset));
			Rule("Descent", air && vs < -Math.Abs(SS.Descent_Setting), vs >= -Math.Abs(Back(SS.Descent_Setting, SS.Descent_Reset)));
			Rule("Overspeed", FS_Handler.Alert_Overspeed, !FS_Handler.Alert_Overspeed);
			Rule("Stall", FS_Handler.Alert_Stall, !FS_Handler.Alert_Stall);
			Rule("Crash", FS_Handler.Alert_Crash, !FS_Handler.Alert_Crash);
			Rule("Slew", FS_Handler.IsInSlewMode, !FS_Handler.IsInSlewMode);
			Rule("BankAngle", air && bank > SS.BankAngle_Setting, bank <= Back(SS.BankAngle_Setting, SS.BankAngle_Reset));
			Rule("TimeAccel", rate > Math.Max(1, SS.TimeAccel_Setting), rate <= Math.Max(1, Back(SS.TimeAccel_Setting, SS.TimeAccel_Reset)));
			Rule("HardLanding", landed && landingRate < -Math.Abs(SS.HardLanding_Setting), !landed);
			Rule("MidAirRefuel", FuelControl.MidAirTriggered, !FuelControl.MidAirTriggered);
			Rule("Lite_Navigation", air && !FS_Handler.Lights_Navigation, FS_Handler.Lights_Navigation);
			Rule("Lite_Strobe", air && !FS_Handler.Lights_Strobes, FS_Handler.Lights_Strobes);
			Rule("Lite_Beacon", air && !FS_Handler.Lights_Beacon, FS_Handler.Lights_Beacon);
			Rule("Lite_LandingUp", air && FS_Handler.Lights_Landing && msl > SS.Lite_LandingUp_Setting, msl <= Back(SS.Lite_LandingUp_Setting, SS.Lite_LandingUp_Reset));
			Rule("Lite_LandingDown", air && !FS_Handler.Lights_Landing && msl < SS.Lite_LandingDown_Setting, msl >= Back(SS.Lite_LandingDown_Setting, SS.Lite_LandingDown_Reset));
			Rule("SpeedBelow", air && msl < SS.SpeedBelow_Setting && ias > SpeedLimit, ias <= SpeedLimit || msl >= Back(SS.SpeedBelow_Setting, SS.SpeedBelow_Reset));
			Rule("Crash_Detection", FS_Handler.CrashDetection, !FS_Handler.CrashDetection);
			Rule("Crash_Detection_Aircraft", FS_Handler.CrashDetectionAircraft, !FS_Handler.CrashDetectionAircraft);
			Rule("Unlimited_Fuel", FS_Handler.UnlimitedFuel, !FS_Handler.UnlimitedFuel);
			bool taxiing = FlightStatus.Status == FlightStatus.FLIGHTSTATUS_TAXIOUT || FlightStatus.Status >= FlightStatus.FLIGHTSTATUS_TAXIIN;
			Rule("Taxi_Speed", !air && taxiing && gs > SS.Taxi_Speed_Setting, gs <= Back(SS.Taxi_Speed_Setting, SS.Taxi_Speed_Reset));

			ScoreSystem_AircraftProfile p = AircraftProfile_Active;
			if (p == null) { return; }

			int flaps = FS_Handler.Flaps_Handle;
			int flapsMax = flaps >= 1 && flaps <= 10 ? (int)typeof(ScoreSystem_AircraftProfile).GetProperty(string.Format("Flaps{0:00}_Spd_Max", flaps)).GetValue(p, null) : 0;
			int flapsPoints = flapsMax > 0 ? (int)typeof(ScoreSystem_AircraftProfile).GetProperty(string.Format("Flaps{0:00}_Spd_Points", flaps)).GetValue(p, null) : 0;
			Count("Flaps", flapsMax > 0 && ias > flapsMax, flapsMax == 0 || ias <= flapsMax, -flapsPoints);
			Count("Gear_Spd", p.Gear_Spd_Active && air && FS_Handler.Landing_Gear_Down && ias > p.Gear_Spd_Max, ias <= p.Gear_Spd_Max, -p.Gear_Spd_Points);
			Count("WeightMax_Takeoff", p.WeightMax_Takeoff_Active && FlightStatus.HasTakenoff && FS_Handler.Aircraft_Weight_Lbs > p.WeightMax_Takeoff, !FlightStatus.HasTakenoff, -p.WeightMax_Takeoff_Points);
			Count("WeightMax_Landing", p.WeightMax_Landing_Active && landed && FS_Handler.Aircraft_Weight_Lbs > p.WeightMax_Landing, !landed, -p.WeightMax_Landing_Points);
			Count("Fuel_Land", p.Fuel_Land_Active && landed && FS_Handler.Fuel_On_Board_LBS < p.Fuel_Land_Minimum, !landed, -p.Fuel_Land_Points);

			// The landing rate falls in one band: softer than Low, then Low, Mid, and past High.
			int band = landingRate >= p.LandRate_Low ? p.LandRate_Soft_Points : landingRate >= p.LandRate_Mid ? p.LandRate_Low_Points : landingRate >= p.LandRate_High ? p.LandRate_Mid_Points : p.LandRate_High_Points;
			Count("LandRate", landed && band != 0, !landed, band);
		}

		private static int Back(int setting, int reset)
		{
			return reset != 0 ? reset : setting;
		}

		/// <summary>
		/// One ScoreSystem rule: its points come off once its condition has held for its Delay, and,
		/// when it repeats, again each time the condition comes back after the value went back.
		/// </summary>
		private static void Rule(string rule, bool over, bool back)
		{
			if (!(bool)Get(rule + "_Active")) { return; }
			if (back) { _Counted.Remove(rule); }
			if (!over)
			{
				_Since.Remove(rule);
				return;
			}

			DateTime since;
			if (!_Since.TryGetValue(rule, out since)) { _Since[rule] = since = DateTime.UtcNow; }
			if (_Counted.Contains(rule)) { return; }
			if ((DateTime.UtcNow - since).TotalSeconds < (int)Get(rule + "_Delay")) { return; }
			if ((bool)Get(rule + "_Triggered") && !(bool)Get(rule + "_Repeat")) { return; }

			typeof(ScoreSystem).GetProperty(rule + "_Count").SetValue(SS, (int)Get(rule + "_Count") + 1, null);
			typeof(ScoreSystem).GetProperty(rule + "_Triggered").SetValue(SS, true, null);
			Count(rule, true, false, -(int)Get(rule + "_Value"));
		}

		private static object Get(string property)
		{
			return typeof(ScoreSystem).GetProperty(property).GetValue(SS, null);
		}

		/// <summary>
		/// Counts the points once when the condition holds, and not again until the value went back.
		/// </summary>
		private static void Count(string name, bool over, bool back, int points)
		{
			if (back) { _Counted.Remove(name); }
			if (!over || _Counted.Contains(name)) { return; }
			_Counted.Add(name);
			Points(name, points);
		}

		private static void Points(string name, int points)
		{
			CurrentScore += points;
			LogControl.Add("Score " + (points > 0 ? "+" : string.Empty) + points + ": " + name.Replace('_', ' '));
		}
	}
}
