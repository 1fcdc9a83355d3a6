// Part of the stand-in for the airline's website (stubs/Server): its data and what it answers.
// It reads pilots, airports, airlines, aircraft, schedules, news, weather and filed reports from
// the data file, and keeps what the client sends (sessions, bids, live positions, chat, private
// messages, reports) in memory, so that later answers reflect it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;

namespace WebsiteStandIn
{
	/// <summary>
	/// One record: field name to text; a missing field reads as empty.
	/// </summary>
	public class Rec : Dictionary<string, string>
	{
		/// <summary>
		/// The empty-string default applies only when the object is typed as Rec, because this
		/// indexer hides Dictionary's own rather than overriding it. Dictionary's indexer throws
		/// KeyNotFoundException for a missing key, so a Rec reached through a Dictionary&lt;string,
		/// string&gt; reference still throws there.
		/// </summary>
		public new string this[string key]
		{
			get { string value; return TryGetValue(key, out value) ? value : string.Empty; }
			set { base[key] = value; }
		}
	}

	public class Website
	{
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

		readonly object gate = new object();
		readonly List<XmlElement> options = new List<XmlElement>();
		readonly string siteMessage;
		readonly int onlineMinutes;
		readonly string scoring, profiles;
		readonly List<Rec> pilots, airports, airlines, aircraft, schedules, articles, weather, navpoints, pireps;
		readonly Dictionary<string, Rec> sessions = new Dictionary<string, Rec>();
		readonly List<Rec> bids = new List<Rec>(), live = new List<Rec>(), chat = new List<Rec>(), messages = new List<Rec>();
		int nextBid = 1, nextLive = 1, nextChat = 1, nextMessage = 1, nextPirep = 1;

		public Website(string dataFile)
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(dataFile);
			XmlElement root = doc.DocumentElement;
			foreach (XmlNode option in root["options"].ChildNodes)
				if (option is XmlElement) options.Add((XmlElement)option);
			siteMessage = root["sitemessage"].InnerText.Trim();
			onlineMinutes = int.Parse(root.GetAttribute("onlineMinutes"), Inv);
			scoring = root["scoring"].InnerXml.Trim();
			profiles = root["aircraftprofiles"].InnerXml.Trim();
			pilots = Section(root, "pilots");
			airports = Section(root, "airports");
			airlines = Section(root, "airlines");
			aircraft = Section(root, "aircraftlist");
			schedules = Section(root, "schedules");
			articles = Section(root, "news");
			weather = Section(root, "weather");
			navpoints = Section(root, "navpoints");
			pireps = Section(root, "pireps");
			foreach (Rec p in pireps) nextPirep = Math.Max(nextPirep, Int(p["pirepid"]) + 1);
		}

		static List<Rec> Section(XmlElement root, string name)
		{
			List<Rec> list = new List<Rec>();
			foreach (XmlNode node in root[name].ChildNodes)
			{
				if (!(node is XmlElement)) continue;
				Rec rec = new Rec();
				foreach (XmlAttribute a in node.Attributes) rec[a.Name] = a.Value;
				if (node.InnerText.Trim() != string.Empty) rec["text"] = node.InnerText.Trim();
				list.Add(rec);
			}
			return list;
		}

		#region XML requests

		/// <summary>
		/// Answers one XML request with the document that goes on the reply's second line. The
		/// root's first child holds the command and the session key as its first two leaves, the
		/// second child the pilot, and any later children the payload.
		/// </summary>
		public string Answer(Node request, string baseUrl)
		{
			Node head = request.Child(0) ?? new Node();
			Node who = request.Child(1) ?? new Node();
			List<Node> payload = request.Children.Skip(2).ToList();
			List<Node> headLeaves = head.Leaves();
			string command = headLeaves.Count > 0 ? headLeaves[0].Text.Trim() : string.Empty;
			string session = headLeaves.Count > 1 ? headLeaves[1].Text.Trim() : string.Empty;
			string job = Job(command, payload);

			lock (gate)
			{
				if (job == "login") return Login(who, baseUrl);
				Rec pilot;
				if (!sessions.TryGetValue(session, out pilot))
				{
					// Chat and reports take the error path; the others read an empty answer.
					if (job.StartsWith("chat") || job == "pirep") return Fail("Not logged in");
					return new Reply().Done();
				}
				Node data = payload.Count > 0 ? payload[0] : new Node();
				switch (job)
				{
					case "roster": return Roster(baseUrl);
					case "aircraft": return AircraftList(baseUrl);
					case "airlines": return AirlineList();
					case "airports": return AirportList(baseUrl);
					case "schedules": return SearchSchedules(data);
					case "bid.list": return BidList(pilot);
					case "bid.add": return AddBid(pilot, data);
					case "bid.delete": return DeleteBid(pilot, data);
					case "news": return News();
					case "chat.send": return ChatSend(pilot, data);
					case "chat.get": return ChatGet(data);
					case "pm.list": return MessageList(pilot);
					case "pm.send": return MessageSend(pilot, data);
					case "pm.delete": return MessageDelete(pilot, data);
					case "sitemessage": return new Reply().Field("message", siteMessage).Done();
					case "online": return OnlinePilots();
					case "logbook": return Logbook(pilot);
					case "liveupdate": return LiveUpdate(pilot, data);
					case "pirep": return payload.Count > 0 ? FilePirep(pilot, payload) : PirepFollowUp(pilot, headLeaves);
					case "route": return ParseRoute(data);
					case "scoring": return new Reply().Raw(scoring).Done();
					case "profiles": return new Reply().Raw(profiles).Done();
				}
				return new Reply().Done();
			}
		}

		/// <summary>
		/// The job a request asks for: by its command, or, where the client's command is a hidden
		/// string (sent empty or unknown), by the shape of its payload.
		/// </summary>
		static string Job(string command, List<Node> payload)
		{
			switch (command.ToLowerInvariant())
			{
				case "login": return "login";
				case "getpilots": case "aircraft": case "profile": return "roster";
				case "getaircraft": return "aircraft";
				case "getairlines": case "airline": return "airlines";
				case "airport_list": case "airport": case "getairport": return "airports";
				case "bid.list": return "bid.list";
				case "bid.add": return "bid.add";
				case "bid.delete": return "bid.delete";
				case "searchschedules": case "getflight": return "schedules";
				case "article.listatomfeed": case "getnews": return "news";
				case "chataction": case "chatsendmessage": return "chat.send";
				case "chatretrieve": case "chatgetmessage": return "chat.get";
				case "getmessages": case "getpms": return "pm.list";
				case "user_getmessages": case "sendpm": return "pm.send";
				case "delete": case "deletepm": return "pm.delete";
				case "getmsg": return "sitemessage";
				case "onlinepilots": return "online";
				case "getlogbook": return "logbook";
				case "liveupdate": case "position": return "liveupdate";
				case "pirep": return "pirep";
				case "parseroute": return "route";
				case "scoringsystem": return "scoring";
				case "scoringsystem_aircraftprofile": return "profiles";
			}
			if (payload.Count == 0) return "sitemessage";
			List<Node> leaves = payload[0].Leaves();
			if (leaves.Count >= 30) return "pirep";
			if (leaves.Count == 17) return "liveupdate";
			if (leaves.Count == 3) return "route";
			if (leaves.Count == 4) return Int(leaves[3].Text) > 0 && Int(leaves[0].Text) == 0 ? "pm.delete" : "pm.send";
			return "unknown";
		}

		string Login(Node who, string baseUrl)
		{
			string user = who.Leaf("user", 0).Trim();
			string password = who.Leaf("password", 1);
			string version = who.Leaf("version", 2);
			Reply r = new Reply();
			Rec pilot = pilots.FirstOrDefault(p => string.Equals(p["pilotcode"], user, StringComparison.OrdinalIgnoreCase) || p["id"] == user);
			if (pilot == null || pilot["password"] != password)
				return r.Field("status", "failed").Done();
			if (pilot["status"] == "banned")
				return r.Field("status", "banned").Field("message", pilot["banmessage"]).Done();

			string key = Guid.NewGuid().ToString("N");
			sessions[key] = pilot;
			r.Field("status", "success").Field("sessionKey", key);
			// The site's current version comes from the data file's options, else the client's own.
			if (!options.Any(o => o.Name == "newVersion")) r.Field("newVersion", version);
			r.Field("id", pilot["id"]).Field("pilotcode", pilot["pilotcode"]).Field("email", pilot["email"]);
			r.Field("firstname", pilot["firstname"]).Field("lastname", pilot["lastname"]).Field("rank", pilot["rank"]);
			r.Field("avatar", baseUrl + "images/avatar/" + pilot["pilotcode"] + ".png").Field("hub", pilot["hub"]);
			r.Field("totalflights", pilot["totalflights"]).Field("totalhours", pilot["totalhours"]).Field("totalpay", pilot["totalpay"]);
			r.Field("airlinecode", pilot["airlinecode"]).Field("rankimage", baseUrl + "images/rank/" + pilot["ranklevel"] + ".png");
			r.Field("signature", baseUrl + "images/signature/" + pilot["pilotcode"] + ".png");
			r.Field("avglandingrate", pilot["avglandingrate"]).Field("currentLocation", pilot["currentLocation"]);
			foreach (XmlElement option in options)
				r.Field(option.Name, option.Name == "webBrowserUrl" ? baseUrl : option.InnerText);
			return r.Done();
		}

		string Roster(string baseUrl)
		{
			Reply r = new Reply();
			foreach (Rec p in pilots)
			{
				r.Open("pilot").Field("id", p["id"]).Field("airlinecode", p["airlinecode"]);
				r.Field("avatar", baseUrl + "images/avatar/" + p["pilotcode"] + ".png").Field("firstname", p["firstname"]);
				r.Field("hub", p["hub"]).Field("lastname", p["lastname"]).Field("pilotcode", p["pilotcode"]).Field("rank", p["rank"]);
				r.Field("rankimage", baseUrl + "images/rank/" + p["ranklevel"] + ".png");
				r.Field("signature", baseUrl + "images/signature/" + p["pilotcode"] + ".png");
				r.Field("totalflights", p["totalflights"]).Field("totalhours", p["totalhours"]).Field("totalpay", p["totalpay"]).Close();
			}
			return r.Done();
		}

		string AircraftList(string baseUrl)
		{
			Reply r = new Reply();
			foreach (Rec a in aircraft)
			{
				r.Open("aircraft").Field("id", a["id"]).Field("icao", a["icao"]).Field("name", a["name"]).Field("fullname", a["fullname"]);
				r.Field("registration", a["registration"]).Field("downloadlink", a["downloadlink"]);
				r.Field("imagelink", baseUrl + "images/aircraft/" + a["icao"] + ".png").Field("range", a["range"]);
				r.Field("weight", a["weight"]).Field("cruise", a["cruise"]).Field("maxpax", a["maxpax"]).Field("maxcargo", a["maxcargo"]);
				r.Field("minrank", a["minrank"]).Field("ranklevel", a["ranklevel"]).Field("enabled", a["enabled"]);
				r.Field("flights", a["flights"]).Field("distance", a["distance"]).Close();
			}
			return r.Done();
		}

		string AirlineList()
		{
			Reply r = new Reply();
			foreach (Rec a in airlines)
				r.Open("airline").Field("id", a["id"]).Field("code", a["code"]).Field("name", a["name"]).Field("enabled", a["enabled"])
					.Field("flights", a["flights"]).Field("distance", a["distance"]).Close();
			return r.Done();
		}

		string AirportList(string baseUrl)
		{
			Reply r = new Reply();
			foreach (Rec a in airports)
				r.Open("airport").Field("Airport_ID", a["id"]).Field("Airport_ICAO", a["icao"]).Field("Airport_Name", a["name"])
					.Field("Airport_Country", a["country"]).Field("Airport_Latitude", a["lat"]).Field("Airport_Longitude", a["lng"])
					.Field("Airport_Hub", a["hub"]).Field("Airport_FuelPrice", a["fuelprice"])
					.Field("Airport_ChartLink", baseUrl + "serverfiles/airport_files/chart_images/" + a["icao"] + ".png").Close();
			return r.Done();
		}

		#endregion

		#region Schedules and bids

		/// <summary>
		/// Search parameters: flight number, departure, arrival, aircraft id, schedule id (by name,
		/// or by position).
		/// </summary>
		string SearchSchedules(Node search)
		{
			string flightnum = search.Leaf("flightnum", 0).Trim();
			string dep = search.Leaf("depicao", 1).Trim();
			string arr = search.Leaf("arricao", 2).Trim();
			int plane = Int(search.Leaf("aircraft", 3));
			int id = Int(search.Leaf("scheduleid", 4));
			Reply r = new Reply();
			foreach (Rec s in schedules.Where(s => s["enabled"] == "1"
				&& (dep == string.Empty || Same(s["depicao"], dep))
				&& (arr == string.Empty || Same(s["arricao"], arr))
				&& (plane == 0 || Int(s["aircraft"]) == plane)
				&& (id == 0 || Int(s["id"]) == id)
				&& (flightnum == string.Empty || Same(s["code"] + s["flightnum"], flightnum) || Same(s["flightnum"], flightnum))))
				ScheduleRecord(r, s, null);
			return r.Done();
		}

		void ScheduleRecord(Reply r, Rec s, Rec bid)
		{
			Rec plane = aircraft.FirstOrDefault(a => a["id"] == s["aircraft"]) ?? new Rec();
			r.Open("schedule").Field("id", s["id"]).Field("AirlineCode", s["code"]).Field("flightnum", s["flightnum"]);
			r.Field("depicao", s["depicao"]).Field("deptime", s["deptime"]).Field("arricao", s["arricao"]).Field("arrtime", s["arrtime"]);
			r.Field("route", s["route"]).Field("distance", s["distance"]).Field("flighttime", s["flighttime"]);
			r.Field("flightlevel", s["flightlevel"]).Field("price", s["price"]).Field("flighttype", s["flighttype"]);
			r.Field("DaysOfWeek", s["daysofweek"]).Field("TimesFlown", s["timesflown"]).Field("notes", s["notes"]);
			r.Field("Enabled", s["enabled"]).Field("aircraftid", s["aircraft"]).Field("registration", plane["registration"]);
			// 1 ready, 3 its aircraft out of service.
			r.Field("status", plane["enabled"] == "1" ? "1" : "3");
			if (bid != null) r.Field("bidid", bid["bidid"]);
			r.Close();
		}

		Rec ScheduleById(int id)
		{
			return schedules.FirstOrDefault(s => Int(s["id"]) == id);
		}

		string BidList(Rec pilot)
		{
			Reply r = new Reply();
			foreach (Rec bid in bids.Where(b => b["pilotid"] == pilot["id"]))
			{
				Rec s = ScheduleById(Int(bid["scheduleid"]));
				if (s != null) ScheduleRecord(r, s, bid);
			}
			return r.Done();
		}

		string AddBid(Rec pilot, Node search)
		{
			Rec s = ScheduleById(Int(search.Leaf("scheduleid", 4)));
			Rec plane = s == null ? null : aircraft.FirstOrDefault(a => a["id"] == s["aircraft"]);
			string message;
			if (s == null || s["enabled"] != "1" || (plane != null && Int(plane["ranklevel"]) > Int(pilot["ranklevel"])))
				message = "bid_denied";
			else if (bids.Any(b => b["pilotid"] == pilot["id"] && b["scheduleid"] == s["id"]))
				message = "bid_exists";
			else
			{
				Rec bid = new Rec();
				bid["bidid"] = (nextBid++).ToString(Inv);
				bid["pilotid"] = pilot["id"];
				bid["scheduleid"] = s["id"];
				bid["created"] = Now();
				bids.Add(bid);
				message = "bid_added";
			}
			return new Reply().Field("message", message).Done();
		}

		/// <summary>
		/// The value is a bid id, or else the id of the schedule the pilot bid on.
		/// </summary>
		string DeleteBid(Rec pilot, Node search)
		{
			string value = Int(search.Leaf("scheduleid", 4)).ToString(Inv);
			Rec bid = bids.FirstOrDefault(b => b["pilotid"] == pilot["id"] && b["scheduleid"] == value);
			if (bid != null) bids.Remove(bid);
			return new Reply().Field("message", bid != null ? "bid_deleted" : "bid_not_found").Done();
		}

		#endregion

		#region News, chat, private messages

		/// <summary>
		/// An Atom-like feed with nothing at feed level, so that only the entries carry an id,
		/// a title and a date.
		/// </summary>
		string News()
		{
			Reply r = new Reply();
			foreach (Rec a in articles)
				r.Open("entry").Field("id", a["id"]).Field("title", a["title"]).Open("author").Field("name", a["author"]).Close()
					.Field("updated", a["updated"]).Close();
			return r.Done();
		}

		/// <summary>
		/// The article page that the client opens in its browser control.
		/// </summary>
		public string ArticlePage(int id)
		{
			Rec a = articles.FirstOrDefault(x => Int(x["id"]) == id);
			if (a == null) return null;
			return "<html><head><meta charset=\"utf-8\"><title>" + Html(a["title"]) + "</title></head><body><h1>" + Html(a["title"])
				+ "</h1><p><i>" + Html(a["author"]) + ", " + Html(a["updated"]) + "</i></p>" + a["text"] + "</body></html>";
		}

		string ChatSend(Rec pilot, Node data)
		{
			DateTime now = DateTime.UtcNow;
			Rec m = new Rec();
			m["id"] = (nextChat++).ToString(Inv);
			m["pilotid"] = pilot["id"];
			m["message"] = data.Leaf("message", 0);
			m["time"] = now.ToString("HH:mm:ss", Inv);
			m["timestamp"] = now.ToString("yyyy-MM-dd HH:mm:ss", Inv);
			chat.Add(m);
			return new Reply().Field("lastid", m["id"]).Done();
		}

		/// <summary>
		/// The messages from lastid on, oldest first.
		/// </summary>
		string ChatGet(Node data)
		{
			int last = Int(data.Leaf("lastid", 1));
			Reply r = new Reply();
			foreach (Rec m in chat.Where(x => Int(x["id"]) >= last))
				r.Open("chat").Field("id", m["id"]).Field("pilotid", m["pilotid"]).Field("message", m["message"])
					.Field("time", m["time"]).Field("timestamp", m["timestamp"]).Close();
			return r.Done();
		}

		string MessageList(Rec pilot)
		{
			Reply r = new Reply();
			foreach (Rec m in messages.Where(x => x["toid"] == pilot["id"] && x["deleted"] != "1"))
				r.Open("pm").Field("id", m["id"]).Field("fromid", m["fromid"]).Field("toid", m["toid"]).Field("title", m["title"])
					.Field("date", m["date"]).Field("message", m["message"]).Close();
			return r.Done();
		}

		/// <summary>
		/// Payload: recipient id, title, message, message id.
		/// </summary>
		string MessageSend(Rec pilot, Node data)
		{
			List<Node> leaves = data.Leaves();
			if (leaves.Count < 3 || !pilots.Any(p => p["id"] == Int(leaves[0].Text).ToString(Inv)))
				return new Reply().Field("message", "recipient_unknown").Done();
			Rec m = new Rec();
			m["id"] = (nextMessage++).ToString(Inv);
			m["fromid"] = pilot["id"];
			m["toid"] = Int(leaves[0].Text).ToString(Inv);
			m["title"] = leaves[1].Text;
			m["message"] = leaves[2].Text;
			m["date"] = Now();
			messages.Add(m);
			return new Reply().Field("message", "sent").Done();
		}

		string MessageDelete(Rec pilot, Node data)
		{
			List<Node> leaves = data.Leaves();
			string id = leaves.Count > 3 ? Int(leaves[3].Text).ToString(Inv) : string.Empty;
			Rec m = messages.FirstOrDefault(x => x["id"] == id && (x["toid"] == pilot["id"] || x["fromid"] == pilot["id"]));
			if (m != null) m["deleted"] = "1";
			return new Reply().Field("message", m != null ? "deleted" : "not_found").Done();
		}

		#endregion

		#region Live flights and online pilots

		/// <summary>
		/// Flight data, in the order the client writes it: pilot, flight number, registration,
		/// latitude, longitude, heading, altitude, ground speed, true and indicated air speed, fuel,
		/// departure, arrival, departure time, phase, route, client.
		/// </summary>
		string LiveUpdate(Rec pilot, Node flight)
		{
			List<Node> f = flight.Leaves();
			while (f.Count < 17) f.Add(new Node());
			Rec row = live.FirstOrDefault(x => x["pilotid"] == pilot["id"]);
			if (row == null)
			{
				row = new Rec();
				row["id"] = (nextLive++).ToString(Inv);
				row["pilotid"] = pilot["id"];
				live.Add(row);
			}
			string[] names = { "", "flightnum", "registration", "lat", "lng", "heading", "alt", "gs", "tas", "ias", "fuel", "depicao", "arricao", "deptime", "phasedetail", "route", "client" };
			for (int i = 1; i < names.Length; i++) row[names[i]] = f[i].Text.Trim();
			double lat = Num(row["lat"]), lng = Num(row["lng"]), gs = Num(row["gs"]);
			row["lat"] = lat.ToString(Inv);
			row["lng"] = lng.ToString(Inv);
			row["lastupdate"] = Now();
			Rec arr = AirportByIcao(row["arricao"]);
			row["distremain"] = string.Empty;
			row["timeremaining"] = string.Empty;
			if (arr != null)
			{
				double nm = Distance(lat, lng, Num(arr["lat"]), Num(arr["lng"]));
				row["distremain"] = Math.Round(nm).ToString(Inv);
				if (gs > 0)
				{
					int minutes = (int)Math.Round(nm / gs * 60);
					row["timeremaining"] = (minutes / 60).ToString(Inv) + ":" + (minutes % 60).ToString("00", Inv);
				}
			}
			return new Reply().Field("timeremaining", row["timeremaining"]).Field("distremain", row["distremain"]).Done();
		}

		string OnlinePilots()
		{
			Reply r = new Reply();
			foreach (Rec row in live)
			{
				Rec p = pilots.First(x => x["id"] == row["pilotid"]);
				Rec plane = aircraft.FirstOrDefault(a => a["registration"] == row["registration"]);
				Rec dep = AirportByIcao(row["depicao"]) ?? new Rec();
				Rec arr = AirportByIcao(row["arricao"]) ?? new Rec();
				Rec s = schedules.FirstOrDefault(x => Same(x["code"] + x["flightnum"], row["flightnum"]) || Same(x["flightnum"], row["flightnum"])) ?? new Rec();
				bool online = DateTime.UtcNow - DateTime.ParseExact(row["lastupdate"], "yyyy-MM-dd HH:mm:ss", Inv) <= TimeSpan.FromMinutes(onlineMinutes);
				r.Open("pilot").Field("id", row["id"]).Field("pilotid", p["id"]).Field("pilotcode", p["pilotcode"]);
				r.Field("flightnum", row["flightnum"]).Field("pilotname", p["firstname"] + " " + p["lastname"]);
				r.Field("aircraft", plane != null ? plane["fullname"] : row["registration"]);
				r.Field("lat", row["lat"]).Field("lng", row["lng"]).Field("heading", Int(row["heading"]).ToString(Inv));
				r.Field("alt", Int(row["alt"]).ToString(Inv)).Field("gs", Int(row["gs"]).ToString(Inv));
				r.Field("depicao", row["depicao"]).Field("depapt", dep["name"]).Field("arricao", row["arricao"]).Field("arrapt", arr["name"]);
				r.Field("deptime", row["deptime"]).Field("timeremaining", row["timeremaining"]).Field("arrtime", s["arrtime"]);
				r.Field("route", row["route"]).Field("distremain", row["distremain"]).Field("phasedetail", row["phasedetail"]);
				r.Field("online", online ? "1" : "0").Field("messagelog", string.Empty).Field("lastupdate", row["lastupdate"]);
				r.Field("client", row["client"]).Close();
			}
			return r.Done();
		}

		#endregion

		#region Reports and logbook

		/// <summary>
		/// The report's data block, in the order the client writes it: report id, pilot, flight
		/// number, airline code, flight number, registration, aircraft id, departure, arrival, flight
		/// time, day, dawn, dusk, night, on ground, parking brake, flight type, fuel used, fuel at
		/// start, passengers, cargo, load, landing rate, comments, log, route, event, online, score,
		/// client. Then the position reports (16 leaves each), the log entries (7 leaves each) and
		/// the addons.
		/// </summary>
		string FilePirep(Rec pilot, List<Node> payload)
		{
			List<Node> d = payload.Count > 0 ? payload[0].Leaves() : new List<Node>();
			if (d.Count < 30) return Fail("The report's data could not be read");
			Func<int, string> v = i => d[i].Text.Trim();

			Rec s = schedules.FirstOrDefault(x => Same(x["code"], v(3)) && Same(x["flightnum"], v(4)))
				?? schedules.FirstOrDefault(x => Same(x["code"] + x["flightnum"], v(2)));
			Rec plane = aircraft.FirstOrDefault(a => Int(a["id"]) == Int(v(6)) && Int(v(6)) > 0)
				?? aircraft.FirstOrDefault(a => a["registration"] == v(5));
			Rec dep = AirportByIcao(v(7)), arr = AirportByIcao(v(8));
			double hours = Hours(v(9));
			double distance = dep != null && arr != null ? Distance(Num(dep["lat"]), Num(dep["lng"]), Num(arr["lat"]), Num(arr["lng"])) : 0;
			double fuelUsed = Num(v(17));
			int load = Int(v(21)) > 0 ? Int(v(21)) : Int(v(19)) + Int(v(20));
			double price = s != null ? Num(s["price"]) : 0;
			double fuelPrice = dep != null ? Num(dep["fuelprice"]) : 0;
			double gross = price * load;
			// Fuel is reported in pounds and priced by the gallon (6.7 lbs of jet fuel a gallon).
			double expenses = fuelUsed / 6.7 * fuelPrice;
			double pilotPay = hours * Num(pilot["payrate"]);

			Rec p = new Rec();
			p["pirepid"] = (nextPirep++).ToString(Inv);
			p["pilotid"] = pilot["id"];
			p["code"] = v(3);
			p["flightnum"] = v(4);
			p["depicao"] = v(7);
			p["arricao"] = v(8);
			p["route"] = v(25);
			p["aircraft"] = plane != null ? plane["id"] : "0";
			p["flighttime"] = ((int)hours).ToString(Inv) + "." + ((int)Math.Round((hours - (int)hours) * 60)).ToString("00", Inv);
			p["distance"] = Math.Round(distance).ToString(Inv);
			p["landingrate"] = Num(v(22)).ToString(Inv);
			p["submitdate"] = Now();
			p["accepted"] = "0";
			p["log"] = d[24].Text;
			p["load"] = load.ToString(Inv);
			p["fuelused"] = fuelUsed.ToString(Inv);
			p["fuelunitcost"] = fuelPrice.ToString(Inv);
			p["fuelprice"] = Math.Round(expenses, 2).ToString(Inv);
			p["price"] = price.ToString(Inv);
			p["flighttype"] = v(16);
			p["gross"] = Math.Round(gross, 2).ToString(Inv);
			p["pilotpay"] = Math.Round(pilotPay, 2).ToString(Inv);
			p["expenses"] = Math.Round(expenses, 2).ToString(Inv);
			p["revenue"] = Math.Round(gross - expenses - pilotPay, 2).ToString(Inv);
			p["source"] = v(29);
			p["fuelunit"] = "1";
			p["comments"] = v(23);
			p["score"] = v(28);
			p["positions"] = payload.Skip(1).Count(n => n.Leaves().Count == 16).ToString(Inv);
			p["logentries"] = payload.Skip(1).Count(n => n.Leaves().Count == 7).ToString(Inv);
			pireps.Add(p);

			pilot["totalflights"] = (Int(pilot["totalflights"]) + 1).ToString(Inv);
			pilot["totalhours"] = Math.Round(Num(pilot["totalhours"]) + hours, 2).ToString(Inv);
			pilot["totalpay"] = Math.Round(Num(pilot["totalpay"]) + pilotPay, 2).ToString(Inv);
			pilot["avglandingrate"] = Math.Round(pireps.Where(x => x["pilotid"] == pilot["id"]).Average(x => Num(x["landingrate"])), 2).ToString(Inv);
			if (arr != null) pilot["currentLocation"] = arr["icao"];
			if (s != null) s["timesflown"] = (Int(s["timesflown"]) + 1).ToString(Inv);
			if (plane != null)
			{
				plane["flights"] = (Int(plane["flights"]) + 1).ToString(Inv);
				plane["distance"] = (Int(plane["distance"]) + (int)Math.Round(distance)).ToString(Inv);
			}
			Rec airline = airlines.FirstOrDefault(a => Same(a["code"], v(3)));
			if (airline != null)
			{
				airline["flights"] = (Int(airline["flights"]) + 1).ToString(Inv);
				airline["distance"] = (Int(airline["distance"]) + (int)Math.Round(distance)).ToString(Inv);
			}
			Rec bid = bids.FirstOrDefault(b => b["pilotid"] == pilot["id"] && s != null && b["scheduleid"] == s["id"])
				?? bids.FirstOrDefault(b => b["pilotid"] == pilot["id"] && ScheduleById(Int(b["scheduleid"])) is Rec bs
					&& Same(bs["depicao"], v(7)) && Same(bs["arricao"], v(8)));
			if (bid != null) bids.Remove(bid);
			live.RemoveAll(x => x["pilotid"] == pilot["id"]);

			return new Reply().Field("response", "success").Field("pirepid", p["pirepid"]).Done();
		}

		/// <summary>
		/// A report command with no data block, the report id after the session key: the client's
		/// note that a filed report is complete. Answered for a report of the pilot's.
		/// </summary>
		string PirepFollowUp(Rec pilot, List<Node> head)
		{
			string id = head.Count > 2 ? head[2].Text.Trim() : string.Empty;
			if (!pireps.Any(p => p["pilotid"] == pilot["id"] && p["pirepid"] == id)) return Fail("No such report");
			return new Reply().Field("response", "success").Field("pirepid", id).Done();
		}

		/// <summary>
		/// The pilot's reports, newest first.
		/// </summary>
		string Logbook(Rec pilot)
		{
			Reply r = new Reply();
			foreach (Rec p in pireps.Where(x => x["pilotid"] == pilot["id"]).OrderByDescending(x => x["submitdate"], StringComparer.Ordinal).ThenByDescending(x => Int(x["pirepid"])))
			{
				r.Open("pirep");
				foreach (string name in new[] { "pirepid", "pilotid", "code", "flightnum", "depicao", "arricao", "route", "aircraft", "flighttime",
					"distance", "landingrate", "submitdate", "accepted", "log", "load", "fuelused", "fuelunitcost", "fuelprice", "price",
					"flighttype", "gross", "pilotpay", "expenses", "revenue", "source", "fuelunit" })
					r.Field(name, p[name]);
				r.Close();
			}
			return r.Done();
		}

		#endregion

		#region Route, METAR

		/// <summary>
		/// Payload: departure, arrival, route. The points are the departure airport, each route
		/// word found among the navigation points or airports, and the arrival airport.
		/// </summary>
		string ParseRoute(Node data)
		{
			List<Node> leaves = data.Leaves();
			while (leaves.Count < 3) leaves.Add(new Node());
			List<string> words = new List<string> { leaves[0].Text.Trim() };
			words.AddRange(leaves[2].Text.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
			words.Add(leaves[1].Text.Trim());
			Reply r = new Reply();
			foreach (string word in words)
			{
				Rec fix = navpoints.FirstOrDefault(n => Same(n["ident"], word));
				Rec airport = AirportByIcao(word);
				if (fix != null)
					r.Open("point").Field("id", fix["ident"]).Field("name", fix["name"]).Field("latitude", fix["lat"]).Field("longitude", fix["lng"]).Close();
				else if (airport != null)
					r.Open("point").Field("id", airport["icao"]).Field("name", airport["name"]).Field("latitude", airport["lat"]).Field("longitude", airport["lng"]).Close();
			}
			return r.Done();
		}

		/// <summary>
		/// The METAR text for an airport, empty when there is none.
		/// </summary>
		public string Metar(string icao)
		{
			Rec m = weather.FirstOrDefault(x => Same(x["icao"], (icao ?? string.Empty).Trim()));
			return m != null ? m["text"] : string.Empty;
		}

		/// <summary>
		/// True for an aircraft type or airport code, the names the client's image addresses end in.
		/// </summary>
		public bool IsImageName(string name)
		{
			return aircraft.Any(a => Same(a["icao"], name)) || airports.Any(a => Same(a["icao"], name));
		}

		#endregion

		#region Helpers

		Rec AirportByIcao(string icao)
		{
			return airports.FirstOrDefault(a => Same(a["icao"], icao.Trim()));
		}

		static string Fail(string text)
		{
			return new Reply().Field("response", "fail").Field("content", text).Done();
		}

		static bool Same(string a, string b)
		{
			return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
		}

		static string Now()
		{
			return DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss", Inv);
		}

		static int Int(string text)
		{
			return (int)Math.Round(Num(text));
		}

		/// <summary>
		/// A number written in any culture: the client writes doubles with its own decimal
		/// separator. Text after the number (a unit such as "lbs") is left out.
		/// </summary>
		static double Num(string text)
		{
			string t = (text ?? string.Empty).Trim().Replace(',', '.');
			int end = 0;
			while (end < t.Length && (char.IsDigit(t[end]) || t[end] == '.' || (end == 0 && (t[end] == '-' || t[end] == '+')))) end++;
			double value;
			return double.TryParse(t.Substring(0, end), NumberStyles.Float, Inv, out value) ? value : 0;
		}

		/// <summary>
		/// Hours from "H:MM:SS", "H:MM" or "H.MM".
		/// </summary>
		static double Hours(string text)
		{
			string[] parts = text.Split(':', '.');
			double hours = 0;
			for (int i = 0; i < parts.Length && i < 3; i++) hours += Num(parts[i]) / Math.Pow(60, i);
			return hours;
		}

		/// <summary>
		/// Great-circle distance in nautical miles.
		/// </summary>
		static double Distance(double lat1, double lng1, double lat2, double lng2)
		{
			double r = Math.PI / 180;
			double a = Math.Pow(Math.Sin((lat2 - lat1) * r / 2), 2)
				+ Math.Cos(lat1 * r) * Math.Cos(lat2 * r) * Math.Pow(Math.Sin((lng2 - lng1) * r / 2), 2);
			return 2 * 3440.065 * Math.Asin(Math.Min(1, Math.Sqrt(a)));
		}

		static string Html(string text)
		{
			return System.Net.WebUtility.HtmlEncode(text);
		}

		#endregion
	}

	/// <summary>
	/// Writes one answer document on a single line (newlines in text become character
	/// references), since the client reads only the second line of a reply.
	/// </summary>
	public class Reply
	{
		readonly StringBuilder text = new StringBuilder();
		readonly XmlWriter writer;

		public Reply()
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = true;
			settings.Indent = false;
			writer = XmlWriter.Create(text, settings);
			writer.WriteStartElement("sitedata");
		}

		public Reply Field(string name, string value)
		{
			writer.WriteElementString(name, value ?? string.Empty);
			return this;
		}

		public Reply Open(string name)
		{
			writer.WriteStartElement(name);
			return this;
		}

		public Reply Close()
		{
			writer.WriteEndElement();
			return this;
		}

		public Reply Raw(string xml)
		{
			writer.WriteRaw(xml);
			return this;
		}

		public string Done()
		{
			writer.WriteEndElement();
			writer.Flush();
			return text.ToString().Replace("\r", "&#13;").Replace("\n", "&#10;");
		}
	}
}
