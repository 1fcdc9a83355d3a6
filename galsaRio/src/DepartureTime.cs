using System;

namespace galsaRio
{
	/// <summary>
	/// Stamps the flight's departure time when it starts, where the site asks for it: in Zulu or
	/// local time, hours and minutes parted by the site's delimiter.
	/// </summary>
	public static class DepartureTime
	{
		public static bool Active { get; set; }
		public static bool Zulu { get; set; }
		public static char Delimiter { get; set; }

		public static void Set()
		{
			if (!Active) { return; }

			DateTime now = Zulu ? DateTime.UtcNow : DateTime.Now;
			CurrentScheduleControl.Record.TimeDeparture_Actual = now.ToString("HH") + (Delimiter == '\0' ? ':' : Delimiter) + now.ToString("mm");
		}
	}
}
