namespace galsaRio
{
	/// <summary>
	/// Element names and values of the schedule search: the request ScheduleSearch writes and the
	/// schedules the reply holds.
	/// </summary>
	public static class Global
	{
		/// <summary>
		/// Names in the request, and the value that marks a schedule enabled.
		/// </summary>
		public static class UI
		{
			public const string CLIENT_REQUEST = "request";
			public const string FUNCTION = "req";
			public const string REQUEST_TYPE = "cmd";
			public const string SESSIONKEY = "session";
			public const string FLIGHTNUM = "flightnum";
			public const string SCHEDULE_SEARCH = XMLConstants.SCHEDULESEARCH;
			public const string SCHEDULE_SEARCH_FLIGHTNUM = XMLConstants.SCHEDULEGETFLIGHT;
			public const string ENABLED = "1";
		}

		/// <summary>
		/// Names of a schedule's fields in the reply; the bid list uses the same names.
		/// </summary>
		public static class API
		{
			public const string ID = "id";
			public const string AIRLINE_CODE = "AirlineCode";
			public const string ARRAIRPORT = "arricao";
			public const string TIMEARR_SCHEDULED = "arrtime";
			public const string DEPAIRPORT = "depicao";
			public const string TIMEDEP_SCHEDULED = "deptime";
			public const string DAYSOFWEEK = "DaysOfWeek";
			public const string DISTMILES = "distance";
			public const string ENABLED = "Enabled";
			public const string FLIGHTLEVEL = "flightlevel";
			public const string FLIGHTNUM = "flightnum";
			public const string FLIGHTTIME = "flighttime";
			public const string FLIGHTTYPE = "flighttype";
			public const string NOTES = "notes";
			public const string PRICE = "price";
			public const string ROUTE_SCHEDULE = "route";
			public const string TIMES_FLOWN = "TimesFlown";
			public const string AIRCRAFTID = "aircraftid";
			public const string ACTIVESTATE = "status";
		}
	}
}
