/*
 * Holds sound preferences as a SaveBase subclass, whose constructor sets its file name and folder
 * and clears Encrypt. It groups mute flags per sound category, clip paths and numeric settings
 * paired with some clips. Many paths are built from field initializers that join App.BaseFolder,
 * the sound folder and a name from Information. Other clips are auto-properties that start empty
 * until assigned.
 */
namespace galsaRio
{
	public class Sound : SaveBase
	{
		/// <summary>
		/// Static, so it is already set when the instance field initializers below read it to build
		/// paths.
		/// </summary>
		private static string SoundFolder = Information.aLSDac;

		public Sound()
		{
			FileName = Information.aMsdd;
			Folder = SoundFolder;
			Encrypt = false;
		}



		/// <summary>
		/// Passes straight through to the base property and adds no behaviour of its own.
		/// </summary>
		public override string FileName
		{
			get { return base.FileName; }
			set { base.FileName = value; }
		}



		/// <summary>
		/// The mute flags carry no initializer, so every one starts false and every sound group is
		/// enabled by default.
		/// </summary>
		private bool m_Mute_All;
		public bool Mute_All
		{
			get { return m_Mute_All; }
			set { m_Mute_All = value; }
		}
		private bool m_Mute_Speeds;
		public bool Mute_Speeds
		{
			get { return m_Mute_Speeds; }
			set { m_Mute_Speeds = value; }
		}
		private bool m_Mute_Transitions;
		public bool Mute_Transitions
		{
			get { return m_Mute_Transitions; }
			set { m_Mute_Transitions = value; }
		}
		private bool m_Mute_Callouts;
		public bool Mute_Callouts
		{
			get { return m_Mute_Callouts; }
			set { m_Mute_Callouts = value; }
		}
		private bool m_Mute_Phases;
		public bool Mute_Phases
		{
			get { return m_Mute_Phases; }
			set { m_Mute_Phases = value; }
		}
		private bool m_Mute_LandingGear;
		public bool Mute_LandingGear
		{
			get { return m_Mute_LandingGear; }
			set { m_Mute_LandingGear = value; }
		}
		private bool m_Mute_Attendant;
		public bool Mute_Attendant
		{
			get { return m_Mute_Attendant; }
			set { m_Mute_Attendant = value; }
		}


		private string m_Speed_GS_Takeoff;
		public string Speed_GS_Takeoff
		{
			get { return m_Speed_GS_Takeoff; }
			set { m_Speed_GS_Takeoff = value; }
		}

		private string m_Speed_GS_Landing;
		public string Speed_GS_Landing
		{
			get { return m_Speed_GS_Landing; }
			set { m_Speed_GS_Landing = value; }
		}
		private string m_Speed_PositiveRate;
		public string Speed_PositiveRate
		{
			get { return m_Speed_PositiveRate; }
			set { m_Speed_PositiveRate = value; }
		}
		/// <summary>
		/// Each path is plain string concatenation with no separator added here, so any separator
		/// must come from App.BaseFolder or the parts themselves.
		/// </summary>
		public string VSpeed_V1 = App.BaseFolder + SoundFolder + Information.atYR;
		public string VSpeed_VR = App.BaseFolder + SoundFolder + Information.atYS;
		public string VSpeed_V2 = App.BaseFolder + SoundFolder + Information.atYT;
		/// <summary>
		/// Defaults rise in order: V1 120, VR 130, V2 140.
		/// </summary>
		public int VSpeed_V1_Setting = 120;
		public int VSpeed_VR_Setting = 130;
		public int VSpeed_V2_Setting = 140;
		public int Speed_GS_Takeoff_Setting = 80;
		public int Speed_GS_Landing_Setting = 60;
		public int Speed_PositiveRate_Setting = 300;



		/// <summary>
		/// The up and down transitions at each altitude share one clip, both for 10000 and for
		/// 18000.
		/// </summary>
		public string Transition_10000_UP = App.BaseFolder + SoundFolder + Information.atuGt;
		public string Transition_10000_DOWN = App.BaseFolder + SoundFolder + Information.atuGt;
		public string Transition_18000_UP = App.BaseFolder + SoundFolder + Information.atuGu;
		public string Transition_18000_DOWN = App.BaseFolder + SoundFolder + Information.atuGu;
		public string Alt_10 = App.BaseFolder + SoundFolder + Information.atuCH;
		public string Alt_20 = App.BaseFolder + SoundFolder + Information.atuCI;
		public string Alt_30 = App.BaseFolder + SoundFolder + Information.atuCJ;
		public string Alt_40 = App.BaseFolder + SoundFolder + Information.atuCK;
		public string Alt_50 = App.BaseFolder + SoundFolder + Information.atuCL;
		public string Alt_100 = App.BaseFolder + SoundFolder + Information.atuCM;
		public string Alt_200 = App.BaseFolder + SoundFolder + Information.atuCN;
		public string Alt_300 = App.BaseFolder + SoundFolder + Information.atuCO;
		public string Alt_400 = App.BaseFolder + SoundFolder + Information.atuCP;
		public string Alt_500 = App.BaseFolder + SoundFolder + Information.atuCQ;
		public string Alt_1000 = App.BaseFolder + SoundFolder + Information.atuCR;
		public string Alt_2500 = App.BaseFolder + SoundFolder + Information.atuCS;



		/// <summary>
		/// These auto-properties have no initializer and start as null, unlike the
		/// field-initialized paths above.
		/// </summary>
		public string Phase_Boarding { get; set; }
		public string Phase_EngineStart { get; set; }
		public string Phase_Taxi_Out { get; set; }
		/// <summary>
		/// The taxi-out and taxi-in settings both default to 15.
		/// </summary>
		public int Phase_Taxi_Out_Setting = 15;
		public string Phase_Pushback { get; set; }
		public string Phase_TakeOff { get; set; }
		public string Phase_Cruise { get; set; }
		public string Phase_Descent { get; set; }
		public string Phase_Approach { get; set; }
		public string Phase_Landed { get; set; }
		public string Phase_Taxi_In { get; set; }
		public int Phase_Taxi_In_Setting = 15;
		public string Phase_Arrived { get; set; }



		/// <summary>
		/// Only the final UP and DOWN gear states get default clips, and the three MOVING
		/// properties start null.
		/// </summary>
		public string Mech_Gear_MOVING { get; set; }
		public string Mech_Gear_MOVING_UP { get; set; }
		public string Mech_Gear_MOVING_DOWN { get; set; }
		public string Mech_Gear_UP = App.BaseFolder + SoundFolder + Information.atuDo;
		public string Mech_Gear_DOWN = App.BaseFolder + SoundFolder + Information.atuDp;


		public string Attend_SeatBelt_ON { get; set; }
		public string Attend_SeatBelt_OFF { get; set; }
		public string Attend_NoSmoking_ON { get; set; }
		public string Attend_NoSmoking_OFF { get; set; }
		public string Attend_MainDoor_OPEN { get; set; }
		public string Attend_MainDoor_CLOSE { get; set; }

		public string Attend_Turbulence_Bottom { get; set; }
		/// <summary>
		/// With no initializer the bottom level is 0, so the bottom, middle and high levels default
		/// to 0, 2 and 3.
		/// </summary>
		public int Attend_Turbulence_Bottom_Level;
		public string Attend_Turbulence_Middle { get; set; }
		public int Attend_Turbulence_Middle_Level = 2;
		public string Attend_Turbulence_High { get; set; }
		public int Attend_Turbulence_High_Level = 3;

	}
}
