namespace galsaRio
{
	/// <summary>
	/// The last message the tracker log wrote for one type.
	/// </summary>
	internal class LogDupliCheck
	{
		internal string _Type;
		private string _Message;

		internal LogDupliCheck(string type, string message)
		{
			_Type = type;
			_Message = message;
		}

		internal string Message()
		{
			return _Message;
		}

		internal void Message(string message)
		{
			_Message = message;
		}
	}

	/// <summary>
	/// The type names the debug log writes.
	/// </summary>
	internal static class KDebugs
	{
		internal static class LogMessages
		{
			internal static string Error_String = "Error";
			internal static string Warning_String = "Warning";
			internal static string Exception_String = "Exception";
			internal static string Unhandled_Exception_String = "Unhandled Exception";
			internal static string Info_String = "Info";
		}
	}
}
