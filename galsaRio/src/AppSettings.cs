using galsaRio;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
namespace galsaRio
{
	/// <summary>
	/// Public fields and properties here are what XmlSerializer writes and reads.
	/// </summary>
	public class AppSettings : SaveBase
	{
		public AppSettings()
			: base()
		{
			// Tells the SaveBase storage to use the Settings subfolder and to encrypt the saved
			// file.
			Folder = @"Settings";
			Encrypt = true;
		}
		#region General
		/// <summary>
		/// Determines if the user has been brough through setup. Used to call setup if FALSE on load.
		/// </summary>
		public bool HasBeenSetup = false;

		/// <summary>
		/// Version of this file's structure. Should be manually updated here if underlying XML structure changes.
		/// This should be used to update old structures to new structures in the constructor.
		/// </summary>
		public string Version = String.Empty;

		/// <summary>
		/// For use by applications with a site, indicates the site URL.
		/// </summary>
		public string URL = String.Empty;

		/// <summary>
		/// Address of the METAR service; the airport's ICAO code is appended to it.
		/// </summary>
		public string MetarURL = @"http://metar.example/metar.php?ICAO=";

		/// <summary>
		/// Default Language to use
		/// </summary>
		public string Language = "en";

		/// <summary>
		/// Stores the active pilot or user ID for use by the application (and to avoid extra login prompts.)
		/// </summary>
		public string PilotId = "0";

		/// <summary>
		/// Stores the pilot or user password for use by the application (and to avoid extra login prompts.)
		/// </summary>
		public string Password = @"password";

		/// <summary>
		/// Setting for Calling Flight Number ACARS AutoLogin
		/// </summary>
		public bool FlightNumberSearch = false;

		/// <summary>
		/// Enabling this will cause kACARSII or kCHAT to check for newest pilot id
		/// </summary>
		public bool ChatAutoLogin = true;

		/// <summary>
		/// Mutes Chat
		/// </summary>
		public bool ChatMute = false;

		/// <summary>
		/// Shows Errors
		/// </summary>
		public bool ViewErrors = false;

		/// <summary>
		/// Shows FS Errors
		/// </summary>
		public bool ViewFSErrors = false;

		/// <summary>
		/// The simulator link in use; empty for the default, Microsoft SimConnect.
		/// </summary>
		public string FS = String.Empty;

		/// <summary>
		/// Stores Fuel Display Setting 1 = LBS, 2 = KG
		/// </summary>
		public int FuelDisplay = 1;

		/// <summary>
		/// Stores Minimize Settings
		/// </summary>
		public bool MinimizeToTaskbar = false;

		/// <summary>
		/// Whether or not to wait to send position reports until parking brake is released.
		/// </summary>
		public bool IgnoreParkingBrake = false;

		#endregion
		#region Info Panel
		/// <summary>
		/// Stores Info Panel Type
		/// </summary>
		public int InfoPanel_Selection = 0;

		/// <summary>
		/// Stores Info Panel Background Color
		/// </summary>
		[XmlIgnore]
		public Color InfoPanel_BackColor = Color.Black;

		/// <summary>
		/// Stores Info Panel Foreground Color
		/// </summary>
		[XmlIgnore]
		public Color InfoPanel_ForeColor = Color.Lime;

		/// <summary>
		/// Stores Info Panel Metric Display Setting
		/// </summary>
		public bool InfoPanel_DisplayMetric = false;

		// For Serialize
		public string InfoPanel_BackColor_String
		{
			// The Color fields are marked XmlIgnore, so this string carries the back colour in the
			// file. A named colour is written by its name, and other colours are written as
			// #RRGGBB.
			get { return ColorTranslator.ToHtml(InfoPanel_BackColor); }
			set { InfoPanel_BackColor = ColorTranslator.FromHtml(value); }
		}

		// For Serialize
		public string InfoPanel_ForeColor_String
		{
			// Carries the XmlIgnore'd fore colour in the same HTML form as the back colour.
			get { return ColorTranslator.ToHtml(InfoPanel_ForeColor); }
			set { InfoPanel_ForeColor = ColorTranslator.FromHtml(value); }
		}

		#endregion
		#region Sound
		/// <summary>
		/// Variable for saving voume
		/// </summary>
		public double Volume = 1;
		#endregion
		#region Options
		/// <summary>
		/// Selection of Image Process
		/// </summary>
		public int Screenshot_ProcessName = 0;

		/// <summary>
		/// Timer Interval
		/// </summary>
		public int Screenshot_TimerInterval = 5;

		/// <summary>
		/// Turns on Auto Backup
		/// </summary>
		public bool Retention_AutoSave = true;

		/// <summary>
		/// Turns on Save FS
		/// </summary>
		public bool Retention_SaveFS = true;

		/// <summary>
		/// Turns on Load FS
		/// </summary>
		public bool Retention_LoadFS = true;

		/// <summary>
		/// Timer Interval for Auto Backup
		/// </summary>
		public int Retention_TimerInterval = 15;

		/// <summary>
		/// Turns on Pause
		/// </summary>
		public bool Retention_PauseFS = true;

		/// <summary>
		/// Retention Minimum Altitude
		/// </summary>
		public int Retention_MinimumAltitude = 1000;
		#endregion
		#region Pushback
		/// <summary>
		/// Pushback Units
		/// </summary>
		public int Pushback_Distance = 0;

		/// <summary>
		/// Pushback Direction
		/// </summary>
		public int Pushback_Direction = 0;
		#endregion
		#region Chat
		/// <summary>
		/// Plays Sound on New Message
		/// </summary>
		public int ChatSound = 0;
		#endregion
	}
}
