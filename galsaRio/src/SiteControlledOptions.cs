using System;

namespace galsaRio
{
	/// <summary>
	/// Options the website sets at each login (LoginControl reads them from the login reply). All are
	/// off, zero or empty until a login sets them.
	/// </summary>
	public static class SiteControlledOptions
	{
		/// <summary>
		/// Pilots may fly charters (tag charter)
		/// </summary>
		public static Boolean SiteOption_Charter = false;

		/// <summary>
		/// Pilots may pick the aircraft of a flight (tag aircraftSelect)
		/// </summary>
		public static Boolean SiteOption_AircraftSelect = false;

		/// <summary>
		/// More than one landing may be flown (tag multiLanding)
		/// </summary>
		public static Boolean SiteOption_MultiLanding = false;

		/// <summary>
		/// Log times use the simulator's clock (tag logTimeSim)
		/// </summary>
		public static Boolean SiteOption_LogTime_Sim = false;

		/// <summary>
		/// Log times are zulu (tag logTimeZulu)
		/// </summary>
		public static Boolean SiteOption_LogTime_Zulu = false;

		/// <summary>
		/// Flight time follows the simulation rate (tag logTimeAccel)
		/// </summary>
		public static Boolean SiteOption_LogTime_Accel = false;

		/// <summary>
		/// Pilots may ignore the position check (tag allowIgnorePositionCheck)
		/// </summary>
		public static Boolean SiteOption_AllowIgnorePositionCheck = false;

		/// <summary>
		/// The site, not the pilot, picks the units shown (tag fuelDisplaySiteControl)
		/// </summary>
		public static Boolean SiteOption_FuelDisplay_SiteControl = false;

		/// <summary>
		/// The site's units are kilograms and kilometres (tag fuelDisplayKgs)
		/// </summary>
		public static Boolean SiteOption_FuelDisplay_Kgs = false;

		/// <summary>
		/// Chat is on (tag chatFunction)
		/// </summary>
		public static Boolean SiteOption_ChatFunction = false;

		/// <summary>
		/// The online pilot list is on (tag onlinePilotListing)
		/// </summary>
		public static Boolean SiteOption_OnlinePilotListing = false;

		/// <summary>
		/// A divert picks its airport from the airport list (tag divertAirportList)
		/// </summary>
		public static Boolean SiteOption_Divert_AirportList = false;

		/// <summary>
		/// The airline list is fetched (tag multipleAirlines)
		/// </summary>
		public static Boolean SiteOption_MultipleAirlines = false;

		/// <summary>
		/// Mean random load, as a fraction of capacity (tag loadFactor)
		/// </summary>
		public static Double SiteOption_LoadFactor = 0;

		/// <summary>
		/// Spread of the random load, as a fraction of capacity (tag loadVariation)
		/// </summary>
		public static Double SiteOption_LoadVariation = 0;

		/// <summary>
		/// The aircraft list may be kept in a local file (tag aircraftFile)
		/// </summary>
		public static Boolean SiteOption_AircraftFile = false;

		/// <summary>
		/// The airline list may be kept in a local file (tag airlineFile)
		/// </summary>
		public static Boolean SiteOption_AirlineFile = false;

		/// <summary>
		/// The airport list may be kept in a local file (tag airportFile)
		/// </summary>
		public static Boolean SiteOption_AirportFile = false;

		/// <summary>
		/// The main window shows the site's web page (tag webBrowserSwitch)
		/// </summary>
		public static Boolean SiteOption_WebBrowser_Switch = false;

		/// <summary>
		/// Address of that web page (tag webBrowserUrl)
		/// </summary>
		public static String SiteOption_WebBrowser_Url = String.Empty;

		/// <summary>
		/// A flight may not start with crash detection off (tag crashPreventCheck)
		/// </summary>
		public static Boolean SiteOption_CrashDetection_Prevent = false;

		/// <summary>
		/// A flight may not start with aircraft crash detection off (tag crashAircraftPrevention)
		/// </summary>
		public static Boolean SiteOption_CrashDetectionAircraft_Prevent = false;

		/// <summary>
		/// A flight may not start with unlimited fuel (tag aircraftFuelLimit)
		/// </summary>
		public static Boolean SiteOption_UnlimitedFuel_Prevent = false;

		/// <summary>
		/// The flight timer starts when the parking brake is released (tag flightTimerParkingBrake)
		/// </summary>
		public static Boolean SiteOption_FlightTimer_ParkingBrake = false;

		/// <summary>
		/// The flight timer starts when an engine runs (tag flightTimerEngine)
		/// </summary>
		public static Boolean SiteOption_FlightTimer_Engine = false;

		/// <summary>
		/// The site's flight level is used (tag flightLevelControl)
		/// </summary>
		public static Boolean SiteOption_FlightLevel_Control = false;

		/// <summary>
		/// Flight level of a schedule that gives none (tag defaultFlightLevel)
		/// </summary>
		public static Int32 SiteOption_FlightLevel_Default = 0;

		/// <summary>
		/// Flights may be searched by flight number (tag searchByFlightNumber)
		/// </summary>
		public static Boolean SiteOption_SearchBy_FlightNumber = false;

		/// <summary>
		/// Altitude in feet below which the landing lights are expected on (tag lowerLandingLightAlitude)
		/// </summary>
		public static Int32 SiteOption_LandingLight_Altitude = 0;

		/// <summary>
		/// A flight may not start without a route (tag requireFiledRoute)
		/// </summary>
		public static Boolean SiteOption_RequireRoute = false;

		/// <summary>
		/// Pilots may change the load (tag allowLoadAdjustment)
		/// </summary>
		public static Boolean SiteOption_AllowLoadAdjustment = false;
	}
}
