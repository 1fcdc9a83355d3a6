using System.ComponentModel;

namespace galsaRio
{
	/// <summary>
	/// After the website has accepted a PIREP, sends it the final ACARS data: the command
	/// XMLConstants.KVAC_PIREP with the accepted PIREP's id as the tag of the request
	/// (XMLControl.XmlInterface(cmd, tag)). The reply is not read.
	/// </summary>
	public static class KvacPirep
	{
		private static string _PirepId = string.Empty;
		private static string _PirepString = string.Empty;

		public static void SetPirepId(string id)
		{
			_PirepId = id;
		}

		public static void CreatePirepString()
		{
			_PirepString = XMLControl.XmlInterface(XMLConstants.KVAC_PIREP, _PirepId);
		}

		public static void SendPirep()
		{
			string xml = _PirepString;
			BackgroundWorker worker = new BackgroundWorker();
			worker.DoWork += delegate(object sender, DoWorkEventArgs e) { Communication.SendXMLToURL(App.Settings.URL + App.UrlExtention, xml); };
			worker.RunWorkerAsync();
		}
	}
}
