/*
 * Holds the pilot's logbook of submitted flight reports as fetched from the server. Logbook is one
 * entry, with XmlElement names for serialization and with Airport and Aircraft objects looked up
 * lazily. LogbookControl owns the shared Records list and the fetch cycle. When the logbook option
 * is on, GetAll posts a logbook request on a BackgroundWorker, Parse rebuilds Records from the
 * reply, and OnUpdated either retries after a failure or raises Updated with the outcome. A failed
 * fetch is retried up to three times before failure is reported.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;

namespace galsaRio
{
    /// <summary>
    /// One logbook entry; Parse fills it field by field from the reply, and the XmlElement
    /// attributes give the element names used when XmlSerializer handles it.
    /// </summary>
    public class Logbook
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances.
        /// </summary>
        public Logbook() { }
        /// <summary>
        /// Zero until set; FindBy_ID returns a new entry with this default when no entry matches.
        /// </summary>
        private int pirepid = 0;
        [XmlElement(ElementName = "pirepid")]
        public int PirepId
        { get { return pirepid; } set { pirepid = value; } }

        private int pilotid;
        [XmlElement(ElementName = "pilotid")]
        public int PilotId
        { get { return pilotid; } set { pilotid = value; } }

        private string code;
        [XmlElement(ElementName = "code")]
        public string AirlineCode
        { get { return code; } set { code = value; } }

        private string flightnum;
        [XmlElement(ElementName = "flightnum")]
        public string FlightNum
        { get { return flightnum; } set { flightnum = value; } }

        /// <summary>
        /// Joins airline code and flight number with no separator, so code "ABC" and number "123"
        /// give "ABC123"; string concatenation treats a null part as empty.
        /// </summary>
        [XmlElement(ElementName = "flightnumber")]
        public string FlightNumber
        { get { return AirlineCode + FlightNum; } }

        private string depicao;
        [XmlElement(ElementName = "depicao")]
        public string DepIcao
        { get { return depicao; } set { depicao = value; } }

        /// <summary>
        /// Cached airport for DepIcao; XmlIgnore keeps it out of serialized output.
        /// </summary>
        private Airport dep;
        [XmlIgnore]
        public Airport Departure
        {
            // Looks the airport up on first access and keeps it. If the lookup returns null, it is
            // repeated on every access. Changing DepIcao does not clear the cache, so a stored
            // airport keeps being returned.
            get
            {
                if (dep == null)
                    dep = AirportControl.FindBy_ICAO(DepIcao);
                return dep;
            }
        }

        private string arricao;
        [XmlElement(ElementName = "arricao")]
        public string ArrIcao
        { get { return arricao; } set { arricao = value; } }

        private Airport arr;
        [XmlIgnore]
        public Airport Arrival
        {
            // Same caching rule as Departure, keyed by ArrIcao.
            get
            {
                if (arr == null)
                    arr = AirportControl.FindBy_ICAO(ArrIcao);
                return arr;
            }
        }

        private int aircraft = 0;
        [XmlElement(ElementName = "aircraft")]
        public int AircraftId
        { get { return aircraft; } set { aircraft = value; } }

        private Aircraft equip;
        [XmlIgnore()]
        public Aircraft Equipment
        {
            // Same caching rule as Departure, keyed by AircraftId through AircraftControl.
            get
            {
                if (equip == null)
                    equip = AircraftControl.FindBy_ID(AircraftId);
                return equip;
            }
        }

        private string flighttime;
        [XmlElement(ElementName = "flighttime")]
        public string FlightTime
        { get { return flighttime; } set { flighttime = value; } }

        /// <summary>
        /// Filled from the reply's text through Helpers.StringInTo_Double and stays 0.0 until set.
        /// </summary>
        private double landingrate = 0.0;
        [XmlElement(ElementName = "landingrate")]
        public double LandingRate
        { get { return landingrate; } set { landingrate = value; } }

        private double fuelused = 0.0;
        [XmlElement(ElementName = "fuelused")]
        public double FuelUsed
        { get { return fuelused; } set { fuelused = value; } }

        /// <summary>
        /// Kept as the server's raw text; Date parses it when read.
        /// </summary>
        private string submitdate;
        [XmlElement(ElementName = "submitdate")]
        public string SubmitDate
        { get { return submitdate; } set { submitdate = value; } }

        private DateTime datetime;
        [XmlIgnore()]
        public DateTime Date
        {
            // Recomputed from SubmitDate on every read, so it always follows the current
            // SubmitDate string.
            get { return Helpers.StringInTo_DateTime(SubmitDate); }
        }

        private int accepted;
        [XmlElement(ElementName = "accepted")]
        public int Accepted
        { get { return accepted; } set { accepted = value; } }

        private string fuelunit;
        [XmlElement(ElementName = "fuelunit")]
        public string FuelUnit
        { get { return fuelunit; } set { fuelunit = value; } }

        [XmlElement(ElementName = "fuelunitstring")]
        public string FuelUnitString
        {
            // Maps the server's fuel unit code to a display abbreviation. Liters, gallons and
            // kilograms each match one code, and any other value, including null, falls through to
            // pounds.
            get
            {
                if (FuelUnit == XMLProperties.Misc2Liters)
                    return Abbreviations.Liters;
                if (FuelUnit == XMLProperties.Misc2Gallons)
                    return Abbreviations.Gallons;
                if (FuelUnit == XMLProperties.Misc2Kilograms)
                    return Abbreviations.Kilograms;
                else
                    return Abbreviations.Pounds;
            }
        }

        private string route;
        [XmlElement(ElementName = "route")]
        public string Route
        { get { return route; } set { route = value; } }

        private string distance;
        [XmlElement(ElementName = "distance")]
        public string Distance
        { get { return distance; } set { distance = value; } }

        private string log;
        [XmlElement(ElementName = "log")]
        public string Log
        { get { return log; } set { log = value; } }

        private int load = 0;
        [XmlElement(ElementName = "load")]
        public int Load
        { get { return load; } set { load = value; } }

        private string fuelunitcost;
        [XmlElement(ElementName = "fuelunitcost")]
        public string FuelUnitCost
        { get { return fuelunitcost; } set { fuelunitcost = value; } }

        private string fuelprice;
        [XmlElement(ElementName = "fuelprice")]
        public string FuelPrice
        { get { return fuelprice; } set { fuelprice = value; } }

        private string price;
        [XmlElement(ElementName = "price")]
        public string Price
        { get { return price; } set { price = value; } }

        private string flighttype;
        [XmlElement(ElementName = "flighttype")]
        public string FlightType
        { get { return flighttype; } set { flighttype = value; } }

        private string gross;
        [XmlElement(ElementName = "gross")]
        public string Gross
        { get { return gross; } set { gross = value; } }

        private string pilotpay;
        [XmlElement(ElementName = "pilotpay")]
        public string PilotPay
        { get { return pilotpay; } set { pilotpay = value; } }

        private string expenses;
        [XmlElement(ElementName = "expenses")]
        public string Expenses
        { get { return expenses; } set { expenses = value; } }

        private string revenue;
        [XmlElement(ElementName = "revenue")]
        public string Revenue
        { get { return revenue; } set { revenue = value; } }

        private string source;
        [XmlElement(ElementName = "source")]
        public string Source
        { get { return source; } set { source = value; } }
    }
    /// <summary>
    /// Static owner of the fetched entries and of the request and retry cycle.
    /// </summary>
    public static class LogbookControl
    {
        /// <summary>
        /// Shared list that each parse clears and then refills, so code holding a reference to the
        /// list sees its contents change.
        /// </summary>
        public static List<Logbook> Records = new List<Logbook>(); 

        #region Event: Updated
        private static App.StatusEventHandler UpdatedEvent;
        /// <summary>
        /// Event that fires when the Logbook finshes and retrieves the logbook entries from the server.
        /// </summary>
        public static event App.StatusEventHandler Updated
        {
            // Subscribes without a lock: combines the handler with the last delegate seen and
            // retries if another thread swapped the field first.
            add
            {
                App.StatusEventHandler handler = UpdatedEvent;
                App.StatusEventHandler previousHandler;
                do
                {
                    previousHandler = handler;
                    App.StatusEventHandler newHandler = (App.StatusEventHandler)System.Delegate.Combine(previousHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<App.StatusEventHandler>(ref UpdatedEvent, newHandler, previousHandler);
                } while (handler != previousHandler);
            }
            // Same retry loop as add, removing the handler; a handler that was never added leaves
            // the list unchanged.
            remove
            {
                App.StatusEventHandler handler = UpdatedEvent;
                App.StatusEventHandler previousHandler;
                do
                {
                    previousHandler = handler;
                    App.StatusEventHandler newHandler = (App.StatusEventHandler)System.Delegate.Remove(previousHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<App.StatusEventHandler>(ref UpdatedEvent, newHandler, previousHandler);
                } while (handler != previousHandler);
            }
        }
        /// <summary>
        /// On failure with retryCount below 3, the count is raised and GetAll is called again
        /// without raising Updated. When failures repeat, attempts that fail with the count at 0, 1
        /// and 2 each trigger a retry, and the fourth failure sees 3, resets it to 0 and raises
        /// Updated(false). A success resets the count and raises Updated(true).
        /// </summary>
        private static void OnUpdated(bool e)
        {
            if (!e && retryCount < 3)
            {
                retryCount++;
                // If GetAll declines because the logbook option is off, no completion follows and
                // Updated is not raised for this attempt.
                GetAll();
            }
            else
            {
                RetryCount = 0;
                if (UpdatedEvent != null)
                {
                    UpdatedEvent(e);
                }
            }

        }
        #endregion

        /// <summary>
        /// Search the Record List for a matching PIREP ID. Return a new Record if not found.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Logbook FindBy_ID(int id)
        {
            // List.Find returns the first entry whose PirepId matches, so with duplicate ids the
            // later entries are never returned. On no match a new Logbook is returned instead of
            // null, and its PirepId is 0.
            Logbook n;
            n = Records.Find(delegate(Logbook c) { return id == c.PirepId; });
            if (n == null)
                n = new Logbook();
            return n;
        }

        /// <summary>
        /// Retrieves all Logbook Entries from the server, given they are enabled via the VA Parameters.
        /// </summary>
        /// <returns></returns>
        public static bool GetAll()
        {
            // Returns false without sending anything while the logbook option is off; true only
            // means a request was started, not that it succeeded.
            if (!Options.Option_Logbook)
                return false;
            BackgroundWorker w = new BackgroundWorker();
            w.RunWorkerCompleted += new RunWorkerCompletedEventHandler(w_RunWorkerCompleted);
            w.DoWork += new DoWorkEventHandler(bw_Acars_DoWork);
            if (w.IsBusy != true)
            {
                w.RunWorkerAsync();
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Counts retries for the current fetch; OnUpdated tests and raises the field directly and
        /// resets it through the property.
        /// </summary>
        private static int retryCount = 0;
        private static int RetryCount
        {
            get { return retryCount; }
            set { retryCount = value; }
        }
        private static void bw_Acars_DoWork(object sender, DoWorkEventArgs e)
        {
            // The request body comes from XMLControl for the logbook message type, and only the
            // Data string of the CommReturn is kept as the worker's result.
            string xml = XMLControl.XmlInterface(XMLProperties.LogbookMessageType);
            e.Result = Communication.SendXMLToURL(App.Settings.URL + App.UrlExtention, xml).Data;
        }
        private static void w_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Parse reports whether the reply was read, and OnUpdated chooses between retrying and
            // notifying.
            if (Parse((string)e.Result))
            {
                OnUpdated(true);
            }
            else
            {
                OnUpdated(false);
            }
        }
        private static bool Parse(string D)
        {
            // Records is emptied before the reply is read, so a failure leaves it empty or holding
            // only the entries added before the exception.
            Records.Clear();
            try
            {
                XmlDocument doc = new XmlDocument();
                // A null XmlResolver stops the parser from fetching external DTDs or entities
                // named in the reply.
                doc.XmlResolver = null;
                doc.LoadXml(D);

                // Each list collects every element of one kind anywhere in the reply, in document
                // order.
                XmlNodeList pirepid = doc.GetElementsByTagName(XMLProperties.PirepIdElement);
                XmlNodeList pilotid = doc.GetElementsByTagName(XMLProperties.PilotIdElement);
                XmlNodeList code = doc.GetElementsByTagName(XMLProperties.AirlineCodeElement);
                XmlNodeList flightnum = doc.GetElementsByTagName(XMLProperties.FlightNumberElement);
                XmlNodeList depicao = doc.GetElementsByTagName(XMLProperties.DepartureIcaoElement);
                XmlNodeList arricao = doc.GetElementsByTagName(XMLProperties.ArrivalIcaoElement);
                XmlNodeList route = doc.GetElementsByTagName(XMLProperties.RouteElement);
                XmlNodeList aircraft = doc.GetElementsByTagName(XMLProperties.AircraftIdElement);
                XmlNodeList flighttime = doc.GetElementsByTagName(XMLProperties.FlightTimeElement);
                XmlNodeList distance = doc.GetElementsByTagName(XMLProperties.Misc2DistanceElement);
                XmlNodeList landingrate = doc.GetElementsByTagName(XMLProperties.LandingRateElement);
                XmlNodeList date = doc.GetElementsByTagName(XMLProperties.FlightDateElement);
                XmlNodeList accepted = doc.GetElementsByTagName(XMLProperties.AcceptedElement);
                XmlNodeList log = doc.GetElementsByTagName(XMLProperties.FlightLogElement);
                XmlNodeList load = doc.GetElementsByTagName(XMLProperties.LoadElement);
                XmlNodeList fuelused = doc.GetElementsByTagName(XMLProperties.FuelUsedElement);
                XmlNodeList fuelunitcost = doc.GetElementsByTagName(XMLProperties.FuelUnitCostElement);
                XmlNodeList fuelprice = doc.GetElementsByTagName(XMLProperties.FuelPriceElement);
                XmlNodeList price = doc.GetElementsByTagName(XMLProperties.PriceElement);
                XmlNodeList flighttype = doc.GetElementsByTagName(XMLProperties.Misc2FlightTypeElement);
                XmlNodeList gross = doc.GetElementsByTagName(XMLProperties.GrossElement);
                XmlNodeList pilotpay = doc.GetElementsByTagName(XMLProperties.PilotPayElement);
                XmlNodeList expenses = doc.GetElementsByTagName(XMLProperties.ExpensesElement);
                XmlNodeList revenue = doc.GetElementsByTagName(XMLProperties.RevenueElement);
                XmlNodeList source = doc.GetElementsByTagName(XMLProperties.Misc2SourceElement);
                XmlNodeList fuelunit = doc.GetElementsByTagName(XMLProperties.Misc2FuelUnitElement);


                // The number of entries equals the number of PIREP id elements. Every other field
                // is read from its own list at the same index i, so the n-th entry is built from
                // the n-th element of each kind.
                for (int i = 0; i < pirepid.Count; i++)
                {
                    Logbook Entry = new Logbook();
                    // Integer and double fields are converted from the element text by the Helpers
                    // parsing methods; the other fields keep the raw text.
                    Entry.Accepted = Helpers.StringInTo_Integer(Helpers.Check_XML(accepted, i));
                    Entry.AircraftId = Helpers.StringInTo_Integer(Helpers.Check_XML(aircraft, i));
                    Entry.AirlineCode = Helpers.Check_XML(code, i);
                    Entry.ArrIcao = Helpers.Check_XML(arricao, i);
                    Entry.DepIcao = Helpers.Check_XML(depicao, i);
                    Entry.Distance = Helpers.Check_XML(distance, i);
                    Entry.Expenses = Helpers.Check_XML(expenses, i);
                    Entry.FlightNum = Helpers.Check_XML(flightnum, i);
                    Entry.FlightTime = Helpers.Check_XML(flighttime, i);
                    // The flight type is stored upper-cased.
                    Entry.FlightType = Helpers.Check_XML(flighttype, i).ToUpper();
                    Entry.FuelPrice = Helpers.Check_XML(fuelprice, i);
                    Entry.FuelUnit = Helpers.Check_XML(fuelunit, i);
                    Entry.FuelUnitCost = Helpers.Check_XML(fuelunitcost, i);
                    Entry.FuelUsed = Helpers.StringInTo_Double(Helpers.Check_XML(fuelused, i));
                    Entry.Gross = Helpers.Check_XML(gross, i);
                    Entry.LandingRate = Helpers.StringInTo_Double(Helpers.Check_XML(landingrate, i));
                    Entry.Load = Helpers.StringInTo_Integer(Helpers.Check_XML(load, i));
                    Entry.Log = Helpers.Check_XML(log, i);
                    Entry.PilotId = Helpers.StringInTo_Integer(Helpers.Check_XML(pilotid, i));
                    Entry.PilotPay = Helpers.Check_XML(pilotpay, i);
                    Entry.PirepId = Helpers.StringInTo_Integer(Helpers.Check_XML(pirepid, i));
                    Entry.Price = Helpers.Check_XML(price, i);
                    Entry.Revenue = Helpers.Check_XML(revenue, i);
                    Entry.Route = Helpers.Check_XML(route, i);
                    Entry.Source = Helpers.Check_XML(source, i);
                    Entry.SubmitDate = Helpers.Check_XML(date, i);


                    Records.Add(Entry);
                }
                return true;
            }
            catch (Exception e)
            {
                Logger.Exception(e.Message);
                return false;
            }
        }
    }
}
