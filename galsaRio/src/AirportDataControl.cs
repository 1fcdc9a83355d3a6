/*
 * Loads runway, gate and frequency records from three CSV files in an airports folder into public
 * static lists on a background worker, and reports each file's outcome and then overall completion
 * through events. Once loading finishes, a one-second timer recomputes each runway's and gate's
 * distance from the aircraft. It then replaces both lists with copies ordered nearest first, but
 * only while runway/gate logging is on and the simulator is connected and ready to fly. The
 * logging methods and closest-item getters read the front of those ordered lists, so their answers
 * depend on a sort having run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using LumenWorks.Framework.IO.Csv;
using System.Timers;
using galsaRio;

namespace galsaRio
{
	public static class AirportDataControl
	{
		#region Events
		// Delegate
		public static event App.StatusEventHandler Updated;

		// Method to throw event
		private static void SendStatus(bool e)
		{
			// With no subscribers the event field is null, so invoking it without this check would
			// throw; the same guard appears in the three senders below.
			if (Updated != null)
			{ Updated(e); }
		}

		// Delegate
		public static event App.StatusEventHandler Updated_Runway;

		// Method to throw event
		private static void SendRunwayStatus(bool e)
		{
			if (Updated_Runway != null)
			{ Updated_Runway(e); }
		}

		// Delegate
		public static event App.StatusEventHandler Updated_Gate;

		// Method to throw event
		private static void SendGateStatus(bool e)
		{
			if (Updated_Gate != null)
			{ Updated_Gate(e); }
		}

		// Delegate
		public static event App.StatusEventHandler Updated_Frequency;

		// Method to throw event
		private static void SendFrequencyStatus(bool e)
		{
			if (Updated_Frequency != null)
			{ Updated_Frequency(e); }
		}	
		#endregion

		/// <summary>
		/// Filled by ParseRunways in file order; each timer tick assigns a new list sorted by
		/// distance to this field, so a reference held elsewhere keeps the older order.
		/// </summary>
		public static List<AirportData.Runway> Runways = new List<AirportData.Runway>();
		public static List<AirportData.Gate> Gates = new List<AirportData.Gate>();
		public static List<AirportData.Frequency> Frequencies = new List<AirportData.Frequency>();
		#region Private Variables
		/// <summary>
		/// All three flags start false, so each matching log method returns at once until its flag
		/// is set; the timer also does no sorting while m_log_RunwayGate is false.
		/// </summary>
		private static bool m_log_RunwayGate;
		private static bool m_log_ClosestAirport;
		private static bool m_log_SurfaceCondition;
		private static string m_Folder = @"\Airports\";
		private static string m_RunwayFile = "runways.csv";
		private static string m_GateFile = "ramp.csv";
		private static string m_FrequencyFile = "frequency.csv";
		/// <summary>
		/// Built once when the class is initialized; m_Folder is declared above, so its initializer
		/// has already run. Later changes to Folder or App.BaseFolder do not change this path.
		/// </summary>
		private static string m_AirportDirectory = App.BaseFolder + m_Folder;
		private static System.Timers.Timer m_AirportDataTimer = new System.Timers.Timer();
		private static AirportData.Runway m_Runway_TakeOff;
		private static AirportData.Runway m_Runway_Landing;
		#endregion
		public static bool Log_RunwayGate { get { return m_log_RunwayGate; } set { m_log_RunwayGate = value; } }
		public static bool Log_ClosestAirport { get { return m_log_ClosestAirport; } set { m_log_ClosestAirport = value; } }
		public static bool Log_SurfaceCondition { get { return m_log_SurfaceCondition; } set { m_log_SurfaceCondition = value; } }

		/// <summary>
		/// Starts parsing on a new BackgroundWorker and returns at once; because the worker was
		/// just created, IsBusy is false and the method returns true. The lists are only fully
		/// loaded when Updated fires.
		/// </summary>
		public static bool SetUp()
		{
			// Setup a background worker
			BackgroundWorker _AirportSetup = new BackgroundWorker();
			// The completion handler is attached before RunWorkerAsync so it cannot miss the
			// worker finishing.
			_AirportSetup.RunWorkerCompleted += new RunWorkerCompletedEventHandler(SetupRunner_Complete);
			_AirportSetup.DoWork += new DoWorkEventHandler(SetupRunner);

			if (!_AirportSetup.IsBusy)
			{
				_AirportSetup.RunWorkerAsync();
				return true;
			}
			else
			{ return false; }
		}
		/// <summary>
		/// Runs on a thread-pool thread, so the per-file status events raised by the parsers fire
		/// off the UI thread. The three parses are independent, and one failing file does not stop
		/// the others.
		/// </summary>
		private static void SetupRunner(object sender, DoWorkEventArgs e)
		{
			// Parse Runway Data
			ParseRunways();

			// Parse Gate Data
			ParseGates();

			// Parse Frequency Data
			ParseFrequencies();
		}
		/// <summary>
		/// Raises Updated with true even if a parser reported failure; per-file results come only
		/// through Updated_Runway, Updated_Gate and Updated_Frequency. The timer is started here so
		/// that sorting begins only after the first load has finished.
		/// </summary>
		private static void SetupRunner_Complete(object sender, RunWorkerCompletedEventArgs e)
		{
			// Throw event
			SendStatus(true);

			// Setup Timer
			m_AirportDataTimer.Elapsed += new ElapsedEventHandler(m_AirportDataTimer_Elapsed);
			// 1000 ms, so distances and ordering are refreshed once a second.
			m_AirportDataTimer.Interval = 1000;
			m_AirportDataTimer.Enabled = true;
		}

		/// <summary>
		/// Index 0 is the nearest runway only after Sort_Runway has run; before that it is the
		/// first row of the file. An empty list yields a new default Runway rather than null.
		/// </summary>
		public static AirportData.Runway Closest_Runway()
		{
			if (Runways.Count > 0)
			{
				// Return closest runway
				return Runways[0];
			}
			else
			{ return new AirportData.Runway(); }
		}
		/// <summary>
		/// Same rule as Closest_Runway: nearest only after Sort_Gate has run, and a new default
		/// Gate when the list is empty.
		/// </summary>
		public static AirportData.Gate Closest_Gate()
		{
			if (Gates.Count > 0)
			{
				// Return closest gate
				return Gates[0];
			}
			else
			{ return new AirportData.Gate(); }
		}
		public static AirportData.Runway Runway_TakeOff
		{
			get { return m_Runway_TakeOff; }
			set { m_Runway_TakeOff = value; }
		}
		public static AirportData.Runway Runway_Landing
		{
			get { return m_Runway_Landing; }
			set { m_Runway_Landing = value; }
		}

		/// <summary>
		/// Each of the three methods checks its own flag, so any of them may write nothing.
		/// </summary>
		public static void Log_All(bool landing)
		{
			Log_Closest();
			LogRunway(landing);
			Log_Surface();
		}
		/// <summary>
		/// Walks the distance-ordered list from the front and takes the first runway within 2 miles
		/// whose heading is within 15 degrees of the aircraft's. The choice is stored as the
		/// landing or take-off runway, or null when none matches, and one entry is logged.
		/// </summary>
		public static void LogRunway(bool landing)
		{
			if (!Log_RunwayGate) { return; }

			// Set default variables
			int _i = 0;
			AirportData.Runway _Closest = null;
			// This text is both the logged fallback and the marker, tested after the loop, that no
			// runway was chosen.
			string _Name = "No Runway Found!";

			// Check that there are runways in the system
			if (Runways.Count > 0)
			{
				// Find first eligible airport
				while (_i < Runways.Count)
				{
					// Check for distance
					if (Runways[_i].DistanceAwayMiles > 2)
					{ _i++; }
					else
					{
						// Check if it is the right heading
						double _HeadingDiff = Math.Abs(Runways[_i].Heading - FS_Handler.Aircraft_Heading) % 360;
						// Folds the difference into 0–180 so headings either side of north compare
						// correctly: runway 5 and aircraft 355 give |5 − 355| = 350, then 360 −
						// 350 = 10, which passes the 15-degree test.
						if (_HeadingDiff > 180) { _HeadingDiff = 360 - _HeadingDiff; }
						if (_HeadingDiff < 15)
						{
							// Break - found a runway nearby
							_Closest = Runways[_i];
							_Name = Runways[_i].Ident + "/" + Runways[_i].Icao;
							// Stops at the first match; once the list is sorted, later runways are
							// farther away.
							break;
						}
						else
						{ _i++; }
					}
				}
			}

			// Set variables
			if (landing) { Runway_Landing = _Closest; }
			else { Runway_TakeOff = _Closest; }

			// Check if it set
			if (_Name == "No Runway Found!")
			{
				// Clear
				if (landing) { Runway_Landing = null; }
				else { Runway_TakeOff = null; }
			}

			// Log Runway.
			LogControl.Add(Language.Trans.Runway + ": " + _Name);
		}
		/// <summary>
		/// Logs the ICAO code and distance of AirportControl.Closest. The unit comes from the
		/// site-controlled Kgs option when site control is on, otherwise from the local FuelDisplay
		/// setting, where 2 selects kilometers and any other value miles. Condensed logs put the
		/// code and distance in one entry separated by a newline; otherwise they are two entries.
		/// </summary>
		public static void Log_Closest()
		{
			if (!Log_ClosestAirport) { return; }

			if (SiteControlledOptions.SiteOption_FuelDisplay_SiteControl)
			{
				// Display condensed?
				if (LogControl.CondensedLogs)
				{
					// Use Site Control Setting
					if (SiteControlledOptions.SiteOption_FuelDisplay_Kgs) { LogControl.Add(Language.Trans.NearestAirport + ": " + AirportControl.Closest.Icao + Environment.NewLine + Language.Trans.Distance + ": " + AirportControl.Closest.DistanceAwayKilometers.ToString(FormatString.DoubleFormat) + Abbreviations.Kilometer); }
					else { LogControl.Add(Language.Trans.NearestAirport + ": " + AirportControl.Closest.Icao + Environment.NewLine + Language.Trans.Distance + ": " + AirportControl.Closest.DistanceAwayMiles.ToString(FormatString.DoubleFormat) + Abbreviations.Mile); }
				}
				else
				{
					LogControl.Add(Language.Trans.NearestAirport + ": " + AirportControl.Closest.Icao);

					// Use Site Control Setting
					if (SiteControlledOptions.SiteOption_FuelDisplay_Kgs) { LogControl.Add(Language.Trans.Distance + ": " + AirportControl.Closest.DistanceAwayKilometers.ToString(FormatString.DoubleFormat) + Abbreviations.Kilometer); }
					else { LogControl.Add(Language.Trans.Distance + ": " + AirportControl.Closest.DistanceAwayMiles.ToString(FormatString.DoubleFormat) + Abbreviations.Mile); }
				}
			}
			else
			{
				// Display condensed?
				if (LogControl.CondensedLogs)
				{
					// Use Local Setting
					if (App.Settings.FuelDisplay == 2) { LogControl.Add(Language.Trans.NearestAirport + ": " + AirportControl.Closest.Icao + Environment.NewLine + Language.Trans.Distance + ": " + AirportControl.Closest.DistanceAwayKilometers.ToString(FormatString.DoubleFormat) + Abbreviations.Kilometer); }
					else { LogControl.Add(Language.Trans.NearestAirport + ": " + AirportControl.Closest.Icao + Environment.NewLine + Language.Trans.Distance + ": " + AirportControl.Closest.DistanceAwayMiles.ToString(FormatString.DoubleFormat) + Abbreviations.Mile); }
				}
				else
				{
					LogControl.Add(Language.Trans.NearestAirport + ": " + AirportControl.Closest.Icao);

					// Use Local Setting
					if (App.Settings.FuelDisplay == 2) { LogControl.Add(Language.Trans.Distance + ": " + AirportControl.Closest.DistanceAwayKilometers.ToString(FormatString.DoubleFormat) + Abbreviations.Kilometer); }
					else { LogControl.Add(Language.Trans.Distance + ": " + AirportControl.Closest.DistanceAwayMiles.ToString(FormatString.DoubleFormat) + Abbreviations.Mile); }
				}
			}
		}
		public static void Log_Surface()
		{
			if (!Log_SurfaceCondition) { return; }

			// Both values come straight from the simulator handler; the flag check above is the
			// only filtering.
			LogControl.Add(Language.Trans.Ground_Surface + ": " + FS_Handler.Ground_Surface);
			LogControl.Add(Language.Trans.Ground_Condition + ": " + FS_Handler.Ground_Surface_Condition);
		}
		public static void Log_Gate()
		{
			if (!Log_RunwayGate) { return; }

			// Set default variables
			string _Nearest_Gate = "No Gate Found!";

			if (Gates.Count > 0)
			{
				// Converts miles to feet at 5280 per mile, so a gate 0.03 miles away (158.4 feet)
				// is logged, while one at 0.04 miles (211.2 feet) gives the fallback text.
				if ((Gates[0].DistanceAwayMiles * 5280) < 200)
				{
					// Set Closest Gate
					_Nearest_Gate = Gates[0].Number + "/" + Gates[0].Icao;
				}
			}

			// Log Gate.
			LogControl.Add(Language.Trans.Gate + ": " + _Nearest_Gate);
		}
		/// <summary>
		/// Setting this does not move the parsers, whose path in m_AirportDirectory was fixed at
		/// class initialization.
		/// </summary>
		public static string Folder { get { return m_Folder; } set { m_Folder = value; } }

		#region File Parsing
		/// <summary>
		/// Reads each row by column position, fourteen columns per runway. A row that fails to
		/// parse is logged and skipped while the rest load. Returns false and sends a false runway
		/// status if the file is missing or reading fails; otherwise returns true.
		/// </summary>
		private static bool ParseRunways()
		{
			// Check Airport Directory
			FileSystem.CheckFolder(m_AirportDirectory);

			// The existence check comes before Clear, so a missing file leaves previously loaded
			// runways in place.
			if (!File.Exists(m_AirportDirectory + @"\" + m_RunwayFile))
			{
				Logger.Error("Airport Database is required to use this feature!");

				// Throw Event
				SendRunwayStatus(false);
				return false;
			}

			// Set Counter
			int _i = 0;

			// A failure outside a single row, such as an unreadable file, lands here after Clear
			// and leaves whatever rows were added so far.
			try
			{
				// Reset List
				Runways.Clear();

				// The false argument tells CsvReader the file has no header, so the first line is
				// parsed as a runway.
				using (CsvReader _csvReader = new CsvReader(new StreamReader(m_AirportDirectory + @"\" + m_RunwayFile), false))
				{
					while (_csvReader.ReadNextRecord())
					{
						try
						{
							// Parse Data
							string _Icao = _csvReader[0];
							string _Ident = _csvReader[1];
							double _Lat = double.Parse(_csvReader[2], System.Globalization.NumberStyles.Any, Helpers.Culture_Setting);
							double _Lon = double.Parse(_csvReader[3], System.Globalization.NumberStyles.Any, Helpers.Culture_Setting);
							// The value is discarded, but a non-integer in column 4 still throws
							// and skips the row; columns 10 and 11 are checked the same way below.
							Convert.ToInt32(_csvReader[4]);
							double _Heading = double.Parse(_csvReader[5], System.Globalization.NumberStyles.Any, Helpers.Culture_Setting);
							int _Length = Convert.ToInt32(_csvReader[6]);
							// Strips the "ft" unit before parsing, so "150ft" becomes 150; the
							// value is truncated to an int when stored.
							double _Width = double.Parse(Regex.Replace(_csvReader[7], @"ft", string.Empty), System.Globalization.NumberStyles.Any, Helpers.Culture_Setting);
							string _ILS = ((_Width / 100).ToString("000"));
							int _Surface = Convert.ToInt32(_csvReader[8]);
							double _Magnetic_Variation = double.Parse(_csvReader[9], System.Globalization.NumberStyles.Any, Helpers.Culture_Setting);
							double.Parse(_csvReader[10], System.Globalization.NumberStyles.Any, Helpers.Culture_Setting);
							double.Parse(_csvReader[11], System.Globalization.NumberStyles.Any, Helpers.Culture_Setting);
							int _Threshold_Offset = Convert.ToInt32(_csvReader[12]);
							string _Status = _csvReader[13];

							// Load into list
							AirportData.Runway _AppendData = new AirportData.Runway();
							// _i counts only rows that loaded, so IDs stay consecutive when rows
							// fail. The failure message reports the ID the row would have taken,
							// not its line in the file.
							_AppendData.ID = _i;
							_AppendData.Heading = _Heading;
							_AppendData.Icao = _Icao;
							_AppendData.Ident = _Ident;
							_AppendData.ILS = _ILS;
							_AppendData.Length = _Length;
							_AppendData.Magnetic_Variation = _Magnetic_Variation;
							_AppendData.Status = _Status;
							_AppendData.Threshold_Latitude = _Lat;
							_AppendData.Threshold_Longitude = _Lon;
							_AppendData.Threshold_Offset = _Threshold_Offset;
							_AppendData.Width = (int)_Width;
							Runways.Add(_AppendData);

							// Increment Counter
							_i = _i + 1;
						}
						catch (Exception ex)
						{
							Logger.Exception(ex.Message + " - Runway #" + _i + " failed to load!");
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Exception(ex.Message);

				// Throw Event
				SendRunwayStatus(false);
				return false;
			}

			// Throw Event
			SendRunwayStatus(true);
			return true;

		}
		/// <summary>
		/// Follows the ParseRunways pattern for ramp.csv, with eight columns per gate.
		/// </summary>
		private static bool ParseGates()
		{
			// Check Airport Directory
			FileSystem.CheckFolder(m_AirportDirectory);

			// As with runways, a missing file returns before Clear, so the old gate list stays.
			if (!File.Exists(m_AirportDirectory + @"\" + m_GateFile))
			{
				Logger.Error("Gate File could NOT be loaded!");

				// Throw Event
				SendGateStatus(false);
				return false;
			}

			// Set Counter
			int _i = 0;

			try
			{
				// Reset List
				Gates.Clear();

				using (CsvReader _csvReader = new CsvReader(new StreamReader(m_AirportDirectory + @"\" + m_GateFile), false))
				{
					while (_csvReader.ReadNextRecord())
					{
						try
						{
							// Parse Data
							string _Icao = _csvReader[0];
							string _Name = _csvReader[1];
							string _Number = _csvReader[2];
							double _Lat = double.Parse(_csvReader[3], System.Globalization.NumberStyles.Any, Helpers.Culture_Setting);
							double _Lon = double.Parse(_csvReader[4], System.Globalization.NumberStyles.Any, Helpers.Culture_Setting);
							double _Radius = double.Parse(_csvReader[5], System.Globalization.NumberStyles.Any, Helpers.Culture_Setting);
							double _Heading = double.Parse(_csvReader[6], System.Globalization.NumberStyles.Any, Helpers.Culture_Setting);
							int _Gate_Type = Convert.ToInt32(_csvReader[7]);

							// Load into list
							AirportData.Gate _AppendData = new AirportData.Gate();
							_AppendData.ID = _i;
							_AppendData.Heading = _Heading;
							_AppendData.Icao = _Icao;
							_AppendData.Latitude = _Lat;
							_AppendData.Longitude = _Lon;
							_AppendData.Name = _Name;
							_AppendData.Number = _Number;
							_AppendData.Radius = _Radius;
							_AppendData.Type_ID = _Gate_Type;
							Gates.Add(_AppendData);

							// Increment Counter
							_i = _i + 1;
						}
						catch (Exception ex)
						{
							Logger.Exception(ex.Message + " - Gate #" + _i + " failed to load!");
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Exception(ex.Message);

				// Throw Event
				SendGateStatus(false);
				return false;
			}

			// Throw Event
			SendGateStatus(true);
			return true;
		}
		/// <summary>
		/// Follows the same pattern for frequency.csv, with four columns per record.
		/// </summary>
		private static bool ParseFrequencies()
		{
			// Check Airport Directory
			FileSystem.CheckFolder(m_AirportDirectory);

			if (!File.Exists(m_AirportDirectory + @"\" + m_FrequencyFile))
			{
				Logger.Error("Frequency Database is required to use this feature!");

				// Throw Event
				SendFrequencyStatus(false);
				return false;
			}

			// Set Counter
			int _i = 0;

			try
			{
				// Reset List
				Frequencies.Clear();

				using (CsvReader _csvReader = new CsvReader(new StreamReader(m_AirportDirectory + @"\" + m_FrequencyFile), false))
				{
					while (_csvReader.ReadNextRecord())
					{
						try
						{
							// Parse Data
							string _Icao = _csvReader[0];
							int _Type_ID = Convert.ToInt32(_csvReader[1]);
							string _Frequency = _csvReader[2];
							string _Name = _csvReader[3];

							// Rows with type 0 and the exact text "0.00000" are dropped without
							// taking an ID; a zero written any other way, such as "0.0", is kept.
							if (_Type_ID == 0 && _Frequency == "0.00000")
							{
								// Omit unsupported frequency
								continue;
							}

							// Load into list
							AirportData.Frequency _AppendData = new AirportData.Frequency();
							_AppendData.ID = _i;
							_AppendData.Freq = _Frequency;
							_AppendData.Icao = _Icao;
							_AppendData.Name = _Name;
							_AppendData.Type_ID = _Type_ID;
							Frequencies.Add(_AppendData);

							// Increment Counter
							_i = _i + 1;
						}
						catch (Exception ex)
						{
							Logger.Exception(ex.Message + " - Frequency #" + _i + " failed to load!");
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Exception(ex.Message);

				// Throw Event
				SendFrequencyStatus(false);
				return false;
			}

			// Throw Event
			SendFrequencyStatus(true);
			return true;
		}
		#endregion

		/// <summary>
		/// Runs on a timer thread every second; each guard returns without sorting, so distances
		/// stop updating while logging is off or the simulator is not connected and ready.
		/// </summary>
		private static void m_AirportDataTimer_Elapsed(object sender, ElapsedEventArgs e)
		{
			// Check if we should be logging this
			if (!m_log_RunwayGate) { return; }

			// Make sure connected
			if (!FS_Handler.IsConnected) { return; }

			// Make sure ready to fly
			if (!FS_Handler.IsReadyToFly) { return; }

			// Sort closest runways
			Sort_Runway();

			// Sort closest gates
			Sort_Gate();
		}
		/// <summary>
		/// Measures from each runway's threshold position to the aircraft, storing miles and
		/// kilometers, then orders by miles.
		/// </summary>
		private static void Sort_Runway()
		{
			if (Runways.Count == 0) { return; }

			foreach (AirportData.Runway i_r in Runways)
			{
				// Update distances
				i_r.DistanceAwayMiles = Calculations.GetDistanceBetweenCoordinates(i_r.Threshold_Longitude, i_r.Threshold_Latitude, FS_Handler.Longitude, FS_Handler.Latitude).Miles;
				i_r.DistanceAwayKilometers = Calculations.GetDistanceBetweenCoordinates(i_r.Threshold_Longitude, i_r.Threshold_Latitude, FS_Handler.Longitude, FS_Handler.Latitude).Kilometers;
			}

			// Re-sort list
			Runways = Runways.OrderBy(x => x.DistanceAwayMiles).ToList();
		}
		/// <summary>
		/// Same as Sort_Runway, measured from each gate's own position.
		/// </summary>
		private static void Sort_Gate()
		{
			if (Gates.Count == 0) { return; }

			foreach (AirportData.Gate i_r in Gates)
			{
				// Update distances
				i_r.DistanceAwayMiles = Calculations.GetDistanceBetweenCoordinates(i_r.Longitude, i_r.Latitude, FS_Handler.Longitude, FS_Handler.Latitude).Miles;
				i_r.DistanceAwayKilometers = Calculations.GetDistanceBetweenCoordinates(i_r.Longitude, i_r.Latitude, FS_Handler.Longitude, FS_Handler.Latitude).Kilometers;
			}

			// Re-sort list
			Gates = Gates.OrderBy(x => x.DistanceAwayMiles).ToList();
		}
	}
}
