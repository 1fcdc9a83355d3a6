/*
 * Keeps every user-interface text for one language in a private field that starts with its English
 * wording, reached through a public property with a getter and a setter. The class derives from
 * SaveBase and hands it three things: the "Languages" folder set in the constructor, a file name
 * built from LanguageName in lower case plus ".xml", and an Encrypt value of false. FileName reads
 * LanguageName each time it is asked, so LanguageName has to hold the wanted language before that
 * name is used; for example "German" and "GERMAN" both give "german.xml". If LanguageName is set
 * to null, reading FileName throws a NullReferenceException from the ToLower call. Each property
 * reads and writes only its own field, so entries that share a default text stay independent of
 * one another.
 */
using System;

namespace galsaRio
{
  /// <summary>
  /// Holds every interface text as a private field with an English default and a public property.
  /// Each property has a setter, so a loaded language can replace any text. A text that is never
  /// replaced keeps its English default, so a partial translation still shows every label.
  /// </summary>
  public class Translation : SaveBase
  {
    // Generic var for storing Languages from file
    #region Variables
    private string _News_CurrentNews = "Current News:";
    /// <summary>
    /// Starts as "Title:", the same text as _Title further down. The two fields are separate, so a
    /// language has to give each its own wording if both should change.
    /// </summary>
    private string _News_Title = "Title:";
    /// <summary>
    /// Shares the default "Date:" with _Date. Like the pair above, it is replaced independently of
    /// its twin.
    /// </summary>
    private string _News_Date = "Date:";
    /// <summary>
    /// The colon belongs to the stored text, as in the other News_ labels, so a translation decides
    /// whether a colon appears at all.
    /// </summary>
    private string _News_Author = "Author:";
    /// <summary>
    /// Heading text for the sound options. It is one section title among several, such as
    /// _UserSettings and _RecoverySettings, and each is translated on its own.
    /// </summary>
    private string _Sound_SettingsTitle = "Sound Settings";
    /// <summary>
    /// The stored default is "Voice", not a form of the name Sounds. This word is what the Sounds
    /// property returns until a language replaces it.
    /// </summary>
    private string _Sounds = "Voice";
    /// <summary>
    /// Heads the group of fuel tank names that follows. Each tank name from Center to External is a
    /// single word with no colon.
    /// </summary>
    private string _Fuel_Control = "Fuel Selector";
    private string _Fuel_Center = "Center";
    private string _Fuel_Left = "Left";
    private string _Fuel_Right = "Right";
    /// <summary>
    /// Defaults to "Main", the same text as _Main in the generic buttons group. A language that
    /// changes one leaves the other as it was.
    /// </summary>
    private string _Fuel_Main = "Main";
    private string _Fuel_Aux = "Aux";
    private string _Fuel_Tip = "Tip";
    private string _Fuel_External = "External";
    /// <summary>
    /// Holds "Reset", which is also the default of _Button_Reset. The two can differ once a
    /// language sets only one of them.
    /// </summary>
    private string _Fuel_Reset = "Reset";
    /// <summary>
    /// The Phase_ texts name flight phases without a trailing colon. The label in front of them,
    /// _FlightPhase, carries "Flight Phase:" with its colon inside the text.
    /// </summary>
    private string _Phase_Parked = "Parked";
    private string _Phase_Taxiing = "Taxiing";
    /// <summary>
    /// Same word as _Waiting in the pushback group, but the two are separate entries with separate
    /// values.
    /// </summary>
    private string _Phase_Waiting = "Waiting";
    private string _Phase_Chatting = "Chatting";
    private string _Phase_Preflight = "Preflight";
    private string _Phase_Climbing = "Climbing";
    private string _Phase_Descending = "Descending";
    private string _Phase_LevelFlight = "Level Flight";
    /// <summary>
    /// Has the same default as _Cruise. Unlike the labels around it, such as "MTOW:", _Cruise has
    /// no colon.
    /// </summary>
    private string _Phase_Cruise = "Cruise";
    private string _Phase_Approach = "Approach";
    private string _Phase_FinalApproach = "Final Approach";
    /// <summary>
    /// The default "Pushing Back" is also the default of _PushingBack in the status messages, so
    /// each must be translated separately.
    /// </summary>
    private string _Phase_Pushingback = "Pushing Back";
    /// <summary>
    /// Matches the default of _TakeOff, "Taking Off", although the two are held in different
    /// fields.
    /// </summary>
    private string _Phase_TakingOff = "Taking Off";
    private string _Phase_Paused = "Paused";
    /// <summary>
    /// This phase text is "Landed", while the Landed property further down returns "Arrived At
    /// Gate" by default. The two names point to different fields and different wording.
    /// </summary>
    private string _Phase_Landed = "Landed";
    /// <summary>
    /// A full sentence asking for the aircraft to be stopped. _AircraftMoving_Title is the short
    /// heading for the same situation, and either can be replaced without the other.
    /// </summary>
    private string _AircraftMoving_Message = "The Aircraft is Moving, Please bring it to a full stop.";
    private string _AircraftMoving_Title = "Aircraft is Moving";
    /// <summary>
    /// Generic "Data" heading. Longer headings such as _FlightData and _PIREPData are separate
    /// entries.
    /// </summary>
    private string _GroupBox_Data = "Data";
    /// <summary>
    /// Button caption "Load". _LoadLabel keeps the same word in its own field and is replaced
    /// separately.
    /// </summary>
    private string _Button_Load = "Load";
    private string _Button_Save = "Save";
    private string _Button_Cancel = "Cancel";
    /// <summary>
    /// The only Button_ default written entirely in capitals.
    /// </summary>
    private string _Button_OK = "OK";
    /// <summary>
    /// Caption for moving to the next bid. The bid captions from _Button_PlaceBid to _Button_FlyBid
    /// are all separate entries.
    /// </summary>
    private string _Button_NextBid = "View Next Bid";
    private string _Button_Login = "Login";
    /// <summary>
    /// Shares its wording with _Button_GetData, which drops the word "Flight". Both fields are
    /// independent.
    /// </summary>
    private string _Button_GetFlightData = "Get Flight Data";
    /// <summary>
    /// Same default as Button_ClearData; each property is replaced on its own.
    /// </summary>
    private string _Button_ClearFlightData = "Clear Data";
    /// <summary>
    /// Start Flight and Stop Flight have shorter siblings, _Button_Start and _Button_Stop, which a
    /// language sets on their own.
    /// </summary>
    private string _Button_StartFlight = "Start Flight";
    private string _Button_StopFlight = "Stop Flight";
    /// <summary>
    /// Caption "File PIREP". _Button_FileReport and _Button_File are other captions built on the
    /// same verb, each in its own field.
    /// </summary>
    private string _Button_FilePIREP = "File PIREP";
    private string _Button_ClearData = "Clear Data";
    private string _Button_FileReport = "File Report";
    private string _Button_SetupFlight = "Setup Flight";
    private string _Button_Start = "Start";
    private string _Button_Stop = "Stop";
    /// <summary>
    /// Only the first word is capitalised, as in _Button_ActivateBid, while most other Button_
    /// captions capitalise each word.
    /// </summary>
    private string _Button_PlaceBid = "Place a bid";
    private string _Button_ActivateBid = "Activate a bid";
    /// <summary>
    /// The only Button_ default that begins with a lower-case letter. A translation can choose its
    /// own case here.
    /// </summary>
    private string _Button_Activate = "activate";
    private string _Button_Search = "Search";
    private string _Button_Bid = "Bid";
    /// <summary>
    /// The default is singular, "Send Message", while the name says SendMessages; the singular text
    /// is what is shown. _Send is a separate, shorter entry with its own shortcut marker.
    /// </summary>
    private string _Button_SendMessages = "Send Message";
    private string _Button_GetMessages = "Get Messages";
    private string _Button_Back = "Back";
    private string _Button_RefreshNews = "Refresh News";
    private string _Button_DeleteBid = "Delete Bid";
    /// <summary>
    /// The words "Reset Flight" also appear inside the _FlightNeverLanded message. A translation
    /// should use the same wording in both places so the message names this caption as it is shown.
    /// </summary>
    private string _Button_ResetFlight = "Reset Flight";
    private string _Button_RefreshFlights = "Refresh Flights";
    private string _Button_FlyBid = "Fly Bid";
    private string _Button_Close = "Close";
    private string _Button_Refresh = "Refresh";
    /// <summary>
    /// Caption for diverting. The related texts _DivertFlight and _EnterDivertAirport use different
    /// wording and are set separately.
    /// </summary>
    private string _Button_Divert = "Divert";
    private string _Button_View = "View";
    /// <summary>
    /// Same word as _Fuel_Reset, held in a separate field.
    /// </summary>
    private string _Button_Reset = "Reset";
    private string _Button_GetData = "Get Data";
    private string _Button_Setup = "Setup";
    /// <summary>
    /// Matches _Charter, which defaults to the same word.
    /// </summary>
    private string _Button_Charter = "Charter";
    private string _Button_Clear = "Clear";
    /// <summary>
    /// Shortest of the file captions; _Button_FilePIREP and _Button_FileReport are the longer ones.
    /// </summary>
    private string _Button_File = "File";
    /// <summary>
    /// LanguageName has no English default of its own; it is the only field here that holds an
    /// identifier rather than a text shown on screen.
    /// </summary>
    private string _LanguageName = "";
    /// <summary>
    /// Same default as _Fuel_Main. The two stay independent when a language sets only one.
    /// </summary>
    private string _Main = "Main";
    private string _About = "About";
    /// <summary>
    /// Holds "Metar" as written. _MetarNoAirportPassed is a separate message on the same subject.
    /// </summary>
    private string _Metar = "Metar";
    private string _Charts = "Charts";
    /// <summary>
    /// Menu-level "Settings". _UserSettings and the other option headings are separate entries.
    /// </summary>
    private string _Settings = "Settings";
    /// <summary>
    /// "\r\n" forces a line break in the shown text. Translations need the same sequence where a
    /// break is wanted.
    /// </summary>
    private string _FileSavedPirep = "File has been saved.\r\nPlease file your PIREP";
    /// <summary>
    /// Short form of the saved notice. _FileSavedPirep is the longer two-line version.
    /// </summary>
    private string _FileSaved = "File Saved";
    private string _UserSettings = "User Settings";
    private string _AutoChatLogin = "Automatically log into chat";
    /// <summary>
    /// Both URL labels are plain descriptions of a setting; neither holds an address itself.
    /// </summary>
    private string _BrowserURL = "Browser Home Page";
    private string _VaURL = "Virtual Airline Website";
    /// <summary>
    /// The part in brackets is part of the label text, so a translation has to carry it too if the
    /// hint should stay.
    /// </summary>
    private string _SearchByFlightNumber = "Search by flight number (instead of Aircraft Title)";
    /// <summary>
    /// This option label pairs with _ParkingBrakeIgnored, the message about the same setting. They
    /// are translated separately.
    /// </summary>
    private string _IgnoreParkingBrake = "Allow Flight to Start with Parking Brake Set";
    private string _FuelDisplay = "Fuel Amount Display";
    /// <summary>
    /// The default text speaks of a tray notification, while the name says MinimizeToTaskabr. What
    /// is shown is the text, so translate the text.
    /// </summary>
    private string _MinimizeToTaskabr = "Minimize To Tray Notification";
    private string _ViewErrors = "Show Error Messages";
    private string _ViewFSErrors = "Show FS Error Messages";
    /// <summary>
    /// The three unit names match the three sentences _FuelDisplayedInGallons, _FuelDisplayedInLBS
    /// and _FuelDisplayedInKGS. A translation should use the same unit words in both places.
    /// </summary>
    private string _Gallons = "Gallons";
    private string _Pounds = "Pounds";
    private string _Kilograms = "Kilograms";

    /// <summary>
    /// Confirmation sentence, unlike the option labels above it, which are descriptions without a
    /// full stop.
    /// </summary>
    private string _SettingsSaved = "The settings have been saved.";
    // Tab Pages
    private string _TabTitle_Pirep = "Pirep";
    private string _TabTitle_Online = "Online";
    private string _TabTitle_AircraftData = "Aircraft Data";
    private string _TabTitle_Browser = "Browser";
    private string _TabTitle_Schedule = "Schedule";
    private string _TabTitle_FlightMap = "Flight Map";
    /// <summary>
    /// Same default as _Messages, held in a separate field.
    /// </summary>
    private string _TabTitle_Messages = "Messages";
    private string _TabTitle_News = "News";
    private string _TabTitle_CurrentBids = "Current Bids";
    /// <summary>
    /// The TabTitle_ and Tab_Cambre_ groups share Home, Acars and Logbook as defaults, but each
    /// group has its own fields.
    /// </summary>
    private string _TabTitle_Logbook = "Logbook";
    private string _TabTitle_Home = "Home";
    private string _TabTitle_Acars = "Acars";
    //new Cambre Stuff
    private string _Tab_Cambre_Home = "Home";
    /// <summary>
    /// Same default as _TabTitle_Acars. Set both if both should read the new wording.
    /// </summary>
    private string _Tab_Cambre_Acars = "Acars";
    /// <summary>
    /// Same default as _Chat, held in its own field.
    /// </summary>
    private string _Tab_Cambre_Chat = "Chat";
    /// <summary>
    /// Plural "Schedules", while _TabTitle_Schedule holds the singular "Schedule".
    /// </summary>
    private string _Tab_Cambre_Schedules = "Schedules";
    private string _Tab_Cambre_Bids = "Bids";
    /// <summary>
    /// Same default as _TabTitle_Logbook; setting one leaves the other unchanged.
    /// </summary>
    private string _Tab_Cambre_Logbook = "Logbook";
    /// <summary>
    /// The default is "Pirep" in mixed case, even though the name is in capitals.
    /// </summary>
    private string _PIREP = "Pirep";
    private string _MainControls = "Main Controls";
    private string _PilotInformation = "Pilot Information";
    private string _PilotDetails = "Pilot Details";
    private string _FlightProgress = "Flight Progress";
    private string _AircraftInformation = "Aircraft Information";
    private string _PIREPControls = "PIREP Controls";
    /// <summary>
    /// The default reads "FS Options", not the words of the name FlightOptions; what is shown is
    /// this text.
    /// </summary>
    private string _FlightOptions = "FS Options";
    private string _FSControls = "FS Controls";
    private string _FlightLog = "Flight Log";
    /// <summary>
    /// Mixed case "Pirep Data", the same spelling style as _PIREP.
    /// </summary>
    private string _PIREPData = "Pirep Data";
    /// <summary>
    /// The default is "Divert Report", while the name says DivertFlight; the text is what is shown.
    /// </summary>
    private string _DivertFlight = "Divert Report";
    /// <summary>
    /// The login labels end with a colon inside the text, like most labels in this block.
    /// </summary>
    private string _PilotID = "Pilot ID:";
    private string _Password = "Password:";
    private string _ConnectToFS = "Connect To FS";
    /// <summary>
    /// Longer form of _Charter and _Button_Charter, kept in its own field.
    /// </summary>
    private string _CharterFlight = "Charter Flight";
    /// <summary>
    /// From here to _Comments each label keeps its colon inside the text, except _Cruise, which has
    /// none.
    /// </summary>
    private string _Registration = "Registration:"; 
    private string _Range = "Range:";
    private string _ICAO = "ICAO:"; 
    private string _MaxPax = "Max Pax:";
    private string _MTOW = "MTOW:"; 
    private string _Airframe = "Airframe:";
    private string _MaxCargo = "Max Cargo:";
    private string _Cruise = "Cruise"; 
    /// <summary>
    /// Has a colon. _FlightNum holds the same words without one.
    /// </summary>
    private string _FlightNumber = "Flight Number:";
    private string _Name = "Name:";
    private string _FlightLevel = "Flight Level:";
    private string _Departure = "Departure:";
    private string _Arrival = "Arrival:"; 
    /// <summary>
    /// ActualDepartureTime and the three Sch labels carry colons. _ArrivalTime and _DepartureTime
    /// further down hold similar words without colons.
    /// </summary>
    private string _ActualDepartureTime = "Actual Departure Time:";
    /// <summary>
    /// The shortened "Sch" stays as written in the default.
    /// </summary>
    private string _SchDepartureTime = "Sch Departure Time:";
    private string _SchArrivalTime = "Sch Arrival Time:";
    private string _SchFlightTime = "Sch Flight Time:";
    /// <summary>
    /// Colon form "Passengers:". _PassengerFlight keeps "Passengers" without the colon.
    /// </summary>
    private string _Passengers = "Passengers:";
    /// <summary>
    /// Colon form "Cargo:". _CargoFlight keeps "Cargo" without the colon.
    /// </summary>
    private string _Cargo = "Cargo:"; 
    /// <summary>
    /// FlightTime is the total label. The four entries after it split the time into dawn, day, dusk
    /// and night, each with its own colon.
    /// </summary>
    private string _FlightTime = "Flight Time:"; 
    private string _FlightTimeDawn = "Dawn Time:";
    private string _FlightTimeDay = "Day Time:";
    private string _FlightTimeDusk = "Dusk Time:"; 
    private string _FlightTimeNight = "Night Time:";
    private string _FuelStart = "Fuel Start:"; 
    private string _FuelUsed = "Fuel Used:";
    /// <summary>
    /// Landing rate, single landing and total landings are three separate labels, each with a
    /// colon.
    /// </summary>
    private string _LandingRate = "Landing Rate:";
    private string _Landing = "Landing:";
    private string _TotalLandings = "Total Landings:"; 
    /// <summary>
    /// Label with a colon. The short heading _Phase holds "Phase" alone.
    /// </summary>
    private string _FlightPhase = "Flight Phase:";
    private string _Route = "Route:";
    private string _Comments = "Comments:";
    /// <summary>
    /// Same default as _Button_Charter; _CharterFlight is the longer form.
    /// </summary>
    private string _Charter = "Charter";
    private string _PleaseCheckYourCredentials = "Please check your login information";
    /// <summary>
    /// No colon, unlike _ActivePilots, which has one.
    /// </summary>
    private string _PilotsOnline = "Pilots Online";
    /// <summary>
    /// Dep, Arr, Time, Distance and Phase are short headings with no colon. _DepTime and _ArrTime
    /// keep their short forms with a full stop.
    /// </summary>
    private string _Dep = "Dep";
    private string _Arr = "Arr";
    private string _Time = "Time";
    /// <summary>
    /// Same word as _PushbackDistance, in a separate field.
    /// </summary>
    private string _Distance = "Distance";
    private string _Phase = "Phase";
    /// <summary>
    /// Same default as _Tab_Cambre_Chat.
    /// </summary>
    private string _Chat = "Chat";
    /// <summary>
    /// In Windows Forms the "&amp;" marks the next letter as the keyboard shortcut and is not shown
    /// on screen. A translation may move the "&amp;" to another letter, but should keep one.
    /// </summary>
    private string _Send = "&Send";
    /// <summary>
    /// Connect and Disconnect are verbs for actions; _Connected and _Disconnected hold the matching
    /// states.
    /// </summary>
    private string _Connect = "Connect";
    private string _Disconnect = "Disconnect";
    private string _Mute = "Mute";
    /// <summary>
    /// Only the first word is capitalised, as in _FlightData.
    /// </summary>
    private string _LightAndFuelTankData = "Light and fuel tank data";
    private string _FlightData = "Flight data";
    /// <summary>
    /// The default is a phrase about the aircraft on the PIREP rather than a short title. Keep its
    /// short form as written when translating.
    /// </summary>
    private string _AircraftTitle = "Aircraft s/b assigned on your PIREP";
    private string _Altitude = "Altitude";
    private string _FuelLeft = "Fuel Left";
    /// <summary>
    /// IAS and TAS spell out the name with the short form in brackets. _IasFlag holds only "IAS".
    /// </summary>
    private string _IAS = "Indicated Air Speed (IAS)";
    private string _TAS = "True Air Speed (TAS)";
    /// <summary>
    /// The VS default is a longer description, not the bare short form.
    /// </summary>
    private string _VS = "Vertical speed above ground de/acceleration";
    private string _GS = "Ground Speed";
    private string _Enabled = "Enabled";
    private string _Code = "Code";
    private string _Flights = "Flights";
    /// <summary>
    /// FlightClosed, FlightOpened and FlightDiverted are status phrases of the same shape, so
    /// translating them alike keeps them consistent.
    /// </summary>
    private string _FlightClosed = "Flight Is Closed";
    private string _FlightOpened = "Flight Is Open";
    private string _FlightDiverted = "Flight Diverted";
    /// <summary>
    /// AltitudeData and SpeedData describe current values. _Altitude and _Speed hold the single
    /// words.
    /// </summary>
    private string _AltitudeData = "Current Aircraft Altitude";
    private string _SpeedData = "Current Aircraft Speeds";
    /// <summary>
    /// The exclamation mark is part of the default text.
    /// </summary>
    private string _Note = "Note!";
    private string _NearestAirport = "Nearest Airport";
    /// <summary>
    /// Country and FuelPrice carry colons; _Hub and _ChartLink beside them do not.
    /// </summary>
    private string _Country = "Country:";
    private string _FuelPrice = "Fuel Price:";
    private string _Hub = "Hub";
    private string _ChartLink = "Chart link";
    private string _Heading = "Heading";
    private string _Latitude = "Latitude";
    private string _Longitude = "Longitude";
    /// <summary>
    /// Short "Weather". _WeatherReport holds "Weather Report" separately.
    /// </summary>
    private string _WeatherData = "Weather";
    /// <summary>
    /// Heading word. The Flag entries after it are short names, each held in its own field.
    /// </summary>
    private string _Warnings = "Warnings";
    private string _Airborne = "Airborne";
    private string _AscentFlag = "Ascent";
    private string _DescentFlag = "Descent";
    /// <summary>
    /// Same default word as _Overspeed in the status group. Likewise _StallFlag shares its default
    /// with _Stall.
    /// </summary>
    private string _OverspeedFlag = "Overspeed";
    private string _StallFlag = "Stall";
    /// <summary>
    /// Holds only the short form; _IAS holds the long description.
    /// </summary>
    private string _IasFlag = "IAS";
    /// <summary>
    /// Same default text as _SlewMode, in a separate field.
    /// </summary>
    private string _SlewFlag = "Slew Mode";
    private string _BankAngleFlag = "Bank Angle";
    private string _CrashFlag = "Crash";
    /// <summary>
    /// Phase_Paused, Pause and Paused all default to "Paused" but are separate entries, so a
    /// translation has to set each one.
    /// </summary>
    private string _Pause = "Paused";
    /// <summary>
    /// A whole phrase in one entry. _LandingGear, _Retracted and _Extended are separate single
    /// pieces.
    /// </summary>
    private string _LandingGearDown = "Landing Gear Down";
    private string _TimeAccelFlag = "Time Acceleration";
    private string _HardLandingFlag = "Hard Landing";
    /// <summary>
    /// No colon. _SchArrivalTime and _SchDepartureTime are the colon forms with the Sch prefix.
    /// </summary>
    private string _ArrivalTime = "Arrival Time";
    private string _DepartureTime = "Departure Time";
    /// <summary>
    /// Short forms with a full stop after Arr and Dep; _Arr and _Dep have none.
    /// </summary>
    private string _ArrTime = "Arr. Time";
    private string _DepTime = "Dep. Time";
    private string _ScheduleSearch = "Schedule Search";
    private string _Information = "Information";
    /// <summary>
    /// Without colon; _FlightNumber has one.
    /// </summary>
    private string _FlightNum = "Flight Number";
    private string _TrackAircraft = "Track Aircraft";
    private string _CenterMapOnAircraft = "Center Map On Aircraft";
    /// <summary>
    /// Has a colon; _PilotsOnline does not.
    /// </summary>
    private string _ActivePilots = "Active Pilots:"; 
    /// <summary>
    /// Message headings. _InBox defaults to the single word "Inbox".
    /// </summary>
    private string _NewMessage = "New Message";
    private string _InBox = "Inbox";
    /// <summary>
    /// FirstName and LastName hold no colon, while _Title, _Message and _Date further on do.
    /// </summary>
    private string _FirstName = "First Name";
    private string _LastName = "Last Name";
    /// <summary>
    /// To and From have no colon, while Title, Message and Date have one.
    /// </summary>
    private string _To = "To";
    /// <summary>
    /// Same default as _News_Title.
    /// </summary>
    private string _Title = "Title:";
    private string _Message = "Message:";
    private string _From = "From";
    /// <summary>
    /// Same default as _News_Date.
    /// </summary>
    private string _Date = "Date:";
    private string _Status = "Status";
    /// <summary>
    /// Three status words kept as separate fields; none carries a colon.
    /// </summary>
    private string _Accepted = "Accepted";
    private string _Pending = "Pending";
    private string _Rejected = "Rejected";
    /// <summary>
    /// Heading with no colon. The money labels after it carry colons, except _LoadLabel.
    /// </summary>
    private string _Expenses = "Expenses";
    private string _FuelCost = "Fuel Cost:"; 
    private string _Gross = "Gross:"; 
    /// <summary>
    /// Same default as _Button_Load.
    /// </summary>
    private string _LoadLabel = "Load";
    private string _PilotPay = "Pilot Pay:";
    /// <summary>
    /// The unit, nautical mile, is written inside the label text.
    /// </summary>
    private string _PricePer = "Price per Nautical Mile:"; 
    private string _Revenue = "Revenue:";
    private string _Source = "Source:"; 
    /// <summary>
    /// These prompts are full sentences ending in a full stop. The divert prompt asks for a new
    /// arrival airport and does not use the word divert.
    /// </summary>
    private string _EnterFlightNumber = "Enter a flight number.";
    private string _SelectAircraft = "Select an aircraft.";
    private string _EnterDepartureAirport = "Enter a departure airport.";
    private string _EnterArrivalAirport = "Enter an arrival airport.";
    private string _EnterDivertAirport = "Enter a new arrival airport.";
    /// <summary>
    /// The "$" is a slot to be filled in when the text is shown. A translation has to keep the same
    /// number of "$" signs or the filled-in text will come out wrong.
    /// </summary>
    private string _FSNotReadyToFly = "$ is not ready to fly";
    /// <summary>
    /// Keep the "$" in a translated version of this text, the same as FSNotReadyToFly.
    /// </summary>
    private string _FSInMenuMode = "$ is still in Menu Mode";
    /// <summary>
    /// Ends in three dots rather than a full stop; the dots are part of the text.
    /// </summary>
    private string _EnginesRunning = "One or more engine are still running..."; 
    private string _AircraftNotOnGround = "Aircraft isn't on ground.";
    private string _EngageParkingBrake = "Please engage the Parking Brake.";
    /// <summary>
    /// The two crash detection messages are full sentences. _DetectionCompatTurnedOn and
    /// _DetectionCompatTurnedOnAircraft are the short forms.
    /// </summary>
    private string _CrashDetection = "Crash detection is on. If you wish to charter a flight, please turn crash detection off in the Options menu.";
    /// <summary>
    /// Two spaces follow the first full stop; they are part of the stored text.
    /// </summary>
    private string _CrashDetectionAircraft = "Aircraft can not be chartered with the crash detection on.  Please turn it off.";
    /// <summary>
    /// Full sentence; _UnlimitedFuelDetected is the short form.
    /// </summary>
    private string _UnlimitedFuel = "Unlimited Fuel is on. Please turn it off before starting your flight.";
    /// <summary>
    /// FSUIPCUnknown repeats these words and adds ": unknown", so a translation should keep the two
    /// consistent.
    /// </summary>
    private string _FSUIPCVersion = "FSUIPC Version";
    private string _FSUIPCUnknown = "FSUIPC Version: unknown";
    private string _DetectionCompatTurnedOn = "Crash detection is on.";
    private string _DetectionCompatTurnedOnAircraft = "Crash detection with other aircraft is on.";
    private string _UnlimitedFuelDetected = "Unlimited fuel is on.";
    /// <summary>
    /// The trailing space is part of the default text, so whatever is written after it is not run
    /// into the word.
    /// </summary>
    private string _Recording = "Recording ";
    /// <summary>
    /// Labels from Aircraft to Airline end in colons inside the text.
    /// </summary>
    private string _Aircraft = "Aircraft:";
    private string _Model = "Model:";
    private string _Type = "Type:";
    private string _Airport = "Airport:";
    private string _Airline = "Airline:";
    /// <summary>
    /// The label spells the phrase out, while the field name is short.
    /// </summary>
    private string _FOB = "Fuel On Board:";
    /// <summary>
    /// DistanceToDeparture and DistanceToArrival are colon labels; _DistanceTo is a third, separate
    /// label with its own spacing.
    /// </summary>
    private string _DistanceToDeparture = "To Departure Airport:";
    /// <summary>
    /// A sentence about the setting labelled by _IgnoreParkingBrake.
    /// </summary>
    private string _ParkingBrakeIgnored = "Aircraft did not start with parking brake set.";
    /// <summary>
    /// It names the caption "Reset Flight" inside the sentence, the default of _Button_ResetFlight.
    /// </summary>
    private string _FlightNeverLanded = "Aircraft did not land last flight. Use Reset Flight if necessary.";
    private string _DistanceToArrival = "To Arrival Airport:";
    /// <summary>
    /// The sentence refers to a button by English words and ends with a trailing space that is part
    /// of the text. A translation should name the button the way its translated caption reads.
    /// </summary>
    private string _PIREPReady = "Your PIREP Can Be Filled, In The Left Panel Select The Fill Pirep Button ";
    private string _FlightCompleted = "Flight Completed!";
    /// <summary>
    /// The "\r\n" splits this label over two lines, so a translation should keep it so the label
    /// fits its space.
    /// </summary>
    private string _MaxSimRate = "Maximum Simrate \r\nallowed for:";
    /// <summary>
    /// Same two-line layout as _MaxSimRate, with the "\r\n" before the last phrase.
    /// </summary>
    private string _SimRate = "Simrate originaly \r\nset to:";
    /// <summary>
    /// A full sentence ending in three dots.
    /// </summary>
    private string _Hidden = "The main window is hidden...";
    /// <summary>
    /// Starts in lower case and has no subject, so on its own it does not form a full sentence.
    /// </summary>
    private string _HasBeenMinimizedToTheTaskbar = "has been minimized to the taskbar";
    /// <summary>
    /// Held entirely in capitals. _MajorError and _ConnectionError are the full messages.
    /// </summary>
    private string _Error = "ERROR";
    private string _MajorError = "One or more major errors has been detected. Please restart the progam to continue.";
    private string _ConnectionError = "Unable to connect to the server. Please verify your internet connection and try again.";
    private string _GoodConnection = "Good Connection";
    private string _SelectAirport = "Select Airport";
    /// <summary>
    /// State words matching the verbs _Connect and _Disconnect.
    /// </summary>
    private string _Connected = "Connected";
    private string _Disconnected = "Disconnected";
    /// <summary>
    /// The found and not-found messages each end with an exclamation mark in the text.
    /// </summary>
    private string _ScheduleFound = "Schedule Found!";
    private string _ScheduleNotFound = "Schedule Not Found!";
    /// <summary>
    /// Two spaces follow the first full stop in the default text.
    /// </summary>
    private string _AircraftOutOfService = "This schedule has an aircraft assigned that is out of service.  Please contact the dispatch department.";
    private string _TryAgain = "Please try again.";
    private string _InvalidPIREP = "The PIREP is invalid. Please cancel the PIREP, then rebook.";
    /// <summary>
    /// Short heading; _PIREPHasBeenFiled is the longer two-line message.
    /// </summary>
    private string _PIREPFiled = "PIREP Filed!";
    /// <summary>
    /// The "\r\n" puts the bracketed hint on its own line.
    /// </summary>
    private string _PIREPHasBeenFiled = "Your PIREP has been filed\r\n[Press OK to resume FS]";
    /// <summary>
    /// Keep the "$" in a translated version of this text; it stands where a name is put in when the
    /// text is shown.
    /// </summary>
    private string _AircraftLoaded = "$ is loaded and ready for you.";
    /// <summary>
    /// Singular "Warning"; _Warnings holds the plural heading.
    /// </summary>
    private string _Warning = "Warning";
    /// <summary>
    /// Keep the "$" in place in a translated version of this text.
    /// </summary>
    private string _FlightNotRecordingAndAircraftIsMoving = "Your flight is not recording and the $ is moving. You are either not connected or unpaused.";
    /// <summary>
    /// Same topic as _BidDenied, whose default also concerns refuelling in flight.
    /// </summary>
    private string _MidAirRefuel = "Aircraft can not be Refueled, It is still In Flight";

    //Just for cambre status messages
    private string _Landed = "Arrived At Gate";
    /// <summary>
    /// From _BoardingHasStarted to _OnApproach the defaults follow a flight from boarding to
    /// approach, each in its own field.
    /// </summary>
    private string _BoardingHasStarted = "Boarding Has Started";
    private string _PushingBack = "Pushing Back";
    private string _TaxiStarted = "Taxi Started";
    private string _TakeOff = "Taking Off";
    private string _ClimbStarted = "Climb Started";
    /// <summary>
    /// TOC and TOD stay as short forms in the defaults.
    /// </summary>
    private string _TOCReached = "TOC Reached";
    private string _CruiseStarted = "Cruise Started";
    private string _TODReached = "TOD Reached";
    private string _DescentStarted = "Descent Started";
    private string _OnApproach = "On Approach";
    /// <summary>
    /// Same default text as Landed; the two are kept as separate entries.
    /// </summary>
    private string _Arrived = "Arrived At Gate";
    /// <summary>
    /// One word, while _Unpaused next to it is a full sentence.
    /// </summary>
    private string _Paused = "Paused";
    private string _Unpaused = "Flight Has Been Unpaused";
    /// <summary>
    /// Engaged, Disengaged, Released, Encountered and Corrected are state words with no subject,
    /// each in its own field.
    /// </summary>
    private string _Engaged = "Engaged";
    private string _Disengaged = "Disengaged";
    private string _Released = "Released";
    private string _Encountered = "Encountered";
    private string _Corrected = "Corrected";
    /// <summary>
    /// ParkingBrake, Overspeed, Stall and Crashed name things or events rather than states.
    /// _Overspeed and _Stall share defaults with the Flag entries.
    /// </summary>
    private string _ParkingBrake = "Parking Brake";
    private string _Overspeed = "Overspeed";
    private string _Stall = "Stall";
    private string _Crashed = "Crashed";
    private string _Reloaded = "Reloaded";
    private string _Autopilot = "Autopilot";
    /// <summary>
    /// LandingGear, Retracted and Extended are kept as separate words.
    /// </summary>
    private string _LandingGear = "Landing Gear";
    private string _Retracted = "Retracted";
    private string _Extended = "Extended";
    /// <summary>
    /// Same default as _SlewFlag.
    /// </summary>
    private string _SlewMode = "Slew Mode";
    /// <summary>
    /// Activated and Deactivated are state words, like Engaged and Disengaged.
    /// </summary>
    private string _Activated = "Activated";
    private string _Deactivated = "Deactivated";
    private string _FlightType = "Flight Type";
    /// <summary>
    /// Title text; ExitConfirmationQuestion and ExitPirepReady are the two question texts.
    /// </summary>
    private string _ExitProgram = "Exit Program";
    private string _ExitConfirmationQuestion = "Are you sure you want to exit?";
    /// <summary>
    /// Part of the sentence is written in capitals inside the default text. A translation chooses
    /// its own emphasis.
    /// </summary>
    private string _ExitPirepReady = "Exiting this program will delete your saved flightdata, please remember to file your Pirep before exiting, ARE YOU SURE YOU WISH TO EXIT?";
    private string _ClearDataConfirmationQuestion = "Are you sure you want to clear all the flight data?";

    private string _Pitch = "Pitch";
    private string _Bank = "Bank";
    private string _Speed = "Speed";

    /// <summary>
    /// AFK texts. _AFKMinutes reads "Every Minutes", as written.
    /// </summary>
    private string _AFKCheck = "AFK Check";
    private string _AFKAttempts = "Number of Attempts";
    private string _AFKMinutes = "Every Minutes";
    private string _AFKActivated = "AFK Check has been activated";
    private string _AFKAcknowledged = "AFK Check has been acknowledged";
    /// <summary>
    /// Full sentence about the reset that follows when the check is not acknowledged in time.
    /// </summary>
    private string _AFKStatement = "If you have not acknowledged within the amount of Time specified, your flight will be reset.";

    private string _AlreadyInBids = "You already have this flight in your bids, ignoring duplicate.";
    private string _BidAdded = "Schedule was added to your bids.";
    /// <summary>
    /// The default text is about refuelling in flight, close to _MidAirRefuel, not about bids.
    /// Translate the text as it stands.
    /// </summary>
    private string _BidDenied = "Unable to Refuel, you are still in flight";

    private string _Flaps = "Flaps";
    private string _Position = "Position";
    private string _AircraftPositionError = "Unable to set the aircraft's position.";
    private string _WeatherReport = "Weather Report";
    private string _Wind = "Wind";
    private string _WindHeading = "Wind Heading";
    private string _WindSpeed = "Wind Speed";
    /// <summary>
    /// "Temp" is shortened in both air temperature labels.
    /// </summary>
    private string _OutsideAirTemperature = "Outside Air Temp";
    private string _TotalAirTemperature = "Total Air Temp";
    private string _Precipitation = "Precipitation";
    private string _DewPoint = "Dew Point";
    private string _Visibility = "Visibility";

    /// <summary>
    /// Heading "Lights". Each lighting entry after it carries the word Lights, except _Navigation
    /// and _Beacon.
    /// </summary>
    private string _LightData = "Lights";
    /// <summary>
    /// On and Off are short state words, independent of _Activated and _Deactivated.
    /// </summary>
    private string _On = "On";
    private string _Off = "Off";
    private string _Navigation = "Navigation";
    private string _Beacon = "Beacon";
    private string _LandingLights = "Landing Lights";
    private string _TaxiLights = "Taxi Lights";
    private string _StrobeLights = "Strobe Lights";
    private string _InstrumentLights = "Instrument Lights";
    private string _RecognitionLights = "Recognition Lights";
    private string _WingLights = "Wing Lights";
    private string _LogoLights = "Logo Lights";
    private string _CabinLights = "Cabin Lights";
    /// <summary>
    /// Each sentence names a unit in its own words; keep them in line with _Gallons, _Pounds and
    /// _Kilograms.
    /// </summary>
    private string _FuelDisplayedInGallons = "Fuel is displayed in gallons.";
    private string _FuelDisplayedInLBS = "Fuel is displayed in pounds.";
    private string _FuelDisplayedInKGS = "Fuel is displayed in kilograms.";

    /// <summary>
    /// The default is plural "Engines", though the name is singular.
    /// </summary>
    private string _Engine = "Engines";
    /// <summary>
    /// Stopped and Started are state words; _Stopped has no link to _Button_Stop.
    /// </summary>
    private string _Stopped = "Stopped";
    private string _Started = "Started";
    private string _ReverseThrust = "Reverse Thrust";

    /// <summary>
    /// The radio names are short forms. ADF is in capitals, while Com and Nav are not.
    /// </summary>
    private string _Com = "Com";
    private string _Transponder = "Transponder";
    private string _Nav = "Nav";
    private string _Adf = "ADF";

    /// <summary>
    /// Same default as _TabTitle_Messages.
    /// </summary>
    private string _Messages = "Messages";
    private string _Delete = "Delete";
    /// <summary>
    /// The three message prompts are full sentences ending in a full stop.
    /// </summary>
    private string _PleaseWriteAMessage = "Please write a message in the message box.";
    private string _TitleNeeded = "Please enter a title.";
    private string _ChooseAPilotToSendMessageTo = "Please choose a pilot to send a message to.";

    private string _Spoilers = "Spoilers";
    /// <summary>
    /// Default "Passengers" without colon, unlike _Passengers.
    /// </summary>
    private string _PassengerFlight = "Passengers";
    /// <summary>
    /// Default "Cargo" without colon, unlike _Cargo.
    /// </summary>
    private string _CargoFlight = "Cargo";

    private string _NavigationMode = "Navigation Mode";
    private string _Gps = "GPS";
    /// <summary>
    /// This text and AircraftIsNotAtAirport are two halves of one sentence. They are translated
    /// separately, so the word order has to work when they are joined, and the "$" has to stay.
    /// </summary>
    private string _AircraftIsNotAt = "Your Aircraft is not at the $";
    private string _AircraftIsNotAtAirport = "Airport.";
    /// <summary>
    /// The default has two spaces before the colon, and they are part of the text.
    /// </summary>
    private string _DistanceTo = "Distance to Airport  :";

    /// <summary>
    /// This text has two "$" slots that are filled in order. A translation that changes the word
    /// order still fills them in the original order, which can swap the two values in the sentence.
    /// </summary>
    private string _AircraftPositionConfirmationQuestion = "Would you like ACARSII to attempt to reposition your $ at the $ for this flight?";

    private string _AircraftPosition = "Aircraft Position";

    /// <summary>
    /// Recovery is the short title; RecoverySettings capitalises only its first word.
    /// </summary>
    private string _Recovery = "Flight Recovery";
    private string _RecoverySettings = "Flight recovery options";
    /// <summary>
    /// Full sentence; _FlightSaved is the shorter notice.
    /// </summary>
    private string _FlightResumed = "Flight progress has been sucessfully restored.";
    private string _FlightSaved = "Flight has been saved.";
    /// <summary>
    /// SaveFlight and LoadFlight are captions; _Button_Save and _Button_Load are separate, shorter
    /// ones.
    /// </summary>
    private string _SaveFlight = "Save Flight";
    private string _LoadFlight = "Load Flight";
    private string _AutoSave = "Auto-save";
    /// <summary>
    /// SaveFS, ResumeFS and PauseFS keep the short form FS as written.
    /// </summary>
    private string _SaveFS = "Save FS";
    private string _ResumeFS = "Resume FS";
    private string _PauseFS = "Pause FS";
    /// <summary>
    /// Reads as the start of a phrase, "Auto-save every"; _Minutes holds the unit word separately.
    /// </summary>
    private string _AutoSaveInterval = "Auto-save every";
    /// <summary>
    /// This label has no unit in the text, so any unit shown beside it comes from outside this
    /// text.
    /// </summary>
    private string _AutoSaveMinimumAltitude = "Relative Altitude Limit (above ground)";
    private string _Minutes = "Minutes";

    /// <summary>
    /// InfoPanel is the title. In most of the option labels after it, only the first word is
    /// capitalised.
    /// </summary>
    private string _InfoPanel = "Information Panel";
    private string _InfoPanelSettings = "Information panel options";
    private string _InfoPanelBackColor = "Panel background color";
    private string _InfoPanelForeColor = "Panel foreground color";
    private string _InfoPanelDemo = "Panel Demo Mode";
    private string _MetricDisplay = "Metric units display";
    /// <summary>
    /// The unit "(ft)" is part of the text itself, so it stays in the label even when metric
    /// display is chosen, unless a translation changes it.
    /// </summary>
    private string _Horizontal = "Horizontal distance (ft)";
    /// <summary>
    /// The fixed "(ft)" works here the same way as in _Horizontal.
    /// </summary>
    private string _Vertical = "Vertical distance (ft)";
    private string _Display = "Display";
    /// <summary>
    /// EstTime and EstDistance are written as single joined words in the default.
    /// </summary>
    private string _EstTime = "EstTime";
    private string _EstDistance = "EstDistance";
    /// <summary>
    /// AGL and AMSL are kept as short forms in capitals.
    /// </summary>
    private string _Agl = "AGL";
    private string _Amsl = "AMSL";

    private string _OnTop = "Always on top";
    private string _Screenshot = "Capture FS Screenshots";
    private string _ScreenshotSettings = "Screenshot options";
    private string _FsVersion = "FS Version";
    /// <summary>
    /// The unit "(min)" is part of the label text, not added to it when shown.
    /// </summary>
    private string _ScreenshotInterval = "Screenshot Interval (min)";

    /// <summary>
    /// "$ExceptionStackTrace" is a marker inside the text that gets replaced when the message is
    /// shown. It must be copied into a translation exactly as written, or the replacement will not
    /// find it.
    /// </summary>
    private string _NotifySystemAdministratorOfTheSwitchError = "An error occured while retrieving the flight data. Please notify the system administrator ($ExceptionStackTrace).";
    /// <summary>
    /// Two spaces follow the first full stop in the default.
    /// </summary>
    private string _DataNotReceived = "Airline information did not download.  Please restart program.";
    private string _Switch = "Switch";

    /// <summary>
    /// Pushback heading. _PushbackDistance and _PushbackDirection are its single-word labels, and
    /// _PushbackDistance has the same default as _Distance.
    /// </summary>
    private string _PushbackControl = "Pushback";
    private string _PushbackDistance = "Distance";
    private string _PushbackDirection = "Direction";
    /// <summary>
    /// Same default as _Phase_Waiting.
    /// </summary>
    private string _Waiting = "Waiting";

    /// <summary>
    /// Default "Airport Chart"; _Charts and _ChartLink are separate entries.
    /// </summary>
    private string _Chart = "Airport Chart";
    /// <summary>
    /// The chart and metar messages share their wording except for the server they name.
    /// </summary>
    private string _ChartNoAirportPassed = "No airport was passed to the chart server.";
    private string _MetarNoAirportPassed = "No airport was passed to the metar server.";

    private string _AirportsNotRetrieved = "One or more required airports failed to download, if the problem persists please Setup your flight over again, thank you.";
    private string _AircraftNotRetrieved = "You do not have any aircraft assigned, if the problem persists please contact the dispatch department, thank you.";
    /// <summary>
    /// The totals labels carry no colon, unlike pilot labels such as _PilotID.
    /// </summary>
    private string _TotalHours = "Total Flight Hours";
    private string _TotalFlights = "Total Flights";
    private string _TotalPay = "Total Pay";
    private string _HomeAirport = "Home Airport";

    /// <summary>
    /// Ends with three dots, which are part of the text.
    /// </summary>
    private string _Message_DownloadData = "Retrieving Airline Information, Please Wait...";

    /// <summary>
    /// Turbulence heading, followed by the five levels from None to Severe, each in its own field.
    /// </summary>
    private string _Turbulence = "Turbulence";
    private string _Turbulence_None = "None";
    private string _Turbulence_Light = "Light";
    private string _Turbulence_Moderate = "Moderate";
    private string _Turbulence_Heavy = "Heavy";
    private string _Turbulence_Severe = "Severe";

    private string _Ground_Surface = "Surface";
    private string _Ground_Condition = "Condition";

    private string _Runway = "Runway";
    /// <summary>
    /// Runway and Gate are single words; they close the list of fields.
    /// </summary>
    private string _Gate = "Gate";
    #endregion

    /// <summary>
    /// Only the storage folder is set here; the texts keep their English defaults until a language
    /// is loaded over them.
    /// </summary>
    public Translation()
    {
      // Every Translation reads and writes its file under the "Languages" folder. This is set in
      // the constructor, so each instance uses that folder unless a caller sets Folder again
      // afterwards.
      this.Folder = "Languages";
    }

    #region Properties
    /// <summary>
    /// Every property below only passes its value to the matching private field. A new text needs
    /// both a field with an English default and a property, because a property without a field
    /// default would start out null.
    /// </summary>
    public string News_CurrentNews { get => this._News_CurrentNews; set => this._News_CurrentNews = value; }
    /// <summary>
    /// Setting null stores null here and in every property written this way. The getter then
    /// returns null, not the English default, because nothing falls back to the field's starting
    /// value.
    /// </summary>
    public string News_Title { get => this._News_Title; set => this._News_Title = value; }
    public string News_Date { get => this._News_Date; set => this._News_Date = value; }
    public string News_Author { get => this._News_Author; set => this._News_Author = value; }
    public string Sound_SettingsTitle { get => this._Sound_SettingsTitle; set => this._Sound_SettingsTitle = value; }
    /// <summary>
    /// Returns "Voice" until a language sets it.
    /// </summary>
    public string Sounds { get => this._Sounds; set => this._Sounds = value; }
    public string Fuel_Control { get => this._Fuel_Control; set => this._Fuel_Control = value; }
    public string Fuel_Center { get => this._Fuel_Center; set => this._Fuel_Center = value; }
    public string Fuel_Left { get => this._Fuel_Left; set => this._Fuel_Left = value; }
    public string Fuel_Right { get => this._Fuel_Right; set => this._Fuel_Right = value; }
    public string Fuel_Main { get => this._Fuel_Main; set => this._Fuel_Main = value; }
    public string Fuel_Aux { get => this._Fuel_Aux; set => this._Fuel_Aux = value; }
    public string Fuel_Tip { get => this._Fuel_Tip; set => this._Fuel_Tip = value; }
    public string Fuel_External { get => this._Fuel_External; set => this._Fuel_External = value; }
    public string Fuel_Reset { get => this._Fuel_Reset; set => this._Fuel_Reset = value; }
    /// <summary>
    /// The Phase_ properties return their own phase texts; none of them reads the status texts such
    /// as PushingBack.
    /// </summary>
    public string Phase_Parked { get => this._Phase_Parked; set => this._Phase_Parked = value; }
    public string Phase_Taxiing { get => this._Phase_Taxiing; set => this._Phase_Taxiing = value; }
    public string Phase_Waiting { get => this._Phase_Waiting; set => this._Phase_Waiting = value; }
    public string Phase_Chatting { get => this._Phase_Chatting; set => this._Phase_Chatting = value; }
    public string Phase_Preflight { get => this._Phase_Preflight; set => this._Phase_Preflight = value; }
    public string Phase_Climbing { get => this._Phase_Climbing; set => this._Phase_Climbing = value; }
    public string Phase_Descending { get => this._Phase_Descending; set => this._Phase_Descending = value; }
    public string Phase_LevelFlight { get => this._Phase_LevelFlight; set => this._Phase_LevelFlight = value; }
    public string Phase_Cruise { get => this._Phase_Cruise; set => this._Phase_Cruise = value; }
    public string Phase_Approach { get => this._Phase_Approach; set => this._Phase_Approach = value; }
    public string Phase_FinalApproach { get => this._Phase_FinalApproach; set => this._Phase_FinalApproach = value; }
    public string Phase_Pushingback { get => this._Phase_Pushingback; set => this._Phase_Pushingback = value; }
    public string Phase_TakingOff { get => this._Phase_TakingOff; set => this._Phase_TakingOff = value; }
    /// <summary>
    /// Reads only _Phase_Paused, so setting Pause or Paused leaves it unchanged.
    /// </summary>
    public string Phase_Paused { get => this._Phase_Paused; set => this._Phase_Paused = value; }
    /// <summary>
    /// Returns "Landed" by default, unlike Landed, which returns "Arrived At Gate".
    /// </summary>
    public string Phase_Landed { get => this._Phase_Landed; set => this._Phase_Landed = value; }
    public string AircraftMoving_Message { get => this._AircraftMoving_Message; set => this._AircraftMoving_Message = value; }
    public string AircraftMoving_Title { get => this._AircraftMoving_Title; set => this._AircraftMoving_Title = value; }
    public string GroupBox_Data { get => this._GroupBox_Data; set => this._GroupBox_Data = value; }
    /// <summary>
    /// Reads _Button_Load. LoadLabel reads a different field with the same default.
    /// </summary>
    public string Button_Load { get => this._Button_Load; set => this._Button_Load = value; }
    public string Button_Save { get => this._Button_Save; set => this._Button_Save = value; }
    public string Button_Cancel { get => this._Button_Cancel; set => this._Button_Cancel = value; }
    public string Button_OK { get => this._Button_OK; set => this._Button_OK = value; }
    public string Button_NextBid { get => this._Button_NextBid; set => this._Button_NextBid = value; }
    public string Button_Login { get => this._Button_Login; set => this._Button_Login = value; }
    public string Button_GetFlightData { get => this._Button_GetFlightData; set => this._Button_GetFlightData = value; }
    public string Button_ClearFlightData { get => this._Button_ClearFlightData; set => this._Button_ClearFlightData = value; }
    public string Button_StartFlight { get => this._Button_StartFlight; set => this._Button_StartFlight = value; }
    public string Button_StopFlight { get => this._Button_StopFlight; set => this._Button_StopFlight = value; }
    public string Button_FilePIREP { get => this._Button_FilePIREP; set => this._Button_FilePIREP = value; }
    /// <summary>
    /// Reads _Button_ClearData; setting it leaves Button_ClearFlightData as it was.
    /// </summary>
    public string Button_ClearData { get => this._Button_ClearData; set => this._Button_ClearData = value; }
    public string Button_FileReport { get => this._Button_FileReport; set => this._Button_FileReport = value; }
    public string Button_SetupFlight { get => this._Button_SetupFlight; set => this._Button_SetupFlight = value; }
    public string Button_Start { get => this._Button_Start; set => this._Button_Start = value; }
    public string Button_Stop { get => this._Button_Stop; set => this._Button_Stop = value; }
    public string Button_PlaceBid { get => this._Button_PlaceBid; set => this._Button_PlaceBid = value; }
    public string Button_ActivateBid { get => this._Button_ActivateBid; set => this._Button_ActivateBid = value; }
    /// <summary>
    /// Lower-case "activate" by default.
    /// </summary>
    public string Button_Activate { get => this._Button_Activate; set => this._Button_Activate = value; }
    public string Button_Search { get => this._Button_Search; set => this._Button_Search = value; }
    public string Button_Bid { get => this._Button_Bid; set => this._Button_Bid = value; }
    public string Button_SendMessages { get => this._Button_SendMessages; set => this._Button_SendMessages = value; }
    public string Button_GetMessages { get => this._Button_GetMessages; set => this._Button_GetMessages = value; }
    public string Button_Back { get => this._Button_Back; set => this._Button_Back = value; }
    public string Button_RefreshNews { get => this._Button_RefreshNews; set => this._Button_RefreshNews = value; }
    public string Button_DeleteBid { get => this._Button_DeleteBid; set => this._Button_DeleteBid = value; }
    /// <summary>
    /// Its wording appears again inside FlightNeverLanded.
    /// </summary>
    public string Button_ResetFlight { get => this._Button_ResetFlight; set => this._Button_ResetFlight = value; }
    public string Button_RefreshFlights { get => this._Button_RefreshFlights; set => this._Button_RefreshFlights = value; }
    public string Button_FlyBid { get => this._Button_FlyBid; set => this._Button_FlyBid = value; }
    public string Button_Close { get => this._Button_Close; set => this._Button_Close = value; }
    public string Button_Refresh { get => this._Button_Refresh; set => this._Button_Refresh = value; }
    public string Button_Divert { get => this._Button_Divert; set => this._Button_Divert = value; }
    public string Button_View { get => this._Button_View; set => this._Button_View = value; }
    public string Button_Reset { get => this._Button_Reset; set => this._Button_Reset = value; }
    public string Button_GetData { get => this._Button_GetData; set => this._Button_GetData = value; }
    public string Button_Setup { get => this._Button_Setup; set => this._Button_Setup = value; }
    public string Button_Charter { get => this._Button_Charter; set => this._Button_Charter = value; }
    public string Button_Clear { get => this._Button_Clear; set => this._Button_Clear = value; }
    public string Button_File { get => this._Button_File; set => this._Button_File = value; }
    //End
    //Generic
    public override string FileName => this.LanguageName.ToLower() + ".xml";

    /// <summary>
    /// Language files are never encrypted, whatever language is loaded, so they can be opened and
    /// edited as plain text.
    /// </summary>
    public override bool Encrypt => false;
    #endregion
    #region Language Name
    /// <summary>
    /// LanguageName sets the file name through FileName, so set it before any load or save that
    /// should use a particular language file.
    /// </summary>
    public string LanguageName { get => this._LanguageName; set => this._LanguageName = value; }
    #endregion

    #region Generic Buttons
    /// <summary>
    /// Main, About, Metar, Charts and Settings form the generic buttons group; Main shares its
    /// default with Fuel_Main.
    /// </summary>
    public string Main { get => this._Main; set => this._Main = value; }
    public string About { get => this._About; set => this._About = value; }
    public string Metar { get => this._Metar; set => this._Metar = value; }
    public string Charts { get => this._Charts; set => this._Charts = value; }
    public string Settings { get => this._Settings; set => this._Settings = value; }
    #endregion

    #region General Messages
    /// <summary>
    /// Two-line default; FileSaved is the one-line short form.
    /// </summary>
    public string FileSavedPirep { get => this._FileSavedPirep; set => this._FileSavedPirep = value; }
    public string FileSaved { get => this._FileSaved; set => this._FileSaved = value; }
    #endregion

    #region Options
    public string UserSettings { get => this._UserSettings; set => this._UserSettings = value; }
    public string AutoChatLogin { get => this._AutoChatLogin; set => this._AutoChatLogin = value; }
    public string BrowserURL { get => this._BrowserURL; set => this._BrowserURL = value; }
    public string VaURL { get => this._VaURL; set => this._VaURL = value; }
    public string SearchByFlightNumber { get => this._SearchByFlightNumber; set => this._SearchByFlightNumber = value; }
    public string IgnoreParkingBrake { get => this._IgnoreParkingBrake; set => this._IgnoreParkingBrake = value; }
    public string FuelDisplay { get => this._FuelDisplay; set => this._FuelDisplay = value; }
    /// <summary>
    /// Returns "Minimize To Tray Notification" by default.
    /// </summary>
    public string MinimizeToTaskabr { get => this._MinimizeToTaskabr; set => this._MinimizeToTaskabr = value; }
    public string ViewErrors { get => this._ViewErrors; set => this._ViewErrors = value; }
    public string ViewFSErrors { get => this._ViewFSErrors; set => this._ViewFSErrors = value; }
    public string Gallons { get => this._Gallons; set => this._Gallons = value; }
    public string Pounds { get => this._Pounds; set => this._Pounds = value; }
    public string Kilograms { get => this._Kilograms; set => this._Kilograms = value; }

    public string SettingsSaved { get => this._SettingsSaved; set => this._SettingsSaved = value; }
    #endregion

    #region Tab Pages
    /// <summary>
    /// Returns "Pirep", the same default as PIREP.
    /// </summary>
    public string TabTitle_Pirep { get => this._TabTitle_Pirep; set => this._TabTitle_Pirep = value; }
    public string TabTitle_Online { get => this._TabTitle_Online; set => this._TabTitle_Online = value; }
    public string TabTitle_AircraftData { get => this._TabTitle_AircraftData; set => this._TabTitle_AircraftData = value; }
    public string TabTitle_Browser { get => this._TabTitle_Browser; set => this._TabTitle_Browser = value; }
    /// <summary>
    /// Tab captions can be narrower than other labels, so long translations may be cut off on the
    /// tab strip.
    /// </summary>
    public string TabTitle_Schedule { get => this._TabTitle_Schedule; set => this._TabTitle_Schedule = value; }
    public string TabTitle_FlightMap { get => this._TabTitle_FlightMap; set => this._TabTitle_FlightMap = value; }
    public string TabTitle_Messages { get => this._TabTitle_Messages; set => this._TabTitle_Messages = value; }
    public string TabTitle_News { get => this._TabTitle_News; set => this._TabTitle_News = value; }
    public string TabTitle_CurrentBids { get => this._TabTitle_CurrentBids; set => this._TabTitle_CurrentBids = value; }
    public string TabTitle_Logbook { get => this._TabTitle_Logbook; set => this._TabTitle_Logbook = value; }
    /// <summary>
    /// Same default as Tab_Cambre_Home, but a separate field.
    /// </summary>
    public string TabTitle_Home { get => this._TabTitle_Home; set => this._TabTitle_Home = value; }
    public string TabTitle_Acars { get => this._TabTitle_Acars; set => this._TabTitle_Acars = value; }
    //Tab pages from Cambre
    public string Tab_Cambre_Home { get => this._Tab_Cambre_Home; set => this._Tab_Cambre_Home = value; }
    public string Tab_Cambre_Acars { get => this._Tab_Cambre_Acars; set => this._Tab_Cambre_Acars = value; }
    public string Tab_Cambre_Chat { get => this._Tab_Cambre_Chat; set => this._Tab_Cambre_Chat = value; }
    public string Tab_Cambre_Schedules { get => this._Tab_Cambre_Schedules; set => this._Tab_Cambre_Schedules = value; }
    public string Tab_Cambre_Bids { get => this._Tab_Cambre_Bids; set => this._Tab_Cambre_Bids = value; }
    public string Tab_Cambre_Logbook { get => this._Tab_Cambre_Logbook; set => this._Tab_Cambre_Logbook = value; }
    #endregion
    #region ****** From ACARS2 ******
    /// <summary>
    /// Returns mixed-case "Pirep", despite its name in capitals.
    /// </summary>
    public string PIREP { get => this._PIREP; set => this._PIREP = value; }
    public string MainControls { get => this._MainControls; set => this._MainControls = value; }
    public string PilotInformation { get => this._PilotInformation; set => this._PilotInformation = value; }
    public string PilotDetails { get => this._PilotDetails; set => this._PilotDetails = value; }
    public string FlightProgress { get => this._FlightProgress; set => this._FlightProgress = value; }
    public string AircraftInformation { get => this._AircraftInformation; set => this._AircraftInformation = value; }
    public string PIREPControls { get => this._PIREPControls; set => this._PIREPControls = value; }
    /// <summary>
    /// Returns "FS Options" by default.
    /// </summary>
    public string FlightOptions { get => this._FlightOptions; set => this._FlightOptions = value; }
    public string FSControls { get => this._FSControls; set => this._FSControls = value; }
    public string FlightLog { get => this._FlightLog; set => this._FlightLog = value; }
    public string PIREPData { get => this._PIREPData; set => this._PIREPData = value; }
    /// <summary>
    /// Returns "Divert Report" by default.
    /// </summary>
    public string DivertFlight { get => this._DivertFlight; set => this._DivertFlight = value; }
    public string PilotID { get => this._PilotID; set => this._PilotID = value; }
    public string Password { get => this._Password; set => this._Password = value; }
    public string ConnectToFS { get => this._ConnectToFS; set => this._ConnectToFS = value; }
    public string CharterFlight { get => this._CharterFlight; set => this._CharterFlight = value; }
    public string Registration { get => this._Registration; set => this._Registration = value; }
    public string Range { get => this._Range; set => this._Range = value; }
    public string ICAO { get => this._ICAO; set => this._ICAO = value; }
    public string MaxPax { get => this._MaxPax; set => this._MaxPax = value; }
    public string MTOW { get => this._MTOW; set => this._MTOW = value; }
    public string Airframe { get => this._Airframe; set => this._Airframe = value; }
    public string MaxCargo { get => this._MaxCargo; set => this._MaxCargo = value; }
    /// <summary>
    /// Returns "Cruise" with no colon, the same default as Phase_Cruise.
    /// </summary>
    public string Cruise { get => this._Cruise; set => this._Cruise = value; }
    public string FlightNumber { get => this._FlightNumber; set => this._FlightNumber = value; }
    public string Name { get => this._Name; set => this._Name = value; }
    public string FlightLevel { get => this._FlightLevel; set => this._FlightLevel = value; }
    public string Departure { get => this._Departure; set => this._Departure = value; }
    public string Arrival { get => this._Arrival; set => this._Arrival = value; }
    public string ActualDepartureTime { get => this._ActualDepartureTime; set => this._ActualDepartureTime = value; }
    public string SchDepartureTime { get => this._SchDepartureTime; set => this._SchDepartureTime = value; }
    public string SchArrivalTime { get => this._SchArrivalTime; set => this._SchArrivalTime = value; }
    public string SchFlightTime { get => this._SchFlightTime; set => this._SchFlightTime = value; }
    public string Passengers { get => this._Passengers; set => this._Passengers = value; }
    public string Cargo { get => this._Cargo; set => this._Cargo = value; }
    public string FlightTime { get => this._FlightTime; set => this._FlightTime = value; }
    public string FlightTimeDawn { get => this._FlightTimeDawn; set => this._FlightTimeDawn = value; }
    public string FlightTimeDay { get => this._FlightTimeDay; set => this._FlightTimeDay = value; }
    public string FlightTimeDusk { get => this._FlightTimeDusk; set => this._FlightTimeDusk = value; }
    public string FlightTimeNight { get => this._FlightTimeNight; set => this._FlightTimeNight = value; }
    public string FuelStart { get => this._FuelStart; set => this._FuelStart = value; }
    public string FuelUsed { get => this._FuelUsed; set => this._FuelUsed = value; }
    public string LandingRate { get => this._LandingRate; set => this._LandingRate = value; }
    public string Landing { get => this._Landing; set => this._Landing = value; }
    public string TotalLandings { get => this._TotalLandings; set => this._TotalLandings = value; }
    public string FlightPhase { get => this._FlightPhase; set => this._FlightPhase = value; }
    public string Route { get => this._Route; set => this._Route = value; }
    public string Comments { get => this._Comments; set => this._Comments = value; }
    public string Charter { get => this._Charter; set => this._Charter = value; }
    public string PleaseCheckYourCredentials { get => this._PleaseCheckYourCredentials; set => this._PleaseCheckYourCredentials = value; }
    public string PilotsOnline { get => this._PilotsOnline; set => this._PilotsOnline = value; }
    public string Dep { get => this._Dep; set => this._Dep = value; }
    public string Arr { get => this._Arr; set => this._Arr = value; }
    public string Time { get => this._Time; set => this._Time = value; }
    public string Distance { get => this._Distance; set => this._Distance = value; }
    public string Phase { get => this._Phase; set => this._Phase = value; }
    public string Chat { get => this._Chat; set => this._Chat = value; }
    /// <summary>
    /// Returns "&amp;Send" with the ampersand. Button_SendMessages is a separate caption.
    /// </summary>
    public string Send { get => this._Send; set => this._Send = value; }
    public string Connect { get => this._Connect; set => this._Connect = value; }
    public string Disconnect { get => this._Disconnect; set => this._Disconnect = value; }
    public string Mute { get => this._Mute; set => this._Mute = value; }
    public string LightAndFuelTankData { get => this._LightAndFuelTankData; set => this._LightAndFuelTankData = value; }
    public string FlightData { get => this._FlightData; set => this._FlightData = value; }
    /// <summary>
    /// Returns the phrase about the aircraft on the PIREP.
    /// </summary>
    public string AircraftTitle { get => this._AircraftTitle; set => this._AircraftTitle = value; }
    public string Altitude { get => this._Altitude; set => this._Altitude = value; }
    public string FuelLeft { get => this._FuelLeft; set => this._FuelLeft = value; }
    public string IAS { get => this._IAS; set => this._IAS = value; }
    public string TAS { get => this._TAS; set => this._TAS = value; }
    /// <summary>
    /// Returns a long description rather than a short form.
    /// </summary>
    public string VS { get => this._VS; set => this._VS = value; }
    public string GS { get => this._GS; set => this._GS = value; }
    public string Enabled { get => this._Enabled; set => this._Enabled = value; }
    public string Code { get => this._Code; set => this._Code = value; }
    public string Flights { get => this._Flights; set => this._Flights = value; }
    public string FlightClosed { get => this._FlightClosed; set => this._FlightClosed = value; }
    public string FlightOpened { get => this._FlightOpened; set => this._FlightOpened = value; }
    public string FlightDiverted { get => this._FlightDiverted; set => this._FlightDiverted = value; }
    public string AltitudeData { get => this._AltitudeData; set => this._AltitudeData = value; }
    public string SpeedData { get => this._SpeedData; set => this._SpeedData = value; }
    public string Note { get => this._Note; set => this._Note = value; }
    public string NearestAirport { get => this._NearestAirport; set => this._NearestAirport = value; }
    public string Country { get => this._Country; set => this._Country = value; }
    public string FuelPrice { get => this._FuelPrice; set => this._FuelPrice = value; }
    public string Hub { get => this._Hub; set => this._Hub = value; }
    public string ChartLink { get => this._ChartLink; set => this._ChartLink = value; }
    public string Heading { get => this._Heading; set => this._Heading = value; }
    public string Latitude { get => this._Latitude; set => this._Latitude = value; }
    public string Longitude { get => this._Longitude; set => this._Longitude = value; }
    public string WeatherData { get => this._WeatherData; set => this._WeatherData = value; }
    public string Warnings { get => this._Warnings; set => this._Warnings = value; }
    public string Airborne { get => this._Airborne; set => this._Airborne = value; }
    public string AscentFlag { get => this._AscentFlag; set => this._AscentFlag = value; }
    public string DescentFlag { get => this._DescentFlag; set => this._DescentFlag = value; }
    public string OverspeedFlag { get => this._OverspeedFlag; set => this._OverspeedFlag = value; }
    public string StallFlag { get => this._StallFlag; set => this._StallFlag = value; }
    public string IasFlag { get => this._IasFlag; set => this._IasFlag = value; }
    public string SlewFlag { get => this._SlewFlag; set => this._SlewFlag = value; }
    public string BankAngleFlag { get => this._BankAngleFlag; set => this._BankAngleFlag = value; }
    public string CrashFlag { get => this._CrashFlag; set => this._CrashFlag = value; }
    /// <summary>
    /// Reads _Pause only.
    /// </summary>
    public string Pause { get => this._Pause; set => this._Pause = value; }
    public string LandingGearDown { get => this._LandingGearDown; set => this._LandingGearDown = value; }
    public string TimeAccelFlag { get => this._TimeAccelFlag; set => this._TimeAccelFlag = value; }
    public string HardLandingFlag { get => this._HardLandingFlag; set => this._HardLandingFlag = value; }
    public string ArrivalTime { get => this._ArrivalTime; set => this._ArrivalTime = value; }
    public string DepartureTime { get => this._DepartureTime; set => this._DepartureTime = value; }
    public string ArrTime { get => this._ArrTime; set => this._ArrTime = value; }
    public string DepTime { get => this._DepTime; set => this._DepTime = value; }
    public string ScheduleSearch { get => this._ScheduleSearch; set => this._ScheduleSearch = value; }
    public string Information { get => this._Information; set => this._Information = value; }
    public string FlightNum { get => this._FlightNum; set => this._FlightNum = value; }
    public string TrackAircraft { get => this._TrackAircraft; set => this._TrackAircraft = value; }
    public string CenterMapOnAircraft { get => this._CenterMapOnAircraft; set => this._CenterMapOnAircraft = value; }
    public string ActivePilots { get => this._ActivePilots; set => this._ActivePilots = value; }
    public string NewMessage { get => this._NewMessage; set => this._NewMessage = value; }
    public string InBox { get => this._InBox; set => this._InBox = value; }
    public string FirstName { get => this._FirstName; set => this._FirstName = value; }
    public string LastName { get => this._LastName; set => this._LastName = value; }
    public string To { get => this._To; set => this._To = value; }
    /// <summary>
    /// Returns "Title:", the same default as News_Title, but from a separate field.
    /// </summary>
    public string Title { get => this._Title; set => this._Title = value; }
    public string Message { get => this._Message; set => this._Message = value; }
    public string From { get => this._From; set => this._From = value; }
    /// <summary>
    /// Returns "Date:", shared in default with News_Date.
    /// </summary>
    public string Date { get => this._Date; set => this._Date = value; }
    public string Status { get => this._Status; set => this._Status = value; }
    public string Accepted { get => this._Accepted; set => this._Accepted = value; }
    public string Pending { get => this._Pending; set => this._Pending = value; }
    public string Rejected { get => this._Rejected; set => this._Rejected = value; }
    public string Expenses { get => this._Expenses; set => this._Expenses = value; }
    public string FuelCost { get => this._FuelCost; set => this._FuelCost = value; }
    public string Gross { get => this._Gross; set => this._Gross = value; }
    /// <summary>
    /// Returns "Load", the same default as Button_Load.
    /// </summary>
    public string LoadLabel { get => this._LoadLabel; set => this._LoadLabel = value; }
    public string PilotPay { get => this._PilotPay; set => this._PilotPay = value; }
    public string PricePer { get => this._PricePer; set => this._PricePer = value; }
    public string Revenue { get => this._Revenue; set => this._Revenue = value; }
    public string Source { get => this._Source; set => this._Source = value; }
    public string EnterFlightNumber { get => this._EnterFlightNumber; set => this._EnterFlightNumber = value; }
    public string SelectAircraft { get => this._SelectAircraft; set => this._SelectAircraft = value; }
    public string EnterDepartureAirport { get => this._EnterDepartureAirport; set => this._EnterDepartureAirport = value; }
    public string EnterArrivalAirport { get => this._EnterArrivalAirport; set => this._EnterArrivalAirport = value; }
    public string EnterDivertAirport { get => this._EnterDivertAirport; set => this._EnterDivertAirport = value; }
    public string FSNotReadyToFly { get => this._FSNotReadyToFly; set => this._FSNotReadyToFly = value; }
    public string FSInMenuMode { get => this._FSInMenuMode; set => this._FSInMenuMode = value; }
    public string EnginesRunning { get => this._EnginesRunning; set => this._EnginesRunning = value; }
    public string AircraftNotOnGround { get => this._AircraftNotOnGround; set => this._AircraftNotOnGround = value; }
    public string EngageParkingBrake { get => this._EngageParkingBrake; set => this._EngageParkingBrake = value; }
    public string CrashDetection { get => this._CrashDetection; set => this._CrashDetection = value; }
    public string CrashDetectionAircraft { get => this._CrashDetectionAircraft; set => this._CrashDetectionAircraft = value; }
    public string UnlimitedFuel { get => this._UnlimitedFuel; set => this._UnlimitedFuel = value; }
    public string FSUIPCVersion { get => this._FSUIPCVersion; set => this._FSUIPCVersion = value; }
    public string FSUIPCUnknown { get => this._FSUIPCUnknown; set => this._FSUIPCUnknown = value; }
    public string DetectionCompatTurnedOn { get => this._DetectionCompatTurnedOn; set => this._DetectionCompatTurnedOn = value; }
    public string DetectionCompatTurnedOnAircraft { get => this._DetectionCompatTurnedOnAircraft; set => this._DetectionCompatTurnedOnAircraft = value; }
    public string UnlimitedFuelDetected { get => this._UnlimitedFuelDetected; set => this._UnlimitedFuelDetected = value; }
    /// <summary>
    /// The value keeps its trailing space unless a language replaces it with text that has none.
    /// </summary>
    public string Recording { get => this._Recording; set => this._Recording = value; }
    public string Aircraft { get => this._Aircraft; set => this._Aircraft = value; }
    public string Model { get => this._Model; set => this._Model = value; }
    public string Type { get => this._Type; set => this._Type = value; }
    public string Airport { get => this._Airport; set => this._Airport = value; }
    public string Airline { get => this._Airline; set => this._Airline = value; }
    public string FOB { get => this._FOB; set => this._FOB = value; }
    public string DistanceToDeparture { get => this._DistanceToDeparture; set => this._DistanceToDeparture = value; }
    public string ParkingBrakeIgnored { get => this._ParkingBrakeIgnored; set => this._ParkingBrakeIgnored = value; }
    /// <summary>
    /// Returns a sentence that names the Reset Flight caption.
    /// </summary>
    public string FlightNeverLanded { get => this._FlightNeverLanded; set => this._FlightNeverLanded = value; }
    public string DistanceToArrival { get => this._DistanceToArrival; set => this._DistanceToArrival = value; }
    /// <summary>
    /// The default keeps a trailing space.
    /// </summary>
    public string PIREPReady { get => this._PIREPReady; set => this._PIREPReady = value; }
    public string FlightCompleted { get => this._FlightCompleted; set => this._FlightCompleted = value; }
    public string MaxSimRate { get => this._MaxSimRate; set => this._MaxSimRate = value; }
    /// <summary>
    /// Two-line default, like MaxSimRate.
    /// </summary>
    public string SimRate { get => this._SimRate; set => this._SimRate = value; }
    public string Hidden { get => this._Hidden; set => this._Hidden = value; }
    /// <summary>
    /// Starts in lower case, with no subject.
    /// </summary>
    public string HasBeenMinimizedToTheTaskbar { get => this._HasBeenMinimizedToTheTaskbar; set => this._HasBeenMinimizedToTheTaskbar = value; }
    /// <summary>
    /// Returns "ERROR" in capitals.
    /// </summary>
    public string Error { get => this._Error; set => this._Error = value; }
    public string MajorError { get => this._MajorError; set => this._MajorError = value; }
    public string ConnectionError { get => this._ConnectionError; set => this._ConnectionError = value; }
    public string GoodConnection { get => this._GoodConnection; set => this._GoodConnection = value; }
    public string SelectAirport { get => this._SelectAirport; set => this._SelectAirport = value; }
    public string Connected { get => this._Connected; set => this._Connected = value; }
    public string Disconnected { get => this._Disconnected; set => this._Disconnected = value; }
    public string ScheduleFound { get => this._ScheduleFound; set => this._ScheduleFound = value; }
    public string ScheduleNotFound { get => this._ScheduleNotFound; set => this._ScheduleNotFound = value; }
    public string AircraftOutOfService { get => this._AircraftOutOfService; set => this._AircraftOutOfService = value; }
    public string TryAgain { get => this._TryAgain; set => this._TryAgain = value; }
    public string InvalidPIREP { get => this._InvalidPIREP; set => this._InvalidPIREP = value; }
    public string PIREPFiled { get => this._PIREPFiled; set => this._PIREPFiled = value; }
    public string PIREPHasBeenFiled { get => this._PIREPHasBeenFiled; set => this._PIREPHasBeenFiled = value; }
    public string AircraftLoaded { get => this._AircraftLoaded; set => this._AircraftLoaded = value; }
    public string Warning { get => this._Warning; set => this._Warning = value; }
    public string FlightNotRecordingAndAircraftIsMoving { get => this._FlightNotRecordingAndAircraftIsMoving; set => this._FlightNotRecordingAndAircraftIsMoving = value; }
    public string MidAirRefuel { get => this._MidAirRefuel; set => this._MidAirRefuel = value; }

    //Just for cambre status messages
    public string Landed { get => this._Landed; set => this._Landed = value; }
    /// <summary>
    /// The status sentences from BoardingHasStarted to OnApproach run in flight order.
    /// </summary>
    public string BoardingHasStarted { get => this._BoardingHasStarted; set => this._BoardingHasStarted = value; }
    public string PushingBack { get => this._PushingBack; set => this._PushingBack = value; }
    public string TaxiStarted { get => this._TaxiStarted; set => this._TaxiStarted = value; }
    public string TakeOff { get => this._TakeOff; set => this._TakeOff = value; }
    public string ClimbStarted { get => this._ClimbStarted; set => this._ClimbStarted = value; }
    public string TOCReached { get => this._TOCReached; set => this._TOCReached = value; }
    public string CruiseStarted { get => this._CruiseStarted; set => this._CruiseStarted = value; }
    public string TODReached { get => this._TODReached; set => this._TODReached = value; }
    public string DescentStarted { get => this._DescentStarted; set => this._DescentStarted = value; }
    public string OnApproach { get => this._OnApproach; set => this._OnApproach = value; }
    /// <summary>
    /// Same default as Landed; setting one leaves the other.
    /// </summary>
    public string Arrived { get => this._Arrived; set => this._Arrived = value; }
    /// <summary>
    /// Reads _Paused only.
    /// </summary>
    public string Paused { get => this._Paused; set => this._Paused = value; }
    public string Unpaused { get => this._Unpaused; set => this._Unpaused = value; }
    public string Engaged { get => this._Engaged; set => this._Engaged = value; }
    public string Disengaged { get => this._Disengaged; set => this._Disengaged = value; }
    public string Released { get => this._Released; set => this._Released = value; }
    public string Encountered { get => this._Encountered; set => this._Encountered = value; }
    public string Corrected { get => this._Corrected; set => this._Corrected = value; }
    public string ParkingBrake { get => this._ParkingBrake; set => this._ParkingBrake = value; }
    public string Overspeed { get => this._Overspeed; set => this._Overspeed = value; }
    public string Stall { get => this._Stall; set => this._Stall = value; }
    public string Crashed { get => this._Crashed; set => this._Crashed = value; }
    public string Reloaded { get => this._Reloaded; set => this._Reloaded = value; }
    public string Autopilot { get => this._Autopilot; set => this._Autopilot = value; }
    public string LandingGear { get => this._LandingGear; set => this._LandingGear = value; }
    public string Retracted { get => this._Retracted; set => this._Retracted = value; }
    public string Extended { get => this._Extended; set => this._Extended = value; }
    public string SlewMode { get => this._SlewMode; set => this._SlewMode = value; }
    public string Activated { get => this._Activated; set => this._Activated = value; }
    public string Deactivated { get => this._Deactivated; set => this._Deactivated = value; }
    public string FlightType { get => this._FlightType; set => this._FlightType = value; }
    public string ExitProgram { get => this._ExitProgram; set => this._ExitProgram = value; }
    public string ExitConfirmationQuestion { get => this._ExitConfirmationQuestion; set => this._ExitConfirmationQuestion = value; }
    public string ExitPirepReady { get => this._ExitPirepReady; set => this._ExitPirepReady = value; }
    public string ClearDataConfirmationQuestion { get => this._ClearDataConfirmationQuestion; set => this._ClearDataConfirmationQuestion = value; }
    public string Pitch { get => this._Pitch; set => this._Pitch = value; }
    public string Bank { get => this._Bank; set => this._Bank = value; }
    public string Speed { get => this._Speed; set => this._Speed = value; }
    public string AFKCheck { get => this._AFKCheck; set => this._AFKCheck = value; }
    public string AFKAttempts { get => this._AFKAttempts; set => this._AFKAttempts = value; }
    /// <summary>
    /// Returns "Every Minutes" by default.
    /// </summary>
    public string AFKMinutes { get => this._AFKMinutes; set => this._AFKMinutes = value; }
    public string AFKActivated { get => this._AFKActivated; set => this._AFKActivated = value; }
    public string AFKAcknowledged { get => this._AFKAcknowledged; set => this._AFKAcknowledged = value; }
    public string AFKStatement { get => this._AFKStatement; set => this._AFKStatement = value; }
    public string AlreadyInBids { get => this._AlreadyInBids; set => this._AlreadyInBids = value; }
    public string BidAdded { get => this._BidAdded; set => this._BidAdded = value; }
    /// <summary>
    /// Returns the refuelling sentence held in _BidDenied.
    /// </summary>
    public string BidDenied { get => this._BidDenied; set => this._BidDenied = value; }
    public string Flaps { get => this._Flaps; set => this._Flaps = value; }
    public string Position { get => this._Position; set => this._Position = value; }
    public string AircraftPositionError { get => this._AircraftPositionError; set => this._AircraftPositionError = value; }
    public string WeatherReport { get => this._WeatherReport; set => this._WeatherReport = value; }
    public string Wind { get => this._Wind; set => this._Wind = value; }
    public string WindHeading { get => this._WindHeading; set => this._WindHeading = value; }
    public string WindSpeed { get => this._WindSpeed; set => this._WindSpeed = value; }
    public string OutsideAirTemperature { get => this._OutsideAirTemperature; set => this._OutsideAirTemperature = value; }
    public string TotalAirTemperature { get => this._TotalAirTemperature; set => this._TotalAirTemperature = value; }
    public string Precipitation { get => this._Precipitation; set => this._Precipitation = value; }
    public string DewPoint { get => this._DewPoint; set => this._DewPoint = value; }
    public string Visibility { get => this._Visibility; set => this._Visibility = value; }
    public string LightData { get => this._LightData; set => this._LightData = value; }
    public string On { get => this._On; set => this._On = value; }
    public string Off { get => this._Off; set => this._Off = value; }
    public string Navigation { get => this._Navigation; set => this._Navigation = value; }
    public string Beacon { get => this._Beacon; set => this._Beacon = value; }
    public string LandingLights { get => this._LandingLights; set => this._LandingLights = value; }
    public string TaxiLights { get => this._TaxiLights; set => this._TaxiLights = value; }
    public string StrobeLights { get => this._StrobeLights; set => this._StrobeLights = value; }
    public string InstrumentLights { get => this._InstrumentLights; set => this._InstrumentLights = value; }
    public string RecognitionLights { get => this._RecognitionLights; set => this._RecognitionLights = value; }
    public string WingLights { get => this._WingLights; set => this._WingLights = value; }
    public string LogoLights { get => this._LogoLights; set => this._LogoLights = value; }
    public string CabinLights { get => this._CabinLights; set => this._CabinLights = value; }
    public string FuelDisplayedInGallons { get => this._FuelDisplayedInGallons; set => this._FuelDisplayedInGallons = value; }
    public string FuelDisplayedInLBS { get => this._FuelDisplayedInLBS; set => this._FuelDisplayedInLBS = value; }
    public string FuelDisplayedInKGS { get => this._FuelDisplayedInKGS; set => this._FuelDisplayedInKGS = value; }
    /// <summary>
    /// Returns the plural "Engines".
    /// </summary>
    public string Engine { get => this._Engine; set => this._Engine = value; }
    public string Stopped { get => this._Stopped; set => this._Stopped = value; }
    public string Started { get => this._Started; set => this._Started = value; }
    public string ReverseThrust { get => this._ReverseThrust; set => this._ReverseThrust = value; }
    public string Com { get => this._Com; set => this._Com = value; }
    public string Transponder { get => this._Transponder; set => this._Transponder = value; }
    public string Nav { get => this._Nav; set => this._Nav = value; }
    public string Adf { get => this._Adf; set => this._Adf = value; }
    public string Messages { get => this._Messages; set => this._Messages = value; }
    public string Delete { get => this._Delete; set => this._Delete = value; }
    public string PleaseWriteAMessage { get => this._PleaseWriteAMessage; set => this._PleaseWriteAMessage = value; }
    public string TitleNeeded { get => this._TitleNeeded; set => this._TitleNeeded = value; }
    public string ChooseAPilotToSendMessageTo { get => this._ChooseAPilotToSendMessageTo; set => this._ChooseAPilotToSendMessageTo = value; }
    public string Spoilers { get => this._Spoilers; set => this._Spoilers = value; }
    public string PassengerFlight { get => this._PassengerFlight; set => this._PassengerFlight = value; }
    public string CargoFlight { get => this._CargoFlight; set => this._CargoFlight = value; }
    public string NavigationMode { get => this._NavigationMode; set => this._NavigationMode = value; }
    public string Gps { get => this._Gps; set => this._Gps = value; }
    /// <summary>
    /// Returns the first half; AircraftIsNotAtAirport holds the rest.
    /// </summary>
    public string AircraftIsNotAt { get => this._AircraftIsNotAt; set => this._AircraftIsNotAt = value; }

    /// <summary>
    /// This holds only the second half of the sentence started by AircraftIsNotAt.
    /// </summary>
    public string AircraftIsNotAtAirport { get => this._AircraftIsNotAtAirport; set => this._AircraftIsNotAtAirport = value; }
    /// <summary>
    /// Returns the text with two spaces before its colon.
    /// </summary>
    public string DistanceTo { get => this._DistanceTo; set => this._DistanceTo = value; }
    public string AircraftPositionConfirmationQuestion { get => this._AircraftPositionConfirmationQuestion; set => this._AircraftPositionConfirmationQuestion = value; }
    public string AircraftPosition { get => this._AircraftPosition; set => this._AircraftPosition = value; }
    public string Recovery { get => this._Recovery; set => this._Recovery = value; }
    public string RecoverySettings { get => this._RecoverySettings; set => this._RecoverySettings = value; }
    public string FlightResumed { get => this._FlightResumed; set => this._FlightResumed = value; }
    public string FlightSaved { get => this._FlightSaved; set => this._FlightSaved = value; }
    public string SaveFlight { get => this._SaveFlight; set => this._SaveFlight = value; }
    public string LoadFlight { get => this._LoadFlight; set => this._LoadFlight = value; }
    public string AutoSave { get => this._AutoSave; set => this._AutoSave = value; }
    public string SaveFS { get => this._SaveFS; set => this._SaveFS = value; }
    public string ResumeFS { get => this._ResumeFS; set => this._ResumeFS = value; }
    public string PauseFS { get => this._PauseFS; set => this._PauseFS = value; }
    public string AutoSaveInterval { get => this._AutoSaveInterval; set => this._AutoSaveInterval = value; }
    public string AutoSaveMinimumAltitude { get => this._AutoSaveMinimumAltitude; set => this._AutoSaveMinimumAltitude = value; }
    public string Minutes { get => this._Minutes; set => this._Minutes = value; }

    public string InfoPanel { get => this._InfoPanel; set => this._InfoPanel = value; }
    public string InfoPanelSettings { get => this._InfoPanelSettings; set => this._InfoPanelSettings = value; }
    public string InfoPanelBackColor { get => this._InfoPanelBackColor; set => this._InfoPanelBackColor = value; }
    public string InfoPanelForeColor { get => this._InfoPanelForeColor; set => this._InfoPanelForeColor = value; }
    public string InfoPanelDemo { get => this._InfoPanelDemo; set => this._InfoPanelDemo = value; }
    public string MetricDisplay { get => this._MetricDisplay; set => this._MetricDisplay = value; }
    /// <summary>
    /// Returns a label with "(ft)" in its text, as Vertical does.
    /// </summary>
    public string Horizontal { get => this._Horizontal; set => this._Horizontal = value; }
    public string Vertical { get => this._Vertical; set => this._Vertical = value; }
    public string Display { get => this._Display; set => this._Display = value; }
    public string EstTime { get => this._EstTime; set => this._EstTime = value; }
    public string EstDistance { get => this._EstDistance; set => this._EstDistance = value; }
    public string Agl { get => this._Agl; set => this._Agl = value; }
    public string Amsl { get => this._Amsl; set => this._Amsl = value; }

    public string OnTop { get => this._OnTop; set => this._OnTop = value; }
    public string Screenshot { get => this._Screenshot; set => this._Screenshot = value; }
    public string ScreenshotSettings { get => this._ScreenshotSettings; set => this._ScreenshotSettings = value; }
    public string FsVersion { get => this._FsVersion; set => this._FsVersion = value; }
    public string ScreenshotInterval { get => this._ScreenshotInterval; set => this._ScreenshotInterval = value; }
    public string NotifySystemAdministratorOfTheSwitchError { get => this._NotifySystemAdministratorOfTheSwitchError; set => this._NotifySystemAdministratorOfTheSwitchError = value; }

    public string DataNotReceived { get => this._DataNotReceived; set => this._DataNotReceived = value; }
    public string Switch { get => this._Switch; set => this._Switch = value; }
    public string PushbackControl { get => this._PushbackControl; set => this._PushbackControl = value; }
    public string PushbackDistance { get => this._PushbackDistance; set => this._PushbackDistance = value; }
    public string PushbackDirection { get => this._PushbackDirection; set => this._PushbackDirection = value; }
    public string Waiting { get => this._Waiting; set => this._Waiting = value; }
    public string Chart { get => this._Chart; set => this._Chart = value; }
    public string ChartNoAirportPassed { get => this._ChartNoAirportPassed; set => this._ChartNoAirportPassed = value; }
    public string MetarNoAirportPassed { get => this._MetarNoAirportPassed; set => this._MetarNoAirportPassed = value; }
    public string AirportsNotRetrieved { get => this._AirportsNotRetrieved; set => this._AirportsNotRetrieved = value; }
    public string AircraftNotRetrieved { get => this._AircraftNotRetrieved; set => this._AircraftNotRetrieved = value; }
    public string TotalHours { get => this._TotalHours; set => this._TotalHours = value; }
    public string TotalFlights { get => this._TotalFlights; set => this._TotalFlights = value; }
    public string TotalPay { get => this._TotalPay; set => this._TotalPay = value; }
    public string HomeAirport { get => this._HomeAirport; set => this._HomeAirport = value; }

    public string Message_DownloadData { get => this._Message_DownloadData; set => this._Message_DownloadData = value; }
    /// <summary>
    /// Turbulence returns the heading; the five level properties after it return one word each.
    /// </summary>
    public string Turbulence { get => this._Turbulence; set => this._Turbulence = value; }
    public string Turbulence_None { get => this._Turbulence_None; set => this._Turbulence_None = value; }
    public string Turbulence_Light { get => this._Turbulence_Light; set => this._Turbulence_Light = value; }
    public string Turbulence_Moderate { get => this._Turbulence_Moderate; set => this._Turbulence_Moderate = value; }
    public string Turbulence_Heavy { get => this._Turbulence_Heavy; set => this._Turbulence_Heavy = value; }
    public string Turbulence_Severe { get => this._Turbulence_Severe; set => this._Turbulence_Severe = value; }
    public string Ground_Surface { get => this._Ground_Surface; set => this._Ground_Surface = value; }
    public string Ground_Condition { get => this._Ground_Condition; set => this._Ground_Condition = value; }
    public string Runway { get => this._Runway; set => this._Runway = value; }
    /// <summary>
    /// Runway and Gate return single words.
    /// </summary>
    public string Gate { get => this._Gate; set => this._Gate = value; }

    #endregion
  }
}
