/*
 * Holds the XML element names the client uses with the site: the live position update request, the
 * two fields read from its reply, and the fields of a logbook listing. All of them are
 * compile-time constants, so their values are copied into any code that uses them, and changing
 * one means rebuilding that code. Some names appear under two members: "depicao" and "arricao"
 * serve both the update and the logbook.
 */
namespace galsaRio
{
	/// <summary>
	/// Element names of the live update (request and reply) and of the logbook reply. The two
	/// share the pilot, flight number and route names.
	/// </summary>
	public static class XMLProperties
	{
		// Live update request
		public const string DocumentRoot = "request";
		public const string AuthenticationElement = "req";
		public const string MessageTypeElement = "cmd";
		/// <summary>
		/// Taken from XMLConstants, so it must stay a constant there for this declaration to
		/// compile.
		/// </summary>
		public const string LiveMessageType = XMLConstants.LIVEUPDATE;
		public const string SessionKeyElement = "session";
		public const string OriginElement = "auth";
		public const string PilotIdElement = "pilotid";
		public const string FlightDataElement = "flight";
		public const string FlightNumberElement = "flightnum";
		public const string EquipmentRegistrationElement = "registration";
		public const string LatitudeElement = "lat";
		public const string LongitudeElement = "lng";
		public const string HeadingElement = "heading";
		public const string AltitudeElement = "alt";
		public const string SpeedGroundElement = "gs";
		public const string SpeedTrueAirspeedElement = "tas";
		public const string SpeedIndicatedAirspeedElement = "ias";
		public const string FuelRemainingElement = "fuel";
		public const string DepartureAirportIcaoElement = "depicao";
		public const string ArrivalAirportIcaoElement = "arricao";
		/// <summary>
		/// Carries the actual departure time.
		/// </summary>
		public const string TimeRemainingElement = "deptime";
		public const string FlightPhaseElement = "phasedetail";
		public const string RouteElement = "route";
		public const string RemarksElement = "client";
		public const string AddonElement = "addons";

		// Live update reply
		public const string UpdateTimeRemainingElement = "timeremaining";
		public const string UpdateDistanceRemainingElement = "distremain";

		// Logbook
		public const string LogbookMessageType = XMLConstants.LOGBOOKGETALL;
		public const string PirepIdElement = "pirepid";
		public const string AirlineCodeElement = "code";
		/// <summary>
		/// Same text as DepartureAirportIcaoElement (and ArrivalIcaoElement matches
		/// ArrivalAirportIcaoElement), so renaming one leaves the other unchanged.
		/// </summary>
		public const string DepartureIcaoElement = "depicao";
		public const string ArrivalIcaoElement = "arricao";
		public const string AircraftIdElement = "aircraft";
		public const string FlightTimeElement = "flighttime";
		public const string Misc2DistanceElement = "distance";
		public const string LandingRateElement = "landingrate";
		public const string FlightDateElement = "submitdate";
		public const string AcceptedElement = "accepted";
		public const string FlightLogElement = "log";
		public const string LoadElement = "load";
		public const string FuelUsedElement = "fuelused";
		public const string FuelUnitCostElement = "fuelunitcost";
		public const string FuelPriceElement = "fuelprice";
		public const string PriceElement = "price";
		public const string Misc2FlightTypeElement = "flighttype";
		public const string GrossElement = "gross";
		public const string PilotPayElement = "pilotpay";
		public const string ExpensesElement = "expenses";
		public const string RevenueElement = "revenue";
		public const string Misc2SourceElement = "source";
		public const string Misc2FuelUnitElement = "fuelunit";

		// Fuel units of a logbook entry; any other value means pounds.
		public const string Misc2Gallons = "0";
		public const string Misc2Kilograms = "2";
		public const string Misc2Liters = "3";
	}
}
