/*
 * Holds the data for one airport gate or parking spot, building Name from Number and an optional
 * one-character prefix and deriving Type from Type_ID.
 */
using System;

namespace galsaRio.AirportData
{
    public class Gate
    {
        /// <summary>
        /// Indexed by Type_ID over 0 to 11, where 2 and 3 both give "General Aviation"; other
        /// values make Type throw.
        /// </summary>
        String[] typeNames = new String[] { "Cargo", "Cargo Ramp", "General Aviation", "General Aviation", "Itinerant", "Itinerant Ramp", "Terminal Gates", "Startup 1", "Startup 2", "Startup 3", "Startup 4", "Barrel Roll" };

        Int32 id;
        String icao;
        String number;
        Double latitude;
        Double longitude;
        Double radius;
        Double heading;
        Int32 typeId;
        Double distanceAwayMiles;
        Double distanceAwayKilometers;
        /// <summary>
        /// Set only through the Name setter, so assigning Name stores a prefix rather than a full
        /// name.
        /// </summary>
        String namePrefix;

        public Gate()
        {
        }

        public Int32 ID { get { return id; } set { id = value; } }

        public String Icao { get { return icao; } set { icao = value; } }

        /// <summary>
        /// The prefix is prepended only when it is exactly one character: prefix "A" with Number
        /// "12" reads "A12", while a null or "AB" prefix reads just "12".
        /// </summary>
        public String Name { get { if (GetNamePrefix() != null && GetNamePrefix().Length == 1) { return GetNamePrefix() + Number; } return Number; } set { SetNamePrefix(value); } }

        public String Number { get { return number; } set { number = value; } }

        public Double Latitude { get { return latitude; } set { latitude = value; } }

        public Double Longitude { get { return longitude; } set { longitude = value; } }

        public Double Radius { get { return radius; } set { radius = value; } }

        public Double Heading { get { return heading; } set { heading = value; } }

        public Int32 Type_ID { get { return typeId; } set { typeId = value; } }

        public String Type { get { return typeNames[Type_ID]; } }

        public Double DistanceAwayMiles { get { return distanceAwayMiles; } set { distanceAwayMiles = value; } }

        public Double DistanceAwayKilometers { get { return distanceAwayKilometers; } set { distanceAwayKilometers = value; } }

        String GetNamePrefix() { return namePrefix; }

        void SetNamePrefix(String e) { namePrefix = e; }
    }
}
