using System;

namespace galsaRio
{
	/// <summary>
	/// The schedule being flown. Get loads it from the website (the next bid, or a flight found by
	/// its flight number); the flight controls read and change Record, and Updated tells the
	/// windows when it changed.
	/// </summary>
	public static class CurrentScheduleControl
	{
		private static Schedule _Record;
		private static Boolean _IsDiverted;
		private static Boolean _Searching;

		/// <summary>
		/// True when a schedule was loaded, false when none was found or the record was cleared.
		/// </summary>
		public static event App.StatusEventHandler Updated;
		private static void OnUpdated(bool status)
		{
			if (Updated != null) Updated(status);
		}

		static CurrentScheduleControl()
		{
			ScheduleSearchControl.Updated += new App.StatusEventHandler(Search_Updated);
		}

		/// <summary>
		/// Never null: a blank Schedule stands in until one is loaded.
		/// </summary>
		public static Schedule Record
		{
			get { if (_Record == null) { _Record = new Schedule(); } return _Record; }
			set { _Record = value; }
		}

		/// <summary>
		/// The arrival airport has been changed during the flight.
		/// </summary>
		public static Boolean IsDiverted
		{
			get { return _IsDiverted; }
		}

		/// <summary>
		/// With null, loads the first of the pilot's bids (as last fetched from the website);
		/// otherwise asks the website for the flight with that flight number. Updated reports the
		/// result; Record.Status is NotFound when there was none.
		/// </summary>
		public static void Get(string flightnumber)
		{
			if (flightnumber == null)
			{
				if (BidControl.Records.Count == 0)
				{
					SetNotFound();
					return;
				}

				Load(BidControl.Records[0]);
				return;
			}

			_Searching = true;
			if (!ScheduleSearchControl.Search(flightnumber))
			{
				_Searching = false;
				SetNotFound();
			}
		}

		// Only the search that Get started is taken; other searches are the schedule window's.
		private static void Search_Updated(bool status)
		{
			if (!_Searching) return;
			_Searching = false;

			if (ScheduleSearchControl.Records.Count == 0)
			{
				SetNotFound();
				return;
			}

			Load(ScheduleSearchControl.Records[0]);
		}

		private static void Load(Schedule schedule)
		{
			Record = schedule;
			_IsDiverted = false;
			ImageControl.GetAircraftImage(schedule.Equipment);
			OnUpdated(true);
		}

		private static void SetNotFound()
		{
			Record = new Schedule();
			Record.Status = (int)Schedule.Statuses.NotFound;
			_IsDiverted = false;
			OnUpdated(false);
		}

		/// <summary>
		/// Tells the windows that Record has been changed.
		/// </summary>
		public static void Update()
		{
			OnUpdated(true);
		}

		/// <summary>
		/// Tells the windows whether a recovered flight was put into Record.
		/// </summary>
		public static void UpdateCurrentSchedule(bool status)
		{
			OnUpdated(status);
		}

		/// <summary>
		/// Clears the record.
		/// </summary>
		public static void Reset()
		{
			Record = new Schedule();
			_IsDiverted = false;
			OnUpdated(false);
		}

		/// <summary>
		/// The flight is flown in the given aircraft.
		/// </summary>
		public static void LoadAircraft(Aircraft aircraft)
		{
			Record.Equipment = aircraft;
			ImageControl.GetAircraftImage(Record.Equipment);
		}

		/// <summary>
		/// Changes the arrival airport of the flight being recorded and logs it. False when no
		/// flight is recording.
		/// </summary>
		public static bool Divert(string icao)
		{
			if (!FS_FlightTime.IsRecording) return false;

			Record.ArrivalAirportIcao = icao;
			_IsDiverted = true;
			LogControl.Add(Language.Trans.FlightDiverted + ": " + icao);
			OnUpdated(true);
			return true;
		}
	}
}
