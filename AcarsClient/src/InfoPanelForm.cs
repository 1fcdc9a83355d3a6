/*
 * Shows a borderless panel of live flight data taken from the simulator connection and the current
 * schedule record. A 100 ms timer polls FS_Handler and CurrentScheduleControl while connected,
 * reapplies colors from settings and rewrites every value label in metric or imperial units. The
 * window position is read from InfoPanel.xml in the constructor, applied on Load and written back
 * on close. Dragging the header moves the window, one label toggles TopMost and another closes the
 * form.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using galsaRio;
using static galsaRio.Language;

#endregion

public sealed class InfoPanelForm : Form
{
    [DllImport("User32.dll")]
    public static extern bool ReleaseCapture();

    [DllImport("User32.dll")]
    public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

    private IContainer components;
    /// <summary>
    /// Replaced in the constructor by the instance that Load returns.
    /// </summary>
    private FormPosition Form_Position = new FormPosition();
    private Label PilotNameLabel;
    private Label FlightNumberLabel;
    private Label CloseLabel;
    private Label TimeLabel;
    private Label DistanceLabel;
    private Label ArrivalLabel;
    private Label DepartureLabel;
    private Label PitchLabel;
    private Label GroundSpeedLabel;
    private Label TrueAirspeedLabel;
    private Label IndicatedAirspeedLabel;
    private Label VerticalSpeedLabel;
    private Label HeadingLabel;
    private Label AmslLabel;
    private Label OnTop;
    private Label AglLabel;
    private Label VANameLabel;
    private SplitContainer SplitA;
    private SplitContainer SplitB;
    private SplitContainer SplitC;
    /// <summary>
    /// Created outside components, so Dispose stops and disposes it explicitly.
    /// </summary>
    private Timer UpdateTimer = new Timer();

    public InfoPanelForm()
    {
        InitializeComponent();
        Icon = App.AppIcon;
        OnTop.Text = Trans.OnTop;
        UpdateTimer.Tick += UpdateTimer_Tick;
        // At 100 ms the labels refresh about ten times a second.
        UpdateTimer.Interval = 100;
        UpdateTimer.Enabled = true;
        // FileName must be set before Load so the right file is read; the loaded object then
        // replaces this one.
        Form_Position.FileName = "InfoPanel.xml";
        Form_Position = (FormPosition) Form_Position.Load();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            // Stopping first keeps Tick from writing to labels while the form is being torn down.
            UpdateTimer.Stop();
            UpdateTimer.Dispose();
        }
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Three nested SplitContainers: SplitA stacks a 30 px header above SplitB, SplitB puts route
    /// info in a 149 px column beside SplitC, and SplitC splits speeds from altitude, heading and
    /// pitch. With 1 px splitters the container's own back color shows as divider lines. The
    /// designer texts here are placeholders that UpdateLabel replaces on Load.
    /// </summary>
    private void InitializeComponent()
    {
        SplitA = new SplitContainer();
        OnTop = new Label();
        FlightNumberLabel = new Label();
        PilotNameLabel = new Label();
        CloseLabel = new Label();
        SplitB = new SplitContainer();
        TimeLabel = new Label();
        DistanceLabel = new Label();
        ArrivalLabel = new Label();
        DepartureLabel = new Label();
        SplitC = new SplitContainer();
        GroundSpeedLabel = new Label();
        VerticalSpeedLabel = new Label();
        TrueAirspeedLabel = new Label();
        IndicatedAirspeedLabel = new Label();
        PitchLabel = new Label();
        HeadingLabel = new Label();
        AmslLabel = new Label();
        AglLabel = new Label();
        VANameLabel = new Label();
        ((ISupportInitialize) SplitA).BeginInit();
        SplitA.Panel1.SuspendLayout();
        SplitA.Panel2.SuspendLayout();
        SplitA.SuspendLayout();
        ((ISupportInitialize) SplitB).BeginInit();
        SplitB.Panel1.SuspendLayout();
        SplitB.Panel2.SuspendLayout();
        SplitB.SuspendLayout();
        ((ISupportInitialize) SplitC).BeginInit();
        SplitC.Panel1.SuspendLayout();
        SplitC.Panel2.SuspendLayout();
        SplitC.SuspendLayout();
        SuspendLayout();
        SplitA.BackColor = Color.Lime;
        SplitA.Dock = DockStyle.Fill;
        SplitA.IsSplitterFixed = true;
        SplitA.Location = new Point(0, 0);
        SplitA.Name = "SplitA";
        SplitA.Orientation = Orientation.Horizontal;
        SplitA.Panel1.BackColor = Color.Black;
        SplitA.Panel1.Controls.Add(VANameLabel);
        SplitA.Panel1.Controls.Add(OnTop);
        SplitA.Panel1.Controls.Add(FlightNumberLabel);
        SplitA.Panel1.Controls.Add(PilotNameLabel);
        SplitA.Panel1.Controls.Add(CloseLabel);
        SplitA.Panel1.MouseDown += SplitA_Panel1_MouseDown;
        SplitA.Panel2.Controls.Add(SplitB);
        SplitA.Size = new Size(450, 110);
        SplitA.SplitterDistance = 30;
        SplitA.SplitterWidth = 1;
        SplitA.TabIndex = 0;
        OnTop.AutoSize = true;
        OnTop.BackColor = Color.Transparent;
        OnTop.Cursor = Cursors.Hand;
        OnTop.ForeColor = Color.Lime;
        OnTop.Location = new Point(401, 15);
        OnTop.Name = "OnTop";
        OnTop.Size = new Size(48, 13);
        OnTop.TabIndex = 3;
        OnTop.Text = "On Top";
        OnTop.Click += OnTop_Click;
        FlightNumberLabel.AutoSize = true;
        FlightNumberLabel.BackColor = Color.Transparent;
        FlightNumberLabel.Cursor = Cursors.Hand;
        FlightNumberLabel.ForeColor = Color.Lime;
        FlightNumberLabel.Location = new Point(4, 15);
        FlightNumberLabel.Name = "b";
        FlightNumberLabel.Size = new Size(14, 13);
        FlightNumberLabel.TabIndex = 2;
        FlightNumberLabel.Text = "B";
        PilotNameLabel.AutoSize = true;
        PilotNameLabel.BackColor = Color.Transparent;
        PilotNameLabel.Cursor = Cursors.Hand;
        PilotNameLabel.ForeColor = Color.Lime;
        PilotNameLabel.Location = new Point(4, 2);
        PilotNameLabel.Name = "a";
        PilotNameLabel.Size = new Size(14, 13);
        PilotNameLabel.TabIndex = 1;
        PilotNameLabel.Text = "A";
        CloseLabel.AutoSize = true;
        CloseLabel.BackColor = Color.Transparent;
        CloseLabel.Cursor = Cursors.Hand;
        CloseLabel.ForeColor = Color.Lime;
        CloseLabel.Location = new Point(435, 2);
        CloseLabel.Name = "c";
        CloseLabel.Size = new Size(14, 13);
        CloseLabel.TabIndex = 0;
        CloseLabel.Text = "C";
        CloseLabel.Click += CloseLabel_Click;
        SplitB.Dock = DockStyle.Fill;
        SplitB.IsSplitterFixed = true;
        SplitB.Location = new Point(0, 0);
        SplitB.Name = "SplitB";
        SplitB.Panel1.BackColor = Color.Black;
        SplitB.Panel1.Controls.Add(TimeLabel);
        SplitB.Panel1.Controls.Add(DistanceLabel);
        SplitB.Panel1.Controls.Add(ArrivalLabel);
        SplitB.Panel1.Controls.Add(DepartureLabel);
        SplitB.Panel2.Controls.Add(SplitC);
        SplitB.Size = new Size(450, 79);
        SplitB.SplitterDistance = 149;
        SplitB.SplitterWidth = 1;
        SplitB.TabIndex = 0;
        TimeLabel.AutoSize = true;
        TimeLabel.BackColor = Color.Transparent;
        TimeLabel.Cursor = Cursors.Hand;
        TimeLabel.ForeColor = Color.Lime;
        TimeLabel.Location = new Point(4, 59);
        TimeLabel.Name = "d";
        TimeLabel.Size = new Size(51, 13);
        TimeLabel.TabIndex = 5;
        TimeLabel.Text = "Time: 1d";
        DistanceLabel.AutoSize = true;
        DistanceLabel.BackColor = Color.Transparent;
        DistanceLabel.Cursor = Cursors.Hand;
        DistanceLabel.ForeColor = Color.Lime;
        DistanceLabel.Location = new Point(4, 42);
        DistanceLabel.Name = "e";
        DistanceLabel.Size = new Size(70, 13);
        DistanceLabel.TabIndex = 4;
        DistanceLabel.Text = "Distance: 1d";
        ArrivalLabel.AutoSize = true;
        ArrivalLabel.BackColor = Color.Transparent;
        ArrivalLabel.Cursor = Cursors.Hand;
        ArrivalLabel.ForeColor = Color.Lime;
        ArrivalLabel.Location = new Point(4, 25);
        ArrivalLabel.Name = "f";
        ArrivalLabel.Size = new Size(39, 13);
        ArrivalLabel.TabIndex = 3;
        ArrivalLabel.Text = "Arrival";
        DepartureLabel.AutoSize = true;
        DepartureLabel.BackColor = Color.Transparent;
        DepartureLabel.Cursor = Cursors.Hand;
        DepartureLabel.ForeColor = Color.Lime;
        DepartureLabel.Location = new Point(4, 8);
        DepartureLabel.Name = "g";
        DepartureLabel.Size = new Size(57, 13);
        DepartureLabel.TabIndex = 2;
        DepartureLabel.Text = "Departure";
        SplitC.Dock = DockStyle.Fill;
        SplitC.IsSplitterFixed = true;
        SplitC.Location = new Point(0, 0);
        SplitC.Name = "SplitC";
        SplitC.Panel1.BackColor = Color.Black;
        SplitC.Panel1.Controls.Add(GroundSpeedLabel);
        SplitC.Panel1.Controls.Add(VerticalSpeedLabel);
        SplitC.Panel1.Controls.Add(TrueAirspeedLabel);
        SplitC.Panel1.Controls.Add(IndicatedAirspeedLabel);
        SplitC.Panel2.BackColor = Color.Black;
        SplitC.Panel2.Controls.Add(PitchLabel);
        SplitC.Panel2.Controls.Add(HeadingLabel);
        SplitC.Panel2.Controls.Add(AmslLabel);
        SplitC.Panel2.Controls.Add(AglLabel);
        SplitC.Size = new Size(300, 79);
        SplitC.SplitterDistance = 148;
        SplitC.SplitterWidth = 1;
        SplitC.TabIndex = 0;
        GroundSpeedLabel.AutoSize = true;
        GroundSpeedLabel.BackColor = Color.Transparent;
        GroundSpeedLabel.Cursor = Cursors.Hand;
        GroundSpeedLabel.ForeColor = Color.Lime;
        GroundSpeedLabel.Location = new Point(4, 41);
        GroundSpeedLabel.Name = "i";
        GroundSpeedLabel.Size = new Size(25, 13);
        GroundSpeedLabel.TabIndex = 8;
        GroundSpeedLabel.Text = "TAS";
        VerticalSpeedLabel.AutoSize = true;
        VerticalSpeedLabel.BackColor = Color.Transparent;
        VerticalSpeedLabel.Cursor = Cursors.Hand;
        VerticalSpeedLabel.ForeColor = Color.Lime;
        VerticalSpeedLabel.Location = new Point(4, 59);
        VerticalSpeedLabel.Name = "l";
        VerticalSpeedLabel.Size = new Size(24, 13);
        VerticalSpeedLabel.TabIndex = 9;
        VerticalSpeedLabel.Text = "VS: ";
        TrueAirspeedLabel.AutoSize = true;
        TrueAirspeedLabel.BackColor = Color.Transparent;
        TrueAirspeedLabel.Cursor = Cursors.Hand;
        TrueAirspeedLabel.ForeColor = Color.Lime;
        TrueAirspeedLabel.Location = new Point(4, 24);
        TrueAirspeedLabel.Name = "j";
        TrueAirspeedLabel.Size = new Size(31, 13);
        TrueAirspeedLabel.TabIndex = 7;
        TrueAirspeedLabel.Text = "IAS: ";
        IndicatedAirspeedLabel.AutoSize = true;
        IndicatedAirspeedLabel.BackColor = Color.Transparent;
        IndicatedAirspeedLabel.Cursor = Cursors.Hand;
        IndicatedAirspeedLabel.ForeColor = Color.Lime;
        IndicatedAirspeedLabel.Location = new Point(4, 7);
        IndicatedAirspeedLabel.Name = "k";
        IndicatedAirspeedLabel.Size = new Size(27, 13);
        IndicatedAirspeedLabel.TabIndex = 6;
        IndicatedAirspeedLabel.Text = "GS: ";
        PitchLabel.AutoSize = true;
        PitchLabel.BackColor = Color.Transparent;
        PitchLabel.Cursor = Cursors.Hand;
        PitchLabel.ForeColor = Color.Lime;
        PitchLabel.Location = new Point(4, 59);
        PitchLabel.Name = "h";
        PitchLabel.Size = new Size(34, 13);
        PitchLabel.TabIndex = 9;
        PitchLabel.Text = "Pitch:";
        HeadingLabel.AutoSize = true;
        HeadingLabel.BackColor = Color.Transparent;
        HeadingLabel.Cursor = Cursors.Hand;
        HeadingLabel.ForeColor = Color.Lime;
        HeadingLabel.Location = new Point(4, 41);
        HeadingLabel.Name = "m";
        HeadingLabel.Size = new Size(53, 13);
        HeadingLabel.TabIndex = 8;
        HeadingLabel.Text = "Heading: ";
        AmslLabel.AutoSize = true;
        AmslLabel.BackColor = Color.Transparent;
        AmslLabel.Cursor = Cursors.Hand;
        AmslLabel.ForeColor = Color.Lime;
        AmslLabel.Location = new Point(4, 24);
        AmslLabel.Name = "n";
        AmslLabel.Size = new Size(39, 13);
        AmslLabel.TabIndex = 7;
        AmslLabel.Text = "AMSL:";
        AglLabel.AutoSize = true;
        AglLabel.BackColor = Color.Transparent;
        AglLabel.Cursor = Cursors.Hand;
        AglLabel.ForeColor = Color.Lime;
        AglLabel.Location = new Point(4, 7);
        AglLabel.Name = "p";
        AglLabel.Size = new Size(31, 13);
        AglLabel.TabIndex = 6;
        AglLabel.Text = "AGL: ";
        VANameLabel.AutoSize = true;
        VANameLabel.BackColor = Color.Transparent;
        VANameLabel.Cursor = Cursors.Hand;
        VANameLabel.ForeColor = Color.Lime;
        VANameLabel.Location = new Point(199, 2);
        VANameLabel.Name = "VAName";
        VANameLabel.Size = new Size(14, 13);
        VANameLabel.TabIndex = 4;
        VANameLabel.Text = "A";
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.Black;
        ClientSize = new Size(450, 110);
        Controls.Add(SplitA);
        FormBorderStyle = FormBorderStyle.None;
        Name = "Instruments";
        StartPosition = FormStartPosition.Manual;
        Text = "kACARS: Instrument";
        FormClosed += InfoPanel_FormClosed;
        Load += InfoPanel_Load;
        SplitA.Panel1.ResumeLayout(false);
        SplitA.Panel1.PerformLayout();
        SplitA.Panel2.ResumeLayout(false);
        ((ISupportInitialize) SplitA).EndInit();
        SplitA.ResumeLayout(false);
        SplitB.Panel1.ResumeLayout(false);
        SplitB.Panel1.PerformLayout();
        SplitB.Panel2.ResumeLayout(false);
        ((ISupportInitialize) SplitB).EndInit();
        SplitB.ResumeLayout(false);
        SplitC.Panel1.ResumeLayout(false);
        SplitC.Panel1.PerformLayout();
        SplitC.Panel2.ResumeLayout(false);
        SplitC.Panel2.PerformLayout();
        ((ISupportInitialize) SplitC).EndInit();
        SplitC.ResumeLayout(false);
        ResumeLayout(false);
    }

    private void InfoPanel_Load(object sender, EventArgs e)
    {
        // The saved position is applied, and then plain captions are set; these stay until the
        // first tick that finds a connection.
        Form_Position.Set(this);
        UpdateLabel();
    }

    private void UpdateLabel()
    {
        AglLabel.Text = Trans.Agl;
        ArrivalLabel.Text = Trans.Arrival;
        AmslLabel.Text = Trans.Amsl;
        DepartureLabel.Text = Trans.Departure;
        DistanceLabel.Text = Trans.Distance;
        FlightNumberLabel.Text = Trans.FlightNumber;
        GroundSpeedLabel.Text = Trans.GS;
        HeadingLabel.Text = Trans.Heading;
        IndicatedAirspeedLabel.Text = Trans.IAS;
        OnTop.Text = Trans.OnTop;
        PitchLabel.Text = Trans.Pitch;
        TrueAirspeedLabel.Text = Trans.TAS;
        TimeLabel.Text = Trans.Time;
        VerticalSpeedLabel.Text = Trans.VS;
    }

    private void UpdateTimer_Tick(object sender, EventArgs e)
    {
        // When not connected, the labels keep whatever they last showed and colors are not
        // reapplied.
        if (!FS_Handler.IsConnected)
            return;
        // Reapplied every tick, so a color change in settings shows within about 100 ms.
        SetColors(this);

        ArrivalLabel.Text = Trans.Arrival + @": " + CurrentScheduleControl.Record.ArrivalAirportIcao;
        DepartureLabel.Text = Trans.Departure + @": " + CurrentScheduleControl.Record.DepartureAirportIcao;
        FlightNumberLabel.Text = CurrentScheduleControl.Record.FlightNumber;
        // The cast truncates, e.g. 359.8 becomes 359.
        HeadingLabel.Text = Trans.Heading + @": " + (int) FS_Handler.Aircraft_Heading;
        PilotNameLabel.Text = UserdataControl.UserProfile.PilotName;
        PitchLabel.Text = Trans.Pitch + @": " + FS_Handler.Aircraft_Pitch + Abbreviations.DegreeSymbol;
        TimeLabel.Text = Trans.EstTime + @": " + CurrentScheduleControl.Record.TimeRemaining;
        VANameLabel.Text = App.VAName;

        // Flags ground speed red when not airborne above 30 knots, e.g. 35 kt on the ground. The
        // test is in knots even when metric units are shown.
        if (!FS_Handler.Aircraft_IsAirbourne && FS_Handler.Speed_Ground_Knots > 30.0)
        {
            GroundSpeedLabel.ForeColor = Color.Red;
        }
        else
        {
            // After SetColors, HeadingLabel carries the settings fore color, so this restores the
            // normal color.
            GroundSpeedLabel.ForeColor = HeadingLabel.ForeColor;
        }
        switch (App.Settings.InfoPanel_DisplayMetric)
        {
            case true:
                AglLabel.Text = Trans.Agl + @": " + FS_Handler.Altitude_Above_Ground_Meter + Abbreviations.Meter;
                AmslLabel.Text = Trans.Amsl + @": " + FS_Handler.Altitude_Above_SeaLevel_Meter + Abbreviations.Meter;
                // Miles times 1.60934 gives kilometres, shown with one decimal in the current
                // culture, e.g. 100 mi becomes "160.9".
                DistanceLabel.Text = Trans.EstDistance + @": " +
                         (CurrentScheduleControl.Record.DistanceRemaining_Miles*1.60934).ToString("N1") +
                         Abbreviations.Kilometer;
                GroundSpeedLabel.Text = Trans.GS + @": " + FS_Handler.Speed_Ground_KPH + Abbreviations.KilometerPerHour;
                IndicatedAirspeedLabel.Text = Trans.IAS + @": " + FS_Handler.Speed_IndicatedAirSpeed_KPH + Abbreviations.KilometerPerHour;
                TrueAirspeedLabel.Text = Trans.TAS + @": " + FS_Handler.Speed_TrueAirSpeed_KPH + Abbreviations.KilometerPerHour;
                VerticalSpeedLabel.Text = Trans.VS + @": " + FS_Handler.Speed_Vertical_MPM + Abbreviations.MeterPerMinute;
                break;
            default:
                AglLabel.Text = Trans.Agl + @": " + FS_Handler.Altitude_Above_Ground_Foot + Abbreviations.Feet;
                AmslLabel.Text = Trans.Amsl + @": " + FS_Handler.Altitude_Above_SeaLevel_Foot + Abbreviations.Feet;
                DistanceLabel.Text = Trans.EstDistance + @": " + CurrentScheduleControl.Record.DistanceRemaining_Miles.ToString("N1") +
                         Abbreviations.Mile;
                GroundSpeedLabel.Text = Trans.GS + @": " + FS_Handler.Speed_Ground_Knots + Abbreviations.Knots;
                IndicatedAirspeedLabel.Text = Trans.IAS + @": " + FS_Handler.Speed_IndicatedAirSpeed_Knots + Abbreviations.Knots;
                TrueAirspeedLabel.Text = Trans.TAS + @": " + FS_Handler.Speed_TrueAirSpeed_Knots + Abbreviations.Knots;
                VerticalSpeedLabel.Text = Trans.VS + @": " + FS_Handler.Speed_Vertical_FPM + Abbreviations.FeetPerMinute;
                break;
        }
    }

    private void SplitA_Panel1_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Left) return;
        ReleaseCapture();
        // 0xA1 is WM_NCLBUTTONDOWN and 0x2 is HTCAPTION, so Windows treats the press as a
        // title-bar drag and moves the borderless form.
        SendMessage(Handle, 0xa1, 0x2, 0);
    }

    private void InfoPanel_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Stores the form's Left and Top so the next open restores it there.
        Form_Position.Position_Left = Left;
        Form_Position.Position_Top = Top;
        Form_Position.Save();
    }

    /// <summary>
    /// Recurses through every child first, then colors the control itself. The type tests need
    /// exact types, so subclasses of Label or Panel are skipped.
    /// </summary>
    private void SetColors(Control ctrl)
    {
        Color backcolor = App.Settings.InfoPanel_BackColor;
        Color forecolor = App.Settings.InfoPanel_ForeColor;
        if (ctrl.HasChildren)
            foreach (Control childCtrl in ctrl.Controls)
            {
                SetColors(childCtrl);
            }
        if (ctrl.GetType() == typeof (Label))
        {
            // OnTop keeps its own colors, which show whether TopMost is on.
            if (ctrl.Name == "OnTop") return;
            ctrl.ForeColor = forecolor;
            ctrl.BackColor = backcolor;
        }
        // The container's back color is what shows through the 1 px splitters, so the lines take
        // the fore color.
        if (ctrl.GetType() == typeof (SplitContainer))
            ctrl.BackColor = forecolor;
        if (ctrl.GetType() == typeof (Panel))
            ctrl.BackColor = backcolor;
        // The split panels are SplitterPanel, which the exact Panel test above does not match, so
        // they are set here on each call.
        SplitA.Panel1.BackColor = backcolor;
        SplitA.Panel2.BackColor = backcolor;
        SplitB.Panel1.BackColor = backcolor;
        SplitB.Panel2.BackColor = backcolor;
        SplitC.Panel1.BackColor = backcolor;
        SplitC.Panel2.BackColor = backcolor;
    }

    private void CloseLabel_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void OnTop_Click(object sender, EventArgs e)
    {
        // AglLabel holds the settings colors once a connected tick has run; while TopMost is on,
        // OnTop shows them swapped.
        Color backcolor = AglLabel.BackColor;
        Color forecolor = AglLabel.ForeColor;
        if (TopMost)
        {
            TopMost = false;
            OnTop.BackColor = backcolor;
            OnTop.ForeColor = forecolor;
        }
        else
        {
            TopMost = true;
            OnTop.BackColor = forecolor;
            OnTop.ForeColor = backcolor;
        }
    }
}
