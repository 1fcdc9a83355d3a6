/*
 * Holds the data for one airport radio frequency, with Type turning the numeric Type_ID into a
 * short label taken from typeNames.
 */
using System;

namespace galsaRio.AirportData
{
    public class Frequency
    {
        /// <summary>
        /// Indexed by Type_ID; index 0 is an empty label, and any value outside 0 to 15 makes Type
        /// throw IndexOutOfRangeException.
        /// </summary>
        String[] typeNames = new String[] { "", "ASOS", "GND", "GRD", "OTHER", "POI", "RCO", "TWR", "UNIC", "CTAF", "CLD", "CROSS", "APP", "DEP", "ATIS", "APRON" };

        Int32 id;
        String name;
        String icao;
        Int32 typeId;
        String freq;
        Double distanceAwayMiles;
        Double distanceAwayKilometers;

        public Frequency()
        {
        }

        public Int32 ID { get { return id; } set { id = value; } }

        public String Name { get { return name; } set { name = value; } }

        public String Icao { get { return icao; } set { icao = value; } }

        public Int32 Type_ID { get { return typeId; } set { typeId = value; } }

        /// <summary>
        /// Computed on each read from Type_ID, for example 7 gives "TWR" and 12 gives "APP".
        /// </summary>
        public String Type { get { return typeNames[Type_ID]; } }

        public String Freq { get { return freq; } set { freq = value; } }

        public Double DistanceAwayMiles { get { return distanceAwayMiles; } set { distanceAwayMiles = value; } }

        public Double DistanceAwayKilometers { get { return distanceAwayKilometers; } set { distanceAwayKilometers = value; } }
    }
}
