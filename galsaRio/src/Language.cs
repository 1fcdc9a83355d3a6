using System.Collections.Generic;

namespace galsaRio
{
	/// <summary>
	/// Holds the active translation, and the unit abbreviations looked up by key.
	/// </summary>
	public static class Language
	{
		/// <summary>
		/// The texts in use. The start loads the pilot's language file over the English defaults.
		/// </summary>
		public static Translation Trans = new Translation();

		private static readonly Dictionary<string, string> _Strings = new Dictionary<string, string>
		{
			{ "abbreviationDegreeF", "°F" },
			{ "abbreviationDegreeC", "°C" },
			{ "abbreviationFeet", " ft" },
			{ "abbreviationMeter", " m" },
			{ "abbreviationMile", " mi" },
			{ "abbreviationKilometer", " km" },
			{ "abbreviationMilesPerHour", " mph" },
			{ "abbreviationKilometerPerHour", " km/h" },
			{ "abbreviationKnots", " kts" },
			{ "abbreviationFeetPerMinute", " fpm" },
			{ "abbreviationMeterPerMinute", " m/min" },
			{ "abbreviationPounds", " lbs" },
			{ "abbreviationKilograms", " kg" },
			{ "abbreviationLiters", " L" },
			{ "abbreviationPoundsPerHour", " lbs/h" },
			{ "abbreviationKilogramsPerHour", " kg/h" },
			{ "abbreviationPercentageSymbol", "%" },
			{ "abbreviationPsi", " psi" },
			{ "abbreviationKpa", " kPa" },
			{ "abbreviationGallons", " gal" },
		};

		/// <summary>
		/// The text for a key; an unknown key is returned as it is.
		/// </summary>
		public static string GetString(string key)
		{
			string text;
			return _Strings.TryGetValue(key, out text) ? text : key;
		}
	}
}
