using System;
using System.ComponentModel;
using System.Drawing;

namespace galsaRio
{
	/// <summary>
	/// Fetches the pilot's signature, avatar and rank images from the links in the profile the
	/// login reply holds, and the flown aircraft's picture from its image link. Each fetch runs on
	/// its own worker; a link that is blank or can't be read leaves the image as it was.
	/// </summary>
	public static class ImageControl
	{
		/// <summary>
		/// The site lets aircraft pictures come from the aircraft's own image link.
		/// </summary>
		public static Boolean UseAircraftImageLink = false;

		public static Image Signature;
		public static Image Avatar;
		public static Image RankImage;

		/// <summary>
		/// Raised with the signature once it has been fetched.
		/// </summary>
		public static event App.ImageEventHandler SignatureUpdated;

		/// <summary>
		/// Raised with the picture of the aircraft being flown.
		/// </summary>
		public static event App.ImageEventHandler AircraftUpdated;

		public static void GetSignature()
		{
			Fetch(UserdataControl.UserProfile.Signature, delegate(Image image)
			{
				Signature = image;
				if (SignatureUpdated != null) SignatureUpdated(image);
			});
		}

		public static void GetAvatar()
		{
			Fetch(UserdataControl.UserProfile.Avatar, delegate(Image image) { Avatar = image; });
		}

		public static void GetRankImage()
		{
			Fetch(UserdataControl.UserProfile.RankImage, delegate(Image image) { RankImage = image; });
		}

		/// <summary>
		/// The picture of the aircraft being flown, from its image link, when the site allows it.
		/// </summary>
		internal static void GetAircraftImage(Aircraft aircraft)
		{
			if (!UseAircraftImageLink) return;

			Fetch(aircraft.ImageLink, delegate(Image image)
			{
				if (AircraftUpdated != null) AircraftUpdated(image);
			});
		}

		private static void Fetch(string url, Action<Image> done)
		{
			if (String.IsNullOrEmpty(url)) return;

			BackgroundWorker worker = new BackgroundWorker();
			worker.DoWork += delegate(object sender, DoWorkEventArgs e) { e.Result = Communication.GetImageFromURL(url); };
			worker.RunWorkerCompleted += delegate(object sender, RunWorkerCompletedEventArgs e)
			{
				CommReturn ret = (CommReturn)e.Result;
				if (!ret.Error && ret.Image_Stream != null) done(ret.Image_Stream);
			};
			worker.RunWorkerAsync();
		}
	}
}
