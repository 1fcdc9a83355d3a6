/*
 * Shows aircraft, airport or airline records in a single grid, chosen by the Filter combo box.
 * Loading the form restores its saved bounds, fills the combo box and names the column objects,
 * but the grid has no columns yet. The grid is only built when the load button is pressed:
 * Substrings picks one of three setup methods by the selected index. Each setup method clears the
 * grid's columns and re-adds a leading run of the same twelve shared column objects. It then
 * relabels them and adds one row per record, with values in column order. Closing the form stores
 * its bounds and maximized state back through FormPosition.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using galsaRio;
using static galsaRio.Language;

public sealed partial class RecordBrowserForm : Form
{
    #region Methods
    /// <summary>
    /// Runs on the Load event, after the constructor has loaded FormPosition, so Set has the stored
    /// values to apply to this form.
    /// </summary>
    private void Form_Loaded ( object sender, EventArgs e )
    {
        // Restore form position & sizes
            FormPosition.Set ( this );

        // Style
            Color_Style ( );

        // Fetch strings from language files
            Text_Strings ( );

        // Select
            Filter.Items.Clear ( );
            // The item order fixes the indexes Substrings tests: 0 for aircraft, 1 for airport and
            // 2 for airline. The airline item is only added when the multiple-airlines site option
            // is on, so index 2 can't be selected otherwise.
            Filter.Items.Add ( Trans.Aircraft );
            Filter.Items.Add ( Trans.Airport );
            if ( SiteControlledOptions.SiteOption_MultipleAirlines )
            {
                Filter.Items.Add ( Trans.Airline );
            }
            // Selecting an item does not build the grid, because no selection-change handler is
            // wired; the grid stays without columns until the load button is pressed.
            Filter.SelectedIndex = 0;

        // Column names
            COL_ID.Name = "ID";
            // Column names are set once and stay the same in every mode, while header texts are
            // reassigned by each setup method.
            COL_ACTIVE.Name = "ACTIVE";
            COL_REG.Name = "REG";
            COL_ICAO.Name = "ICAO";
            COL_NAME.Name = "NAME";
            COL_PAX.Name = "PAX";
            COL_CARGO.Name = "CARGO";
            COL_RANGE.Name = "RANGE";
            COL_WEIGHT.Name = "WEIGHT";
            COL_CRUISE.Name = "CRUISE";
            COL_FLIGHTS.Name = "FLIGHTS";
            COL_DISTANCE.Name = "DISTANCE";

        // Hide ID column
            COL_ID.HeaderText = "ID";
            // The ID column is added in every mode and receives the record ID as the first row
            // value, but it is never shown.
            COL_ID.Visible = false;
    }
    private void Color_Style ( )
    {
        panel1.BackColor = Options.Color_BackGround;
    }
    #endregion

    #region Strings
    /// <summary>
    /// Only the button text comes from the language strings here; the caption and column headers
    /// are set per mode in Substrings and the setup methods.
    /// </summary>
    private void Text_Strings ( )
    {
        Button_Load.Text = Trans.Button_Load;
    }
    /// <summary>
    /// Maps the selected filter index to a form caption and a setup method. If no item is selected
    /// (index -1), no branch runs and the grid is left as it was.
    /// </summary>
    private void Substrings ( )
    {
        // Form Heading
        if ( Filter.SelectedIndex == 0 )
        {
            Text = Trans.Aircraft;
            Setup_Aircraft ( );
        }
        if ( Filter.SelectedIndex == 1 )
        {
            Text = Trans.Airport;
            Setup_Airport ( );
        }
        if ( Filter.SelectedIndex == 2 )
        {
            Text = Trans.Airline;
            Setup_Airline ( );
        }
    }
    /// <summary>
    /// Rows.Add below passes cell values by position, so the twelve values must match these twelve
    /// columns one for one and in the same order.
    /// </summary>
    private void Setup_Aircraft ( )
    {
        // The column objects are shared by all three modes, so every header, weight and alignment
        // used here must be set again. Otherwise values left by another mode would carry over; for
        // example, COL_ICAO would keep the weight of 100 set in airport mode.
        GridView.Columns.Clear ( );
        GridView.Columns.Add ( COL_ID );
        GridView.Columns.Add ( COL_ACTIVE );
        GridView.Columns.Add ( COL_REG );
        GridView.Columns.Add ( COL_ICAO );
        GridView.Columns.Add ( COL_NAME );
        GridView.Columns.Add ( COL_PAX );
        GridView.Columns.Add ( COL_CARGO );
        GridView.Columns.Add ( COL_RANGE );
        GridView.Columns.Add ( COL_WEIGHT );
        GridView.Columns.Add ( COL_CRUISE );
        GridView.Columns.Add ( COL_FLIGHTS );
        GridView.Columns.Add ( COL_DISTANCE );

        // Active
        COL_ACTIVE.HeaderText = Trans.Status;

        // Registration
        COL_REG.HeaderText = Trans.Registration;

        // ICAO
        COL_ICAO.HeaderText = Trans.ICAO;

        // Name
        COL_NAME.HeaderText = Trans.Name;

        // Pax
        COL_PAX.HeaderText = Trans.Passengers;

        // Cargo Max
        COL_CARGO.HeaderText = Trans.Cargo;

        // Range
        COL_RANGE.HeaderText = Trans.Range;

        // Weight
        COL_WEIGHT.HeaderText = Trans.MTOW;

        // Cruise
        COL_CRUISE.HeaderText = Trans.Cruise;

        // Flights Count
        COL_FLIGHTS.HeaderText = Trans.Flights;

        // Distance
        COL_DISTANCE.HeaderText = Trans.Distance;

        // Column sizes
        COL_REG.FillWeight = 50;
        COL_ICAO.FillWeight = 50;
        // With AutoSizeColumnsMode set to Fill, widths are shared in proportion to FillWeight. The
        // eleven shown columns weigh 10 × 50 + 100 = 600, so the name column gets 100/600 of the
        // width, twice as much as each of the others.
        COL_NAME.FillWeight = 100;
        COL_PAX.FillWeight = 50;
        COL_CARGO.FillWeight = 50;
        COL_RANGE.FillWeight = 50;
        COL_WEIGHT.FillWeight = 50;
        COL_CRUISE.FillWeight = 50;
        COL_FLIGHTS.FillWeight = 50;
        COL_DISTANCE.FillWeight = 50;
        COL_ACTIVE.FillWeight = 50;

        // Center text align
        COL_REG.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        COL_ICAO.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        COL_NAME.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        COL_PAX.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        COL_CARGO.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        COL_RANGE.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        COL_WEIGHT.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        COL_CRUISE.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        COL_FLIGHTS.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        COL_DISTANCE.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        COL_ACTIVE.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

        // Clear
        GridView.Enabled = false;
        // Rows are cleared and the grid is disabled without scrollbars first. If the list is empty
        // the grid stays that way, because only the branch below turns these back on.
        GridView.Rows.Clear ( );
        GridView.ScrollBars = ScrollBars.None;

        if ( AircraftControl.Records.Count > 0 )
        {
            foreach ( Aircraft record in AircraftControl.Records )
            {
                // Active
                Image picture = ImageResources.LoadBitmap58 ( );
                // One bitmap is the default, and the other replaces it when the record is enabled.
                if ( record.Enabled )
                {
                    picture = ImageResources.LoadBitmap57 ( );
                }

                // Add record
                GridView.Rows.Add ( record.ID, picture, record.Registration, record.Icao, record.Name, record.MaxPax, record.MaxCargo, record.Range, record.Weight, record.Cruise, record.Flights, record.Distance );
            }
            // Turn on scrollbars, enable
            GridView.ScrollBars = ScrollBars.Vertical;
            GridView.Enabled = true;
            Button_Load.Enabled = true;
        }
    }
    /// <summary>
    /// Airport mode uses only the first ten columns, and the reused objects get airport headers:
    /// COL_REG shows the ICAO code, COL_ICAO the name, COL_NAME the country, and so on. This
    /// matches the ten values in Rows.Add.
    /// </summary>
    private void Setup_Airport ( )
    {
        GridView.Columns.Clear ( );
        GridView.Columns.Add ( COL_ID );
        GridView.Columns.Add ( COL_ACTIVE );
        GridView.Columns.Add ( COL_REG );
        GridView.Columns.Add ( COL_ICAO );
        GridView.Columns.Add ( COL_NAME );
        GridView.Columns.Add ( COL_PAX );
        GridView.Columns.Add ( COL_CARGO );
        GridView.Columns.Add ( COL_RANGE );
        GridView.Columns.Add ( COL_WEIGHT );
        GridView.Columns.Add ( COL_CRUISE );

        // Hub
        COL_ACTIVE.HeaderText = Trans.Hub;

        // ICAO
        COL_REG.HeaderText = Trans.ICAO;

        // Name
        COL_ICAO.HeaderText = Trans.Name;

        // Country
        COL_NAME.HeaderText = Trans.Country;

        // Latitude
        COL_PAX.HeaderText = Trans.Latitude;

        // Longitude
        COL_CARGO.HeaderText = Trans.Longitude;

        // Fuel price
        COL_RANGE.HeaderText = Trans.FuelPrice;

        // Chart link
        COL_WEIGHT.HeaderText = Trans.ChartLink;

        // Distance
        COL_CRUISE.HeaderText = Trans.Distance;

        // Column sizes
        COL_ACTIVE.FillWeight = 50;
        COL_REG.FillWeight = 50;
        COL_ICAO.FillWeight = 100;
        COL_NAME.FillWeight = 50;
        COL_PAX.FillWeight = 50;
        COL_CARGO.FillWeight = 50;
        COL_RANGE.FillWeight = 50;
        COL_WEIGHT.FillWeight = 50;
        COL_CRUISE.FillWeight = 50;

        // Center text aligns
        COL_ACTIVE.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        COL_REG.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        COL_ICAO.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        COL_NAME.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        COL_PAX.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        COL_CARGO.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        COL_RANGE.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        COL_WEIGHT.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        COL_CRUISE.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

        // Clear
        GridView.Enabled = false;
        GridView.Rows.Clear ( );
        GridView.ScrollBars = ScrollBars.None;

        if ( AirportControl.Records.Count > 0 )
        {
            foreach ( Airport record in AirportControl.Records )
            {
                // Hub
                Image picture = ImageResources.LoadBitmap58 ( );
                if ( record.Hub )
                {
                    picture = ImageResources.LoadBitmap57 ( );
                }

                // Distance
                double x;
                string y;
                // Any FuelDisplay value other than 1 shows kilometres; only 1 switches the
                // distance to miles.
                if ( App.Settings.FuelDisplay != 1 )
                {
                    x = record.DistanceAwayKilometers;
                    // The format keeps at most one decimal and drops zero digits: 1234.56 becomes
                    // "1234.6", while 0 becomes an empty string.
                    y = x.ToString ( "#####.#" );
                }
                else
                {
                    x = record.DistanceAwayMiles;
                    y = x.ToString ( "#####.#" );
                }

                // Number
                double number = y.Length > 0 ? Convert.ToDouble ( y ) : 0;

                // Add record
                GridView.Rows.Add ( record.ID, picture, record.Icao, record.Name, record.Country, record.Latitude, record.Longitude, record.FuelPrice, record.ChartLink, number );
            }

            // Turn on scrollbars, enable
            GridView.ScrollBars = ScrollBars.Vertical;
            GridView.Enabled = true;
            Button_Load.Enabled = true;
        }

        // Sort correctly
        COL_FLIGHTS.ValueType = typeof(double);
    }
    private void Setup_Airline ( )
    {
        GridView.Columns.Clear ( );
        // Airline mode uses the first six columns, again relabelled: COL_REG holds the code,
        // COL_ICAO the name, COL_NAME the flight count and COL_PAX the distance. This matches the
        // six values in Rows.Add.
        GridView.Columns.Add ( COL_ID );
        GridView.Columns.Add ( COL_ACTIVE );
        GridView.Columns.Add ( COL_REG );
        GridView.Columns.Add ( COL_ICAO );
        GridView.Columns.Add ( COL_NAME );
        GridView.Columns.Add ( COL_PAX );

        // Code
        COL_REG.HeaderText = Trans.Code;

        // Name
        COL_ICAO.HeaderText = Trans.Name;

        // Flights
        COL_NAME.HeaderText = Trans.Flights;

        // Distance
        COL_PAX.HeaderText = Trans.Distance;

        // Active/Maintenance
        COL_ACTIVE.HeaderText = Trans.Status;

        // Column sizes
        COL_REG.FillWeight = 50;
        COL_ICAO.FillWeight = 100;
        COL_NAME.FillWeight = 50;
        COL_PAX.FillWeight = 50;
        COL_ACTIVE.FillWeight = 50;

        // Center text aligns
        COL_REG.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        COL_ICAO.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        COL_NAME.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        COL_PAX.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        COL_ACTIVE.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

        // Clear
        GridView.Enabled = false;
        GridView.Rows.Clear ( );
        GridView.ScrollBars = ScrollBars.None;

        // As in the other modes, an empty list leaves the grid cleared, disabled and without
        // scrollbars.
        if ( AirlineControl.Records.Count > 0 )
        {
            foreach ( Airline record in AirlineControl.Records )
            {
                // Active
                Image picture = ImageResources.LoadBitmap58 ( );
                if ( record.Enabled )
                {
                    picture = ImageResources.LoadBitmap57 ( );
                }

                // Add record
                GridView.Rows.Add ( record.ID, picture, record.Code, record.Name, record.Flights, record.Distance );
            }

            // Turn on scrollbars, enable
            GridView.ScrollBars = ScrollBars.Vertical;
            GridView.Enabled = true;
            Button_Load.Enabled = true;
        }
    }
    #endregion

    #region Methods
    private void Button_Load_Click ( object sender, EventArgs e )
    {
        // The button is disabled before the rebuild and re-enabled once the rebuild is done,
        // whether or not the list has records.
        Button_Load.Enabled = false;
        // The mode rebuilt is the one selected at the time of the click, so changing the filter
        // has no effect until the button is pressed again.
        Substrings ( );
        Button_Load.Enabled = true;
    }

    /// <summary>
    /// Prefixes the caption with the form's current title, which Substrings sets to the selected
    /// record type. Returns true only when the user picks OK; any other result returns false.
    /// </summary>
    private bool Message_Box ( string caption, string message )
    {
        // Setup
        caption = Text + " - " + caption;

        // Display
        System.Windows.Forms.DialogResult dialogresult = MessageBox.Show ( message, caption, MessageBoxButtons.OKCancel );

        // Return responce
        if ( dialogresult == DialogResult.OK )
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Runs on FormClosed and copies the window's left, top, width and height plus a maximized flag
    /// into FormPosition, then calls Save.
    /// </summary>
    private void Form_Closed ( object sender, FormClosedEventArgs e )
    {
        // Save size & position
        {
            FormPosition.Position_Left = Left;
            FormPosition.Position_Top = Top;
            FormPosition.Width = Width;
            FormPosition.Height = Height;
            // The flag is assigned in both branches, so a value held from an earlier session is
            // always overwritten.
            if ( WindowState == FormWindowState.Maximized )
            {
                FormPosition.Maximized = true;
            }
            else
            {
                FormPosition.Maximized = false;
            }
            FormPosition.Save ( );
        }
    }

    #endregion
}
