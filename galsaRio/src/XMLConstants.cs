/*
 * Command names written into the cmd element of requests built by XMLControl.XmlInterface. LOGIN
 * is the one value that also makes the one-argument overload send the stored password.
 */
namespace galsaRio
{
    public static class XMLConstants
    {
        //Protocol Commands
        public const string LOGIN = "login";
        public const string AIRCRAFTGETALL = "aircraft";
        public const string AIRPORTGET = "getairport";
        public const string AIRPORTGETALL = "airport";
        public const string AIRLINEGETALL = "airline";

        public const string ARTICLESGETALL = "getNews";

        public const string CHATSEND = "chatSendMessage";
        public const string CHATGETALL = "chatGetMessage";
        
        public const string LOGBOOKGETALL = "getLogbook";

        public const string ONLINEUSERSGETALL = "onlinePilots";

        public const string PRIVATEMESSAGEGETALL = "getPMs";
        public const string PRIVATEMESSAGESEND = "sendPM";
        public const string PRIVATEMESSAGEDELETE = "deletePM";

        public const string SITEMESSAGEGETALL = "getMSG";

        public const string LIVEUPDATE = "liveupdate";
        public const string SCHEDULESEARCH = "searchSchedules";
        public const string SCHEDULEGETFLIGHT = "getflight";

        /// <summary>
        /// Used by both UserdataControl.Update and UserdataControl.GetAll.
        /// </summary>
        public const string USERSGETALL = "getPilots";

        public const string PIREP = "pirep";
        public const string PARSEROUTE = "parseRoute";

        public const string SCORINGSYSTEM = "scoringSystem";
        public const string SCORINGSYSTEM_AIRCRAFTPROFILE = "scoringSystem_AircraftProfile";

        public const string PROFILE = "profile";

        public const string KVAC_POSITION = "position";
        /// <summary>
        /// Same text as PIREP, so the two constants send identical commands.
        /// </summary>
        public const string KVAC_PIREP = "pirep";
    }
}
