namespace galsaRio
{
    /// <summary>
    /// One payload station: its position relative to the aircraft reference point and its starting
    /// weight.
    /// </summary>
    public class PayloadStation
    {
        public PayloadStation()
        {
        }

        private int _Station;
        private string _Name;
        private double _Lateral_Feet;
        private double _Vertical_Feet;
        private double _Longitudinal_Feet;
        /// <summary>
        /// Pounds and kilograms are stored separately and neither is derived from the other, so
        /// callers must keep them in step.
        /// </summary>
        private int _Weight_LBS;
        private int _Weight_KGS;

        /// <summary>
        /// Gest/sets the station number
        /// </summary>
        public int Station
        {
            get { return _Station; }
            set { _Station = value; }
        }

        /// <summary>
        /// Gets/sets the name of the station
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Gets/sets the lateral feet position (ex: +4.33 Left, -4.34 Right)
        /// </summary>
        public double Lateral_Feet
        {
            get { return _Lateral_Feet; }
            set { _Lateral_Feet = value; }
        }

        /// <summary>
        /// Gets/sets the vertical position (ex: +20 Above, -30 Below)
        /// </summary>
        public double Vertical_Feet
        {
            get { return _Vertical_Feet; }
            set { _Vertical_Feet = value; }
        }

        /// <summary>
        /// Gets/sets the longitudinal position (ex: -4.11 Ahead, 4.11 Behind)
        /// </summary>
        public double Longitudinal_Feet
        {
            get { return _Longitudinal_Feet; }
            set { _Longitudinal_Feet = value; }
        }

        /// <summary>
        /// Gets/sets the starting weight in LBS
        /// </summary>
        public int Weight_LBS
        {
            get { return _Weight_LBS; }
            set { _Weight_LBS = value; }
        }

        /// <summary>
        /// Gets/sets the starting weight in KGS
        /// </summary>
        public int Weight_KGS
        {
            get { return _Weight_KGS; }
            set { _Weight_KGS = value; }
        }
    }
}
