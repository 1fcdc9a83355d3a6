namespace galsaRio.Enum
{
	/// <summary>
	/// The links to a simulator. The default is Microsoft's SimConnect; AppSettings.FS names another.
	/// </summary>
	public enum SimType
	{
		MicrosoftSimConnect,
		FSUIPC
	}
}
