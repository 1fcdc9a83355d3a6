using System;
using System.Drawing;
namespace galsaRio
{
    /// <summary>
    /// Global feature flags and colours; every flag is off by default, so a feature stays disabled
    /// until something sets it.
    /// </summary>
    public static class Options
    {
        /// <summary>
        /// Keeps the version from updating and mimics a true demo account
        /// </summary>
        public static Boolean DemoMode = false;

        /// <summary>
        /// Displays metar report
        /// </summary>
        public static Boolean Option_Metar = false;

        /// <summary>
        /// Displays the airport layout
        /// </summary>
        public static Boolean Option_Airport_Chart = false;

        /// <summary>
        /// Sends position reports
        /// </summary>
        public static Boolean Option_Position_Report = false;

        /// <summary>
        /// Lets the kernel idle when not used
        /// </summary>
        public static Boolean Option_AFK = false;

        /// <summary>
        /// Enables viewing of schedules
        /// </summary>
        public static Boolean Option_Schedule = false;

        /// <summary>
        /// Enables certain aircraft data to be seen
        /// </summary>
        public static Boolean Option_Aircraft_Data = false;

        /// <summary>
        /// If true, displays a progess bar while flyiing
        /// </summary>
        public static Boolean Option_Progess_Bar = false;

        /// <summary>
        /// Display the current location on a map
        /// </summary>
        public static Boolean Option_Flight_Mapping = false;

        /// <summary>
        /// Lets users private message each other
        /// </summary>
        public static Boolean Option_Private_Messaging = false;

        /// <summary>
        /// If true, users must use the assigned engine eng their schedules
        /// </summary>
        public static Boolean Option_Engine_Requirement = false;

        /// <summary>
        /// Allows vas to have news items
        /// </summary>
        public static Boolean Option_VA_News = false;

        /// <summary>
        /// Allows pilot to request schedule bids
        /// </summary>
        public static Boolean Option_Current_Bids = false;

        /// <summary>
        /// Let you view your most recent flight and can file a PIREP via the logbook
        /// </summary>
        public static Boolean Option_Logbook = false;

        /// <summary>
        /// Lets users view information control
        /// </summary>
        public static Boolean Option_Infomation_Panel = false;

        /// <summary>
        /// Allows creating of screenshots
        /// </summary>
        public static Boolean Option_ScreenShot = false;

        /// <summary>
        /// Lets pilots file a recovery flight in the event of a unfiled flight being stuck eleswhere
        /// </summary>
        public static Boolean Option_RecoveryFlight = false;

        /// <summary>
        /// Lets users check their position at given coordinates
        /// </summary>
        public static Boolean Option_Position_Check = false;
        
        /// <summary>
        /// Lets pilots divert to another airport
        /// </summary>
        public static Boolean Option_Divert = false;

        /// <summary>
        /// Allows sounds
        /// </summary>
        public static Boolean Option_Sounds = false;

        /// <summary>
        /// Determines if the scoring system is enabled or not
        /// </summary>
        public static Boolean Option_ScoringSystem = false;

        /// <summary>
        /// Determines if pilots can mess with color options
        /// </summary>
        public static Boolean Option_Free_Color_Scheme = false;

        /// <summary>
        /// Custom background color for the front page (if enabled)
        /// </summary>
        public static Color Color_BackGround = Color.White;

        /// <summary>
        /// Custom background color for textboxes (if enabled)
        /// </summary>
        public static Color Color_TextBox_Background = SystemColors.Control;

        /// <summary>
        /// Custom foreground color for textboxes (if enabled)
        /// </summary>
        public static Color Color_TextBox_Foreground = SystemColors.ControlText;

        /// <summary>
        /// Custom foreground color for labels (if enabled)
        /// </summary>
        public static Color Color_Label_Foreground = SystemColors.ControlText;

        /// <summary>
        /// Custom foreground color for groupBox labels (if enabled)
        /// </summary>
        public static Color Color_GroupBoxLabel_Foreground = SystemColors.ControlText;

        /// <summary>
        /// Custom background color for progress bar (if enabled, it is enabled)
        /// </summary>
        public static Color Color_ProgressBar_Background = Color.White;

        /// <summary>
        /// Custom foreground color for progress bar (if enabled, it is enabled)
        /// </summary>
        public static Color Color_ProgressBar_Foreground = Color.Lime;
    }

    /// <summary>
    /// A named set of six colours for panels, pages and highlights.
    /// </summary>
    public class Palette
    {
        // Build-in Palette Types
        public const int PALETTE_MUTED = 0;
        /// <summary>
        /// The constant values match the position of each palette in Palettes.ColorPalettes, so
        /// they can be used as list indexes.
        /// </summary>
        public const int PALETTE_CLEAN = 1;
        public const int PALETTE_WARM = 2;
        public const int PALETTE_PROFESSIONAL = 3;
        public const int PALETTE_GREY = 4; 

        #region Class Variables

        /// <summary>
        /// Colours default to Color.Empty until they are assigned.
        /// </summary>
        private String _Name;
        private Color _Panel_Background;
        private Color _Panel_Foreground;
        private Color _Page_Background;
        private Color _Page_Foreground;
        private Color _Highlight_Background;
        private Color _Highlight_Foreground;

        #endregion

        #region Constructor Method

        /// <summary>
        /// Constructor method
        /// </summary>
        public Palette()
        {

        }

        #endregion

        #region Return Methods

        /// <summary>
        /// Gets and sets the name
        /// </summary>
        public String Name { get { return _Name; } set { _Name = value; } }

        /// <summary>
        /// The description, or ToString
        /// </summary>
        /// <returns>The palette name</returns>
        public override String ToString()
        {
            // The name is shown when a palette is listed in a combo box; it is null until Name is
            // set.
            return Name;
        }

        /// <summary>
        /// Gets and sets the panel background color
        /// </summary>
        public Color Panel_Background { get { return _Panel_Background; } set { _Panel_Background = value; } }

        /// <summary>
        /// Gets and sets the panel foreground color
        /// </summary>
        public Color Panel_Foreground { get { return _Panel_Foreground; } set { _Panel_Foreground = value; } }

        /// <summary>
        /// Gets and sets the page background color
        /// </summary>
        public Color Page_Background { get { return _Page_Background; } set { _Page_Background = value; } }

        /// <summary>
        /// Gets and sets the page foreground color
        /// </summary>
        public Color Page_Foreground { get { return _Page_Foreground; } set { _Page_Foreground = value; } }

        /// <summary>
        /// Gets and sets the highlight background colors
        /// </summary>
        public Color Highlight_Background { get { return _Highlight_Background; } set { _Highlight_Background = value; } }

        /// <summary>
        /// Gets and sets the highlight foreground color
        /// </summary>
        public Color Highlight_Foreground { get { return _Highlight_Foreground; } set { _Highlight_Foreground = value; } }

        #endregion
    }

    /// <summary>
    /// Built-in palettes, filled once by the static constructor.
    /// </summary>
    public class Palettes
    {
        #region Static Variables

        /// <summary>
        /// This field is public and can be changed, so adding, removing or reordering entries
        /// breaks the index match with the Palette constants.
        /// </summary>
        public static System.Collections.Generic.List<Palette> ColorPalettes; // List Of Palettes

        #endregion

        #region Constructor Methods

        static Palettes()
        {
            // The order of the Add calls below fixes each palette's index: Muted 0, Clean 1, Warm
            // 2, Professional 3, Grey 4.
            ColorPalettes = new System.Collections.Generic.List<Palette>();
             
            // Palette #0
            Palette palette_1 = new Palette();

            palette_1.Name = "Muted";
            palette_1.Panel_Background = Color.FromArgb(192, 178, 131); // Earth Tone
            palette_1.Panel_Foreground = Color.FromArgb(55, 55, 55); // Slate Grey
            palette_1.Page_Background = Color.FromArgb(244, 244, 244); // White Smoke
            palette_1.Page_Foreground = Color.FromArgb(55, 55, 55); // Slate Grey
            palette_1.Highlight_Background = Color.FromArgb(220, 208, 192); // Mix White And Earth for whiteout effect
            palette_1.Highlight_Foreground = Color.FromArgb(55, 55, 55); // Slate Grey
            ColorPalettes.Add(palette_1); // Adding Palette To The List

            // Palette #1
            Palette palette_2 = new Palette();

            palette_2.Name = "Clean";
            palette_2.Panel_Background = Color.FromArgb(202, 235, 242);
            palette_2.Panel_Foreground = Color.FromArgb(255, 59, 63);
            palette_2.Page_Background = Color.FromArgb(169, 169, 169);
            palette_2.Page_Foreground = Color.FromArgb(255, 59, 63);
            palette_2.Highlight_Background = Color.FromArgb(239, 239, 239);
            palette_2.Highlight_Foreground = Color.FromArgb(255, 59, 63);
            ColorPalettes.Add(palette_2);

            // Palette #2
            Palette palette_3 = new Palette();

            palette_3.Name = "Warm";
            palette_3.Panel_Background = Color.FromArgb(86, 86, 86);
            palette_3.Panel_Foreground = Color.FromArgb(0, 0, 0);
            palette_3.Page_Background = Color.FromArgb(215, 206, 199);
            palette_3.Page_Foreground = Color.FromArgb(118, 50, 63);
            palette_3.Highlight_Background = Color.FromArgb(192, 159, 128);
            palette_3.Highlight_Foreground = Color.FromArgb(0, 0, 0);
            ColorPalettes.Add(palette_3);

            // Palette #3
            Palette palette_4 = new Palette();

            palette_4.Name = "Professional";
            palette_4.Panel_Background = Color.FromArgb(197, 193, 192);
            palette_4.Panel_Foreground = Color.FromArgb(10, 12, 18); 
            palette_4.Page_Background = Color.FromArgb(215, 206, 199);
            palette_4.Page_Foreground = Color.FromArgb(26, 41, 18);
            palette_4.Highlight_Background = Color.FromArgb(247, 206, 62);
            palette_4.Highlight_Foreground = Color.FromArgb(26, 41, 48);
            ColorPalettes.Add(palette_4);

            // Palette #4
            Palette palette_6 = new Palette();

            palette_6.Name = "Grey";

            // Hex strings go through ColorTranslator; "#EFEFEF" is the same as Color.FromArgb(239,
            // 239, 239).
            palette_6.Panel_Background = System.Drawing.ColorTranslator.FromHtml("#EFEFEF");
            palette_6.Panel_Foreground = System.Drawing.ColorTranslator.FromHtml("#404040");
            palette_6.Page_Background = System.Drawing.ColorTranslator.FromHtml("#D4D4D4");
            palette_6.Page_Foreground = System.Drawing.ColorTranslator.FromHtml("#404040");
            palette_6.Highlight_Background = System.Drawing.ColorTranslator.FromHtml("#D2D2D2");
            palette_6.Highlight_Foreground = System.Drawing.ColorTranslator.FromHtml("#404040");
            ColorPalettes.Add(palette_6);   

        }

        #endregion
    }
}
