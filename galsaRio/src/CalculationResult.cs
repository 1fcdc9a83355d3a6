/*
 * Converts a distance given in miles or feet, and a weight in pounds, into matching metric and
 * imperial values. An argument of 0 is treated as not given. When both distances are non-zero, the
 * feet values replace those from miles. Example: feet = 1000 gives Meters 304.8 and Miles
 * 0.189394.
 */
namespace galsaRio {
    public class CalculationResult {
        public CalculationResult(double miles, double feet, double pounds) {
            if (miles != 0) {
                Miles = miles;
                Kilometers = miles * 1.60934;
                Feet = miles * 5280;
                Meters = miles * 1609.34;
            }
            if (feet != 0) {
                Feet = feet;
                Meters = feet * 0.3048;
                Miles = feet * 0.000189394;
                Kilometers = feet * 0.0003048;
            }
            if (pounds != 0) {
                Pounds = pounds;
                Kilograms = pounds * 0.453592;
            }
        }
        public double Miles { get; set; }
        public double Kilometers { get; set; }
        public double Feet { get; set; }
        public double Meters { get; set; }
        public double Pounds { get; set; }
        public double Kilograms { get; set; }
    }
}
