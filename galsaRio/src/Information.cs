namespace galsaRio
{
	/// <summary>
	/// Hidden strings of the library: the sound folder and file names, and the site message's
	/// command and element name. Their table is not in the source, so nothing is decoded and each
	/// one is an empty string.
	/// </summary>
	internal static class Information
	{
		internal static readonly string aLSDac = string.Empty;
		internal static readonly string aMsdd = string.Empty;
		internal static readonly string aMsg = string.Empty;
		internal static readonly string apP = string.Empty;
		internal static readonly string atuCH = string.Empty;
		internal static readonly string atuCI = string.Empty;
		internal static readonly string atuCJ = string.Empty;
		internal static readonly string atuCK = string.Empty;
		internal static readonly string atuCL = string.Empty;
		internal static readonly string atuCM = string.Empty;
		internal static readonly string atuCN = string.Empty;
		internal static readonly string atuCO = string.Empty;
		internal static readonly string atuCP = string.Empty;
		internal static readonly string atuCQ = string.Empty;
		internal static readonly string atuCR = string.Empty;
		internal static readonly string atuCS = string.Empty;
		internal static readonly string atuDo = string.Empty;
		internal static readonly string atuDp = string.Empty;
		internal static readonly string atuGt = string.Empty;
		internal static readonly string atuGu = string.Empty;
		internal static readonly string atYR = string.Empty;
		internal static readonly string atYS = string.Empty;
		internal static readonly string atYT = string.Empty;
	}
}
