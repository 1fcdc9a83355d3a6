// Stand-in for the flight simulator: the flight it plays, read from a flight file.
//
// Format, one entry a line, '#' starts a comment:
//   name=value                      a fixed value for the whole flight (title, sim, zulu ...)
//   <time> key=value key=value ...  the values from that time on; time in seconds, m:ss or h:mm:ss
//     key=value ...                 (indented) more values for the same time
// A measured number (position, altitude, speed, fuel ...) ramps evenly from one line that names it
// to the next (headings the short way round); switches, settings, frequencies and words hold until a
// later line changes them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace SimulatorStandIn
{
	public sealed class FlightFile
	{
		public readonly Dictionary<string, string> Header = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		readonly Dictionary<string, List<KeyValuePair<double, string>>> tracks = new Dictionary<string, List<KeyValuePair<double, string>>>(StringComparer.OrdinalIgnoreCase);

		public static FlightFile Load(string path)
		{
			FlightFile f = new FlightFile();
			int number = 0;
			double time = -1;
			foreach (string raw in File.ReadAllLines(path))
			{
				number++;
				string line = raw.Split('#')[0].Trim();
				if (line.Length == 0) continue;

				// A line that starts with a space goes on with the time of the line before.
				string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				int first = 1;
				if (char.IsWhiteSpace(raw[0]) && time >= 0)
				{
					first = 0;
				}
				else if (!TryTime(parts[0], out time))
				{
					int eq = line.IndexOf('=');
					if (eq < 1) throw new FormatException(path + ":" + number + ": expected name=value");
					f.Header[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
					time = -1;
					continue;
				}
				for (int i = first; i < parts.Length; i++)
				{
					int eq = parts[i].IndexOf('=');
					if (eq < 1) throw new FormatException(path + ":" + number + ": expected key=value, got " + parts[i]);
					string key = parts[i].Substring(0, eq);
					List<KeyValuePair<double, string>> track;
					if (!f.tracks.TryGetValue(key, out track)) f.tracks[key] = track = new List<KeyValuePair<double, string>>();
					if (track.Count > 0 && track[track.Count - 1].Key > time) throw new FormatException(path + ":" + number + ": times must not go back");
					track.Add(new KeyValuePair<double, string>(time, parts[i].Substring(eq + 1)));
				}
			}
			return f;
		}

		static bool TryTime(string s, out double seconds)
		{
			seconds = 0;
			foreach (string part in s.Split(':'))
			{
				double v;
				if (!double.TryParse(part, NumberStyles.Float, CultureInfo.InvariantCulture, out v)) return false;
				seconds = seconds * 60 + v;
			}
			return true;
		}

		public string HeaderText(string name, string fallback)
		{
			string v;
			return Header.TryGetValue(name, out v) ? v : fallback;
		}

		public double HeaderNumber(string name, double fallback)
		{
			return double.Parse(HeaderText(name, fallback.ToString(CultureInfo.InvariantCulture)), CultureInfo.InvariantCulture);
		}

		/// <summary>The last value given for the key at or before the time.</summary>
		public string Text(string key, double time, string fallback)
		{
			List<KeyValuePair<double, string>> track;
			if (!tracks.TryGetValue(key, out track)) return fallback;
			string v = fallback;
			foreach (KeyValuePair<double, string> p in track)
			{
				if (p.Key > time) break;
				v = p.Value;
			}
			return v;
		}

		public bool Flag(string key, double time)
		{
			return Text(key, time, "0") == "1";
		}

		/// <summary>The value between the lines before and after the time, in proportion.</summary>
		public double Number(string key, double time, double fallback)
		{
			List<KeyValuePair<double, string>> track;
			if (!tracks.TryGetValue(key, out track)) return fallback;
			int next = track.FindIndex(p => p.Key > time);
			if (next == 0) return Parse(track[0].Value);
			if (next < 0) return Parse(track[track.Count - 1].Value);

			KeyValuePair<double, string> a = track[next - 1], b = track[next];
			double from = Parse(a.Value), to = Parse(b.Value);
			if (key == "hdg" || key == "wind_dir")
			{
				to = from + ((to - from) % 360 + 540) % 360 - 180;
			}
			double v = from + (to - from) * (time - a.Key) / (b.Key - a.Key);
			return key == "hdg" || key == "wind_dir" ? (v % 360 + 360) % 360 : v;
		}

		static double Parse(string s)
		{
			return double.Parse(s, CultureInfo.InvariantCulture);
		}
	}
}
