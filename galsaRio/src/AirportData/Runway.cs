/*
 * Holds the data for one runway, with Ident and Status normalising incoming values on assignment.
 * Ident decodes a numeric code into designator text, and Status reduces a status text to "Open" or
 * "Closed". The three Deviation properties derive integer angles from Heading, which is first
 * truncated toward zero by the Int32 cast.
 */
using System;
using galsaRio;

namespace galsaRio.AirportData
{
    public class Runway
    {
        Int32 id;
        String icao;
        Double thresholdLatitude;
        Double thresholdLongitude;
        Int32 altitude;
        Double heading;
        Int32 length;
        Int32 width;
        Double magneticVariation;
        Double centerLatitude;
        Double centerLongitude;
        String ils;
        Int32 thresholdOffset;
        Double distanceAwayMiles;
        Double distanceAwayKilometers;
        /// <summary>
        /// Stores the decoded designator text, not the raw numeric code passed to the Ident setter.
        /// </summary>
        String ident;
        String status;

        public Runway()
        {
        }

        public Int32 ID { get { return id; } set { id = value; } }

        public String Icao { get { return icao; } set { icao = value; } }

        public String Ident
        {
            get
            {
                return GetIdent();
            }
            set
            {
                // Convert.ToInt32 on a string throws FormatException for non-numeric text, while
                // null gives 0, which decodes to "0".
                Int32 code = Convert.ToInt32(value);
                String result = String.Empty;
                // Codes above 360 are matched as exact values; any unlisted one, such as 375,
                // leaves the ident empty.
                if (code > 360)
                {
                    if (code == 370) { result = "N"; }
                    if (code == 380) { result = "NE"; }
                    if (code == 390) { result = "E"; }
                    if (code == 400) { result = "SE"; }
                    if (code == 410) { result = "S"; }
                    if (code == 420) { result = "SW"; }
                    if (code == 430) { result = "W"; }
                    if (code == 440) { result = "NW"; }
                    if (code == 450) { result = "C"; }

                    if (code == 460) { result = "Water"; }
                    if (code == 470) { result = "R"; }
                    if (code == 480) { result = "A"; }
                    if (code == 490) { result = "B"; }
                    if (code == 500) { result = "W"; }
                    if (code == 510) { result = "D"; }
                    if (code == 520) { result = "E"; }
                }
                else
                {
                    // The last digit selects the suffix and the rest is the runway number: 271
                    // gives "27L", 92 gives "9Center" and 180 gives "18". Final digits 5 to 9
                    // leave the ident empty.
                    Int32 designator = code % 10;
                    Int32 number = code / 10;
                    if (designator == 0) { result = number.ToString(); }
                    if (designator == 1) { result = number + "L"; }
                    if (designator == 2) { result = number + "Center"; }
                    if (designator == 3) { result = number + "R"; }
                    if (designator == 4) { result = number + "Water"; }
                }

                SetIdent(result);
            }
        }

        public Double Threshold_Latitude { get { return thresholdLatitude; } set { thresholdLatitude = value; } }

        public Double Threshold_Longitude { get { return thresholdLongitude; } set { thresholdLongitude = value; } }

        public Int32 Altitude { get { return altitude; } set { altitude = value; } }

        public Double Heading { get { return heading; } set { heading = value; } }

        public Int32 Length { get { return length; } set { length = value; } }

        public Int32 Width { get { return width; } set { width = value; } }

        public Double Magnetic_Variation { get { return magneticVariation; } set { magneticVariation = value; } }

        public Double Center_Latitude { get { return centerLatitude; } set { centerLatitude = value; } }

        public Double Cen_Longitude { get { return centerLongitude; } set { centerLongitude = value; } }

        public String ILS { get { return ils; } set { ils = value; } }

        public Int32 Threshold_Offset { get { return thresholdOffset; } set { thresholdOffset = value; } }

        public String Status
        {
            get
            {
                return GetStatus();
            }
            set
            {
                // Only the exact lowercase text "abandoned" maps to "Closed". Every other value,
                // including null, maps to "Open".
                if (value == "abandoned") { SetStatus("Closed"); return; }
                SetStatus("Open");
            }
        }

        public Double DistanceAwayMiles { get { return distanceAwayMiles; } set { distanceAwayMiles = value; } }

        public Double DistanceAwayKilometers { get { return distanceAwayKilometers; } set { distanceAwayKilometers = value; } }

        String GetIdent() { return ident; }

        void SetIdent(String e) { ident = e; }

        String GetStatus() { return status; }

        void SetStatus(String e) { status = e; }

        /// <summary>
        /// Both branches come to 90 minus the truncated heading: 45 gives 45, 180 gives -90 and 90
        /// gives 0.
        /// </summary>
        public Int32 Deviation_Wind { get { Int32 value = (Int32)Heading; if (value < 90) { return 90 - value; } if (value > 90) { return -(value - 90); } return 0; } }

        /// <summary>
        /// Turns 90 degrees left of the heading and wraps negative results into range, so a heading
        /// of 30 gives -60 + 360 = 300.
        /// </summary>
        public Int32 Deviation_Right { get { Int32 value = (Int32)Heading - 90; if (value < 0) { value = value + 360; } return value; } }

        /// <summary>
        /// Turns 90 degrees right and wraps only results above 360, so 300 gives 390 - 360 = 30,
        /// while 270 gives 360 unchanged.
        /// </summary>
        public Int32 Deviation_Left { get { Int32 value = (Int32)Heading + 90; if (value > 360) { value = value - 360; } return value; } }
    }
}
