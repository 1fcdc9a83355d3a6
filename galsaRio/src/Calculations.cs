using System;

namespace galsaRio
{
    /// <summary>
    /// Shared geometry, fuel and load helpers; all angles taken in degrees, distances returned in
    /// statute miles.
    /// </summary>
    public static class Calculations
    {
        public static CalculationResult GetAmountOfFuel(int percentage, int capacity, double lbspergallon)
        {
            // Percentage is a fixed-point fraction scaled by 128*65536, so 8388608 means full;
            // lbspergallon is scaled by 256. Example: capacity 100, percentage 4194304,
            // lbspergallon 1664 gives 100*0.5*6.5 = 325.
            var gallons = capacity * (percentage / 128.0 / 65536.0) * (lbspergallon / 256.0);
            // Result is in the third slot of CalculationResult; the distance slots stay zero.
            return new CalculationResult(0.0, 0.0, gallons);
        }

        public static CalculationResult GetDistanceBetweenCoordinates(double lon1, double lat1, double lon2, double lat2)
        {
            var Distance = 0.0;

            try
            {
                lon1 = lon1 * Math.PI / 180.0;
                lat1 = lat1 * Math.PI / 180.0;
                lon2 = lon2 * Math.PI / 180.0;
                lat2 = lat2 * Math.PI / 180.0;

                double dlon = lon2 - lon1;
                double dlat = lat2 - lat1;

                // Haversine term a lies in 0..1; rounding can push it just past 1, which makes
                // Sqrt(1-a) NaN rather than throwing.
                double a = Math.Pow(Math.Sin(dlat / 2.0), 2.0) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Pow(Math.Sin(dlon / 2.0), 2.0);
                double c = 2.0 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1.0 - a));

                // 3958.76 is the Earth radius in statute miles, so c in radians becomes miles.
                Distance = (3958.76 * c);
            }
            catch (Exception ex)
            {
                Logger.Exception(ex.Message);
                Distance = 0.0;
            }

            return new CalculationResult(Distance, 0.0, 0.0);
        }

        public static CalculationResult GetDistanceBetweenCoordinates(Coordinate coor1, Coordinate coor2)
        {
            return GetDistanceBetweenCoordinates(coor1.Longitude, coor1.Latitude, coor2.Longitude, coor2.Latitude);
        }

        public static Coordinate GetPoint(double start_lat, double start_lon, double distance, double bearing)
        {
            // Incoming distance is in feet: 1000 ft becomes 0.3048 km, then an angle over 6371.01
            // km.
            distance *= 0.0003048;
            Coordinate coor = new Coordinate();

            start_lon *= (Math.PI / 180.0);
            start_lat *= (Math.PI / 180.0);

            distance = distance / 6371.01;
            bearing *= (Math.PI / 180);

            double end_lat = Math.Asin(Math.Sin(start_lat) * Math.Cos(distance) + Math.Cos(start_lat) * Math.Sin(distance) * Math.Cos(bearing));
            double end_lon = start_lon + Math.Atan2(Math.Sin(bearing) * Math.Sin(distance) * Math.Cos(start_lat), Math.Cos(distance) - Math.Sin(start_lat) * Math.Sin(end_lat));
            // Wraps longitude back into -pi..pi so crossing the antimeridian stays valid.
            end_lon = (end_lon + 3 * Math.PI) % (2 * Math.PI) - Math.PI;
            end_lat *= (180.0 / Math.PI);
            end_lon *= (180.0 / Math.PI);

            coor.Latitude = end_lat;
            coor.Longitude = end_lon;

            return coor;
        }

        public static Coordinate GetPoint(Coordinate coor, double distance, double bearing)
        {
            return GetPoint(coor.Latitude, coor.Longitude, distance, bearing);
        }

        public static int RandomNumber(int min, int max)
        {
            // A new Random per call reseeds from the clock, so rapid calls can return equal
            // values.
            Random random = new Random();

            // Upper bound is exclusive; Next throws if min exceeds max.
            return random.Next(min, max);
        }

        public static int RandomLoad(int max)
        {
            // Example: max 200, factor 0.8, variation 0.1 gives a range of 140 to 179.
            int min = (int)(max * (SiteControlledOptions.SiteOption_LoadFactor - SiteControlledOptions.SiteOption_LoadVariation));
            int maxRange = (int)(max * (SiteControlledOptions.SiteOption_LoadFactor + SiteControlledOptions.SiteOption_LoadVariation));

            return RandomNumber(min, maxRange);
        }
    }
}
