/*
 * Plays the callout sound files as the flight moves. CheckCallouts runs once per simulator reading
 * and compares the new readings with the ones kept from the previous reading. A sound plays when a
 * value crosses a configured mark, tested by Up and Down, or when a state flips, so each callout
 * sounds once per crossing rather than for as long as the value stays past the mark. The first
 * reading after recording starts, or after sounds are turned on, only stores the values. Every
 * sound goes through Play, which shares one SoundPlayer, so a new sound stops one still playing.
 */
using System;
using System.IO;
using System.Media;

namespace galsaRio
{
	/// <summary>
	/// Plays the callouts of the sound settings as the flight goes (speeds, altitudes, phases, gear,
	/// cabin), and the chat's system sounds. Without an audio device a sound is skipped quietly.
	/// </summary>
	public static class SoundControl
	{
		/// <summary>
		/// One player for all sounds. The lock in Play keeps Stop, SoundLocation, Load and Play of
		/// one call from interleaving with another call's.
		/// </summary>
		private static readonly SoundPlayer _Player = new SoundPlayer();
		private static Sound _SoundFile = new Sound();

		/// <summary>
		/// False means the next CheckCallouts only stores readings and plays nothing.
		/// </summary>
		private static bool _Started;
		/// <summary>
		/// Readings from the previous CheckCallouts call. They are written only at its end, after
		/// all comparisons.
		/// </summary>
		private static int _Ias, _GroundSpeed, _VerticalSpeed, _Agl, _Msl, _Status, _Turbulence;
		private static bool _Landed, _GearDown, _Door, _Engines, _SeatBelt, _NoSmoking, _PositiveRate;

		/// <summary>
		/// The callout files and their settings.
		/// </summary>
		public static Sound SoundFile
		{
			get { return _SoundFile; }
			set { _SoundFile = value; }
		}

		/// <summary>
		/// The folder the callout files are kept in.
		/// </summary>
		public static string Path
		{
			// Plain string concatenation, with no separator added between the two parts.
			get { return App.BaseFolder + Information.aLSDac; }
		}

		/// <summary>
		/// Plays a sound file; a missing file, a muted volume or no audio device plays nothing.
		/// </summary>
		public static void Play(string file)
		{
			// Returns before taking the lock, so an unset or missing callout costs nothing.
			if (string.IsNullOrEmpty(file) || !File.Exists(file)) { return; }
			if (App.Settings.Volume <= 0) { return; }

			lock (_Player)
			{
				try
				{
					// Load reads the file synchronously, while SoundPlayer.Play returns at once.
					// Any exception, such as from an unreadable file or no audio device, is logged
					// at Info level and the flight goes on.
					_Player.Stop();
					_Player.SoundLocation = file;
					_Player.Load();
					_Player.Play();
				}
				catch (Exception ex)
				{
					Logger.Info(file + ": " + ex.Message);
				}
			}
		}

		/// <summary>
		/// Plays one of the system sounds of Constants.CHATSOUND.
		/// </summary>
		public static void PlaySystemSound(int sound)
		{
			// An index outside the table plays nothing. With three entries, 3 or -1 returns
			// silently.
			if (sound < 0 || sound >= Constants.CHATSOUND.Length) { return; }
			// Environment variables in the entry are expanded before the file is checked.
			Play(Environment.ExpandEnvironmentVariables(Constants.CHATSOUND[sound]));
		}

		/// <summary>
		/// Forgets the last flight, so no callout is owed from it.
		/// </summary>
		public static void Reset()
		{
			// Re-arms the positive-rate callout. Leaving recording clears only _Started, so
			// _PositiveRate stays set until Reset.
			_Started = false;
			_PositiveRate = false;
		}

		/// <summary>
		/// Runs on every reading: plays the callouts whose moment has come since the last reading.
		/// </summary>
		internal static void CheckCallouts()
		{
			// Clearing _Started here keeps stale values from before a pause from being compared
			// with fresh ones, which could fire many crossings at once.
			if (!Options.Option_Sounds || !FS_FlightTime.IsRecording)
			{
				_Started = false;
				return;
			}

			Sound s = SoundFile;
			int ias = FS_Handler.Speed_IndicatedAirSpeed_Knots;
			int gs = FS_Handler.Speed_Ground_Knots;
			int vs = FS_Handler.Speed_Vertical_FPM;
			int agl = FS_Handler.Altitude_Above_Ground_Foot;
			int msl = FS_Handler.Altitude_Above_SeaLevel_Foot;
			int status = FlightStatus.Status;
			int turbulence = WeatherLogging.TurbulenceLevel;
			bool landed = FlightStatus.HasLanded;
			bool gearDown = FS_Handler.Landing_Gear_Down;
			bool door = FS_Handler.Aircraft_Door_0;
			bool engines = FS_Handler.Engines_AreRunning;
			bool seatBelt = FS_Handler.Signs_SeatBelt;
			bool noSmoking = FS_Handler.Signs_NoSmoking;
			bool airborne = FS_Handler.Aircraft_IsAirbourne;

			// Readings are still stored below when everything is muted, so unmuting does not
			// replay crossings that happened meanwhile.
			if (_Started && !s.Mute_All)
			{
				if (!s.Mute_Speeds)
				{
					// Going from 138 to 142 knots with V1 at 140 plays V1. The next reading at 145
					// does not, because the last value (142) is no longer below 140. A jump past
					// V1 and VR in one reading triggers both.
					if (status == FlightStatus.FLIGHTSTATUS_TAKINGOFF || status == FlightStatus.FLIGHTSTATUS_TAKENOFF)
					{
						if (Up(_Ias, ias, s.VSpeed_V1_Setting)) { Play(s.VSpeed_V1); }
						if (Up(_Ias, ias, s.VSpeed_VR_Setting)) { Play(s.VSpeed_VR); }
						if (Up(_Ias, ias, s.VSpeed_V2_Setting)) { Play(s.VSpeed_V2); }
						if (!airborne && Up(_GroundSpeed, gs, s.Speed_GS_Takeoff_Setting)) { Play(s.Speed_GS_Takeoff); }
					}
					// Plays at most once between Resets, when the climb rate rises through the
					// setting while airborne.
					if (airborne && !_PositiveRate && !landed && Up(_VerticalSpeed, vs, s.Speed_PositiveRate_Setting))
					{
						_PositiveRate = true;
						Play(s.Speed_PositiveRate);
					}
					if (landed && !airborne && Down(_GroundSpeed, gs, s.Speed_GS_Landing_Setting)) { Play(s.Speed_GS_Landing); }
				}

				if (!s.Mute_Transitions)
				{
					// The marks are fixed at 10,000 and 18,000 feet MSL, and each is called in
					// both directions.
					if (Up(_Msl, msl, 10000)) { Play(s.Transition_10000_UP); }
					if (Down(_Msl, msl, 10000)) { Play(s.Transition_10000_DOWN); }
					if (Up(_Msl, msl, 18000)) { Play(s.Transition_18000_UP); }
					if (Down(_Msl, msl, 18000)) { Play(s.Transition_18000_DOWN); }
				}

				// Only while airborne and descending. Going from 520 to 480 feet AGL plays only
				// the 500 call. Going from 420 to 280 matches both 400 and 300, and the later Play
				// stops the earlier one.
				if (!s.Mute_Callouts && airborne && vs < 0)
				{
					int[] heights = { 2500, 1000, 500, 400, 300, 200, 100, 50, 40, 30, 20, 10 };
					string[] files = { s.Alt_2500, s.Alt_1000, s.Alt_500, s.Alt_400, s.Alt_300, s.Alt_200, s.Alt_100, s.Alt_50, s.Alt_40, s.Alt_30, s.Alt_20, s.Alt_10 };
					for (int i = 0; i < heights.Length; i++)
					{
						if (Down(_Agl, agl, heights[i])) { Play(files[i]); }
					}
				}

				if (!s.Mute_Phases)
				{
					if (engines && !_Engines) { Play(s.Phase_EngineStart); }
					// Plays on a change of status only. Statuses without a case play nothing.
					if (status != _Status)
					{
						switch (status)
						{
							case FlightStatus.FLIGHTSTATUS_BOARDING: Play(s.Phase_Boarding); break;
							case FlightStatus.FLIGHTSTATUS_PUSHBACK: Play(s.Phase_Pushback); break;
							case FlightStatus.FLIGHTSTATUS_TAKINGOFF: Play(s.Phase_TakeOff); break;
							case FlightStatus.FLIGHTSTATUS_CRUISE: Play(s.Phase_Cruise); break;
							case FlightStatus.FLIGHTSTATUS_DESCENDING: Play(s.Phase_Descent); break;
							case FlightStatus.FLIGHTSTATUS_APPROACH: Play(s.Phase_Approach); break;
							case FlightStatus.FLIGHTSTATUS_COMPLETE: Play(s.Phase_Arrived); break;
						}
					}
					if (status == FlightStatus.FLIGHTSTATUS_TAXIOUT && Up(_GroundSpeed, gs, s.Phase_Taxi_Out_Setting)) { Play(s.Phase_Taxi_Out); }
					if (status == FlightStatus.FLIGHTSTATUS_TAXIIN && Down(_GroundSpeed, gs, s.Phase_Taxi_In_Setting)) { Play(s.Phase_Taxi_In); }
					if (landed && !_Landed) { Play(s.Phase_Landed); }
				}

				// Plays on every change of the gear, in either direction.
				if (!s.Mute_LandingGear && gearDown != _GearDown)
				{
					Play(gearDown ? s.Mech_Gear_DOWN : s.Mech_Gear_UP);
				}

				if (!s.Mute_Attendant)
				{
					if (seatBelt != _SeatBelt) { Play(seatBelt ? s.Attend_SeatBelt_ON : s.Attend_SeatBelt_OFF); }
					if (noSmoking != _NoSmoking) { Play(noSmoking ? s.Attend_NoSmoking_ON : s.Attend_NoSmoking_OFF); }
					if (door != _Door) { Play(door ? s.Attend_MainDoor_OPEN : s.Attend_MainDoor_CLOSE); }
					// The high level is tested first, then the middle one. A new level between the
					// bottom and middle marks plays nothing.
					if (turbulence != _Turbulence)
					{
						if (turbulence >= s.Attend_Turbulence_High_Level) { Play(s.Attend_Turbulence_High); }
						else if (turbulence >= s.Attend_Turbulence_Middle_Level) { Play(s.Attend_Turbulence_Middle); }
						else if (turbulence <= s.Attend_Turbulence_Bottom_Level) { Play(s.Attend_Turbulence_Bottom); }
					}
				}
			}

			// This must stay after all comparisons, or each test would compare a reading with
			// itself.
			_Started = true;
			_Ias = ias;
			_GroundSpeed = gs;
			_VerticalSpeed = vs;
			_Agl = agl;
			_Msl = msl;
			_Status = status;
			_Turbulence = turbulence;
			_Landed = landed;
			_GearDown = gearDown;
			_Door = door;
			_Engines = engines;
			_SeatBelt = seatBelt;
			_NoSmoking = noSmoking;
		}

		/// <summary>
		/// A crossing needs the last value strictly below the mark. A last value of exactly 140
		/// with a mark of 140 does not play again.
		/// </summary>
		private static bool Up(int last, int now, int mark)
		{
			return last < mark && now >= mark;
		}

		/// <summary>
		/// The mirror of Up: the last value must be strictly above the mark and the new one at or
		/// below it.
		/// </summary>
		private static bool Down(int last, int now, int mark)
		{
			return last > mark && now <= mark;
		}
	}
}
