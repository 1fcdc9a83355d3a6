using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Threading;

using galsaRio;

/// <summary>
/// The flight map: draws the current flight's airports, its route, the aircraft and the track it
/// has flown into a picture, and writes a page showing that picture, both in the program's own
/// folder, from the data at hand (no map service is asked). The page reloads itself, and while a
/// map has been asked for the picture is drawn again every few seconds with the aircraft's place.
/// </summary>
public static class GoogleMaps
{
    private const int Width = 640;
    private const int Height = 480;
    private const int RefreshSeconds = 10;

    private static readonly object drawLock = new object();
    private static readonly List<PointF> track = new List<PointF>();
    private static System.Threading.Timer timer;
    private static int zoom = 8;
    private static string title = string.Empty;

    /// <summary>
    /// True centres the map on the aircraft; false shows the whole flight.
    /// </summary>
    public static bool Center { get; set; }

    /// <summary>
    /// True keeps and draws the aircraft's track; false clears it.
    /// </summary>
    public static bool Track { get; set; }

    private static string Folder
    {
        get { return System.IO.Path.Combine(App.BaseFolder.Replace('\\', System.IO.Path.DirectorySeparatorChar), "Map"); }
    }

    /// <summary>
    /// The map page (a local file).
    /// </summary>
    public static string Path
    {
        get { return System.IO.Path.Combine(Folder, "map.html"); }
    }

    /// <summary>
    /// The map picture the page shows.
    /// </summary>
    public static string ImagePath
    {
        get { return System.IO.Path.Combine(Folder, "map.png"); }
    }

    /// <summary>
    /// Sets the zoom (as map zoom levels: each step doubles the scale) and the page title, draws
    /// the map and keeps it drawn while the program runs.
    /// </summary>
    public static void SetData(int zoomLevel, string pageTitle)
    {
        zoom = zoomLevel;
        title = pageTitle ?? string.Empty;
        Draw();
        if (timer == null)
        {
            timer = new System.Threading.Timer(delegate { Draw(); }, null, RefreshSeconds * 1000, RefreshSeconds * 1000);
        }
    }

    /// <summary>
    /// Web Mercator pixel position of a point at the current zoom.
    /// </summary>
    private static PointF Project(double latitude, double longitude)
    {
        double scale = 256 * Math.Pow(2, zoom);
        double sin = Math.Sin(Math.Max(-85, Math.Min(85, latitude)) * Math.PI / 180);
        double x = (longitude + 180) / 360 * scale;
        double y = (0.5 - Math.Log((1 + sin) / (1 - sin)) / (4 * Math.PI)) * scale;
        return new PointF((float)x, (float)y);
    }

    private static void Draw()
    {
        lock (drawLock)
        {
            try
            {
                Render();
            }
            catch (Exception e)
            {
                Logger.Exception(e.Message);
            }
        }
    }

    private static void Render()
    {
        Schedule flight = CurrentScheduleControl.Record;
        List<KeyValuePair<string, PointF>> airports = new List<KeyValuePair<string, PointF>>();
        foreach (Airport airport in new Airport[] { flight.AirportDeparture, flight.AirportArrival })
        {
            if (airport.ID != 0 || airport.Latitude != 0 || airport.Longitude != 0)
            {
                airports.Add(new KeyValuePair<string, PointF>(airport.Icao, Project(airport.Latitude, airport.Longitude)));
            }
        }

        List<KeyValuePair<string, PointF>> route = new List<KeyValuePair<string, PointF>>();
        foreach (RoutePoint point in RouteControl.Records.ToArray())
        {
            route.Add(new KeyValuePair<string, PointF>(point.Name, Project(point.Latitude, point.Longitude)));
        }

        PointF? aircraft = null;
        if (FS_Handler.IsConnected)
        {
            aircraft = Project(FS_Handler.Latitude, FS_Handler.Longitude);
        }
        if (!Track)
        {
            track.Clear();
        }
        else if (aircraft.HasValue)
        {
            track.Add(new PointF((float)FS_Handler.Latitude, (float)FS_Handler.Longitude));
        }
        List<PointF> trail = new List<PointF>();
        foreach (PointF p in track)
        {
            trail.Add(Project(p.X, p.Y));
        }

        // The middle of the picture: the aircraft when centring on it, otherwise the middle of
        // everything there is to show.
        PointF middle = new PointF(0, 0);
        if (Center && aircraft.HasValue)
        {
            middle = aircraft.Value;
        }
        else
        {
            List<PointF> all = new List<PointF>(trail);
            foreach (KeyValuePair<string, PointF> a in airports) all.Add(a.Value);
            foreach (KeyValuePair<string, PointF> r in route) all.Add(r.Value);
            if (aircraft.HasValue) all.Add(aircraft.Value);
            if (all.Count > 0)
            {
                float minX = float.MaxValue, minY = float.MaxValue, maxX = float.MinValue, maxY = float.MinValue;
                foreach (PointF p in all)
                {
                    minX = Math.Min(minX, p.X); maxX = Math.Max(maxX, p.X);
                    minY = Math.Min(minY, p.Y); maxY = Math.Max(maxY, p.Y);
                }
                middle = new PointF((minX + maxX) / 2, (minY + maxY) / 2);
            }
        }
        float dx = Width / 2f - middle.X;
        float dy = Height / 2f - middle.Y;
        Func<PointF, PointF> place = p => new PointF(p.X + dx, p.Y + dy);

        Directory.CreateDirectory(Folder);
        using (Bitmap bitmap = new Bitmap(Width, Height))
        using (Graphics g = Graphics.FromImage(bitmap))
        using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(Color.FromArgb(222, 234, 242));

            if (route.Count > 1)
            {
                PointF[] line = new PointF[route.Count];
                for (int i = 0; i < route.Count; i++) line[i] = place(route[i].Value);
                using (Pen pen = new Pen(Color.RoyalBlue, 2f)) g.DrawLines(pen, line);
            }
            else if (airports.Count == 2)
            {
                using (Pen pen = new Pen(Color.RoyalBlue, 2f) { DashStyle = DashStyle.Dash }) g.DrawLine(pen, place(airports[0].Value), place(airports[1].Value));
            }
            foreach (KeyValuePair<string, PointF> r in route)
            {
                PointF p = place(r.Value);
                g.FillEllipse(Brushes.RoyalBlue, p.X - 3, p.Y - 3, 6, 6);
                g.DrawString(r.Key ?? string.Empty, font, Brushes.Black, p.X + 4, p.Y + 2);
            }
            foreach (KeyValuePair<string, PointF> a in airports)
            {
                PointF p = place(a.Value);
                g.FillRectangle(Brushes.DarkGreen, p.X - 4, p.Y - 4, 8, 8);
                g.DrawString(a.Key ?? string.Empty, font, Brushes.DarkGreen, p.X + 6, p.Y - 14);
            }
            if (trail.Count > 1)
            {
                PointF[] line = new PointF[trail.Count];
                for (int i = 0; i < trail.Count; i++) line[i] = place(trail[i]);
                using (Pen pen = new Pen(Color.Firebrick, 2f)) g.DrawLines(pen, line);
            }
            if (aircraft.HasValue)
            {
                PointF p = place(aircraft.Value);
                g.FillEllipse(Brushes.Firebrick, p.X - 5, p.Y - 5, 10, 10);
            }
            g.DrawString(title + " " + flight.DepartureAirportIcao + " - " + flight.ArrivalAirportIcao, font, Brushes.Black, 4, 4);

            using (MemoryStream png = new MemoryStream())
            {
                bitmap.Save(png, ImageFormat.Png);
                // Written beside and moved in, so a reader never finds half a picture.
                string next = ImagePath + ".new";
                File.WriteAllBytes(next, png.ToArray());
                File.Delete(ImagePath);
                File.Move(next, ImagePath);
            }
        }

        File.WriteAllText(Path, "<html><head><meta http-equiv=\"refresh\" content=\"" + RefreshSeconds + "\"><title>" +
            WebUtility.HtmlEncode(title) + "</title></head><body style=\"margin:0\"><img src=\"map.png\"></body></html>");
    }
}
