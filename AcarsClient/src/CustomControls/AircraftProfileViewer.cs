using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using galsaRio;

namespace kACARSII_CustomControls
{
    /// <summary>
    /// Read-only window listing the scoring aircraft profile in use (ScoringControl's
    /// AircraftProfile_Active): its limits, points and the checks that are switched on. The list
    /// is filled each time the window loads, so it shows the profile of that moment.
    /// </summary>
    public class AircraftProfileViewer : Form
    {
        private ListView profileList;
        private ColumnHeader nameColumn;
        private ColumnHeader valueColumn;

        public AircraftProfileViewer()
        {
            InitializeComponent();
            Icon = App.AppIcon;
            Text = App.ApplicationName;
        }

        private void InitializeComponent()
        {
            profileList = new ListView();
            nameColumn = new ColumnHeader();
            valueColumn = new ColumnHeader();
            SuspendLayout();
            nameColumn.Width = 200;
            valueColumn.Width = 160;
            profileList.Columns.AddRange(new ColumnHeader[] { nameColumn, valueColumn });
            profileList.Dock = DockStyle.Fill;
            profileList.FullRowSelect = true;
            profileList.GridLines = true;
            profileList.HeaderStyle = ColumnHeaderStyle.None;
            profileList.MultiSelect = false;
            profileList.View = View.Details;
            ClientSize = new Size(384, 480);
            Controls.Add(profileList);
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(AircraftProfileViewer_Load);
            ResumeLayout(false);
        }

        private void AircraftProfileViewer_Load(object sender, EventArgs e)
        {
            ShowProfile(ScoringControl.AircraftProfile_Active);
        }

        private void ShowProfile(ScoreSystem_AircraftProfile profile)
        {
            profileList.Items.Clear();
            if (profile == null)
            {
                return;
            }
            Text = App.ApplicationName + " - " + profile.ICAO;
            profileList.BeginUpdate();
            foreach (PropertyInfo property in typeof(ScoreSystem_AircraftProfile).GetProperties())
            {
                // The landing fuel and the weights are kept in pounds; the profile's own display
                // strings give them in the unit the pilot reads.
                string value;
                if (property.Name == "Fuel_Land_Minimum")
                {
                    value = profile.Fuel_Land_String();
                }
                else if (property.Name == "WeightMax_Takeoff")
                {
                    value = profile.WeightMax_Takeoff_String();
                }
                else if (property.Name == "WeightMax_Landing")
                {
                    value = profile.WeightMax_Landing_String();
                }
                else
                {
                    value = Convert.ToString(property.GetValue(profile, null));
                }
                profileList.Items.Add(new ListViewItem(new string[] { property.Name, value }));
            }
            profileList.EndUpdate();
        }
    }
}
