namespace galsaRio
{
	/// <summary>
	/// Element names of the aircraft and airline lists, and the flight type of a private flight.
	/// </summary>
	public static class GlobalVariables
	{
		public const string XML_ID = "id";
		public const string XML_ICAO = "icao";
		public const string XML_NAME = "name";
		public const string XML_FULLNAME = "fullname";
		public const string XML_REGISTRATION = "registration";
		public const string XML_URL_DOWNLOAD = "downloadlink";
		public const string XML_LINK_LIST = "imagelink";
		public const string XML_RANGE = "range";
		public const string XML_WEIGHT = "weight";
		public const string XML_CRUISE = "cruise";
		public const string XML_MAX_PAX = "maxpax";
		public const string XML_MAX_CARGO = "maxcargo";
		public const string XML_RANK = "minrank";
		public const string XML_RANK_INT = "ranklevel";
		public const string XML_ENABLED = "enabled";
		public const string XML_FLIGHTS = "flights";
		public const string XML_DISTANCE = "distance";
		public const string XML_CODE = "code";
		/// <summary>
		/// The text of an enabled aircraft or airline.
		/// </summary>
		public const string XML_TRUE = "1";

		/// <summary>
		/// Flight type of a flight flown for no airline schedule; it skips the position check.
		/// </summary>
		public const string FLIGHT_TYPE_PRIVATE = "PRIVATE";
	}
}
