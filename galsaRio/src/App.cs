/*
 * Holds process-wide static configuration: the assembly version, delegate types used by events
 * elsewhere, path constants and the base folder, lazily created settings objects, and the
 * application name, palette and icon. Settings and LoggerSetting create a default on any read that
 * finds the field null, so they never return null.
 */
using System;
using System.Reflection;
using System.Drawing;

namespace galsaRio
{
	public static class App
	{
		#region Version
		/// <summary>
		/// Gets the version of this application as a string. Always use this instead of hardcoding values!
		/// </summary>
		public static string Version
		{
			get
			{
				// Returns all four parts of the assembly version, for example 1.2.0.0.
				Version appversion = Assembly.GetExecutingAssembly().GetName().Version;
				return appversion.ToString();
			}
		}
		#endregion

		#region Event Handlers
		public delegate void MessageEventHandler(string message);
		public delegate void ConnectionEventHandler(CommReturn cr);
		public delegate void ImageEventHandler(Image img);
		/// <summary>
		/// The signature of the airport load events, carrying success or failure.
		/// </summary>
		public delegate void StatusEventHandler(bool status);
		public delegate void ChatMessageEventHandler(ChatMessage cm);
		#endregion

		#region Constants
		/// <summary>
		/// Separator between a folder and a file in the program's paths.
		/// </summary>
		public const string Routine_Forward = @"\";

		/// <summary>
		/// Folder of the log files, under BaseFolder.
		/// </summary>
		public const string Routine_Log = "Logs";

		/// <summary>
		/// Static initializers run in textual order, so _AppName below is still null when this
		/// runs. The null check in ApplicationName supplies the default name so this path does not
		/// get an empty segment.
		/// </summary>
		private static string _BaseFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + ApplicationName + @"\";

		/// <summary>
		/// Stays null until assigned.
		/// </summary>
		private static string _DataFilePrefix = null;
		#endregion

		#region Static Classes

		// Holds app settings - serializable
		private static AppSettings _mySettings;
		public static AppSettings Settings
		{
			// The first read creates default settings; assigning null makes the next read create a
			// fresh default.
			get { if (_mySettings == null) { _mySettings = new AppSettings(); } return _mySettings; }
			set { _mySettings = value; }
		}

		private static LoggerSettings _loggerSettings;
		public static LoggerSettings LoggerSetting
		{
			get { if (_loggerSettings == null) { _loggerSettings = new LoggerSettings(); } return _loggerSettings; }
			set { _loggerSettings = value; }
		}
		#endregion
		#region Variables
		// Variables
		private static string _AppName = "kACARS";
		public static string ApplicationName
		{
			get { if (_AppName == null) { _AppName = "kACARS"; } return _AppName; }
			set { _AppName = value; }
		}
		private static string _VAName = "branelinVA";
		public static string VAName
		{
			get { return _VAName; }
			set { _VAName = value; }
		}
		private static string _UrlExtention = ""; // ie. kACARSMain.htm or acarsengine.php
		public static string UrlExtention
		{
			get { return _UrlExtention; }
			set { _UrlExtention = value; }
		}
		public static string BaseFolder
		{
			get { return _BaseFolder; }
			set { _BaseFolder = value; }
		}

		// Colors
		private static Palette _myPalette = Palettes.ColorPalettes[0];
		public static Palette Pal
		{
			// Falls back to the first entry of Palettes.ColorPalettes whenever the field is null.
			get { if (_myPalette == null) { _myPalette = Palettes.ColorPalettes[0]; } return _myPalette; }
			set { _myPalette = value; }
		}

		// Application Icon
		private static Icon _AppIcon;
		public static Icon AppIcon
		{
			get { return _AppIcon; }
			set { _AppIcon = value; }
		}
		public static string DataFilePrefix
		{
			get { return _DataFilePrefix; }
			set { _DataFilePrefix = value; }
		}
		#endregion
	}
}
