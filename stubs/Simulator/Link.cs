// Stand-in for the simulator's Windows-only link library (the client that reads and writes the
// simulator's data through FSUIPC or SimConnect): the same kind of calls, against the simulator
// stand-in in Simulator.cs.
namespace SimulatorStandIn
{
	public sealed class Link
	{
		bool open;

		/// <summary>Connects to the running simulator; false with the reason when none answers.</summary>
		public bool Open(string simulatorType, out string error)
		{
			open = Simulator.Start(out error);
			if (open) Simulator.Command("connect " + simulatorType);
			return open;
		}

		public void Close()
		{
			open = false;
		}

		/// <summary>One reading; null when the link is down.</summary>
		public SimData Read()
		{
			return open ? Simulator.Read() : null;
		}

		public void Pause(bool on)
		{
			if (open) Simulator.Pause(on);
		}

		public void ShowMessage(string title, string text, string level)
		{
			if (open) Simulator.Command("message " + level + " " + title + ": " + text);
		}

		public void SaveFlight(string name)
		{
			if (open) Simulator.Save(name);
		}

		public void LoadFlight(string name)
		{
			if (open) Simulator.Load(name);
		}

		public void SetSimRate(int rate)
		{
			if (open) Simulator.SetSimRate(rate);
		}

		public void SetFuel(double pounds)
		{
			if (open) Simulator.SetFuel(pounds);
		}

		/// <summary>The names of the aircraft's payload stations.</summary>
		public string[] PayloadStations()
		{
			return open ? Simulator.PayloadStations() : new string[0];
		}

		public void SetPayload(int station, double pounds)
		{
			if (!open) return;
			Simulator.Command("payload " + station + " " + System.Math.Round(pounds) + " lbs");
			Simulator.Release();
		}
	}
}
