namespace galsaRio
{
	/// <summary>
	/// How a message shown inside the simulator is marked.
	/// </summary>
	public enum MSGLevel
	{
		Information,
		Alert
	}
}
