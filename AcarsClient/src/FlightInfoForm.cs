/*
 * Displays a small borderless panel of live flight values taken from the simulator handler and the
 * current schedule record. The constructor builds the controls, starts a 100 ms timer and loads
 * the saved window position. Load applies that position and fills the labels with captions. Each
 * tick while connected recolours the controls from the settings and rewrites every value in metric
 * or imperial units. Dragging the header moves the window, one header label toggles TopMost,
 * another closes the form, and closing saves the window's top-left corner.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using galsaRio;
using static galsaRio.Language;
using kACARSII_CustomControls;


public sealed class FlightInfoForm : Form
{
    private IContainer components;
    private SplitContainer Separator_Main;
    private SplitContainer Separator_Right;
    private SplitContainer _Separator_LeftRight;
    private Label label_Title;
    private Label label1_FlightNo;
    private Label label1_LoginName;
    private Label label1_EstimatedTime;
    private Label label1_Distance;
    private Label label1_Arrival;
    private Label label1_Departure;
    private Label label1_Pitch;
    private Label label1_GroundSpeed;
    private Label label1_TrueSpeed;
    private Label label1_IndicatedSpeed;
    private Label label1_VerticalSpeed;
    private Label label1_Heading;
    private Label label1_AMSL;
    private Label label1_AGL;
    private Label label_OnTop;

    public FlightInfoForm()
    {
        // This must run first, because the next lines touch label_OnTop and the timer handlers,
        // and the controls do not exist until it has built them.
        InitializeComponent();

        Icon = App.AppIcon;
        label_OnTop.Text = Trans.OnTop;

        // The event binds to the two-argument overload. The parameterless TimerUpdate_Tick only
        // sets captions.
        TimerUpdate.Tick += TimerUpdate_Tick;
        // The interval is in milliseconds, and setting Enabled starts the timer immediately,
        // before the form is shown.
        TimerUpdate.Interval = 100;
        TimerUpdate.Enabled = true;

        // The file name must be set before Load. The field is then replaced by the loaded object,
        // so anything configured on the first instance is discarded.
        _FormPosition.FileName = Library_Stuff.Settings_FormCoordinates_Filename(-1);

        _FormPosition = (FormPosition)_FormPosition.Load();
    }

    /// <summary>
    /// The field initialiser runs before the constructor body, so the FileName assignment there has
    /// an instance to configure.
    /// </summary>
    private readonly FormPosition _FormPosition = new FormPosition();
    /// <summary>
    /// This resolves to the Windows Forms timer, which raises Tick on the UI thread, so the handler
    /// can write label text without marshalling.
    /// </summary>
    private readonly Timer TimerUpdate = new Timer();

    [DllImport("User32.dll", EntryPoint = "ReleaseCapture")]
    public static extern bool ReleaseCapture();

    /// <summary>
    /// The parameters are positional: window handle, message id, wParam and lParam.
    /// </summary>
    [DllImport("User32.dll", EntryPoint = "SendMessage")]
    public static extern int SendMessage(IntPtr p0, int p1, int p2, int p3);

    #region DISPOSE
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion

    #region INITIALISATION
    /// <summary>
    /// The three horizontal split containers nest to stack four black bands in the 160 × 280 client
    /// area. The header is 40 px, leaving 280 − 40 − 1 = 239 for Separator_Right. Its route block
    /// takes 80, leaving 239 − 80 − 1 = 158. The two speed and altitude blocks then get 80 and 158
    /// − 80 − 1 = 77.
    /// </summary>
    private void InitializeComponent()
    {
        Separator_Main = new SplitContainer();
        label_OnTop = new Label();
        label1_FlightNo = new Label();
        label1_LoginName = new Label();
        label_Title = new Label();
        Separator_Right = new SplitContainer();
        label1_EstimatedTime = new Label();
        label1_Distance = new Label();
        label1_Arrival = new Label();
        label1_Departure = new Label();
        _Separator_LeftRight = new SplitContainer();
        label1_GroundSpeed = new Label();
        label1_VerticalSpeed = new Label();
        label1_TrueSpeed = new Label();
        label1_IndicatedSpeed = new Label();
        label1_Pitch = new Label();
        label1_Heading = new Label();
        label1_AMSL = new Label();
        label1_AGL = new Label();
        ((System.ComponentModel.ISupportInitialize) (Separator_Main)).BeginInit();
        Separator_Main.Panel1.SuspendLayout();
        Separator_Main.Panel2.SuspendLayout();
        Separator_Main.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) (Separator_Right)).BeginInit();
        Separator_Right.Panel1.SuspendLayout();
        Separator_Right.Panel2.SuspendLayout();
        Separator_Right.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) (_Separator_LeftRight)).BeginInit();
        _Separator_LeftRight.Panel1.SuspendLayout();
        _Separator_LeftRight.Panel2.SuspendLayout();
        _Separator_LeftRight.SuspendLayout();
        SuspendLayout();
        //
        // Separator_Main
        //
        Separator_Main.BackColor = Color.Lime;
        Separator_Main.Dock = DockStyle.Fill;
        Separator_Main.FixedPanel = FixedPanel.Panel1;
        Separator_Main.Location = new Point(0, 0);
        Separator_Main.Name = "Separator_Main";
        Separator_Main.Orientation = Orientation.Horizontal;
        //
        // Separator_Main.Panel1
        //
        Separator_Main.Panel1.BackColor = Color.Black;
        Separator_Main.Panel1.Controls.Add(label_OnTop);
        Separator_Main.Panel1.Controls.Add(label1_FlightNo);
        Separator_Main.Panel1.Controls.Add(label1_LoginName);
        Separator_Main.Panel1.Controls.Add(label_Title);
        Separator_Main.Panel1.MouseDown += Separator_Main_Panel1_MouseDown;
        //
        // Separator_Main.Panel2
        //
        Separator_Main.Panel2.Controls.Add(Separator_Right);
        Separator_Main.Size = new Size(160, 280);
        Separator_Main.SplitterDistance = 40;
        Separator_Main.SplitterWidth = 1;
        Separator_Main.TabIndex = 0;
        //
        // label_OnTop
        //
        label_OnTop.AutoSize = true;
        label_OnTop.BackColor = Color.Transparent;
        label_OnTop.Cursor = Cursors.Hand;
        label_OnTop.ForeColor = Color.Lime;
        label_OnTop.Location = new Point(4, 2);
        label_OnTop.Name = "label_OnTop";
        label_OnTop.Size = new Size(48, 13);
        label_OnTop.TabIndex = 3;
        label_OnTop.Text = "On Top";
        label_OnTop.Click += label_Title_Click;
        //
        // label1_FlightNo
        //
        label1_FlightNo.AutoSize = true;
        label1_FlightNo.BackColor = Color.Transparent;
        label1_FlightNo.Cursor = Cursors.Hand;
        label1_FlightNo.ForeColor = Color.Lime;
        label1_FlightNo.Location = new Point(4, 27);
        label1_FlightNo.Name = "label1_FlightNo";
        label1_FlightNo.Size = new Size(14, 13);
        label1_FlightNo.TabIndex = 2;
        label1_FlightNo.Text = "-";
        //
        // label1_LoginName
        //
        label1_LoginName.AutoSize = true;
        label1_LoginName.BackColor = Color.Transparent;
        label1_LoginName.Cursor = Cursors.Hand;
        label1_LoginName.ForeColor = Color.Lime;
        label1_LoginName.Location = new Point(4, 14);
        label1_LoginName.Name = "label1_LoginName";
        label1_LoginName.Size = new Size(14, 13);
        label1_LoginName.TabIndex = 1;
        label1_LoginName.Text = "-";
        //
        // label_Title
        //
        label_Title.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        label_Title.AutoSize = true;
        label_Title.BackColor = Color.Transparent;
        label_Title.Cursor = Cursors.Hand;
        label_Title.ForeColor = Color.Lime;
        label_Title.Location = new Point(143, 2);
        label_Title.Name = "label_Title";
        label_Title.Size = new Size(14, 13);
        label_Title.TabIndex = 0;
        label_Title.Text = "-";
        label_Title.Click += label_ExitButton_Click;
        //
        // Separator_Right
        //
        Separator_Right.Dock = DockStyle.Fill;
        Separator_Right.FixedPanel = FixedPanel.Panel1;
        Separator_Right.IsSplitterFixed = true;
        Separator_Right.Location = new Point(0, 0);
        Separator_Right.Name = "Separator_Right";
        Separator_Right.Orientation = Orientation.Horizontal;
        //
        // Separator_Right.Panel1
        //
        Separator_Right.Panel1.BackColor = Color.Black;
        Separator_Right.Panel1.Controls.Add(label1_EstimatedTime);
        Separator_Right.Panel1.Controls.Add(label1_Distance);
        Separator_Right.Panel1.Controls.Add(label1_Arrival);
        Separator_Right.Panel1.Controls.Add(label1_Departure);
        //
        // Separator_Right.Panel2
        //
        Separator_Right.Panel2.Controls.Add(_Separator_LeftRight);
        Separator_Right.Size = new Size(160, 239);
        Separator_Right.SplitterDistance = 80;
        Separator_Right.SplitterWidth = 1;
        Separator_Right.TabIndex = 0;
        //
        // label1_EstimatedTime
        //
        label1_EstimatedTime.AutoSize = true;
        label1_EstimatedTime.BackColor = Color.Transparent;
        label1_EstimatedTime.Cursor = Cursors.Hand;
        label1_EstimatedTime.ForeColor = Color.Lime;
        label1_EstimatedTime.Location = new Point(4, 59);
        label1_EstimatedTime.Name = "label1_EstimatedTime";
        label1_EstimatedTime.Size = new Size(51, 13);
        label1_EstimatedTime.TabIndex = 5;
        label1_EstimatedTime.Text = "E.T.A:";
        //
        // label1_Distance
        //
        label1_Distance.AutoSize = true;
        label1_Distance.BackColor = Color.Transparent;
        label1_Distance.Cursor = Cursors.Hand;
        label1_Distance.ForeColor = Color.Lime;
        label1_Distance.Location = new Point(4, 42);
        label1_Distance.Name = "label1_Distance";
        label1_Distance.Size = new Size(70, 13);
        label1_Distance.TabIndex = 4;
        label1_Distance.Text = "-";
        //
        // label1_Arrival
        //
        label1_Arrival.AutoSize = true;
        label1_Arrival.BackColor = Color.Transparent;
        label1_Arrival.Cursor = Cursors.Hand;
        label1_Arrival.ForeColor = Color.Lime;
        label1_Arrival.Location = new Point(4, 25);
        label1_Arrival.Name = "label1_Arrival";
        label1_Arrival.Size = new Size(39, 13);
        label1_Arrival.TabIndex = 3;
        label1_Arrival.Text = "-";
        //
        // label1_Departure
        //
        label1_Departure.AutoSize = true;
        label1_Departure.BackColor = Color.Transparent;
        label1_Departure.Cursor = Cursors.Hand;
        label1_Departure.ForeColor = Color.Lime;
        label1_Departure.Location = new Point(4, 8);
        label1_Departure.Name = "label1_Departure";
        label1_Departure.Size = new Size(57, 13);
        label1_Departure.TabIndex = 2;
        label1_Departure.Text = "-";
        //
        // _Separator_LeftRight
        //
        _Separator_LeftRight.Dock = DockStyle.Fill;
        _Separator_LeftRight.FixedPanel = FixedPanel.Panel1;
        _Separator_LeftRight.IsSplitterFixed = true;
        _Separator_LeftRight.Location = new Point(0, 0);
        _Separator_LeftRight.Name = "_Separator_LeftRight";
        _Separator_LeftRight.Orientation = Orientation.Horizontal;
        //
        // _Separator_LeftRight.Panel1
        //
        _Separator_LeftRight.Panel1.BackColor = Color.Black;
        _Separator_LeftRight.Panel1.Controls.Add(label1_GroundSpeed);
        _Separator_LeftRight.Panel1.Controls.Add(label1_VerticalSpeed);
        _Separator_LeftRight.Panel1.Controls.Add(label1_TrueSpeed);
        _Separator_LeftRight.Panel1.Controls.Add(label1_IndicatedSpeed);
        //
        // _Separator_LeftRight.Panel2
        //
        _Separator_LeftRight.Panel2.BackColor = Color.Black;
        _Separator_LeftRight.Panel2.Controls.Add(label1_Pitch);
        _Separator_LeftRight.Panel2.Controls.Add(label1_Heading);
        _Separator_LeftRight.Panel2.Controls.Add(label1_AMSL);
        _Separator_LeftRight.Panel2.Controls.Add(label1_AGL);
        _Separator_LeftRight.Size = new Size(160, 158);
        _Separator_LeftRight.SplitterDistance = 80;
        _Separator_LeftRight.SplitterWidth = 1;
        _Separator_LeftRight.TabIndex = 0;
        //
        // label1_GroundSpeed
        //
        label1_GroundSpeed.AutoSize = true;
        label1_GroundSpeed.BackColor = Color.Transparent;
        label1_GroundSpeed.Cursor = Cursors.Hand;
        label1_GroundSpeed.ForeColor = Color.Lime;
        label1_GroundSpeed.Location = new Point(4, 41);
        label1_GroundSpeed.Name = "label1_Pitch";
        label1_GroundSpeed.Size = new Size(25, 13);
        label1_GroundSpeed.TabIndex = 8;
        label1_GroundSpeed.Text = "Pitch:";
        //
        // label1_VerticalSpeed
        //
        label1_VerticalSpeed.AutoSize = true;
        label1_VerticalSpeed.BackColor = Color.Transparent;
        label1_VerticalSpeed.Cursor = Cursors.Hand;
        label1_VerticalSpeed.ForeColor = Color.Lime;
        label1_VerticalSpeed.Location = new Point(4, 59);
        label1_VerticalSpeed.Name = "label1_AMSL";
        label1_VerticalSpeed.Size = new Size(24, 13);
        label1_VerticalSpeed.TabIndex = 9;
        label1_VerticalSpeed.Text = "-";
        //
        // label1_TrueSpeed
        //
        label1_TrueSpeed.AutoSize = true;
        label1_TrueSpeed.BackColor = Color.Transparent;
        label1_TrueSpeed.Cursor = Cursors.Hand;
        label1_TrueSpeed.ForeColor = Color.Lime;
        label1_TrueSpeed.Location = new Point(4, 24);
        label1_TrueSpeed.Name = "label1_AGL";
        label1_TrueSpeed.Size = new Size(31, 13);
        label1_TrueSpeed.TabIndex = 7;
        label1_TrueSpeed.Text = "-";
        //
        // label1_IndicatedSpeed
        //
        label1_IndicatedSpeed.AutoSize = true;
        label1_IndicatedSpeed.BackColor = Color.Transparent;
        label1_IndicatedSpeed.Cursor = Cursors.Hand;
        label1_IndicatedSpeed.ForeColor = Color.Lime;
        label1_IndicatedSpeed.Location = new Point(4, 7);
        label1_IndicatedSpeed.Name = "label1_FlightLevel";
        label1_IndicatedSpeed.Size = new Size(27, 13);
        label1_IndicatedSpeed.TabIndex = 6;
        label1_IndicatedSpeed.Text = "-";
        //
        // label1_Pitch
        //
        label1_Pitch.AutoSize = true;
        label1_Pitch.BackColor = Color.Transparent;
        label1_Pitch.Cursor = Cursors.Hand;
        label1_Pitch.ForeColor = Color.Lime;
        label1_Pitch.Location = new Point(4, 59);
        label1_Pitch.Name = "label1_GroundSpeed";
        label1_Pitch.Size = new Size(34, 13);
        label1_Pitch.TabIndex = 9;
        label1_Pitch.Text = "-";
        //
        // label1_Heading
        //
        label1_Heading.AutoSize = true;
        label1_Heading.BackColor = Color.Transparent;
        label1_Heading.Cursor = Cursors.Hand;
        label1_Heading.ForeColor = Color.Lime;
        label1_Heading.Location = new Point(4, 41);
        label1_Heading.Name = "label1_IndicatedSpeed";
        label1_Heading.Size = new Size(53, 13);
        label1_Heading.TabIndex = 8;
        label1_Heading.Text = "-";
        //
        // label1_AMSL
        //
        label1_AMSL.AutoSize = true;
        label1_AMSL.BackColor = Color.Transparent;
        label1_AMSL.Cursor = Cursors.Hand;
        label1_AMSL.ForeColor = Color.Lime;
        label1_AMSL.Location = new Point(4, 24);
        label1_AMSL.Name = "label1_TrueSpeed";
        label1_AMSL.Size = new Size(39, 13);
        label1_AMSL.TabIndex = 7;
        label1_AMSL.Text = "-";
        //
        // label1_AGL
        //
        label1_AGL.AutoSize = true;
        label1_AGL.BackColor = Color.Transparent;
        label1_AGL.Cursor = Cursors.Hand;
        label1_AGL.ForeColor = Color.Lime;
        label1_AGL.Location = new Point(4, 7);
        label1_AGL.Name = "label1_Heading";
        label1_AGL.Size = new Size(31, 13);
        label1_AGL.TabIndex = 6;
        label1_AGL.Text = "-";
        //
        // LoadInformation
        //
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.Black;
        ClientSize = new Size(160, 280);
        Controls.Add(Separator_Main);
        FormBorderStyle = FormBorderStyle.None;
        Name = "LoadInformation";
        StartPosition = FormStartPosition.Manual;
        Text = "Information";
        FormClosed += LoadInformation_FormClosed;
        Load += LoadInformation_Load;
        Separator_Main.Panel1.ResumeLayout(false);
        Separator_Main.Panel1.PerformLayout();
        Separator_Main.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize) (Separator_Main)).EndInit();
        Separator_Main.ResumeLayout(false);
        Separator_Right.Panel1.ResumeLayout(false);
        Separator_Right.Panel1.PerformLayout();
        Separator_Right.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize) (Separator_Right)).EndInit();
        Separator_Right.ResumeLayout(false);
        _Separator_LeftRight.Panel1.ResumeLayout(false);
        _Separator_LeftRight.Panel1.PerformLayout();
        _Separator_LeftRight.Panel2.ResumeLayout(false);
        _Separator_LeftRight.Panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize) (_Separator_LeftRight)).EndInit();
        _Separator_LeftRight.ResumeLayout(false);
        ResumeLayout(false);
    }
    #endregion

    #region WINDOW LOADING
    private void LoadInformation_Load(object sender, System.EventArgs e)
    {
        // The position is applied in Load and not the constructor because StartPosition is Manual
        // and the window handle exists only here.
        _FormPosition.Set(this);

        // This calls the parameterless overload, so captions appear even when the simulator is not
        // connected and the timer handler returns early on every tick.
        TimerUpdate_Tick();
    }
    #endregion

    #region UPDATE TIMER
    /// <summary>
    /// Fills the labels with bare translated captions. This runs once on load so the panel has text
    /// before the first connected tick.
    /// </summary>
    private void TimerUpdate_Tick()
    {
        label1_AGL.Text = Trans.Agl;
        label1_Arrival.Text = Trans.Arrival;
        label1_AMSL.Text = Trans.Amsl;
        label1_Departure.Text = Trans.Departure;
        label1_Distance.Text = Trans.Distance;
        // This caption lasts only until the first connected tick, which replaces it with the bare
        // flight number.
        label1_FlightNo.Text = Trans.FlightNumber;
        label1_GroundSpeed.Text = Trans.GS;
        label1_Heading.Text = Trans.Heading;
        label1_IndicatedSpeed.Text = Trans.IAS;
        label_OnTop.Text = Trans.OnTop;
        label1_Pitch.Text = Trans.Pitch;
        label1_TrueSpeed.Text = Trans.TAS;
        label1_EstimatedTime.Text = Trans.Time;
        label1_VerticalSpeed.Text = Trans.VS;
    }
    #endregion

    #region TIMER FOR UPDATING INFORMATION
    /// <summary>
    /// This is the 100 ms timer handler and the only place live values are written.
    /// </summary>
    private void TimerUpdate_Tick(object sender, System.EventArgs e)
    {
        // Labels keep their last values, or their captions, while the simulator is disconnected.
        if (!FS_Handler.IsConnected) return;

        // Colours are reapplied on every tick so that changes made in the settings show within
        // about 100 ms.
        SetLabelColors(this);

        label1_Arrival.Text = Trans.Arrival + ":  " + CurrentScheduleControl.Record.ArrivalAirportIcao;
        label1_Departure.Text = Trans.Departure + ":  " + CurrentScheduleControl.Record.DepartureAirportIcao;

        // The flight number and, below, the pilot name are shown without a caption prefix.
        label1_FlightNo.Text = CurrentScheduleControl.Record.FlightNumber;

        // The cast truncates toward zero, so a heading of 359.7 is shown as 359.
        label1_Heading.Text = Trans.Heading + ":  " + (int) FS_Handler.Aircraft_Heading;

        label1_LoginName.Text = UserdataControl.UserProfile.PilotName;
        // Pitch is appended with its default string conversion and no rounding, unlike heading.
        label1_Pitch.Text = Trans.Pitch + ":  " + FS_Handler.Aircraft_Pitch + Abbreviations.DegreeSymbol;

        label1_EstimatedTime.Text = Trans.EstTime + ":  " + CurrentScheduleControl.Record.TimeRemaining;

        // The ground speed turns red when the aircraft is not airborne and moving faster than 30
        // knots. Otherwise it matches the other labels.
        label1_GroundSpeed.ForeColor = !FS_Handler.Aircraft_IsAirbourne && FS_Handler.Speed_Ground_Knots > 30 ? Color.Red : label1_Heading.ForeColor;

        // The unit setting is read on every tick, so switching between metric and imperial takes
        // effect on the next tick.
        if (App.Settings.InfoPanel_DisplayMetric)
        {
            label1_AGL.Text = Trans.Agl + ":  " + FS_Handler.Altitude_Above_Ground_Meter + Abbreviations.Meter;
            label1_AMSL.Text = Trans.Amsl + ":  " + FS_Handler.Altitude_Above_SeaLevel_Meter + Abbreviations.Meter;

            // Converts statute miles to kilometres. For example, 100 mi × 1.60934 = 160.9 km.
            label1_Distance.Text = Trans.EstDistance + ":  " + (CurrentScheduleControl.Record.DistanceRemaining_Miles*1.60934).ToString("F1") + Abbreviations.Kilometer;

            // The metric speeds come from separate handler properties. Only the distance is
            // converted here.
            label1_GroundSpeed.Text = Trans.GS + ":  " + FS_Handler.Speed_Ground_KPH + Abbreviations.KilometerPerHour;
            label1_IndicatedSpeed.Text = Trans.IAS + ":  " + FS_Handler.Speed_IndicatedAirSpeed_KPH + Abbreviations.KilometerPerHour;
            label1_TrueSpeed.Text = Trans.TAS + ":  " + FS_Handler.Speed_TrueAirSpeed_KPH + Abbreviations.KilometerPerHour;
            label1_VerticalSpeed.Text = Trans.VS + ":  " + FS_Handler.Speed_Vertical_MPM + Abbreviations.MeterPerMinute;
        }
        else
        {
            label1_AGL.Text = Trans.Agl + ":  " + FS_Handler.Altitude_Above_Ground_Foot + Abbreviations.Feet;
            label1_AMSL.Text = Trans.Amsl + ":  " + FS_Handler.Altitude_Above_SeaLevel_Foot + Abbreviations.Feet;

            // F1 rounds to one decimal place, so 123.46 miles shows as 123.5.
            label1_Distance.Text = Trans.EstDistance + ":  " + CurrentScheduleControl.Record.DistanceRemaining_Miles.ToString("F1") + Abbreviations.Mile;

            label1_GroundSpeed.Text = Trans.GS + ":  " + FS_Handler.Speed_Ground_Knots + Abbreviations.Knots;
            label1_IndicatedSpeed.Text = Trans.IAS + ":  " + FS_Handler.Speed_IndicatedAirSpeed_Knots + Abbreviations.Knots;
            label1_TrueSpeed.Text = Trans.TAS + ":  " + FS_Handler.Speed_TrueAirSpeed_Knots + Abbreviations.Knots;
            label1_VerticalSpeed.Text = Trans.VS + ":  " + FS_Handler.Speed_Vertical_FPM + Abbreviations.FeetPerMinute;
        }
    }
    #endregion

    #region MESSING AROUND WITH THE FORM POSITION
    /// <summary>
    /// Only the header panel's own surface starts a drag. Presses on the labels inside it go to
    /// those labels instead.
    /// </summary>
    private void Separator_Main_Panel1_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Left) return;

        ReleaseCapture();
        // Starts a native drag of the borderless window. 0xA1 is WM_NCLBUTTONDOWN and 0x2 is
        // HTCAPTION, so Windows moves the form as if its title bar were dragged. The mouse capture
        // must be released first, or the message has no effect.
        SendMessage(Handle, 0xa1, 0x2, 0);
    }
    #endregion

    #region CLICKING ON CONTROLS
    /// <summary>
    /// Closing through the header label also ends here, so every close path saves the position.
    /// </summary>
    private void LoadInformation_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Only the top-left corner is persisted, because the size is fixed by the designer.
        _FormPosition.Position_Left = Left;
        _FormPosition.Position_Top = Top;
        // The position is written to the file whose name was set in the constructor.
        _FormPosition.Save();
    }

    /// <summary>
    /// Walks the control tree depth first, recolouring children before their parent. The form
    /// itself matches none of the type checks, so its own BackColor is left unchanged.
    /// </summary>
    private void SetLabelColors(Control control)
    {
        // The settings are read on each call, one call per visited control, so a tick always
        // applies the current values.
        Color backColor = App.Settings.InfoPanel_BackColor;
        Color foreColor = App.Settings.InfoPanel_ForeColor;

        if (control.HasChildren)
        {
            foreach (Control subControl in control.Controls)
            {
                // Recursion covers the labels nested two and three split containers deep.
                SetLabelColors(subControl);
            }
        }

        // Exact type checks are used, so subclasses of Label, SplitContainer or Panel are not
        // recoloured.
        if (control.GetType() == typeof (Label))
        {
            // label_OnTop is skipped so its inverted on-top colours survive every tick. Renaming
            // this control breaks that.
            if (control.Name == "label_OnTop") return;

            control.ForeColor = foreColor;
            control.BackColor = backColor;
        }

        // All three separators match this check, so each divider line is drawn in the foreground
        // colour.
        if (control.GetType() == typeof (SplitContainer))
        {
            // The SplitContainer background shows only through its splitter, so the 1-pixel
            // dividers take the foreground colour.
            control.BackColor = foreColor;
        }

        if (control.GetType() == typeof (Panel))
        {
            control.BackColor = backColor;
        }

        // The SplitterPanels are set explicitly, and on every call, because their type is
        // SplitterPanel rather than Panel and the exact-type check above would miss them.
        Separator_Main.Panel1.BackColor = backColor;
        Separator_Main.Panel2.BackColor = backColor;
        Separator_Right.Panel1.BackColor = backColor;
        Separator_Right.Panel2.BackColor = backColor;
        _Separator_LeftRight.Panel1.BackColor = backColor;
        _Separator_LeftRight.Panel2.BackColor = backColor;
    }

    /// <summary>
    /// Close raises FormClosed, which saves the window position.
    /// </summary>
    private void label_ExitButton_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Toggles whether the window stays above other windows, and marks the state through the
    /// button's colours.
    /// </summary>
    private void label_Title_Click(object sender, System.EventArgs e)
    {
        // label1_AGL supplies the current user colours because SetLabelColors keeps it in sync
        // with the settings.
        Color backColor = label1_AGL.BackColor;
        Color foreColor = label1_AGL.ForeColor;

        // While the form is on top, the button shows inverted colours. Turning it off restores the
        // normal pair.
        if (TopMost)
        {
            TopMost = false;
            label_OnTop.BackColor = backColor;
            label_OnTop.ForeColor = foreColor;
        }
        else
        {
            // The pair is swapped, so with lime-on-black settings the button turns black on lime
            // while the window is on top.
            TopMost = true;
            label_OnTop.BackColor = foreColor;
            label_OnTop.ForeColor = backColor;
        }
    }
    #endregion
}
