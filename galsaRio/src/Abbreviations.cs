namespace galsaRio
{
    /// <summary>
    /// Class containing different abbreviations
    /// </summary>
    public static class Abbreviations
    {
        /// <summary>
        /// Degree_symbol
        /// </summary>
        public static string DegreeSymbol = "°";

        /// <summary>
        /// Space and SpaceWord hold the same single space. Comma, EqualsSign and the closing
        /// brackets carry their own padding, so callers add none. These literals are not
        /// translated. The unit fields below are filled from Language.GetString once, when the
        /// class is first used, so a later language switch leaves them unchanged unless they are
        /// reassigned.
        /// </summary>
        public static string Space = " ";
        public static string SpaceWord = " ";
        public static string Colon = ":";
        public static string Comma = ", ";
        public static string Hyphen = "-";
        public static string EqualsSign = " = ";
        public static string OpenBrackets = "[";
        /// <summary>
        /// "[PC " + "12:00" + " L] " gives "[PC 12:00 L] ", and "[" + "12:00" + " Z] " gives
        /// "[12:00 Z] "; both keep the trailing space.
        /// </summary>
        public static string OpenBracketsPC = "[PC ";
        public static string ClosingBracketsLocal = " L] ";
        public static string ClosingBracketsZulu = " Z] ";

        /// <summary>
        /// Degree_F
        /// </summary>
        public static string Degree_F = Language.GetString("abbreviationDegreeF");

        /// <summary>
        /// Degree_C
        /// </summary>
        public static string Degree_C = Language.GetString("abbreviationDegreeC");

        /// <summary>
        /// Feet
        /// </summary>
        public static string Feet = Language.GetString("abbreviationFeet");

        /// <summary>
        /// Meter
        /// </summary>
        public static string Meter = Language.GetString("abbreviationMeter");

        /// <summary>
        /// Mile
        /// </summary>
        public static string Mile = Language.GetString("abbreviationMile");

        /// <summary>
        /// Kilometer
        /// </summary>
        public static string Kilometer = Language.GetString("abbreviationKilometer");

        /// <summary>
        /// Miles per hour
        /// </summary>
        public static string MilesPerHour = Language.GetString("abbreviationMilesPerHour");

        /// <summary>
        /// Kilometer per hour
        /// </summary>
        public static string KilometerPerHour = Language.GetString("abbreviationKilometerPerHour");

        /// <summary>
        /// Knots
        /// </summary>
        public static string Knots = Language.GetString("abbreviationKnots");

        /// <summary>
        /// Feet per minute
        /// </summary>
        public static string FeetPerMinute = Language.GetString("abbreviationFeetPerMinute");

        /// <summary>
        /// Meter per minute
        /// </summary>
        public static string MeterPerMinute = Language.GetString("abbreviationMeterPerMinute");

        /// <summary>
        /// Pounds
        /// </summary>
        public static string Pounds = Language.GetString("abbreviationPounds");

        /// <summary>
        /// Kilograms
        /// </summary>
        public static string Kilograms = Language.GetString("abbreviationKilograms");

        /// <summary>
        /// Liters
        /// </summary>
        public static string Liters = Language.GetString("abbreviationLiters");

        /// <summary>
        /// Pounds per hour
        /// </summary>
        public static string PoundsPerHour = Language.GetString("abbreviationPoundsPerHour");

        /// <summary>
        /// Kilograms per hour
        /// </summary>
        public static string KilogramsPerHour = Language.GetString("abbreviationKilogramsPerHour");

        /// <summary>
        /// Percentage symbol
        /// </summary>
        public static string PercentageSymbol = Language.GetString("abbreviationPercentageSymbol");

        /// <summary>
        /// PSI
        /// </summary>
        public static string PSI = Language.GetString("abbreviationPsi");

        /// <summary>
        /// KPA
        /// </summary>
        public static string KPA = Language.GetString("abbreviationKpa");

        /// <summary>
        /// Gallons
        /// </summary>
        public static string Gallons = Language.GetString("abbreviationGallons");
    }
}
