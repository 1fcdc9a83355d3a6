public sealed partial class ScheduleForm : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.Panel pnlMain;
    private System.Windows.Forms.Label lblCharterFlight;
    private System.Windows.Forms.CheckBox chkCharterFlight;
    private System.Windows.Forms.NumericUpDown numFlightLevel;
    private System.Windows.Forms.Label lblFlightLevel;
    private System.Windows.Forms.Panel pnlSearch;
    private System.Windows.Forms.TextBox txtSearch;
    private System.Windows.Forms.Button btnSearch;
    private System.Windows.Forms.Label lblDistance;
    private System.Windows.Forms.Label lblDistanceLabel;
    private System.Windows.Forms.Label lblRegistration;
    private System.Windows.Forms.Label lblArrivalTime;
    private System.Windows.Forms.Label lblRegistrationLabel;
    private System.Windows.Forms.Label lblArrivalTimeLabel;
    private System.Windows.Forms.Label lblArrivalIcao;
    private System.Windows.Forms.Label lblDepartureIcao;
    private System.Windows.Forms.Label lblFlightNumber;
    private System.Windows.Forms.Label lblArrivalIcaoLabel;
    private System.Windows.Forms.Label lblDepartureIcaoLabel;
    private System.Windows.Forms.Label lblFlightNumberLabel;
    private System.Windows.Forms.Button btnMyFlightPlan;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.Label lblAircraft;
    private System.Windows.Forms.ComboBox cboAircraft;
    private System.Windows.Forms.TextBox txtFlightNumber;
    private System.Windows.Forms.TextBox txtDepartureIcao;
    private System.Windows.Forms.TextBox txtArrivalIcao;
    private System.Windows.Forms.Label lblLoad;
    private System.Windows.Forms.Label lblLoadLabel;
    private System.Windows.Forms.NumericUpDown numLoad;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleForm));
        pnlMain = new System.Windows.Forms.Panel();
        numLoad = new System.Windows.Forms.NumericUpDown();
        lblLoad = new System.Windows.Forms.Label();
        lblLoadLabel = new System.Windows.Forms.Label();
        txtFlightNumber = new System.Windows.Forms.TextBox();
        txtDepartureIcao = new System.Windows.Forms.TextBox();
        txtArrivalIcao = new System.Windows.Forms.TextBox();
        lblAircraft = new System.Windows.Forms.Label();
        cboAircraft = new System.Windows.Forms.ComboBox();
        lblCharterFlight = new System.Windows.Forms.Label();
        chkCharterFlight = new System.Windows.Forms.CheckBox();
        numFlightLevel = new System.Windows.Forms.NumericUpDown();
        lblFlightLevel = new System.Windows.Forms.Label();
        pnlSearch = new System.Windows.Forms.Panel();
        txtSearch = new System.Windows.Forms.TextBox();
        btnSearch = new System.Windows.Forms.Button();
        lblDistance = new System.Windows.Forms.Label();
        lblDistanceLabel = new System.Windows.Forms.Label();
        lblRegistration = new System.Windows.Forms.Label();
        lblArrivalTime = new System.Windows.Forms.Label();
        lblRegistrationLabel = new System.Windows.Forms.Label();
        lblArrivalTimeLabel = new System.Windows.Forms.Label();
        lblArrivalIcao = new System.Windows.Forms.Label();
        lblDepartureIcao = new System.Windows.Forms.Label();
        lblFlightNumber = new System.Windows.Forms.Label();
        lblArrivalIcaoLabel = new System.Windows.Forms.Label();
        lblDepartureIcaoLabel = new System.Windows.Forms.Label();
        lblFlightNumberLabel = new System.Windows.Forms.Label();
        btnMyFlightPlan = new System.Windows.Forms.Button();
        btnSave = new System.Windows.Forms.Button();
        btnCancel = new System.Windows.Forms.Button();
        pnlMain.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)numLoad).BeginInit();
        ((System.ComponentModel.ISupportInitialize)numFlightLevel).BeginInit();
        pnlSearch.SuspendLayout();
        this.SuspendLayout();
        // 
        // jniScheduleForm_Pnl
        // 
        pnlMain.Controls.Add(numLoad);
        pnlMain.Controls.Add(lblLoad);
        pnlMain.Controls.Add(lblLoadLabel);
        pnlMain.Controls.Add(txtFlightNumber);
        pnlMain.Controls.Add(txtDepartureIcao);
        pnlMain.Controls.Add(txtArrivalIcao);
        pnlMain.Controls.Add(lblAircraft);
        pnlMain.Controls.Add(cboAircraft);
        pnlMain.Controls.Add(lblCharterFlight);
        pnlMain.Controls.Add(chkCharterFlight);
        pnlMain.Controls.Add(numFlightLevel);
        pnlMain.Controls.Add(lblFlightLevel);
        pnlMain.Controls.Add(pnlSearch);
        pnlMain.Controls.Add(btnSearch);
        pnlMain.Controls.Add(lblDistance);
        pnlMain.Controls.Add(lblDistanceLabel);
        pnlMain.Controls.Add(lblRegistration);
        pnlMain.Controls.Add(lblArrivalTime);
        pnlMain.Controls.Add(lblRegistrationLabel);
        pnlMain.Controls.Add(lblArrivalTimeLabel);
        pnlMain.Controls.Add(lblArrivalIcao);
        pnlMain.Controls.Add(lblDepartureIcao);
        pnlMain.Controls.Add(lblFlightNumber);
        pnlMain.Controls.Add(lblArrivalIcaoLabel);
        pnlMain.Controls.Add(lblDepartureIcaoLabel);
        pnlMain.Controls.Add(lblFlightNumberLabel);
        pnlMain.Controls.Add(btnMyFlightPlan);
        pnlMain.Controls.Add(btnSave);
        pnlMain.Controls.Add(btnCancel);
        pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
        pnlMain.Location = new System.Drawing.Point(2, 2);
        pnlMain.Name = "jniScheduleForm_Pnl";
        pnlMain.Size = new System.Drawing.Size(326, 536);
        pnlMain.TabIndex = 0;
        // 
        // numLoad
        // 
        numLoad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        numLoad.BorderStyle = System.Windows.Forms.BorderStyle.None;
        numLoad.Enabled = false;
        numLoad.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        numLoad.Location = new System.Drawing.Point(167, 230);
        numLoad.Name = "jniScheduleForm_NpdLoad";
        numLoad.Size = new System.Drawing.Size(140, 22);
        numLoad.TabIndex = 5;
        numLoad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        numLoad.Visible = false;
        // 
        // lblLoad
        // 
        lblLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
        lblLoad.AutoSize = true;
        lblLoad.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        lblLoad.Location = new System.Drawing.Point(167, 232);
        lblLoad.Name = "jniScheduleForm_LblLoad";
        lblLoad.Size = new System.Drawing.Size(54, 19);
        lblLoad.TabIndex = 64;
        lblLoad.Text = "(none)";
        // 
        // lblLoadLabel
        // 
        lblLoadLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
        lblLoadLabel.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        lblLoadLabel.Location = new System.Drawing.Point(13, 232);
        lblLoadLabel.Name = "jniScheduleForm_LblLoadLabel";
        lblLoadLabel.Size = new System.Drawing.Size(140, 19);
        lblLoadLabel.TabIndex = 62;
        lblLoadLabel.Text = "Load";
        lblLoadLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // txtFlightNumber
        // 
        txtFlightNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        txtFlightNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
        txtFlightNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtFlightNumber.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        txtFlightNumber.Location = new System.Drawing.Point(167, 123);
        txtFlightNumber.Name = "jniScheduleForm_TxtNumber";
        txtFlightNumber.Size = new System.Drawing.Size(140, 23);
        txtFlightNumber.TabIndex = 2;
        txtFlightNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        txtFlightNumber.Visible = false;
        // 
        // txtDepartureIcao
        // 
        txtDepartureIcao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        txtDepartureIcao.BorderStyle = System.Windows.Forms.BorderStyle.None;
        txtDepartureIcao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtDepartureIcao.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        txtDepartureIcao.Location = new System.Drawing.Point(167, 159);
        txtDepartureIcao.MaxLength = 4;
        txtDepartureIcao.Name = "jniScheduleForm_TxtDepICAO";
        txtDepartureIcao.Size = new System.Drawing.Size(140, 23);
        txtDepartureIcao.TabIndex = 3;
        txtDepartureIcao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        txtDepartureIcao.Visible = false;
        // 
        // txtArrivalIcao
        // 
        txtArrivalIcao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        txtArrivalIcao.BorderStyle = System.Windows.Forms.BorderStyle.None;
        txtArrivalIcao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtArrivalIcao.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        txtArrivalIcao.Location = new System.Drawing.Point(167, 192);
        txtArrivalIcao.MaxLength = 4;
        txtArrivalIcao.Name = "jniScheduleForm_TxtArrICAO";
        txtArrivalIcao.Size = new System.Drawing.Size(140, 23);
        txtArrivalIcao.TabIndex = 4;
        txtArrivalIcao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        txtArrivalIcao.Visible = false;
        // 
        // lblAircraft
        // 
        lblAircraft.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        lblAircraft.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        lblAircraft.Location = new System.Drawing.Point(13, 410);
        lblAircraft.Name = "jniScheduleForm_LblAircraft";
        lblAircraft.Size = new System.Drawing.Size(140, 19);
        lblAircraft.TabIndex = 56;
        lblAircraft.Text = "Aircraft";
        lblAircraft.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // cboAircraft
        // 
        cboAircraft.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        cboAircraft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        cboAircraft.FormattingEnabled = true;
        cboAircraft.Location = new System.Drawing.Point(167, 408);
        cboAircraft.Name = "jniScheduleForm_CboAircraft";
        cboAircraft.Size = new System.Drawing.Size(140, 23);
        cboAircraft.TabIndex = 7;
        cboAircraft.SelectedIndexChanged += new System.EventHandler(CboAircraft_SelectedIndexChanged);
        // 
        // lblCharterFlight
        // 
        lblCharterFlight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        lblCharterFlight.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        lblCharterFlight.Location = new System.Drawing.Point(13, 445);
        lblCharterFlight.Name = "jniScheduleForm_LblCFlight";
        lblCharterFlight.Size = new System.Drawing.Size(140, 19);
        lblCharterFlight.TabIndex = 54;
        lblCharterFlight.Text = "Charter Flight";
        lblCharterFlight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // chkCharterFlight
        // 
        chkCharterFlight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        chkCharterFlight.AutoSize = true;
        chkCharterFlight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        chkCharterFlight.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        chkCharterFlight.Location = new System.Drawing.Point(231, 449);
        chkCharterFlight.Name = "jniScheduleForm_ChkCFlight";
        chkCharterFlight.Size = new System.Drawing.Size(12, 11);
        chkCharterFlight.TabIndex = 8;
        chkCharterFlight.UseVisualStyleBackColor = true;
        chkCharterFlight.CheckedChanged += new System.EventHandler(ChkCharterFlight_CheckedChanged);
        // 
        // numFlightLevel
        // 
        numFlightLevel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        numFlightLevel.BorderStyle = System.Windows.Forms.BorderStyle.None;
        numFlightLevel.Enabled = false;
        numFlightLevel.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        numFlightLevel.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
        numFlightLevel.Location = new System.Drawing.Point(167, 373);
        numFlightLevel.Maximum = new decimal(new int[] {
            80000,
            0,
            0,
            0});
        numFlightLevel.Name = "jniScheduleForm_NumFLevel";
        numFlightLevel.Size = new System.Drawing.Size(140, 22);
        numFlightLevel.TabIndex = 6;
        numFlightLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        numFlightLevel.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
        // 
        // lblFlightLevel
        // 
        lblFlightLevel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        lblFlightLevel.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        lblFlightLevel.Location = new System.Drawing.Point(13, 375);
        lblFlightLevel.Name = "jniScheduleForm_LblFLevel";
        lblFlightLevel.Size = new System.Drawing.Size(140, 19);
        lblFlightLevel.TabIndex = 51;
        lblFlightLevel.Text = "Flight Level";
        lblFlightLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // pnlSearch
        // 
        pnlSearch.Controls.Add(txtSearch);
        pnlSearch.Location = new System.Drawing.Point(21, 61);
        pnlSearch.Name = "jniScheduleForm_PnlSearch";
        pnlSearch.Size = new System.Drawing.Size(140, 40);
        pnlSearch.TabIndex = 50;
        // 
        // txtSearch
        // 
        txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
        txtSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtSearch.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        txtSearch.Location = new System.Drawing.Point(20, 9);
        txtSearch.Name = "jniScheduleForm_TxtSearch";
        txtSearch.Size = new System.Drawing.Size(100, 23);
        txtSearch.TabIndex = 0;
        txtSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // btnSearch
        // 
        btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(208)))), ((int)(((byte)(192)))));
        btnSearch.FlatAppearance.BorderSize = 0;
        btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        btnSearch.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
        btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
        btnSearch.Location = new System.Drawing.Point(164, 61);
        btnSearch.Margin = new System.Windows.Forms.Padding(4);
        btnSearch.Name = "jniScheduleForm_BtnSearch";
        btnSearch.Size = new System.Drawing.Size(140, 40);
        btnSearch.TabIndex = 1;
        btnSearch.Text = "Search";
        btnSearch.UseVisualStyleBackColor = false;
        btnSearch.Click += new System.EventHandler(BtnSearch_Click);
        // 
        // lblDistance
        // 
        lblDistance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
        lblDistance.AutoSize = true;
        lblDistance.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        lblDistance.Location = new System.Drawing.Point(167, 340);
        lblDistance.Name = "jniScheduleForm_LblAlt";
        lblDistance.Size = new System.Drawing.Size(54, 19);
        lblDistance.TabIndex = 48;
        lblDistance.Text = "(none)";
        // 
        // lblDistanceLabel
        // 
        lblDistanceLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        lblDistanceLabel.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        lblDistanceLabel.Location = new System.Drawing.Point(13, 340);
        lblDistanceLabel.Name = "jniScheduleForm_LblAltLabel";
        lblDistanceLabel.Size = new System.Drawing.Size(140, 19);
        lblDistanceLabel.TabIndex = 47;
        lblDistanceLabel.Text = "Distance (miles)";
        lblDistanceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblRegistration
        // 
        lblRegistration.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        lblRegistration.AutoSize = true;
        lblRegistration.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        lblRegistration.Location = new System.Drawing.Point(167, 305);
        lblRegistration.Name = "jniScheduleForm_LblReg";
        lblRegistration.Size = new System.Drawing.Size(54, 19);
        lblRegistration.TabIndex = 46;
        lblRegistration.Text = "(none)";
        // 
        // lblArrivalTime
        // 
        lblArrivalTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        lblArrivalTime.AutoSize = true;
        lblArrivalTime.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        lblArrivalTime.Location = new System.Drawing.Point(167, 270);
        lblArrivalTime.Name = "jniScheduleForm_LblArrTime";
        lblArrivalTime.Size = new System.Drawing.Size(54, 19);
        lblArrivalTime.TabIndex = 45;
        lblArrivalTime.Text = "(none)";
        // 
        // lblRegistrationLabel
        // 
        lblRegistrationLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        lblRegistrationLabel.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        lblRegistrationLabel.Location = new System.Drawing.Point(13, 305);
        lblRegistrationLabel.Name = "jniScheduleForm_LblRegLabel";
        lblRegistrationLabel.Size = new System.Drawing.Size(140, 19);
        lblRegistrationLabel.TabIndex = 44;
        lblRegistrationLabel.Text = "Aircraft Registration";
        lblRegistrationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblArrivalTimeLabel
        // 
        lblArrivalTimeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        lblArrivalTimeLabel.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        lblArrivalTimeLabel.Location = new System.Drawing.Point(13, 270);
        lblArrivalTimeLabel.Name = "jniScheduleForm_LblArrTimeLabel";
        lblArrivalTimeLabel.Size = new System.Drawing.Size(140, 19);
        lblArrivalTimeLabel.TabIndex = 43;
        lblArrivalTimeLabel.Text = "Arrival Time";
        lblArrivalTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblArrivalIcao
        // 
        lblArrivalIcao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        lblArrivalIcao.AutoSize = true;
        lblArrivalIcao.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        lblArrivalIcao.Location = new System.Drawing.Point(167, 198);
        lblArrivalIcao.Name = "jniScheduleForm_LblArrICAO";
        lblArrivalIcao.Size = new System.Drawing.Size(54, 19);
        lblArrivalIcao.TabIndex = 42;
        lblArrivalIcao.Text = "(none)";
        // 
        // lblDepartureIcao
        // 
        lblDepartureIcao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        lblDepartureIcao.AutoSize = true;
        lblDepartureIcao.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        lblDepartureIcao.Location = new System.Drawing.Point(167, 162);
        lblDepartureIcao.Name = "jniScheduleForm_LblDepICAO";
        lblDepartureIcao.Size = new System.Drawing.Size(54, 19);
        lblDepartureIcao.TabIndex = 41;
        lblDepartureIcao.Text = "(none)";
        // 
        // lblFlightNumber
        // 
        lblFlightNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        lblFlightNumber.AutoSize = true;
        lblFlightNumber.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        lblFlightNumber.Location = new System.Drawing.Point(167, 129);
        lblFlightNumber.Name = "jniScheduleForm_LblFNumber";
        lblFlightNumber.Size = new System.Drawing.Size(54, 19);
        lblFlightNumber.TabIndex = 40;
        lblFlightNumber.Text = "(none)";
        // 
        // lblArrivalIcaoLabel
        // 
        lblArrivalIcaoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        lblArrivalIcaoLabel.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        lblArrivalIcaoLabel.Location = new System.Drawing.Point(13, 195);
        lblArrivalIcaoLabel.Name = "jniScheduleForm_LblArrICAOLabel";
        lblArrivalIcaoLabel.Size = new System.Drawing.Size(140, 19);
        lblArrivalIcaoLabel.TabIndex = 39;
        lblArrivalIcaoLabel.Text = "Arrival Airport ICAO";
        lblArrivalIcaoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblDepartureIcaoLabel
        // 
        lblDepartureIcaoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        lblDepartureIcaoLabel.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        lblDepartureIcaoLabel.Location = new System.Drawing.Point(13, 160);
        lblDepartureIcaoLabel.Name = "jniScheduleForm_LblDepICAOLabel";
        lblDepartureIcaoLabel.Size = new System.Drawing.Size(140, 19);
        lblDepartureIcaoLabel.TabIndex = 38;
        lblDepartureIcaoLabel.Text = "Departure Airport ICAO";
        lblDepartureIcaoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblFlightNumberLabel
        // 
        lblFlightNumberLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        lblFlightNumberLabel.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        lblFlightNumberLabel.Location = new System.Drawing.Point(13, 125);
        lblFlightNumberLabel.Name = "jniScheduleForm_LblFNumberLabel";
        lblFlightNumberLabel.Size = new System.Drawing.Size(140, 19);
        lblFlightNumberLabel.TabIndex = 37;
        lblFlightNumberLabel.Text = "Flight Number";
        lblFlightNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // btnMyFlightPlan
        // 
        btnMyFlightPlan.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        btnMyFlightPlan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(208)))), ((int)(((byte)(192)))));
        btnMyFlightPlan.FlatAppearance.BorderSize = 0;
        btnMyFlightPlan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        btnMyFlightPlan.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
        btnMyFlightPlan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
        btnMyFlightPlan.Location = new System.Drawing.Point(21, 13);
        btnMyFlightPlan.Margin = new System.Windows.Forms.Padding(4);
        btnMyFlightPlan.Name = "jniScheduleForm_BtnMyFlightPlan";
        btnMyFlightPlan.Size = new System.Drawing.Size(283, 40);
        btnMyFlightPlan.TabIndex = 0;
        btnMyFlightPlan.Text = "My Flight Plan";
        btnMyFlightPlan.UseVisualStyleBackColor = false;
        btnMyFlightPlan.Click += new System.EventHandler(BtnMyFlightPlan_Click);
        // 
        // btnSave
        // 
        btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(208)))), ((int)(((byte)(192)))));
        btnSave.Enabled = false;
        btnSave.FlatAppearance.BorderSize = 0;
        btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        btnSave.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
        btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
        btnSave.Location = new System.Drawing.Point(19, 483);
        btnSave.Margin = new System.Windows.Forms.Padding(4);
        btnSave.Name = "jniScheduleForm_BtnSave";
        btnSave.Size = new System.Drawing.Size(140, 40);
        btnSave.TabIndex = 9;
        btnSave.Text = "Ok";
        btnSave.UseVisualStyleBackColor = false;
        btnSave.Click += new System.EventHandler(BtnSave_Click);
        // 
        // btnCancel
        // 
        btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(208)))), ((int)(((byte)(192)))));
        btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        btnCancel.FlatAppearance.BorderSize = 0;
        btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        btnCancel.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
        btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
        btnCancel.Location = new System.Drawing.Point(167, 483);
        btnCancel.Margin = new System.Windows.Forms.Padding(4);
        btnCancel.Name = "jniScheduleForm_BtnCancel";
        btnCancel.Size = new System.Drawing.Size(140, 40);
        btnCancel.TabIndex = 10;
        btnCancel.Text = "Cancel";
        btnCancel.UseVisualStyleBackColor = false;
        btnCancel.Click += new System.EventHandler(BtnCancel_Click);
        // 
        // jniScheduleForm
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(330, 540);
        this.Controls.Add(pnlMain);
        this.Font = new System.Drawing.Font(StringTable.cho(-1115391055), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.cho(-1115390568))));
        this.Name = "jniScheduleForm";
        this.Padding = new System.Windows.Forms.Padding(2);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Bids";
        this.TopMost = true;
        this.Load += new System.EventHandler(ScheduleForm_Load);
        pnlMain.ResumeLayout(false);
        pnlMain.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)numLoad).EndInit();
        ((System.ComponentModel.ISupportInitialize)numFlightLevel).EndInit();
        pnlSearch.ResumeLayout(false);
        pnlSearch.PerformLayout();
        this.ResumeLayout(false);
    }

    #endregion
}
