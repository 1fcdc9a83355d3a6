/*
 * Returns an airport chart image for an ICAO code. It tries a local PNG first, then the site's
 * chart folder, then a second fixed chart host, and returns null when none of them yields an
 * image.
 */
using System;
using System.Drawing;
using System.IO;

namespace galsaRio
{
    public static class AirportChart
    {
        #region Variables
        private static string folder = @"\Resources\Images";
        #endregion

        #region Functions

        public static Image GetChartImage(string icao)
        {
            Image result = null;

            // If the image folder is missing, the images shipped beside the application are copied
            // in first.
            if (!FileSystem.CheckFolder(App.BaseFolder + folder))
                FileSystem.DirectoryCopy(AppDomain.CurrentDomain.BaseDirectory + folder, App.BaseFolder + folder, true);

            string local = App.BaseFolder + folder + @"\" + icao + @".png";

            // Image.FromFile keeps the file open until the returned image is disposed.
            if (File.Exists(local)) //Grab local file.
                result = Image.FromFile(local);
            else
            {
                string tryFile1 = App.Settings.URL + @"/serverfiles/airport_files/chart_images/" + icao + @".png";
                result = Communication.GetImageFromURL(tryFile1).Image_Stream;

                if (result == null)
                {
                    string tryFile2 = @"http://charts.example/systemfiles/charts/" + icao + @".png";
                    result = Communication.GetImageFromURL(tryFile2).Image_Stream;
                }
            }

            return result;
        }
        #endregion
    }
}
