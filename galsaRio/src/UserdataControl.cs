/*
 * Keeps the program's list of pilot records and the logged-in pilot's profile in static fields and
 * refreshes them from the server. Update and GetAll each start a BackgroundWorker whose DoWork
 * posts a getPilots request built by XMLControl.XmlInterface and passes the reply text through
 * e.Result. The completion handler hands that text to ReadData_All, which empties and refills
 * Records, then raises Updated with whether parsing succeeded. GetAll also starts a
 * private-message fetch afterwards when that option is on. ReadData_Profile separately overwrites
 * UserProfile from a profile reply, and both shared fields are used without locking.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.ComponentModel;
using System.Xml;

namespace galsaRio
{
    /// <summary>
    /// Contains all user details for the application with methods to control it
    /// </summary>
    public static class UserdataControl
    {
        /// <summary>
        /// ReadData_All clears and refills this list in place rather than replacing it, so code
        /// holding the list sees each refresh, including the empty state between Clear and the end
        /// of parsing.
        /// </summary>
        public static List<User> Records = new List<User>();
        /// <summary>
        /// This single instance is updated field by field by ReadData_Profile, so any reference
        /// taken earlier sees the new values without reassignment.
        /// </summary>
        public static User UserProfile = new User();

        private static App.StatusEventHandler _Updated;
        public static event App.StatusEventHandler Updated
        {
            // Lock-free subscribe: it reads the current delegate, builds the combined one, and
            // stores it with CompareExchange only if _Updated still holds what was read. If
            // another thread changed it meanwhile, the loop retries with that newer value, so no
            // concurrent subscription is lost.
            add
            {
                App.StatusEventHandler statusEventHandler = _Updated;
                App.StatusEventHandler statusEventHandler2;
                do
                {
                    statusEventHandler2 = statusEventHandler;
                    App.StatusEventHandler value2 = (App.StatusEventHandler)Delegate.Combine(statusEventHandler2, value);
                    statusEventHandler = Interlocked.CompareExchange<App.StatusEventHandler>(ref _Updated, value2, statusEventHandler2);
                }
                while ((object)statusEventHandler != (object)statusEventHandler2);
            }
            // Same compare-and-swap loop as add, using Delegate.Remove; removing a handler that is
            // not subscribed leaves the list as it was.
            remove
            {
                App.StatusEventHandler statusEventHandler = _Updated;
                App.StatusEventHandler statusEventHandler2;
                do
                {
                    statusEventHandler2 = statusEventHandler;
                    App.StatusEventHandler value2 = (App.StatusEventHandler)Delegate.Remove(statusEventHandler2, value);
                    statusEventHandler = Interlocked.CompareExchange<App.StatusEventHandler>(ref _Updated, value2, statusEventHandler2);
                }
                while ((object)statusEventHandler != (object)statusEventHandler2);
            }
        }

        /// <summary>
        /// Receives true when ReadData_All parsed the reply and false when it threw; both worker
        /// completion handlers call it.
        /// </summary>
        private static void OnUpdated(bool status)
        {
            if (_Updated != null)
            {
                _Updated.Invoke(status);
            }
        }

        /// <summary>
        /// Checks all local records for an ID match, and returns a new record with empty details if no match found
        /// </summary>
        /// <param name="id">The value to find a match for</param>
        /// <returns>Returns the record that matches the searched value, or an empty record if none found</returns>
        public static User FindBy_ID(int id)
        {
            // List.Find returns the first match, so when IDs are duplicated the earliest record in
            // reply order wins.
            User user = Records.Find(u => u.ID == id);
            if (user == null)
            {
                // Callers never get null: a miss yields a fresh blank User (ID 0, all strings
                // null) that is not added to Records.
                user = new User();
            }
            return user;
        }

        /// <summary>
        /// Starts the BackgroundWorker to update local user records
        /// </summary>
        /// <returns>Returns false if the backgroundWorker is already busy</returns>
        public static bool Update()
        {
            // Each call builds and wires its own worker, and the handlers are attached before
            // RunWorkerAsync so completion cannot be missed.
            BackgroundWorker backgroundWorker = new BackgroundWorker();

            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Update_RunWorkerCompleted);
            backgroundWorker.DoWork += new DoWorkEventHandler(Update_DoWork);

            if (!backgroundWorker.IsBusy)
            {
                backgroundWorker.RunWorkerAsync();
                return true;
            }
            return false;
        }

        private static void Update_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread. It posts the getPilots request to the configured
            // server URL plus App.UrlExtention and keeps only the reply's Data text, which reaches
            // the completion handler through e.Result.
            string result = Communication.SendXMLToURL(App.Settings.URL + App.UrlExtention, XMLControl.XmlInterface(XMLConstants.USERSGETALL)).Data;
            e.Result = result;
        }

        private static void Update_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // RunWorkerCompleted is raised through the synchronization context captured by
            // RunWorkerAsync, so when the worker was started from the UI thread, this handler and
            // the Updated subscribers run there.
            string result = (string)e.Result;
            if (ReadData_All(result))
            {
                OnUpdated(true);
            }
            else
            {
                OnUpdated(false);
            }
        }

        /// <summary>
        /// Retrieves all local user records
        /// </summary>
        /// <returns>Returns false if the backgroundWorker is busy</returns>
        public static bool GetAll()
        {
            BackgroundWorker backgroundWorker = new BackgroundWorker();

            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(GetAll_RunWorkerCompleted);
            backgroundWorker.DoWork += new DoWorkEventHandler(GetAll_DoWork);

            if (!backgroundWorker.IsBusy)
            {
                backgroundWorker.RunWorkerAsync();
                return true;
            }
            return false;
        }

        private static void GetAll_DoWork(object sender, DoWorkEventArgs e)
        {
            // Asks with the pilots command and parses the reply as pilots.
            string result = Communication.SendXMLToURL(App.Settings.URL + App.UrlExtention, XMLControl.XmlInterface(XMLConstants.USERSGETALL)).Data;
            // Same request as Update_DoWork; the reply is parsed later in
            // GetAll_RunWorkerCompleted, not here.
            e.Result = result;
        }

        private static void GetAll_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string result = (string)e.Result;
            if (ReadData_All(result))
            { OnUpdated(true); }
            else
            { OnUpdated(false); }

            // The private-message fetch starts only after Records has been refilled and Updated
            // raised, whether or not parsing succeeded.
            if (Options.Option_Private_Messaging)
            {
                PrivateMessageControl.GetAll();
            }
        }

        private static bool ReadData_All(string response)
        {
            // Because the list is cleared first, a failed parse leaves Records empty, or holding
            // only the users added before the exception.
            Records.Clear();
            try
            {
                XmlDocument XmlResponse = new XmlDocument();
                // With no resolver, LoadXml does not fetch external DTDs or entities named in the
                // reply.
                XmlResponse.XmlResolver = null;
                XmlResponse.LoadXml(response);

                // Each list collects every element of that name anywhere in the reply, in document
                // order.
                XmlNodeList NodeAirline = XmlResponse.GetElementsByTagName("airlinecode");
                XmlNodeList NodeAvatar = XmlResponse.GetElementsByTagName("avatar");
                XmlNodeList NodeFirstName = XmlResponse.GetElementsByTagName("firstname");
                XmlNodeList NodeHomeHub = XmlResponse.GetElementsByTagName("hub");
                XmlNodeList NodeID = XmlResponse.GetElementsByTagName("id");
                XmlNodeList NodeLastName = XmlResponse.GetElementsByTagName("lastname");
                XmlNodeList NodePilotCode = XmlResponse.GetElementsByTagName("pilotcode");
                XmlNodeList NodeRank = XmlResponse.GetElementsByTagName("rank");
                XmlNodeList NodeRankImage = XmlResponse.GetElementsByTagName("rankimage");
                XmlNodeList NodeSignature = XmlResponse.GetElementsByTagName("signature");
                XmlNodeList NodeTotalFlights = XmlResponse.GetElementsByTagName("totalflights");
                XmlNodeList NodeTotalHours = XmlResponse.GetElementsByTagName("totalhours");
                XmlNodeList NodeTotalPay = XmlResponse.GetElementsByTagName("totalpay");

                // The number of id elements sets the record count, and every field of record i
                // comes from index i of its list. This assumes each pilot entry carries every
                // element once and in the same order. Email, AvgLandingRate and
                // CurrentLocation_ICAO are not read here and stay null or 0.
                for (int i = 0; (i < NodeID.Count); i++)
                {
                    User user = new User();
                    user.AirlineCode = Helpers.Check_XML(NodeAirline, i);
                    user.Avatar = Helpers.Check_XML(NodeAvatar, i);
                    user.FirstName = Helpers.Check_XML(NodeFirstName, i);
                    user.Hub = Helpers.Check_XML(NodeHomeHub, i);
                    user.ID = Helpers.StringInTo_Integer(Helpers.Check_XML(NodeID, i));
                    user.LastName = Helpers.Check_XML(NodeLastName, i);
                    user.PilotCode = Helpers.Check_XML(NodePilotCode, i);
                    user.Rank = Helpers.Check_XML(NodeRank, i);
                    user.RankImage = Helpers.Check_XML(NodeRankImage, i);
                    user.Signature = Helpers.Check_XML(NodeSignature, i);
                    user.TotalFlights = Helpers.Check_XML(NodeTotalFlights, i);
                    user.TotalHours = Helpers.Check_XML(NodeTotalHours, i);
                    user.TotalPay = Helpers.Check_XML(NodeTotalPay, i);
                    
                    Records.Add(user);
                }
            }
            catch (Exception ex)
            {
                // The message is logged and false returned, so the completion handler raises
                // Updated(false); a null reply also ends here, since LoadXml rejects null.
                Logger.Exception(ex.Message); return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the current user profile from a server response
        /// </summary>
        /// <returns>Returns false if an exception was caught</returns>
        internal static bool ReadData_Profile(string response)
        {
            // Fields are written straight into the shared UserProfile one by one. An exception
            // partway leaves earlier fields updated and later ones unchanged. Unlike ReadData_All,
            // nothing is cleared first and nothing is logged on failure.
            try
            {
                XmlDocument XmlResponse = new XmlDocument();
                XmlResponse.XmlResolver = null;
                XmlResponse.LoadXml(response);

                XmlNodeList NodeID = XmlResponse.GetElementsByTagName("id");
                XmlNodeList NodePilotCode = XmlResponse.GetElementsByTagName("pilotcode");
                XmlNodeList NodeEmail = XmlResponse.GetElementsByTagName("email");
                XmlNodeList NodeFirstName = XmlResponse.GetElementsByTagName("firstname");
                XmlNodeList NodeLastName = XmlResponse.GetElementsByTagName("lastname");
                XmlNodeList NodeRank = XmlResponse.GetElementsByTagName("rank");
                XmlNodeList NodeAvatar = XmlResponse.GetElementsByTagName("avatar");
                XmlNodeList NodeHomeHub = XmlResponse.GetElementsByTagName("hub");
                XmlNodeList NodeTotalFlights = XmlResponse.GetElementsByTagName("totalflights");
                XmlNodeList NodeTotalHours = XmlResponse.GetElementsByTagName("totalhours");
                XmlNodeList NodeTotalPay = XmlResponse.GetElementsByTagName("totalpay");
                XmlNodeList NodeAirlineCode = XmlResponse.GetElementsByTagName("airlinecode");
                XmlNodeList NodeRankImage = XmlResponse.GetElementsByTagName("rankimage");
                XmlNodeList NodeSignature = XmlResponse.GetElementsByTagName("signature");
                XmlNodeList NodeAvgLandingRate = XmlResponse.GetElementsByTagName("avglandingrate");
                XmlNodeList NodeCurrentLocation = XmlResponse.GetElementsByTagName("currentLocation");

                // Index 0 takes the first element of each name in the reply, so the profile must
                // be the first or only user element set in it.
                UserProfile.ID = Helpers.StringInTo_Integer(Helpers.Check_XML(NodeID, 0));
                UserProfile.PilotCode = Helpers.Check_XML(NodePilotCode, 0);
                UserProfile.Email = Helpers.Check_XML(NodeEmail, 0);
                UserProfile.FirstName = Helpers.Check_XML(NodeFirstName, 0);
                UserProfile.LastName = Helpers.Check_XML(NodeLastName, 0);
                UserProfile.Rank = Helpers.Check_XML(NodeRank, 0);
                UserProfile.Avatar = Helpers.Check_XML(NodeAvatar, 0);
                UserProfile.Hub = Helpers.Check_XML(NodeHomeHub, 0);
                UserProfile.TotalFlights = Helpers.Check_XML(NodeTotalFlights, 0);
                UserProfile.TotalHours = Helpers.Check_XML(NodeTotalHours, 0);
                UserProfile.TotalPay = Helpers.Check_XML(NodeTotalPay, 0);
                UserProfile.AirlineCode = Helpers.Check_XML(NodeAirlineCode, 0);
                UserProfile.RankImage = Helpers.Check_XML(NodeRankImage, 0);
                UserProfile.Signature = Helpers.Check_XML(NodeSignature, 0);
                // A non-numeric landing rate is handled however Helpers.StringInTo_Double handles
                // it; any exception there is swallowed by the catch below.
                UserProfile.AvgLandingRate = Helpers.StringInTo_Double(Helpers.Check_XML(NodeAvgLandingRate, 0));
                UserProfile.CurrentLocation_ICAO = Helpers.Check_XML(NodeCurrentLocation, 0);
                return true;
            }
            catch
            { return false; }
        }
    }
}
