using System;

namespace galsaRio
{
	/// <summary>
	/// Where screenshots are uploaded by FTP; the website sets these at each login.
	/// </summary>
	public static class ScreenShot
	{
		public static String FTP_IP_Address = String.Empty;
		public static String FTP_User = String.Empty;
		public static String FTP_Password = String.Empty;
		public static Boolean FTP_UseSSL = false;

		/// <summary>
		/// Each upload gets a file name of its own instead of replacing the last one.
		/// </summary>
		public static Boolean Unique = false;
	}
}
