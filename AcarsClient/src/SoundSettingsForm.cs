/*
 * Lets the user pick, preview and mute the sound files used for speed, altitude callout,
 * transition, flight phase, landing gear and cabin announcements, and set a master volume. On Load
 * the form attaches the volume handler, restores its window position, and LoadSettings copies
 * every path, numeric setting, level and mute flag from SoundControl.SoundFile into the controls.
 * Each sound row pairs a choose handler, which runs ChooseFile and shows the result through
 * ShortenPath, with a play handler that passes the full stored path to SoundControl.Play. Volume
 * changes go to App.Settings and are saved at once, apart from the Save and Cancel buttons. The
 * window position is read in the constructor and written when the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using galsaRio;
using kACARSII_CustomControls;
using static galsaRio.Language;

/// <summary>
/// Settings window that edits the shared SoundControl.SoundFile object in place. Every choose,
/// numeric, combo and mute handler writes into that object straight away, so previews and other
/// readers see a change before Save is pressed. Save persists the object. Defaults replaces it
/// with a fresh Sound instance, and Cancel reloads the last saved values.
/// </summary>
public sealed class SoundSettingsForm : Form
{
    /// <summary>
    /// Container handed to the ToolTip in InitializeComponent; Dispose releases it, and the tooltip
    /// with it.
    /// </summary>
    private IContainer components;
    /// <summary>
    /// Outer split: its top panel is fixed at 52 pixels with a locked splitter and holds the volume
    /// group, and its lower panel holds the inner split.
    /// </summary>
    private SplitContainer splitContainerMain;
    /// <summary>
    /// Disabled as a whole by the mute-all handler, so the volume slider can't be moved while
    /// everything is muted.
    /// </summary>
    private GroupBox groupBoxVolume;
    /// <summary>
    /// Its VolumeMediaPlayer value is ten times App.Settings.Volume; see RefreshVolume and
    /// VolumeControl_VolumeChanged.
    /// </summary>
    private VolumeControl volumeControl;
    /// <summary>
    /// Inner split whose bottom panel is fixed, so the Save, Cancel and Defaults row keeps its
    /// height while the tab area above it scrolls.
    /// </summary>
    private SplitContainer splitContainerContent;
    /// <summary>
    /// Holds five tabs: misc with the mute and info groups, phases with transitions, speeds with
    /// gear, altitude callouts, and cabin attendant.
    /// </summary>
    private TabControl tabControlSounds;
    private TabPage tabPageMisc;
    private GroupBox groupBoxInfo;
    private TabPage tabPagePhases;
    private GroupBox groupBoxTransitions;
    private Button buttonPlayTransition18000Down;
    private Button buttonChooseTransition18000Down;
    /// <summary>
    /// Path boxes like this one are read-only and show the ShortenPath form, so the full path is
    /// held only in SoundControl.SoundFile and changes only through a choose button.
    /// </summary>
    private TextBox textBoxTransition18000Down;
    private Button buttonPlayTransition10000Down;
    private Button buttonChooseTransition10000Down;
    private TextBox textBoxTransition10000Down;
    private Button buttonPlayTransition18000Up;
    private Button buttonChooseTransition18000Up;
    private TextBox textBoxTransition18000Up;
    private Button buttonPlayTransition10000Up;
    private Button buttonChooseTransition10000Up;
    private TextBox textBoxTransition10000Up;
    private GroupBox groupBoxPhases;
    /// <summary>
    /// Numeric boxes keep whole numbers from 0 to 1000, the default minimum and the maximum set in
    /// the layout code, and their handlers copy each change straight into SoundFile.
    /// </summary>
    private NumericUpDown numericTaxiIn;
    private Button buttonPlayTaxiIn;
    private Button buttonChooseTaxiIn;
    private TextBox textBoxTaxiIn;
    private NumericUpDown numericTaxiOut;
    private Button buttonPlayTaxiOut;
    private Button buttonChooseTaxiOut;
    private TextBox textBoxTaxiOut;
    private Button buttonPlayEngineStart;
    private Button buttonChooseEngineStart;
    private TextBox textBoxEngineStart;
    private Button buttonPlayLanded;
    private Button buttonChooseLanded;
    private TextBox textBoxLanded;
    private Button buttonPlayArrived;
    private Button buttonChooseArrived;
    private TextBox textBoxArrived;
    private Button buttonPlayApproach;
    private Button buttonChooseApproach;
    private TextBox textBoxApproach;
    private Button buttonPlayDescent;
    private Button buttonChooseDescent;
    private TextBox textBoxDescent;
    private Button buttonPlayCruise;
    private Button buttonChooseCruise;
    private TextBox textBoxCruise;
    private Button buttonPlayTakeOff;
    private Button buttonChooseTakeOff;
    private TextBox textBoxTakeOff;
    private Button buttonPlayPushback;
    private Button buttonChoosePushback;
    private TextBox textBoxPushback;
    private Button buttonPlayBoarding;
    private Button buttonChooseBoarding;
    private TextBox textBoxBoarding;
    private TabPage tabPageSpeedsGear;
    private GroupBox groupBoxGear;
    private Button buttonPlayGearDown;
    private Button buttonChooseGearDown;
    private TextBox textBoxGearDown;
    private Button buttonPlayGearUp;
    private Button buttonChooseGearUp;
    private TextBox textBoxGearUp;
    private GroupBox groupBoxSpeeds;
    /// <summary>
    /// The V-speed numerics each write to the matching *_Setting field of SoundFile, within the
    /// same 0 to 1000 range.
    /// </summary>
    private NumericUpDown numericV2;
    private NumericUpDown numericVR;
    private NumericUpDown numericV1;
    private Button buttonPlayV2;
    private Button buttonChooseV2;
    private TextBox textBoxV2;
    private Button buttonPlayVR;
    private Button buttonChooseVR;
    private TextBox textBoxVR;
    private Button buttonPlayV1;
    private Button buttonChooseV1;
    private TextBox textBoxV1;
    private GroupBox groupBoxActions;
    private Button buttonCancel;
    private Button buttonSave;
    private Button buttonDefaults;
    private TabPage tabPageCallouts;
    private GroupBox groupBoxCallouts;
    private Button buttonPlayAlt10;
    private TextBox textBoxAlt10;
    private Button buttonPlayAlt20;
    private TextBox textBoxAlt20;
    private Button buttonPlayAlt30;
    private TextBox textBoxAlt30;
    private Button buttonPlayAlt40;
    private TextBox textBoxAlt40;
    private Button buttonPlayAlt50;
    private TextBox textBoxAlt50;
    private Button buttonPlayAlt100;
    private TextBox textBoxAlt100;
    private Button buttonPlayAlt200;
    private TextBox textBoxAlt200;
    private Button buttonPlayAlt300;
    private TextBox textBoxAlt300;
    private Button buttonPlayAlt400;
    private TextBox textBoxAlt400;
    private Button buttonChooseAlt40;
    private Button buttonChooseAlt50;
    private Button buttonChooseAlt100;
    private Button buttonChooseAlt10;
    private Button buttonChooseAlt20;
    private Button buttonChooseAlt30;
    private Button buttonChooseAlt200;
    private Button buttonChooseAlt300;
    private Button buttonChooseAlt400;
    private Button buttonPlayAlt500;
    private Button buttonChooseAlt500;
    private TextBox textBoxAlt500;
    private Button buttonPlayAlt1000;
    private Button buttonChooseAlt1000;
    private TextBox textBoxAlt1000;
    private Button buttonPlayAlt2500;
    private Button buttonChooseAlt2500;
    private TextBox textBoxAlt2500;
    private NumericUpDown numericGroundSpeedLanding;
    private NumericUpDown numericGroundSpeedTakeoff;
    private Button buttonPlayGroundSpeedLanding;
    private Button buttonChooseGroundSpeedLanding;
    private TextBox textBoxGroundSpeedLanding;
    private Button buttonPlayGroundSpeedTakeoff;
    private Button buttonChooseGroundSpeedTakeoff;
    private TextBox textBoxGroundSpeedTakeoff;
    private Button buttonPlayGearMoving;
    private Button buttonChooseGearMoving;
    private TextBox textBoxGearMoving;
    private Button buttonPlayGearMovingDown;
    private Button buttonChooseGearMovingDown;
    private TextBox textBoxGearMovingDown;
    private Button buttonPlayGearMovingUp;
    private Button buttonChooseGearMovingUp;
    private TextBox textBoxGearMovingUp;
    /// <summary>
    /// Shared tooltip for the numeric and combo boxes, shown with the info icon.
    /// </summary>
    private ToolTip toolTip;
    private NumericUpDown numericPositiveRate;
    private Button buttonPlayPositiveRate;
    private Button buttonChoosePositiveRate;
    private TextBox textBoxPositiveRate;
    private TabPage tabPageAttendant;
    private GroupBox groupBoxAttendant;
    private Button buttonPlayNoSmokingOff;
    private Button buttonChooseNoSmokingOff;
    private TextBox textBoxNoSmokingOff;
    private Button buttonPlaySeatBeltOff;
    private Button buttonChooseSeatBeltOff;
    private TextBox textBoxSeatBeltOff;
    private Button buttonPlayNoSmokingOn;
    private Button buttonChooseNoSmokingOn;
    private TextBox textBoxNoSmokingOn;
    private Button buttonPlaySeatBeltOn;
    private Button buttonChooseSeatBeltOn;
    private TextBox textBoxSeatBeltOn;
    private Button buttonPlayMainDoorClose;
    private Button buttonChooseMainDoorClose;
    private TextBox textBoxMainDoorClose;
    private Button buttonPlayMainDoorOpen;
    private Button buttonChooseMainDoorOpen;
    private TextBox textBoxMainDoorOpen;
    /// <summary>
    /// Three level pickers, one per turbulence sound, each filled with the same five entries; the
    /// selected index, not the entry text, is what gets stored.
    /// </summary>
    private ComboBox comboBoxTurbulenceHigh;
    private ComboBox comboBoxTurbulenceMiddle;
    private ComboBox comboBoxTurbulenceBottom;
    private Button buttonPlayTurbulenceHigh;
    private Button buttonChooseTurbulenceHigh;
    private TextBox textBoxTurbulenceHigh;
    private Button buttonPlayTurbulenceMiddle;
    private Button buttonChooseTurbulenceMiddle;
    private TextBox textBoxTurbulenceMiddle;
    private Button buttonPlayTurbulenceBottom;
    private Button buttonChooseTurbulenceBottom;
    private TextBox textBoxTurbulenceBottom;
    /// <summary>
    /// Holds the mute-all box and six category boxes; each category box enables or disables one
    /// sound group elsewhere on the form.
    /// </summary>
    private GroupBox groupBoxMute;
    private CheckBox checkBoxMuteAttendant;
    private CheckBox checkBoxMuteLandingGear;
    private CheckBox checkBoxMutePhases;
    private CheckBox checkBoxMuteTransitions;
    private CheckBox checkBoxMuteCallouts;
    private CheckBox checkBoxMuteSpeeds;
    /// <summary>
    /// While checked it overrides the six category boxes by disabling them and every sound group;
    /// unchecking restores each group from its own category box.
    /// </summary>
    private CheckBox checkBoxMuteAll;
    private Label labelInfo;

    /// <summary>
    /// Saved window position. The constructor replaces this instance with the object returned by
    /// Load, so the one created here only carries the file name into that call.
    /// </summary>
    private FormPosition formPosition = new FormPosition();
    /// <summary>
    /// One dialog serves every choose button; ChooseFile resets its start folder and file name on
    /// each use, and the Load handler sets its filter once.
    /// </summary>
    private OpenFileDialog openFileDialog = new OpenFileDialog();

    /// <summary>
    /// Builds the controls, sets the icon and translated title, then sets the position file name
    /// and replaces formPosition with the result of its Load. The loaded position is applied later,
    /// in the Load handler, through formPosition.Set.
    /// </summary>
    public SoundSettingsForm()
    {
        InitializeComponent();
        Icon = App.AppIcon;
        Text = Trans.Sound_SettingsTitle;
        formPosition.FileName = StringTable.cho(-1115422522);
        // The cast needs Load to return a FormPosition; any other object type throws
        // InvalidCastException here.
        formPosition = (FormPosition)formPosition.Load();
    }

    /// <summary>
    /// Releases the components container only on an explicit dispose, then lets the base Form
    /// dispose its child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out every control in code: a volume group above a tab control, with an
    /// action row pinned below. Sound rows share one grid, with the choose button at x 9, the
    /// read-only path box at x 137, an optional numeric or level combo just left of the play button
    /// at x 385, and rows about 30 pixels apart. Every button, numeric, combo and check box is
    /// wired to its handler here. Cancel and Save carry DialogResult values, and ControlBox is off,
    /// so the window has no title-bar close box.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoundSettingsForm));
        splitContainerMain = new System.Windows.Forms.SplitContainer();
        groupBoxVolume = new System.Windows.Forms.GroupBox();
        volumeControl = new kACARSII_CustomControls.VolumeControl();
        splitContainerContent = new System.Windows.Forms.SplitContainer();
        tabControlSounds = new System.Windows.Forms.TabControl();
        tabPageMisc = new System.Windows.Forms.TabPage();
        groupBoxMute = new System.Windows.Forms.GroupBox();
        checkBoxMuteAttendant = new System.Windows.Forms.CheckBox();
        checkBoxMuteLandingGear = new System.Windows.Forms.CheckBox();
        checkBoxMutePhases = new System.Windows.Forms.CheckBox();
        checkBoxMuteTransitions = new System.Windows.Forms.CheckBox();
        checkBoxMuteCallouts = new System.Windows.Forms.CheckBox();
        checkBoxMuteSpeeds = new System.Windows.Forms.CheckBox();
        checkBoxMuteAll = new System.Windows.Forms.CheckBox();
        groupBoxInfo = new System.Windows.Forms.GroupBox();
        labelInfo = new System.Windows.Forms.Label();
        tabPagePhases = new System.Windows.Forms.TabPage();
        groupBoxTransitions = new System.Windows.Forms.GroupBox();
        buttonPlayTransition18000Down = new System.Windows.Forms.Button();
        buttonChooseTransition18000Down = new System.Windows.Forms.Button();
        textBoxTransition18000Down = new System.Windows.Forms.TextBox();
        buttonPlayTransition10000Down = new System.Windows.Forms.Button();
        buttonChooseTransition10000Down = new System.Windows.Forms.Button();
        textBoxTransition10000Down = new System.Windows.Forms.TextBox();
        buttonPlayTransition18000Up = new System.Windows.Forms.Button();
        buttonChooseTransition18000Up = new System.Windows.Forms.Button();
        textBoxTransition18000Up = new System.Windows.Forms.TextBox();
        buttonPlayTransition10000Up = new System.Windows.Forms.Button();
        buttonChooseTransition10000Up = new System.Windows.Forms.Button();
        textBoxTransition10000Up = new System.Windows.Forms.TextBox();
        groupBoxPhases = new System.Windows.Forms.GroupBox();
        numericTaxiIn = new System.Windows.Forms.NumericUpDown();
        buttonPlayTaxiIn = new System.Windows.Forms.Button();
        buttonChooseTaxiIn = new System.Windows.Forms.Button();
        textBoxTaxiIn = new System.Windows.Forms.TextBox();
        numericTaxiOut = new System.Windows.Forms.NumericUpDown();
        buttonPlayTaxiOut = new System.Windows.Forms.Button();
        buttonChooseTaxiOut = new System.Windows.Forms.Button();
        textBoxTaxiOut = new System.Windows.Forms.TextBox();
        buttonPlayEngineStart = new System.Windows.Forms.Button();
        buttonChooseEngineStart = new System.Windows.Forms.Button();
        textBoxEngineStart = new System.Windows.Forms.TextBox();
        buttonPlayLanded = new System.Windows.Forms.Button();
        buttonChooseLanded = new System.Windows.Forms.Button();
        textBoxLanded = new System.Windows.Forms.TextBox();
        buttonPlayArrived = new System.Windows.Forms.Button();
        buttonChooseArrived = new System.Windows.Forms.Button();
        textBoxArrived = new System.Windows.Forms.TextBox();
        buttonPlayApproach = new System.Windows.Forms.Button();
        buttonChooseApproach = new System.Windows.Forms.Button();
        textBoxApproach = new System.Windows.Forms.TextBox();
        buttonPlayDescent = new System.Windows.Forms.Button();
        buttonChooseDescent = new System.Windows.Forms.Button();
        textBoxDescent = new System.Windows.Forms.TextBox();
        buttonPlayCruise = new System.Windows.Forms.Button();
        buttonChooseCruise = new System.Windows.Forms.Button();
        textBoxCruise = new System.Windows.Forms.TextBox();
        buttonPlayTakeOff = new System.Windows.Forms.Button();
        buttonChooseTakeOff = new System.Windows.Forms.Button();
        textBoxTakeOff = new System.Windows.Forms.TextBox();
        buttonPlayPushback = new System.Windows.Forms.Button();
        buttonChoosePushback = new System.Windows.Forms.Button();
        textBoxPushback = new System.Windows.Forms.TextBox();
        buttonPlayBoarding = new System.Windows.Forms.Button();
        buttonChooseBoarding = new System.Windows.Forms.Button();
        textBoxBoarding = new System.Windows.Forms.TextBox();
        tabPageSpeedsGear = new System.Windows.Forms.TabPage();
        groupBoxGear = new System.Windows.Forms.GroupBox();
        buttonPlayGearMoving = new System.Windows.Forms.Button();
        buttonChooseGearMoving = new System.Windows.Forms.Button();
        textBoxGearMoving = new System.Windows.Forms.TextBox();
        buttonPlayGearMovingDown = new System.Windows.Forms.Button();
        buttonChooseGearMovingDown = new System.Windows.Forms.Button();
        textBoxGearMovingDown = new System.Windows.Forms.TextBox();
        buttonPlayGearMovingUp = new System.Windows.Forms.Button();
        buttonChooseGearMovingUp = new System.Windows.Forms.Button();
        textBoxGearMovingUp = new System.Windows.Forms.TextBox();
        buttonPlayGearDown = new System.Windows.Forms.Button();
        buttonChooseGearDown = new System.Windows.Forms.Button();
        textBoxGearDown = new System.Windows.Forms.TextBox();
        buttonPlayGearUp = new System.Windows.Forms.Button();
        buttonChooseGearUp = new System.Windows.Forms.Button();
        textBoxGearUp = new System.Windows.Forms.TextBox();
        groupBoxSpeeds = new System.Windows.Forms.GroupBox();
        numericPositiveRate = new System.Windows.Forms.NumericUpDown();
        buttonPlayPositiveRate = new System.Windows.Forms.Button();
        buttonChoosePositiveRate = new System.Windows.Forms.Button();
        textBoxPositiveRate = new System.Windows.Forms.TextBox();
        numericGroundSpeedLanding = new System.Windows.Forms.NumericUpDown();
        numericGroundSpeedTakeoff = new System.Windows.Forms.NumericUpDown();
        buttonPlayGroundSpeedLanding = new System.Windows.Forms.Button();
        buttonChooseGroundSpeedLanding = new System.Windows.Forms.Button();
        textBoxGroundSpeedLanding = new System.Windows.Forms.TextBox();
        buttonPlayGroundSpeedTakeoff = new System.Windows.Forms.Button();
        buttonChooseGroundSpeedTakeoff = new System.Windows.Forms.Button();
        textBoxGroundSpeedTakeoff = new System.Windows.Forms.TextBox();
        numericV2 = new System.Windows.Forms.NumericUpDown();
        numericVR = new System.Windows.Forms.NumericUpDown();
        numericV1 = new System.Windows.Forms.NumericUpDown();
        buttonPlayV2 = new System.Windows.Forms.Button();
        buttonChooseV2 = new System.Windows.Forms.Button();
        textBoxV2 = new System.Windows.Forms.TextBox();
        buttonPlayVR = new System.Windows.Forms.Button();
        buttonChooseVR = new System.Windows.Forms.Button();
        textBoxVR = new System.Windows.Forms.TextBox();
        buttonPlayV1 = new System.Windows.Forms.Button();
        buttonChooseV1 = new System.Windows.Forms.Button();
        textBoxV1 = new System.Windows.Forms.TextBox();
        tabPageCallouts = new System.Windows.Forms.TabPage();
        groupBoxCallouts = new System.Windows.Forms.GroupBox();
        buttonPlayAlt10 = new System.Windows.Forms.Button();
        textBoxAlt10 = new System.Windows.Forms.TextBox();
        buttonPlayAlt20 = new System.Windows.Forms.Button();
        textBoxAlt20 = new System.Windows.Forms.TextBox();
        buttonPlayAlt30 = new System.Windows.Forms.Button();
        textBoxAlt30 = new System.Windows.Forms.TextBox();
        buttonPlayAlt40 = new System.Windows.Forms.Button();
        textBoxAlt40 = new System.Windows.Forms.TextBox();
        buttonPlayAlt50 = new System.Windows.Forms.Button();
        textBoxAlt50 = new System.Windows.Forms.TextBox();
        buttonPlayAlt100 = new System.Windows.Forms.Button();
        textBoxAlt100 = new System.Windows.Forms.TextBox();
        buttonPlayAlt200 = new System.Windows.Forms.Button();
        textBoxAlt200 = new System.Windows.Forms.TextBox();
        buttonPlayAlt300 = new System.Windows.Forms.Button();
        textBoxAlt300 = new System.Windows.Forms.TextBox();
        buttonPlayAlt400 = new System.Windows.Forms.Button();
        textBoxAlt400 = new System.Windows.Forms.TextBox();
        buttonChooseAlt40 = new System.Windows.Forms.Button();
        buttonChooseAlt50 = new System.Windows.Forms.Button();
        buttonChooseAlt100 = new System.Windows.Forms.Button();
        buttonChooseAlt10 = new System.Windows.Forms.Button();
        buttonChooseAlt20 = new System.Windows.Forms.Button();
        buttonChooseAlt30 = new System.Windows.Forms.Button();
        buttonChooseAlt200 = new System.Windows.Forms.Button();
        buttonChooseAlt300 = new System.Windows.Forms.Button();
        buttonChooseAlt400 = new System.Windows.Forms.Button();
        buttonPlayAlt500 = new System.Windows.Forms.Button();
        buttonChooseAlt500 = new System.Windows.Forms.Button();
        textBoxAlt500 = new System.Windows.Forms.TextBox();
        buttonPlayAlt1000 = new System.Windows.Forms.Button();
        buttonChooseAlt1000 = new System.Windows.Forms.Button();
        textBoxAlt1000 = new System.Windows.Forms.TextBox();
        buttonPlayAlt2500 = new System.Windows.Forms.Button();
        buttonChooseAlt2500 = new System.Windows.Forms.Button();
        textBoxAlt2500 = new System.Windows.Forms.TextBox();
        tabPageAttendant = new System.Windows.Forms.TabPage();
        groupBoxAttendant = new System.Windows.Forms.GroupBox();
        comboBoxTurbulenceHigh = new System.Windows.Forms.ComboBox();
        comboBoxTurbulenceMiddle = new System.Windows.Forms.ComboBox();
        comboBoxTurbulenceBottom = new System.Windows.Forms.ComboBox();
        buttonPlayTurbulenceHigh = new System.Windows.Forms.Button();
        buttonChooseTurbulenceHigh = new System.Windows.Forms.Button();
        textBoxTurbulenceHigh = new System.Windows.Forms.TextBox();
        buttonPlayTurbulenceMiddle = new System.Windows.Forms.Button();
        buttonChooseTurbulenceMiddle = new System.Windows.Forms.Button();
        textBoxTurbulenceMiddle = new System.Windows.Forms.TextBox();
        buttonPlayTurbulenceBottom = new System.Windows.Forms.Button();
        buttonChooseTurbulenceBottom = new System.Windows.Forms.Button();
        textBoxTurbulenceBottom = new System.Windows.Forms.TextBox();
        buttonPlayMainDoorClose = new System.Windows.Forms.Button();
        buttonChooseMainDoorClose = new System.Windows.Forms.Button();
        textBoxMainDoorClose = new System.Windows.Forms.TextBox();
        buttonPlayMainDoorOpen = new System.Windows.Forms.Button();
        buttonChooseMainDoorOpen = new System.Windows.Forms.Button();
        textBoxMainDoorOpen = new System.Windows.Forms.TextBox();
        buttonPlayNoSmokingOff = new System.Windows.Forms.Button();
        buttonChooseNoSmokingOff = new System.Windows.Forms.Button();
        textBoxNoSmokingOff = new System.Windows.Forms.TextBox();
        buttonPlaySeatBeltOff = new System.Windows.Forms.Button();
        buttonChooseSeatBeltOff = new System.Windows.Forms.Button();
        textBoxSeatBeltOff = new System.Windows.Forms.TextBox();
        buttonPlayNoSmokingOn = new System.Windows.Forms.Button();
        buttonChooseNoSmokingOn = new System.Windows.Forms.Button();
        textBoxNoSmokingOn = new System.Windows.Forms.TextBox();
        buttonPlaySeatBeltOn = new System.Windows.Forms.Button();
        buttonChooseSeatBeltOn = new System.Windows.Forms.Button();
        textBoxSeatBeltOn = new System.Windows.Forms.TextBox();
        groupBoxActions = new System.Windows.Forms.GroupBox();
        buttonCancel = new System.Windows.Forms.Button();
        buttonSave = new System.Windows.Forms.Button();
        buttonDefaults = new System.Windows.Forms.Button();
        toolTip = new System.Windows.Forms.ToolTip(components);
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
        this.splitContainerMain.Panel1.SuspendLayout();
        this.splitContainerMain.Panel2.SuspendLayout();
        this.splitContainerMain.SuspendLayout();
        this.groupBoxVolume.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerContent)).BeginInit();
        this.splitContainerContent.Panel1.SuspendLayout();
        this.splitContainerContent.Panel2.SuspendLayout();
        this.splitContainerContent.SuspendLayout();
        this.tabControlSounds.SuspendLayout();
        this.tabPageMisc.SuspendLayout();
        this.groupBoxMute.SuspendLayout();
        this.groupBoxInfo.SuspendLayout();
        this.tabPagePhases.SuspendLayout();
        this.groupBoxTransitions.SuspendLayout();
        this.groupBoxPhases.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numericTaxiIn)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericTaxiOut)).BeginInit();
        this.tabPageSpeedsGear.SuspendLayout();
        this.groupBoxGear.SuspendLayout();
        this.groupBoxSpeeds.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numericPositiveRate)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericGroundSpeedLanding)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericGroundSpeedTakeoff)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericV2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericVR)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericV1)).BeginInit();
        this.tabPageCallouts.SuspendLayout();
        this.groupBoxCallouts.SuspendLayout();
        this.tabPageAttendant.SuspendLayout();
        this.groupBoxAttendant.SuspendLayout();
        this.groupBoxActions.SuspendLayout();
        this.SuspendLayout();
        // 
        // splitContainerMain
        // 
        this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
        this.splitContainerMain.IsSplitterFixed = true;
        this.splitContainerMain.Location = new System.Drawing.Point(10, 10);
        this.splitContainerMain.Name = StringTable.cho(-1115405019);
        this.splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
        // 
        // splitContainerMain.Panel1
        // 
        this.splitContainerMain.Panel1.Controls.Add(this.groupBoxVolume);
        // 
        // splitContainerMain.Panel2
        // 
        this.splitContainerMain.Panel2.Controls.Add(this.splitContainerContent);
        this.splitContainerMain.Size = new System.Drawing.Size(527, 676);
        this.splitContainerMain.SplitterDistance = 52;
        this.splitContainerMain.TabIndex = 0;
        // 
        // groupBoxVolume
        // 
        this.groupBoxVolume.Controls.Add(this.volumeControl);
        this.groupBoxVolume.Dock = System.Windows.Forms.DockStyle.Fill;
        this.groupBoxVolume.Location = new System.Drawing.Point(0, 0);
        this.groupBoxVolume.Name = StringTable.cho(-1115422558);
        this.groupBoxVolume.Size = new System.Drawing.Size(527, 52);
        this.groupBoxVolume.TabIndex = 4;
        this.groupBoxVolume.TabStop = false;
        this.groupBoxVolume.Text = StringTable.cho(-1115422536);
        // 
        // volumeControl
        // 
        this.volumeControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.volumeControl.Location = new System.Drawing.Point(3, 16);
        this.volumeControl.Name = StringTable.cho(-1115422577);
        this.volumeControl.Size = new System.Drawing.Size(521, 33);
        this.volumeControl.TabIndex = 0;
        this.volumeControl.VolumeMediaPlayer = 0D;
        // 
        // splitContainerContent
        // 
        this.splitContainerContent.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainerContent.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
        this.splitContainerContent.IsSplitterFixed = true;
        this.splitContainerContent.Location = new System.Drawing.Point(0, 0);
        this.splitContainerContent.Name = StringTable.cho(-1115405074);
        this.splitContainerContent.Orientation = System.Windows.Forms.Orientation.Horizontal;
        // 
        // splitContainerContent.Panel1
        // 
        this.splitContainerContent.Panel1.AutoScroll = true;
        this.splitContainerContent.Panel1.Controls.Add(this.tabControlSounds);
        // 
        // splitContainerContent.Panel2
        // 
        this.splitContainerContent.Panel2.Controls.Add(this.groupBoxActions);
        this.splitContainerContent.Size = new System.Drawing.Size(527, 620);
        this.splitContainerContent.SplitterDistance = 555;
        this.splitContainerContent.TabIndex = 0;
        // 
        // tabControlSounds
        // 
        this.tabControlSounds.Controls.Add(this.tabPageMisc);
        this.tabControlSounds.Controls.Add(this.tabPagePhases);
        this.tabControlSounds.Controls.Add(this.tabPageSpeedsGear);
        this.tabControlSounds.Controls.Add(this.tabPageCallouts);
        this.tabControlSounds.Controls.Add(this.tabPageAttendant);
        this.tabControlSounds.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tabControlSounds.Location = new System.Drawing.Point(0, 0);
        this.tabControlSounds.Name = StringTable.cho(-1115422622);
        this.tabControlSounds.SelectedIndex = 0;
        this.tabControlSounds.Size = new System.Drawing.Size(527, 555);
        this.tabControlSounds.TabIndex = 0;
        // 
        // tabPageMisc
        // 
        this.tabPageMisc.Controls.Add(this.groupBoxMute);
        this.tabPageMisc.Controls.Add(this.groupBoxInfo);
        this.tabPageMisc.Location = new System.Drawing.Point(4, 22);
        this.tabPageMisc.Name = StringTable.cho(-1115422604);
        this.tabPageMisc.Size = new System.Drawing.Size(519, 529);
        this.tabPageMisc.TabIndex = 2;
        this.tabPageMisc.Text = StringTable.cho(-1115422646);
        this.tabPageMisc.UseVisualStyleBackColor = true;
        // 
        // groupBoxMute
        // 
        this.groupBoxMute.Controls.Add(this.checkBoxMuteAttendant);
        this.groupBoxMute.Controls.Add(this.checkBoxMuteLandingGear);
        this.groupBoxMute.Controls.Add(this.checkBoxMutePhases);
        this.groupBoxMute.Controls.Add(this.checkBoxMuteTransitions);
        this.groupBoxMute.Controls.Add(this.checkBoxMuteCallouts);
        this.groupBoxMute.Controls.Add(this.checkBoxMuteSpeeds);
        this.groupBoxMute.Controls.Add(this.checkBoxMuteAll);
        this.groupBoxMute.Dock = System.Windows.Forms.DockStyle.Top;
        this.groupBoxMute.Location = new System.Drawing.Point(0, 65);
        this.groupBoxMute.Name = StringTable.cho(-1115422632);
        this.groupBoxMute.Size = new System.Drawing.Size(519, 165);
        this.groupBoxMute.TabIndex = 12;
        this.groupBoxMute.TabStop = false;
        this.groupBoxMute.Text = StringTable.cho(-1115409776);
        // 
        // checkBoxMuteAttendant
        // 
        this.checkBoxMuteAttendant.Location = new System.Drawing.Point(370, 125);
        this.checkBoxMuteAttendant.Name = StringTable.cho(-1115422676);
        this.checkBoxMuteAttendant.Size = new System.Drawing.Size(141, 17);
        this.checkBoxMuteAttendant.TabIndex = 15;
        this.checkBoxMuteAttendant.Text = StringTable.cho(-1115422710);
        this.checkBoxMuteAttendant.UseVisualStyleBackColor = true;
        this.checkBoxMuteAttendant.CheckedChanged += new System.EventHandler(this.checkBoxMuteAttendant_CheckedChanged);
        // 
        // checkBoxMuteLandingGear
        // 
        this.checkBoxMuteLandingGear.Location = new System.Drawing.Point(370, 76);
        this.checkBoxMuteLandingGear.Name = StringTable.cho(-1115422694);
        this.checkBoxMuteLandingGear.Size = new System.Drawing.Size(141, 17);
        this.checkBoxMuteLandingGear.TabIndex = 14;
        this.checkBoxMuteLandingGear.Text = StringTable.cho(-1115357190);
        this.checkBoxMuteLandingGear.UseVisualStyleBackColor = true;
        this.checkBoxMuteLandingGear.CheckedChanged += new System.EventHandler(this.checkBoxMuteLandingGear_CheckedChanged);
        // 
        // checkBoxMutePhases
        // 
        this.checkBoxMutePhases.Location = new System.Drawing.Point(15, 76);
        this.checkBoxMutePhases.Name = StringTable.cho(-1115357233);
        this.checkBoxMutePhases.Size = new System.Drawing.Size(141, 17);
        this.checkBoxMutePhases.TabIndex = 13;
        this.checkBoxMutePhases.Text = StringTable.cho(-1115357266);
        this.checkBoxMutePhases.UseVisualStyleBackColor = true;
        this.checkBoxMutePhases.CheckedChanged += new System.EventHandler(this.checkBoxMutePhases_CheckedChanged);
        // 
        // checkBoxMuteTransitions
        // 
        this.checkBoxMuteTransitions.Location = new System.Drawing.Point(192, 76);
        this.checkBoxMuteTransitions.Name = StringTable.cho(-1115357310);
        this.checkBoxMuteTransitions.Size = new System.Drawing.Size(141, 17);
        this.checkBoxMuteTransitions.TabIndex = 12;
        this.checkBoxMuteTransitions.Text = StringTable.cho(-1115357342);
        this.checkBoxMuteTransitions.UseVisualStyleBackColor = true;
        this.checkBoxMuteTransitions.CheckedChanged += new System.EventHandler(this.checkBoxMuteTransitions_CheckedChanged);
        // 
        // checkBoxMuteCallouts
        // 
        this.checkBoxMuteCallouts.Location = new System.Drawing.Point(192, 125);
        this.checkBoxMuteCallouts.Name = StringTable.cho(-1115357324);
        this.checkBoxMuteCallouts.Size = new System.Drawing.Size(141, 17);
        this.checkBoxMuteCallouts.TabIndex = 11;
        this.checkBoxMuteCallouts.Text = StringTable.cho(-1115357364);
        this.checkBoxMuteCallouts.UseVisualStyleBackColor = true;
        this.checkBoxMuteCallouts.CheckedChanged += new System.EventHandler(this.checkBoxMuteCallouts_CheckedChanged);
        // 
        // checkBoxMuteSpeeds
        // 
        this.checkBoxMuteSpeeds.Location = new System.Drawing.Point(15, 125);
        this.checkBoxMuteSpeeds.Name = StringTable.cho(-1115357404);
        this.checkBoxMuteSpeeds.Size = new System.Drawing.Size(141, 17);
        this.checkBoxMuteSpeeds.TabIndex = 10;
        this.checkBoxMuteSpeeds.Text = StringTable.cho(-1115357439);
        this.checkBoxMuteSpeeds.UseVisualStyleBackColor = true;
        this.checkBoxMuteSpeeds.CheckedChanged += new System.EventHandler(this.checkBoxMuteSpeeds_CheckedChanged);
        // 
        // checkBoxMuteAll
        // 
        this.checkBoxMuteAll.Location = new System.Drawing.Point(216, 19);
        this.checkBoxMuteAll.Name = StringTable.cho(-1115357428);
        this.checkBoxMuteAll.Size = new System.Drawing.Size(167, 19);
        this.checkBoxMuteAll.TabIndex = 9;
        this.checkBoxMuteAll.Text = StringTable.cho(-1115357468);
        this.checkBoxMuteAll.UseVisualStyleBackColor = true;
        this.checkBoxMuteAll.CheckedChanged += new System.EventHandler(this.checkBoxMuteAll_CheckedChanged);
        // 
        // groupBoxInfo
        // 
        this.groupBoxInfo.Controls.Add(this.labelInfo);
        this.groupBoxInfo.Dock = System.Windows.Forms.DockStyle.Top;
        this.groupBoxInfo.Location = new System.Drawing.Point(0, 0);
        this.groupBoxInfo.Name = StringTable.cho(-1115357458);
        this.groupBoxInfo.Size = new System.Drawing.Size(519, 65);
        this.groupBoxInfo.TabIndex = 11;
        this.groupBoxInfo.TabStop = false;
        this.groupBoxInfo.Text = StringTable.cho(-1115357499);
        // 
        // labelInfo
        // 
        this.labelInfo.Font = new System.Drawing.Font(StringTable.cho(-1115390332), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelInfo.Location = new System.Drawing.Point(11, 23);
        this.labelInfo.Name = StringTable.cho(-1115357487);
        this.labelInfo.Size = new System.Drawing.Size(496, 41);
        this.labelInfo.TabIndex = 0;
        this.labelInfo.Text = StringTable.cho(-1115357533);
        // 
        // tabPagePhases
        // 
        this.tabPagePhases.Controls.Add(this.groupBoxTransitions);
        this.tabPagePhases.Controls.Add(this.groupBoxPhases);
        this.tabPagePhases.Location = new System.Drawing.Point(4, 22);
        this.tabPagePhases.Name = StringTable.cho(-1115357694);
        this.tabPagePhases.Padding = new System.Windows.Forms.Padding(3);
        this.tabPagePhases.Size = new System.Drawing.Size(519, 529);
        this.tabPagePhases.TabIndex = 0;
        this.tabPagePhases.Text = StringTable.cho(-1115357266);
        this.tabPagePhases.UseVisualStyleBackColor = true;
        // 
        // groupBoxTransitions
        // 
        this.groupBoxTransitions.Controls.Add(this.buttonPlayTransition18000Down);
        this.groupBoxTransitions.Controls.Add(this.buttonChooseTransition18000Down);
        this.groupBoxTransitions.Controls.Add(this.textBoxTransition18000Down);
        this.groupBoxTransitions.Controls.Add(this.buttonPlayTransition10000Down);
        this.groupBoxTransitions.Controls.Add(this.buttonChooseTransition10000Down);
        this.groupBoxTransitions.Controls.Add(this.textBoxTransition10000Down);
        this.groupBoxTransitions.Controls.Add(this.buttonPlayTransition18000Up);
        this.groupBoxTransitions.Controls.Add(this.buttonChooseTransition18000Up);
        this.groupBoxTransitions.Controls.Add(this.textBoxTransition18000Up);
        this.groupBoxTransitions.Controls.Add(this.buttonPlayTransition10000Up);
        this.groupBoxTransitions.Controls.Add(this.buttonChooseTransition10000Up);
        this.groupBoxTransitions.Controls.Add(this.textBoxTransition10000Up);
        this.groupBoxTransitions.Dock = System.Windows.Forms.DockStyle.Top;
        this.groupBoxTransitions.Location = new System.Drawing.Point(3, 369);
        this.groupBoxTransitions.Name = StringTable.cho(-1115357665);
        this.groupBoxTransitions.Size = new System.Drawing.Size(513, 153);
        this.groupBoxTransitions.TabIndex = 13;
        this.groupBoxTransitions.TabStop = false;
        this.groupBoxTransitions.Text = StringTable.cho(-1115357342);
        // 
        // buttonPlayTransition18000Down
        // 
        this.buttonPlayTransition18000Down.Location = new System.Drawing.Point(385, 120);
        this.buttonPlayTransition18000Down.Name = StringTable.cho(-1115357704);
        this.buttonPlayTransition18000Down.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayTransition18000Down.TabIndex = 11;
        this.buttonPlayTransition18000Down.Text = StringTable.cho(-1115357792);
        this.buttonPlayTransition18000Down.UseVisualStyleBackColor = true;
        this.buttonPlayTransition18000Down.Click += new System.EventHandler(this.buttonPlayTransition18000Down_Click);
        // 
        // buttonChooseTransition18000Down
        // 
        this.buttonChooseTransition18000Down.Location = new System.Drawing.Point(9, 120);
        this.buttonChooseTransition18000Down.Name = StringTable.cho(-1115357779);
        this.buttonChooseTransition18000Down.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseTransition18000Down.TabIndex = 10;
        this.buttonChooseTransition18000Down.Text = StringTable.cho(-1115357810);
        this.buttonChooseTransition18000Down.UseVisualStyleBackColor = true;
        this.buttonChooseTransition18000Down.Click += new System.EventHandler(this.buttonChooseTransition18000Down_Click);
        // 
        // textBoxTransition18000Down
        // 
        this.textBoxTransition18000Down.Location = new System.Drawing.Point(137, 121);
        this.textBoxTransition18000Down.Name = StringTable.cho(-1115357847);
        this.textBoxTransition18000Down.ReadOnly = true;
        this.textBoxTransition18000Down.Size = new System.Drawing.Size(236, 20);
        this.textBoxTransition18000Down.TabIndex = 9;
        // 
        // buttonPlayTransition10000Down
        // 
        this.buttonPlayTransition10000Down.Location = new System.Drawing.Point(385, 60);
        this.buttonPlayTransition10000Down.Name = StringTable.cho(-1115357875);
        this.buttonPlayTransition10000Down.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayTransition10000Down.TabIndex = 8;
        this.buttonPlayTransition10000Down.Text = StringTable.cho(-1115357792);
        this.buttonPlayTransition10000Down.UseVisualStyleBackColor = true;
        this.buttonPlayTransition10000Down.Click += new System.EventHandler(this.buttonPlayTransition10000Down_Click);
        // 
        // buttonChooseTransition10000Down
        // 
        this.buttonChooseTransition10000Down.Location = new System.Drawing.Point(9, 60);
        this.buttonChooseTransition10000Down.Name = StringTable.cho(-1115357899);
        this.buttonChooseTransition10000Down.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseTransition10000Down.TabIndex = 7;
        this.buttonChooseTransition10000Down.Text = StringTable.cho(-1115357930);
        this.buttonChooseTransition10000Down.UseVisualStyleBackColor = true;
        this.buttonChooseTransition10000Down.Click += new System.EventHandler(this.buttonChooseTransition10000Down_Click);
        // 
        // textBoxTransition10000Down
        // 
        this.textBoxTransition10000Down.Location = new System.Drawing.Point(137, 61);
        this.textBoxTransition10000Down.Name = StringTable.cho(-1115357967);
        this.textBoxTransition10000Down.ReadOnly = true;
        this.textBoxTransition10000Down.Size = new System.Drawing.Size(236, 20);
        this.textBoxTransition10000Down.TabIndex = 6;
        // 
        // buttonPlayTransition18000Up
        // 
        this.buttonPlayTransition18000Up.Location = new System.Drawing.Point(385, 90);
        this.buttonPlayTransition18000Up.Name = StringTable.cho(-1115357995);
        this.buttonPlayTransition18000Up.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayTransition18000Up.TabIndex = 5;
        this.buttonPlayTransition18000Up.Text = StringTable.cho(-1115357792);
        this.buttonPlayTransition18000Up.UseVisualStyleBackColor = true;
        this.buttonPlayTransition18000Up.Click += new System.EventHandler(this.buttonPlayTransition18000Up_Click);
        // 
        // buttonChooseTransition18000Up
        // 
        this.buttonChooseTransition18000Up.Location = new System.Drawing.Point(9, 90);
        this.buttonChooseTransition18000Up.Name = StringTable.cho(-1115358021);
        this.buttonChooseTransition18000Up.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseTransition18000Up.TabIndex = 4;
        this.buttonChooseTransition18000Up.Text = StringTable.cho(-1115358054);
        this.buttonChooseTransition18000Up.UseVisualStyleBackColor = true;
        this.buttonChooseTransition18000Up.Click += new System.EventHandler(this.buttonChooseTransition18000Up_Click);
        // 
        // textBoxTransition18000Up
        // 
        this.textBoxTransition18000Up.Location = new System.Drawing.Point(137, 91);
        this.textBoxTransition18000Up.Name = StringTable.cho(-1115358093);
        this.textBoxTransition18000Up.ReadOnly = true;
        this.textBoxTransition18000Up.Size = new System.Drawing.Size(236, 20);
        this.textBoxTransition18000Up.TabIndex = 3;
        // 
        // buttonPlayTransition10000Up
        // 
        this.buttonPlayTransition10000Up.Location = new System.Drawing.Point(385, 30);
        this.buttonPlayTransition10000Up.Name = StringTable.cho(-1115358123);
        this.buttonPlayTransition10000Up.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayTransition10000Up.TabIndex = 2;
        this.buttonPlayTransition10000Up.Text = StringTable.cho(-1115357792);
        this.buttonPlayTransition10000Up.UseVisualStyleBackColor = true;
        this.buttonPlayTransition10000Up.Click += new System.EventHandler(this.buttonPlayTransition10000Up_Click);
        // 
        // buttonChooseTransition10000Up
        // 
        this.buttonChooseTransition10000Up.Location = new System.Drawing.Point(9, 30);
        this.buttonChooseTransition10000Up.Name = StringTable.cho(-1115358149);
        this.buttonChooseTransition10000Up.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseTransition10000Up.TabIndex = 1;
        this.buttonChooseTransition10000Up.Text = StringTable.cho(-1115358182);
        this.buttonChooseTransition10000Up.UseVisualStyleBackColor = true;
        this.buttonChooseTransition10000Up.Click += new System.EventHandler(this.buttonChooseTransition10000Up_Click);
        // 
        // textBoxTransition10000Up
        // 
        this.textBoxTransition10000Up.Location = new System.Drawing.Point(137, 31);
        this.textBoxTransition10000Up.Name = StringTable.cho(-1115358221);
        this.textBoxTransition10000Up.ReadOnly = true;
        this.textBoxTransition10000Up.Size = new System.Drawing.Size(236, 20);
        this.textBoxTransition10000Up.TabIndex = 0;
        // 
        // groupBoxPhases
        // 
        this.groupBoxPhases.Controls.Add(this.numericTaxiIn);
        this.groupBoxPhases.Controls.Add(this.buttonPlayTaxiIn);
        this.groupBoxPhases.Controls.Add(this.buttonChooseTaxiIn);
        this.groupBoxPhases.Controls.Add(this.textBoxTaxiIn);
        this.groupBoxPhases.Controls.Add(this.numericTaxiOut);
        this.groupBoxPhases.Controls.Add(this.buttonPlayTaxiOut);
        this.groupBoxPhases.Controls.Add(this.buttonChooseTaxiOut);
        this.groupBoxPhases.Controls.Add(this.textBoxTaxiOut);
        this.groupBoxPhases.Controls.Add(this.buttonPlayEngineStart);
        this.groupBoxPhases.Controls.Add(this.buttonChooseEngineStart);
        this.groupBoxPhases.Controls.Add(this.textBoxEngineStart);
        this.groupBoxPhases.Controls.Add(this.buttonPlayLanded);
        this.groupBoxPhases.Controls.Add(this.buttonChooseLanded);
        this.groupBoxPhases.Controls.Add(this.textBoxLanded);
        this.groupBoxPhases.Controls.Add(this.buttonPlayArrived);
        this.groupBoxPhases.Controls.Add(this.buttonChooseArrived);
        this.groupBoxPhases.Controls.Add(this.textBoxArrived);
        this.groupBoxPhases.Controls.Add(this.buttonPlayApproach);
        this.groupBoxPhases.Controls.Add(this.buttonChooseApproach);
        this.groupBoxPhases.Controls.Add(this.textBoxApproach);
        this.groupBoxPhases.Controls.Add(this.buttonPlayDescent);
        this.groupBoxPhases.Controls.Add(this.buttonChooseDescent);
        this.groupBoxPhases.Controls.Add(this.textBoxDescent);
        this.groupBoxPhases.Controls.Add(this.buttonPlayCruise);
        this.groupBoxPhases.Controls.Add(this.buttonChooseCruise);
        this.groupBoxPhases.Controls.Add(this.textBoxCruise);
        this.groupBoxPhases.Controls.Add(this.buttonPlayTakeOff);
        this.groupBoxPhases.Controls.Add(this.buttonChooseTakeOff);
        this.groupBoxPhases.Controls.Add(this.textBoxTakeOff);
        this.groupBoxPhases.Controls.Add(this.buttonPlayPushback);
        this.groupBoxPhases.Controls.Add(this.buttonChoosePushback);
        this.groupBoxPhases.Controls.Add(this.textBoxPushback);
        this.groupBoxPhases.Controls.Add(this.buttonPlayBoarding);
        this.groupBoxPhases.Controls.Add(this.buttonChooseBoarding);
        this.groupBoxPhases.Controls.Add(this.textBoxBoarding);
        this.groupBoxPhases.Dock = System.Windows.Forms.DockStyle.Top;
        this.groupBoxPhases.Location = new System.Drawing.Point(3, 3);
        this.groupBoxPhases.Name = StringTable.cho(-1115358251);
        this.groupBoxPhases.Size = new System.Drawing.Size(513, 366);
        this.groupBoxPhases.TabIndex = 11;
        this.groupBoxPhases.TabStop = false;
        this.groupBoxPhases.Text = StringTable.cho(-1115357266);
        // 
        // numericTaxiIn
        // 
        this.numericTaxiIn.Location = new System.Drawing.Point(309, 301);
        this.numericTaxiIn.Maximum = new decimal(new int[] {
        1000,
        0,
        0,
        0});
        this.numericTaxiIn.Name = StringTable.cho(-1115358290);
        this.numericTaxiIn.Size = new System.Drawing.Size(64, 20);
        this.numericTaxiIn.TabIndex = 34;
        this.numericTaxiIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.toolTip.SetToolTip(this.numericTaxiIn, StringTable.cho(-1115358326));
        this.numericTaxiIn.ValueChanged += new System.EventHandler(this.numericTaxiIn_ValueChanged);
        // 
        // buttonPlayTaxiIn
        // 
        this.buttonPlayTaxiIn.Location = new System.Drawing.Point(385, 300);
        this.buttonPlayTaxiIn.Name = StringTable.cho(-1115358445);
        this.buttonPlayTaxiIn.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayTaxiIn.TabIndex = 33;
        this.buttonPlayTaxiIn.Text = StringTable.cho(-1115357792);
        this.buttonPlayTaxiIn.UseVisualStyleBackColor = true;
        this.buttonPlayTaxiIn.Click += new System.EventHandler(this.buttonPlayTaxiIn_Click);
        // 
        // buttonChooseTaxiIn
        // 
        this.buttonChooseTaxiIn.Location = new System.Drawing.Point(9, 300);
        this.buttonChooseTaxiIn.Name = StringTable.cho(-1115358478);
        this.buttonChooseTaxiIn.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseTaxiIn.TabIndex = 32;
        this.buttonChooseTaxiIn.Text = StringTable.cho(-1115358513);
        this.buttonChooseTaxiIn.UseVisualStyleBackColor = true;
        this.buttonChooseTaxiIn.Click += new System.EventHandler(this.buttonChooseTaxiIn_Click);
        // 
        // textBoxTaxiIn
        // 
        this.textBoxTaxiIn.Location = new System.Drawing.Point(137, 301);
        this.textBoxTaxiIn.Name = StringTable.cho(-1115358499);
        this.textBoxTaxiIn.ReadOnly = true;
        this.textBoxTaxiIn.Size = new System.Drawing.Size(166, 20);
        this.textBoxTaxiIn.TabIndex = 31;
        // 
        // numericTaxiOut
        // 
        this.numericTaxiOut.Location = new System.Drawing.Point(309, 121);
        this.numericTaxiOut.Maximum = new decimal(new int[] {
        1000,
        0,
        0,
        0});
        this.numericTaxiOut.Name = StringTable.cho(-1115358535);
        this.numericTaxiOut.Size = new System.Drawing.Size(64, 20);
        this.numericTaxiOut.TabIndex = 30;
        this.numericTaxiOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.toolTip.SetToolTip(this.numericTaxiOut, StringTable.cho(-1115358572));
        this.numericTaxiOut.ValueChanged += new System.EventHandler(this.numericTaxiOut_ValueChanged);
        // 
        // buttonPlayTaxiOut
        // 
        this.buttonPlayTaxiOut.Location = new System.Drawing.Point(385, 120);
        this.buttonPlayTaxiOut.Name = StringTable.cho(-1115358749);
        this.buttonPlayTaxiOut.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayTaxiOut.TabIndex = 29;
        this.buttonPlayTaxiOut.Text = StringTable.cho(-1115357792);
        this.buttonPlayTaxiOut.UseVisualStyleBackColor = true;
        this.buttonPlayTaxiOut.Click += new System.EventHandler(this.buttonPlayTaxiOut_Click);
        // 
        // buttonChooseTaxiOut
        // 
        this.buttonChooseTaxiOut.Location = new System.Drawing.Point(9, 120);
        this.buttonChooseTaxiOut.Name = StringTable.cho(-1115358782);
        this.buttonChooseTaxiOut.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseTaxiOut.TabIndex = 28;
        this.buttonChooseTaxiOut.Text = StringTable.cho(-1115358754);
        this.buttonChooseTaxiOut.UseVisualStyleBackColor = true;
        this.buttonChooseTaxiOut.Click += new System.EventHandler(this.buttonChooseTaxiOut_Click);
        // 
        // textBoxTaxiOut
        // 
        this.textBoxTaxiOut.Location = new System.Drawing.Point(137, 121);
        this.textBoxTaxiOut.Name = StringTable.cho(-1115358801);
        this.textBoxTaxiOut.ReadOnly = true;
        this.textBoxTaxiOut.Size = new System.Drawing.Size(166, 20);
        this.textBoxTaxiOut.TabIndex = 27;
        // 
        // buttonPlayEngineStart
        // 
        this.buttonPlayEngineStart.Location = new System.Drawing.Point(385, 60);
        this.buttonPlayEngineStart.Name = StringTable.cho(-1115358838);
        this.buttonPlayEngineStart.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayEngineStart.TabIndex = 26;
        this.buttonPlayEngineStart.Text = StringTable.cho(-1115357792);
        this.buttonPlayEngineStart.UseVisualStyleBackColor = true;
        this.buttonPlayEngineStart.Click += new System.EventHandler(this.buttonPlayEngineStart_Click);
        // 
        // buttonChooseEngineStart
        // 
        this.buttonChooseEngineStart.Location = new System.Drawing.Point(9, 60);
        this.buttonChooseEngineStart.Name = StringTable.cho(-1115358866);
        this.buttonChooseEngineStart.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseEngineStart.TabIndex = 25;
        this.buttonChooseEngineStart.Text = StringTable.cho(-1115358897);
        this.buttonChooseEngineStart.UseVisualStyleBackColor = true;
        this.buttonChooseEngineStart.Click += new System.EventHandler(this.buttonChooseEngineStart_Click);
        // 
        // textBoxEngineStart
        // 
        this.textBoxEngineStart.Location = new System.Drawing.Point(137, 61);
        this.textBoxEngineStart.Name = StringTable.cho(-1115358944);
        this.textBoxEngineStart.ReadOnly = true;
        this.textBoxEngineStart.Size = new System.Drawing.Size(236, 20);
        this.textBoxEngineStart.TabIndex = 24;
        // 
        // buttonPlayLanded
        // 
        this.buttonPlayLanded.Location = new System.Drawing.Point(385, 270);
        this.buttonPlayLanded.Name = StringTable.cho(-1115358976);
        this.buttonPlayLanded.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayLanded.TabIndex = 23;
        this.buttonPlayLanded.Text = StringTable.cho(-1115357792);
        this.buttonPlayLanded.UseVisualStyleBackColor = true;
        this.buttonPlayLanded.Click += new System.EventHandler(this.buttonPlayLanded_Click);
        // 
        // buttonChooseLanded
        // 
        this.buttonChooseLanded.Location = new System.Drawing.Point(9, 270);
        this.buttonChooseLanded.Name = StringTable.cho(-1115359007);
        this.buttonChooseLanded.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseLanded.TabIndex = 22;
        this.buttonChooseLanded.Text = StringTable.cho(-1115358981);
        this.buttonChooseLanded.UseVisualStyleBackColor = true;
        this.buttonChooseLanded.Click += new System.EventHandler(this.buttonChooseLanded_Click);
        // 
        // textBoxLanded
        // 
        this.textBoxLanded.Location = new System.Drawing.Point(137, 271);
        this.textBoxLanded.Name = StringTable.cho(-1115359034);
        this.textBoxLanded.ReadOnly = true;
        this.textBoxLanded.Size = new System.Drawing.Size(236, 20);
        this.textBoxLanded.TabIndex = 21;
        // 
        // buttonPlayArrived
        // 
        this.buttonPlayArrived.Location = new System.Drawing.Point(385, 330);
        this.buttonPlayArrived.Name = StringTable.cho(-1115359069);
        this.buttonPlayArrived.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayArrived.TabIndex = 20;
        this.buttonPlayArrived.Text = StringTable.cho(-1115357792);
        this.buttonPlayArrived.UseVisualStyleBackColor = true;
        this.buttonPlayArrived.Click += new System.EventHandler(this.buttonPlayArrived_Click);
        // 
        // buttonChooseArrived
        // 
        this.buttonChooseArrived.Location = new System.Drawing.Point(9, 330);
        this.buttonChooseArrived.Name = StringTable.cho(-1115359101);
        this.buttonChooseArrived.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseArrived.TabIndex = 19;
        this.buttonChooseArrived.Text = StringTable.cho(-1115359076);
        this.buttonChooseArrived.UseVisualStyleBackColor = true;
        this.buttonChooseArrived.Click += new System.EventHandler(this.buttonChooseArrived_Click);
        // 
        // textBoxArrived
        // 
        this.textBoxArrived.Location = new System.Drawing.Point(137, 331);
        this.textBoxArrived.Name = StringTable.cho(-1115359126);
        this.textBoxArrived.ReadOnly = true;
        this.textBoxArrived.Size = new System.Drawing.Size(236, 20);
        this.textBoxArrived.TabIndex = 18;
        // 
        // buttonPlayApproach
        // 
        this.buttonPlayApproach.Location = new System.Drawing.Point(385, 240);
        this.buttonPlayApproach.Name = StringTable.cho(-1115359162);
        this.buttonPlayApproach.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayApproach.TabIndex = 17;
        this.buttonPlayApproach.Text = StringTable.cho(-1115357792);
        this.buttonPlayApproach.UseVisualStyleBackColor = true;
        this.buttonPlayApproach.Click += new System.EventHandler(this.buttonPlayApproach_Click);
        // 
        // buttonChooseApproach
        // 
        this.buttonChooseApproach.Location = new System.Drawing.Point(9, 240);
        this.buttonChooseApproach.Name = StringTable.cho(-1115359191);
        this.buttonChooseApproach.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseApproach.TabIndex = 16;
        this.buttonChooseApproach.Text = StringTable.cho(-1115359227);
        this.buttonChooseApproach.UseVisualStyleBackColor = true;
        this.buttonChooseApproach.Click += new System.EventHandler(this.buttonChooseApproach_Click);
        // 
        // textBoxApproach
        // 
        this.textBoxApproach.Location = new System.Drawing.Point(137, 241);
        this.textBoxApproach.Name = StringTable.cho(-1115359214);
        this.textBoxApproach.ReadOnly = true;
        this.textBoxApproach.Size = new System.Drawing.Size(236, 20);
        this.textBoxApproach.TabIndex = 15;
        // 
        // buttonPlayDescent
        // 
        this.buttonPlayDescent.Location = new System.Drawing.Point(385, 210);
        this.buttonPlayDescent.Name = StringTable.cho(-1115359247);
        this.buttonPlayDescent.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayDescent.TabIndex = 14;
        this.buttonPlayDescent.Text = StringTable.cho(-1115357792);
        this.buttonPlayDescent.UseVisualStyleBackColor = true;
        this.buttonPlayDescent.Click += new System.EventHandler(this.buttonPlayDescent_Click);
        // 
        // buttonChooseDescent
        // 
        this.buttonChooseDescent.Location = new System.Drawing.Point(9, 210);
        this.buttonChooseDescent.Name = StringTable.cho(-1115359279);
        this.buttonChooseDescent.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseDescent.TabIndex = 13;
        this.buttonChooseDescent.Text = StringTable.cho(-1115359318);
        this.buttonChooseDescent.UseVisualStyleBackColor = true;
        this.buttonChooseDescent.Click += new System.EventHandler(this.buttonChooseDescent_Click);
        // 
        // textBoxDescent
        // 
        this.textBoxDescent.Location = new System.Drawing.Point(137, 211);
        this.textBoxDescent.Name = StringTable.cho(-1115359304);
        this.textBoxDescent.ReadOnly = true;
        this.textBoxDescent.Size = new System.Drawing.Size(236, 20);
        this.textBoxDescent.TabIndex = 12;
        // 
        // buttonPlayCruise
        // 
        this.buttonPlayCruise.Location = new System.Drawing.Point(385, 180);
        this.buttonPlayCruise.Name = StringTable.cho(-1115359340);
        this.buttonPlayCruise.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayCruise.TabIndex = 11;
        this.buttonPlayCruise.Text = StringTable.cho(-1115357792);
        this.buttonPlayCruise.UseVisualStyleBackColor = true;
        this.buttonPlayCruise.Click += new System.EventHandler(this.buttonPlayCruise_Click);
        // 
        // buttonChooseCruise
        // 
        this.buttonChooseCruise.Location = new System.Drawing.Point(9, 180);
        this.buttonChooseCruise.Name = StringTable.cho(-1115359371);
        this.buttonChooseCruise.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseCruise.TabIndex = 10;
        this.buttonChooseCruise.Text = StringTable.cho(-1115407239);
        this.buttonChooseCruise.UseVisualStyleBackColor = true;
        this.buttonChooseCruise.Click += new System.EventHandler(this.buttonChooseCruise_Click);
        // 
        // textBoxCruise
        // 
        this.textBoxCruise.Location = new System.Drawing.Point(137, 181);
        this.textBoxCruise.Name = StringTable.cho(-1115359409);
        this.textBoxCruise.ReadOnly = true;
        this.textBoxCruise.Size = new System.Drawing.Size(236, 20);
        this.textBoxCruise.TabIndex = 9;
        // 
        // buttonPlayTakeOff
        // 
        this.buttonPlayTakeOff.Location = new System.Drawing.Point(385, 150);
        this.buttonPlayTakeOff.Name = StringTable.cho(-1115359448);
        this.buttonPlayTakeOff.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayTakeOff.TabIndex = 8;
        this.buttonPlayTakeOff.Text = StringTable.cho(-1115357792);
        this.buttonPlayTakeOff.UseVisualStyleBackColor = true;
        this.buttonPlayTakeOff.Click += new System.EventHandler(this.buttonPlayTakeOff_Click);
        // 
        // buttonChooseTakeOff
        // 
        this.buttonChooseTakeOff.Location = new System.Drawing.Point(9, 150);
        this.buttonChooseTakeOff.Name = StringTable.cho(-1115359480);
        this.buttonChooseTakeOff.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseTakeOff.TabIndex = 7;
        this.buttonChooseTakeOff.Text = StringTable.cho(-1115359515);
        this.buttonChooseTakeOff.UseVisualStyleBackColor = true;
        this.buttonChooseTakeOff.Click += new System.EventHandler(this.buttonChooseTakeOff_Click);
        // 
        // textBoxTakeOff
        // 
        this.textBoxTakeOff.Location = new System.Drawing.Point(137, 151);
        this.textBoxTakeOff.Name = StringTable.cho(-1115359502);
        this.textBoxTakeOff.ReadOnly = true;
        this.textBoxTakeOff.Size = new System.Drawing.Size(236, 20);
        this.textBoxTakeOff.TabIndex = 6;
        // 
        // buttonPlayPushback
        // 
        this.buttonPlayPushback.Location = new System.Drawing.Point(385, 90);
        this.buttonPlayPushback.Name = StringTable.cho(-1115359538);
        this.buttonPlayPushback.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayPushback.TabIndex = 5;
        this.buttonPlayPushback.Text = StringTable.cho(-1115357792);
        this.buttonPlayPushback.UseVisualStyleBackColor = true;
        this.buttonPlayPushback.Click += new System.EventHandler(this.buttonPlayPushback_Click);
        // 
        // buttonChoosePushback
        // 
        this.buttonChoosePushback.Location = new System.Drawing.Point(9, 90);
        this.buttonChoosePushback.Name = StringTable.cho(-1115359567);
        this.buttonChoosePushback.Size = new System.Drawing.Size(116, 23);
        this.buttonChoosePushback.TabIndex = 4;
        this.buttonChoosePushback.Text = StringTable.cho(-1115359603);
        this.buttonChoosePushback.UseVisualStyleBackColor = true;
        this.buttonChoosePushback.Click += new System.EventHandler(this.buttonChoosePushback_Click);
        // 
        // textBoxPushback
        // 
        this.textBoxPushback.Location = new System.Drawing.Point(137, 91);
        this.textBoxPushback.Name = StringTable.cho(-1115359590);
        this.textBoxPushback.ReadOnly = true;
        this.textBoxPushback.Size = new System.Drawing.Size(236, 20);
        this.textBoxPushback.TabIndex = 3;
        // 
        // buttonPlayBoarding
        // 
        this.buttonPlayBoarding.Location = new System.Drawing.Point(385, 30);
        this.buttonPlayBoarding.Name = StringTable.cho(-1115359623);
        this.buttonPlayBoarding.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayBoarding.TabIndex = 2;
        this.buttonPlayBoarding.Text = StringTable.cho(-1115357792);
        this.buttonPlayBoarding.UseVisualStyleBackColor = true;
        this.buttonPlayBoarding.Click += new System.EventHandler(this.buttonPlayBoarding_Click);
        // 
        // buttonChooseBoarding
        // 
        this.buttonChooseBoarding.Location = new System.Drawing.Point(9, 30);
        this.buttonChooseBoarding.Name = StringTable.cho(-1115359656);
        this.buttonChooseBoarding.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseBoarding.TabIndex = 1;
        this.buttonChooseBoarding.Text = StringTable.cho(-1115359692);
        this.buttonChooseBoarding.UseVisualStyleBackColor = true;
        this.buttonChooseBoarding.Click += new System.EventHandler(this.buttonChooseBoarding_Click);
        // 
        // textBoxBoarding
        // 
        this.textBoxBoarding.Location = new System.Drawing.Point(137, 31);
        this.textBoxBoarding.Name = StringTable.cho(-1115359739);
        this.textBoxBoarding.ReadOnly = true;
        this.textBoxBoarding.Size = new System.Drawing.Size(236, 20);
        this.textBoxBoarding.TabIndex = 0;
        // 
        // tabPageSpeedsGear
        // 
        this.tabPageSpeedsGear.Controls.Add(this.groupBoxGear);
        this.tabPageSpeedsGear.Controls.Add(this.groupBoxSpeeds);
        this.tabPageSpeedsGear.Location = new System.Drawing.Point(4, 22);
        this.tabPageSpeedsGear.Name = StringTable.cho(-1115359776);
        this.tabPageSpeedsGear.Padding = new System.Windows.Forms.Padding(3);
        this.tabPageSpeedsGear.Size = new System.Drawing.Size(519, 529);
        this.tabPageSpeedsGear.TabIndex = 1;
        this.tabPageSpeedsGear.Text = StringTable.cho(-1115359754);
        this.tabPageSpeedsGear.UseVisualStyleBackColor = true;
        // 
        // groupBoxGear
        // 
        this.groupBoxGear.Controls.Add(this.buttonPlayGearMoving);
        this.groupBoxGear.Controls.Add(this.buttonChooseGearMoving);
        this.groupBoxGear.Controls.Add(this.textBoxGearMoving);
        this.groupBoxGear.Controls.Add(this.buttonPlayGearMovingDown);
        this.groupBoxGear.Controls.Add(this.buttonChooseGearMovingDown);
        this.groupBoxGear.Controls.Add(this.textBoxGearMovingDown);
        this.groupBoxGear.Controls.Add(this.buttonPlayGearMovingUp);
        this.groupBoxGear.Controls.Add(this.buttonChooseGearMovingUp);
        this.groupBoxGear.Controls.Add(this.textBoxGearMovingUp);
        this.groupBoxGear.Controls.Add(this.buttonPlayGearDown);
        this.groupBoxGear.Controls.Add(this.buttonChooseGearDown);
        this.groupBoxGear.Controls.Add(this.textBoxGearDown);
        this.groupBoxGear.Controls.Add(this.buttonPlayGearUp);
        this.groupBoxGear.Controls.Add(this.buttonChooseGearUp);
        this.groupBoxGear.Controls.Add(this.textBoxGearUp);
        this.groupBoxGear.Dock = System.Windows.Forms.DockStyle.Top;
        this.groupBoxGear.Location = new System.Drawing.Point(3, 220);
        this.groupBoxGear.Name = StringTable.cho(-1115359804);
        this.groupBoxGear.Size = new System.Drawing.Size(513, 183);
        this.groupBoxGear.TabIndex = 15;
        this.groupBoxGear.TabStop = false;
        this.groupBoxGear.Text = StringTable.cho(-1115357190);
        // 
        // buttonPlayGearMoving
        // 
        this.buttonPlayGearMoving.Location = new System.Drawing.Point(385, 150);
        this.buttonPlayGearMoving.Name = StringTable.cho(-1115359839);
        this.buttonPlayGearMoving.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayGearMoving.TabIndex = 17;
        this.buttonPlayGearMoving.Text = StringTable.cho(-1115357792);
        this.buttonPlayGearMoving.UseVisualStyleBackColor = true;
        this.buttonPlayGearMoving.Click += new System.EventHandler(this.buttonPlayGearMoving_Click);
        // 
        // buttonChooseGearMoving
        // 
        this.buttonChooseGearMoving.Location = new System.Drawing.Point(9, 150);
        this.buttonChooseGearMoving.Name = StringTable.cho(-1115359869);
        this.buttonChooseGearMoving.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseGearMoving.TabIndex = 16;
        this.buttonChooseGearMoving.Text = StringTable.cho(-1115359842);
        this.buttonChooseGearMoving.UseVisualStyleBackColor = true;
        this.buttonChooseGearMoving.Click += new System.EventHandler(this.buttonChooseGearMoving_Click);
        // 
        // textBoxGearMoving
        // 
        this.textBoxGearMoving.Location = new System.Drawing.Point(137, 151);
        this.textBoxGearMoving.Name = StringTable.cho(-1115359888);
        this.textBoxGearMoving.ReadOnly = true;
        this.textBoxGearMoving.Size = new System.Drawing.Size(236, 20);
        this.textBoxGearMoving.TabIndex = 15;
        // 
        // buttonPlayGearMovingDown
        // 
        this.buttonPlayGearMovingDown.Location = new System.Drawing.Point(385, 120);
        this.buttonPlayGearMovingDown.Name = StringTable.cho(-1115359922);
        this.buttonPlayGearMovingDown.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayGearMovingDown.TabIndex = 14;
        this.buttonPlayGearMovingDown.Text = StringTable.cho(-1115357792);
        this.buttonPlayGearMovingDown.UseVisualStyleBackColor = true;
        this.buttonPlayGearMovingDown.Click += new System.EventHandler(this.buttonPlayGearMovingDown_Click);
        // 
        // buttonChooseGearMovingDown
        // 
        this.buttonChooseGearMovingDown.Location = new System.Drawing.Point(9, 120);
        this.buttonChooseGearMovingDown.Name = StringTable.cho(-1115359948);
        this.buttonChooseGearMovingDown.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseGearMovingDown.TabIndex = 13;
        this.buttonChooseGearMovingDown.Text = StringTable.cho(-1115359977);
        this.buttonChooseGearMovingDown.UseVisualStyleBackColor = true;
        this.buttonChooseGearMovingDown.Click += new System.EventHandler(this.buttonChooseGearMovingDown_Click);
        // 
        // textBoxGearMovingDown
        // 
        this.textBoxGearMovingDown.Location = new System.Drawing.Point(137, 121);
        this.textBoxGearMovingDown.Name = StringTable.cho(-1115360020);
        this.textBoxGearMovingDown.ReadOnly = true;
        this.textBoxGearMovingDown.Size = new System.Drawing.Size(236, 20);
        this.textBoxGearMovingDown.TabIndex = 12;
        // 
        // buttonPlayGearMovingUp
        // 
        this.buttonPlayGearMovingUp.Location = new System.Drawing.Point(385, 90);
        this.buttonPlayGearMovingUp.Name = StringTable.cho(-1115360050);
        this.buttonPlayGearMovingUp.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayGearMovingUp.TabIndex = 11;
        this.buttonPlayGearMovingUp.Text = StringTable.cho(-1115357792);
        this.buttonPlayGearMovingUp.UseVisualStyleBackColor = true;
        this.buttonPlayGearMovingUp.Click += new System.EventHandler(this.buttonPlayGearMovingUp_Click);
        // 
        // buttonChooseGearMovingUp
        // 
        this.buttonChooseGearMovingUp.Location = new System.Drawing.Point(9, 90);
        this.buttonChooseGearMovingUp.Name = StringTable.cho(-1115360078);
        this.buttonChooseGearMovingUp.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseGearMovingUp.TabIndex = 10;
        this.buttonChooseGearMovingUp.Text = StringTable.cho(-1115360109);
        this.buttonChooseGearMovingUp.UseVisualStyleBackColor = true;
        this.buttonChooseGearMovingUp.Click += new System.EventHandler(this.buttonChooseGearMovingUp_Click);
        // 
        // textBoxGearMovingUp
        // 
        this.textBoxGearMovingUp.Location = new System.Drawing.Point(137, 91);
        this.textBoxGearMovingUp.Name = StringTable.cho(-1115360154);
        this.textBoxGearMovingUp.ReadOnly = true;
        this.textBoxGearMovingUp.Size = new System.Drawing.Size(236, 20);
        this.textBoxGearMovingUp.TabIndex = 9;
        // 
        // buttonPlayGearDown
        // 
        this.buttonPlayGearDown.Location = new System.Drawing.Point(385, 60);
        this.buttonPlayGearDown.Name = StringTable.cho(-1115360186);
        this.buttonPlayGearDown.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayGearDown.TabIndex = 8;
        this.buttonPlayGearDown.Text = StringTable.cho(-1115357792);
        this.buttonPlayGearDown.UseVisualStyleBackColor = true;
        this.buttonPlayGearDown.Click += new System.EventHandler(this.buttonPlayGearDown_Click);
        // 
        // buttonChooseGearDown
        // 
        this.buttonChooseGearDown.Location = new System.Drawing.Point(9, 60);
        this.buttonChooseGearDown.Name = StringTable.cho(-1115360218);
        this.buttonChooseGearDown.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseGearDown.TabIndex = 7;
        this.buttonChooseGearDown.Text = StringTable.cho(-1115360253);
        this.buttonChooseGearDown.UseVisualStyleBackColor = true;
        this.buttonChooseGearDown.Click += new System.EventHandler(this.buttonChooseGearDown_Click);
        // 
        // textBoxGearDown
        // 
        this.textBoxGearDown.Location = new System.Drawing.Point(137, 61);
        this.textBoxGearDown.Name = StringTable.cho(-1115360237);
        this.textBoxGearDown.ReadOnly = true;
        this.textBoxGearDown.Size = new System.Drawing.Size(236, 20);
        this.textBoxGearDown.TabIndex = 6;
        // 
        // buttonPlayGearUp
        // 
        this.buttonPlayGearUp.Location = new System.Drawing.Point(385, 30);
        this.buttonPlayGearUp.Name = StringTable.cho(-1115360273);
        this.buttonPlayGearUp.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayGearUp.TabIndex = 2;
        this.buttonPlayGearUp.Text = StringTable.cho(-1115357792);
        this.buttonPlayGearUp.UseVisualStyleBackColor = true;
        this.buttonPlayGearUp.Click += new System.EventHandler(this.buttonPlayGearUp_Click);
        // 
        // buttonChooseGearUp
        // 
        this.buttonChooseGearUp.Location = new System.Drawing.Point(9, 30);
        this.buttonChooseGearUp.Name = StringTable.cho(-1115360307);
        this.buttonChooseGearUp.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseGearUp.TabIndex = 1;
        this.buttonChooseGearUp.Text = StringTable.cho(-1115360348);
        this.buttonChooseGearUp.UseVisualStyleBackColor = true;
        this.buttonChooseGearUp.Click += new System.EventHandler(this.buttonChooseGearUp_Click);
        // 
        // textBoxGearUp
        // 
        this.textBoxGearUp.Location = new System.Drawing.Point(137, 31);
        this.textBoxGearUp.Name = StringTable.cho(-1115360334);
        this.textBoxGearUp.ReadOnly = true;
        this.textBoxGearUp.Size = new System.Drawing.Size(236, 20);
        this.textBoxGearUp.TabIndex = 0;
        // 
        // groupBoxSpeeds
        // 
        this.groupBoxSpeeds.Controls.Add(this.numericPositiveRate);
        this.groupBoxSpeeds.Controls.Add(this.buttonPlayPositiveRate);
        this.groupBoxSpeeds.Controls.Add(this.buttonChoosePositiveRate);
        this.groupBoxSpeeds.Controls.Add(this.textBoxPositiveRate);
        this.groupBoxSpeeds.Controls.Add(this.numericGroundSpeedLanding);
        this.groupBoxSpeeds.Controls.Add(this.numericGroundSpeedTakeoff);
        this.groupBoxSpeeds.Controls.Add(this.buttonPlayGroundSpeedLanding);
        this.groupBoxSpeeds.Controls.Add(this.buttonChooseGroundSpeedLanding);
        this.groupBoxSpeeds.Controls.Add(this.textBoxGroundSpeedLanding);
        this.groupBoxSpeeds.Controls.Add(this.buttonPlayGroundSpeedTakeoff);
        this.groupBoxSpeeds.Controls.Add(this.buttonChooseGroundSpeedTakeoff);
        this.groupBoxSpeeds.Controls.Add(this.textBoxGroundSpeedTakeoff);
        this.groupBoxSpeeds.Controls.Add(this.numericV2);
        this.groupBoxSpeeds.Controls.Add(this.numericVR);
        this.groupBoxSpeeds.Controls.Add(this.numericV1);
        this.groupBoxSpeeds.Controls.Add(this.buttonPlayV2);
        this.groupBoxSpeeds.Controls.Add(this.buttonChooseV2);
        this.groupBoxSpeeds.Controls.Add(this.textBoxV2);
        this.groupBoxSpeeds.Controls.Add(this.buttonPlayVR);
        this.groupBoxSpeeds.Controls.Add(this.buttonChooseVR);
        this.groupBoxSpeeds.Controls.Add(this.textBoxVR);
        this.groupBoxSpeeds.Controls.Add(this.buttonPlayV1);
        this.groupBoxSpeeds.Controls.Add(this.buttonChooseV1);
        this.groupBoxSpeeds.Controls.Add(this.textBoxV1);
        this.groupBoxSpeeds.Dock = System.Windows.Forms.DockStyle.Top;
        this.groupBoxSpeeds.Location = new System.Drawing.Point(3, 3);
        this.groupBoxSpeeds.Name = StringTable.cho(-1115360372);
        this.groupBoxSpeeds.Size = new System.Drawing.Size(513, 217);
        this.groupBoxSpeeds.TabIndex = 11;
        this.groupBoxSpeeds.TabStop = false;
        this.groupBoxSpeeds.Text = StringTable.cho(-1115357439);
        // 
        // numericPositiveRate
        // 
        this.numericPositiveRate.Location = new System.Drawing.Point(309, 181);
        this.numericPositiveRate.Maximum = new decimal(new int[] {
        1000,
        0,
        0,
        0});
        this.numericPositiveRate.Name = StringTable.cho(-1115360414);
        this.numericPositiveRate.Size = new System.Drawing.Size(64, 20);
        this.numericPositiveRate.TabIndex = 23;
        this.numericPositiveRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.toolTip.SetToolTip(this.numericPositiveRate, StringTable.cho(-1115360437));
        this.numericPositiveRate.ValueChanged += new System.EventHandler(this.numericPositiveRate_ValueChanged);
        // 
        // buttonPlayPositiveRate
        // 
        this.buttonPlayPositiveRate.Location = new System.Drawing.Point(385, 180);
        this.buttonPlayPositiveRate.Name = StringTable.cho(-1115360616);
        this.buttonPlayPositiveRate.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayPositiveRate.TabIndex = 22;
        this.buttonPlayPositiveRate.Text = StringTable.cho(-1115357792);
        this.buttonPlayPositiveRate.UseVisualStyleBackColor = true;
        this.buttonPlayPositiveRate.Click += new System.EventHandler(this.buttonPlayPositiveRate_Click);
        // 
        // buttonChoosePositiveRate
        // 
        this.buttonChoosePositiveRate.Location = new System.Drawing.Point(9, 180);
        this.buttonChoosePositiveRate.Name = StringTable.cho(-1115360641);
        this.buttonChoosePositiveRate.Size = new System.Drawing.Size(116, 23);
        this.buttonChoosePositiveRate.TabIndex = 21;
        this.buttonChoosePositiveRate.Text = StringTable.cho(-1115360673);
        this.buttonChoosePositiveRate.UseVisualStyleBackColor = true;
        this.buttonChoosePositiveRate.Click += new System.EventHandler(this.buttonChoosePositiveRate_Click);
        // 
        // textBoxPositiveRate
        // 
        this.textBoxPositiveRate.Location = new System.Drawing.Point(137, 181);
        this.textBoxPositiveRate.Name = StringTable.cho(-1115360717);
        this.textBoxPositiveRate.ReadOnly = true;
        this.textBoxPositiveRate.Size = new System.Drawing.Size(166, 20);
        this.textBoxPositiveRate.TabIndex = 20;
        // 
        // numericGroundSpeedLanding
        // 
        this.numericGroundSpeedLanding.Location = new System.Drawing.Point(309, 151);
        this.numericGroundSpeedLanding.Maximum = new decimal(new int[] {
        1000,
        0,
        0,
        0});
        this.numericGroundSpeedLanding.Name = StringTable.cho(-1115360750);
        this.numericGroundSpeedLanding.Size = new System.Drawing.Size(64, 20);
        this.numericGroundSpeedLanding.TabIndex = 19;
        this.numericGroundSpeedLanding.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.toolTip.SetToolTip(this.numericGroundSpeedLanding, StringTable.cho(-1115358326));
        this.numericGroundSpeedLanding.ValueChanged += new System.EventHandler(this.numericGroundSpeedLanding_ValueChanged);
        // 
        // numericGroundSpeedTakeoff
        // 
        this.numericGroundSpeedTakeoff.Location = new System.Drawing.Point(309, 121);
        this.numericGroundSpeedTakeoff.Maximum = new decimal(new int[] {
        1000,
        0,
        0,
        0});
        this.numericGroundSpeedTakeoff.Name = StringTable.cho(-1115360780);
        this.numericGroundSpeedTakeoff.Size = new System.Drawing.Size(64, 20);
        this.numericGroundSpeedTakeoff.TabIndex = 18;
        this.numericGroundSpeedTakeoff.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.toolTip.SetToolTip(this.numericGroundSpeedTakeoff, StringTable.cho(-1115358572));
        this.numericGroundSpeedTakeoff.ValueChanged += new System.EventHandler(this.numericGroundSpeedTakeoff_ValueChanged);
        // 
        // buttonPlayGroundSpeedLanding
        // 
        this.buttonPlayGroundSpeedLanding.Location = new System.Drawing.Point(385, 150);
        this.buttonPlayGroundSpeedLanding.Name = StringTable.cho(-1115360810);
        this.buttonPlayGroundSpeedLanding.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayGroundSpeedLanding.TabIndex = 17;
        this.buttonPlayGroundSpeedLanding.Text = StringTable.cho(-1115357792);
        this.buttonPlayGroundSpeedLanding.UseVisualStyleBackColor = true;
        this.buttonPlayGroundSpeedLanding.Click += new System.EventHandler(this.buttonPlayGroundSpeedLanding_Click);
        // 
        // buttonChooseGroundSpeedLanding
        // 
        this.buttonChooseGroundSpeedLanding.Location = new System.Drawing.Point(9, 150);
        this.buttonChooseGroundSpeedLanding.Name = StringTable.cho(-1115360842);
        this.buttonChooseGroundSpeedLanding.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseGroundSpeedLanding.TabIndex = 16;
        this.buttonChooseGroundSpeedLanding.Text = StringTable.cho(-1115360877);
        this.buttonChooseGroundSpeedLanding.UseVisualStyleBackColor = true;
        this.buttonChooseGroundSpeedLanding.Click += new System.EventHandler(this.buttonChooseGroundSpeedLanding_Click);
        // 
        // textBoxGroundSpeedLanding
        // 
        this.textBoxGroundSpeedLanding.Location = new System.Drawing.Point(137, 151);
        this.textBoxGroundSpeedLanding.Name = StringTable.cho(-1115360920);
        this.textBoxGroundSpeedLanding.ReadOnly = true;
        this.textBoxGroundSpeedLanding.Size = new System.Drawing.Size(166, 20);
        this.textBoxGroundSpeedLanding.TabIndex = 15;
        // 
        // buttonPlayGroundSpeedTakeoff
        // 
        this.buttonPlayGroundSpeedTakeoff.Location = new System.Drawing.Point(385, 120);
        this.buttonPlayGroundSpeedTakeoff.Name = StringTable.cho(-1115360956);
        this.buttonPlayGroundSpeedTakeoff.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayGroundSpeedTakeoff.TabIndex = 14;
        this.buttonPlayGroundSpeedTakeoff.Text = StringTable.cho(-1115357792);
        this.buttonPlayGroundSpeedTakeoff.UseVisualStyleBackColor = true;
        this.buttonPlayGroundSpeedTakeoff.Click += new System.EventHandler(this.buttonPlayGroundSpeedTakeoff_Click);
        // 
        // buttonChooseGroundSpeedTakeoff
        // 
        this.buttonChooseGroundSpeedTakeoff.Location = new System.Drawing.Point(9, 120);
        this.buttonChooseGroundSpeedTakeoff.Name = StringTable.cho(-1115360988);
        this.buttonChooseGroundSpeedTakeoff.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseGroundSpeedTakeoff.TabIndex = 13;
        this.buttonChooseGroundSpeedTakeoff.Text = StringTable.cho(-1115361023);
        this.buttonChooseGroundSpeedTakeoff.UseVisualStyleBackColor = true;
        this.buttonChooseGroundSpeedTakeoff.Click += new System.EventHandler(this.buttonChooseGroundSpeedTakeoff_Click);
        // 
        // textBoxGroundSpeedTakeoff
        // 
        this.textBoxGroundSpeedTakeoff.Location = new System.Drawing.Point(137, 121);
        this.textBoxGroundSpeedTakeoff.Name = StringTable.cho(-1115360999);
        this.textBoxGroundSpeedTakeoff.ReadOnly = true;
        this.textBoxGroundSpeedTakeoff.Size = new System.Drawing.Size(166, 20);
        this.textBoxGroundSpeedTakeoff.TabIndex = 12;
        // 
        // numericV2
        // 
        this.numericV2.Location = new System.Drawing.Point(309, 91);
        this.numericV2.Maximum = new decimal(new int[] {
        1000,
        0,
        0,
        0});
        this.numericV2.Name = StringTable.cho(-1115361035);
        this.numericV2.Size = new System.Drawing.Size(64, 20);
        this.numericV2.TabIndex = 11;
        this.numericV2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.toolTip.SetToolTip(this.numericV2, StringTable.cho(-1115361069));
        this.numericV2.ValueChanged += new System.EventHandler(this.numericV2_ValueChanged);
        // 
        // numericVR
        // 
        this.numericVR.Location = new System.Drawing.Point(309, 61);
        this.numericVR.Maximum = new decimal(new int[] {
        1000,
        0,
        0,
        0});
        this.numericVR.Name = StringTable.cho(-1115361193);
        this.numericVR.Size = new System.Drawing.Size(64, 20);
        this.numericVR.TabIndex = 10;
        this.numericVR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.toolTip.SetToolTip(this.numericVR, StringTable.cho(-1115358572));
        this.numericVR.ValueChanged += new System.EventHandler(this.numericVR_ValueChanged);
        // 
        // numericV1
        // 
        this.numericV1.Location = new System.Drawing.Point(309, 31);
        this.numericV1.Maximum = new decimal(new int[] {
        1000,
        0,
        0,
        0});
        this.numericV1.Name = StringTable.cho(-1115361227);
        this.numericV1.Size = new System.Drawing.Size(64, 20);
        this.numericV1.TabIndex = 9;
        this.numericV1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.toolTip.SetToolTip(this.numericV1, StringTable.cho(-1115358572));
        this.numericV1.ValueChanged += new System.EventHandler(this.numericV1_ValueChanged);
        // 
        // buttonPlayV2
        // 
        this.buttonPlayV2.Location = new System.Drawing.Point(385, 90);
        this.buttonPlayV2.Name = StringTable.cho(-1115361261);
        this.buttonPlayV2.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayV2.TabIndex = 8;
        this.buttonPlayV2.Text = StringTable.cho(-1115357792);
        this.buttonPlayV2.UseVisualStyleBackColor = true;
        this.buttonPlayV2.Click += new System.EventHandler(this.buttonPlayV2_Click);
        // 
        // buttonChooseV2
        // 
        this.buttonChooseV2.Location = new System.Drawing.Point(9, 90);
        this.buttonChooseV2.Name = StringTable.cho(-1115361298);
        this.buttonChooseV2.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseV2.TabIndex = 7;
        this.buttonChooseV2.Text = StringTable.cho(-1115361338);
        this.buttonChooseV2.UseVisualStyleBackColor = true;
        this.buttonChooseV2.Click += new System.EventHandler(this.buttonChooseV2_Click);
        // 
        // textBoxV2
        // 
        this.textBoxV2.Location = new System.Drawing.Point(137, 91);
        this.textBoxV2.Name = StringTable.cho(-1115361327);
        this.textBoxV2.ReadOnly = true;
        this.textBoxV2.Size = new System.Drawing.Size(166, 20);
        this.textBoxV2.TabIndex = 6;
        // 
        // buttonPlayVR
        // 
        this.buttonPlayVR.Location = new System.Drawing.Point(385, 60);
        this.buttonPlayVR.Name = StringTable.cho(-1115361368);
        this.buttonPlayVR.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayVR.TabIndex = 5;
        this.buttonPlayVR.Text = StringTable.cho(-1115357792);
        this.buttonPlayVR.UseVisualStyleBackColor = true;
        this.buttonPlayVR.Click += new System.EventHandler(this.buttonPlayVR_Click);
        // 
        // buttonChooseVR
        // 
        this.buttonChooseVR.Location = new System.Drawing.Point(9, 60);
        this.buttonChooseVR.Name = StringTable.cho(-1115361401);
        this.buttonChooseVR.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseVR.TabIndex = 4;
        this.buttonChooseVR.Text = StringTable.cho(-1115361377);
        this.buttonChooseVR.UseVisualStyleBackColor = true;
        this.buttonChooseVR.Click += new System.EventHandler(this.buttonChooseVR_Click);
        // 
        // textBoxVR
        // 
        this.textBoxVR.Location = new System.Drawing.Point(137, 61);
        this.textBoxVR.Name = StringTable.cho(-1115361434);
        this.textBoxVR.ReadOnly = true;
        this.textBoxVR.Size = new System.Drawing.Size(166, 20);
        this.textBoxVR.TabIndex = 3;
        // 
        // buttonPlayV1
        // 
        this.buttonPlayV1.Location = new System.Drawing.Point(385, 30);
        this.buttonPlayV1.Name = StringTable.cho(-1115361471);
        this.buttonPlayV1.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayV1.TabIndex = 2;
        this.buttonPlayV1.Text = StringTable.cho(-1115357792);
        this.buttonPlayV1.UseVisualStyleBackColor = true;
        this.buttonPlayV1.Click += new System.EventHandler(this.buttonPlayV1_Click);
        // 
        // buttonChooseV1
        // 
        this.buttonChooseV1.Location = new System.Drawing.Point(9, 30);
        this.buttonChooseV1.Name = StringTable.cho(-1115361444);
        this.buttonChooseV1.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseV1.TabIndex = 1;
        this.buttonChooseV1.Text = StringTable.cho(-1115361484);
        this.buttonChooseV1.UseVisualStyleBackColor = true;
        this.buttonChooseV1.Click += new System.EventHandler(this.buttonChooseV1_Click);
        // 
        // textBoxV1
        // 
        this.textBoxV1.Location = new System.Drawing.Point(137, 31);
        this.textBoxV1.Name = StringTable.cho(-1115361473);
        this.textBoxV1.ReadOnly = true;
        this.textBoxV1.Size = new System.Drawing.Size(166, 20);
        this.textBoxV1.TabIndex = 0;
        // 
        // tabPageCallouts
        // 
        this.tabPageCallouts.Controls.Add(this.groupBoxCallouts);
        this.tabPageCallouts.Location = new System.Drawing.Point(4, 22);
        this.tabPageCallouts.Name = StringTable.cho(-1115361514);
        this.tabPageCallouts.Size = new System.Drawing.Size(519, 529);
        this.tabPageCallouts.TabIndex = 3;
        this.tabPageCallouts.Text = StringTable.cho(-1115361554);
        this.tabPageCallouts.UseVisualStyleBackColor = true;
        // 
        // groupBoxCallouts
        // 
        this.groupBoxCallouts.Controls.Add(this.buttonPlayAlt10);
        this.groupBoxCallouts.Controls.Add(this.textBoxAlt10);
        this.groupBoxCallouts.Controls.Add(this.buttonPlayAlt20);
        this.groupBoxCallouts.Controls.Add(this.textBoxAlt20);
        this.groupBoxCallouts.Controls.Add(this.buttonPlayAlt30);
        this.groupBoxCallouts.Controls.Add(this.textBoxAlt30);
        this.groupBoxCallouts.Controls.Add(this.buttonPlayAlt40);
        this.groupBoxCallouts.Controls.Add(this.textBoxAlt40);
        this.groupBoxCallouts.Controls.Add(this.buttonPlayAlt50);
        this.groupBoxCallouts.Controls.Add(this.textBoxAlt50);
        this.groupBoxCallouts.Controls.Add(this.buttonPlayAlt100);
        this.groupBoxCallouts.Controls.Add(this.textBoxAlt100);
        this.groupBoxCallouts.Controls.Add(this.buttonPlayAlt200);
        this.groupBoxCallouts.Controls.Add(this.textBoxAlt200);
        this.groupBoxCallouts.Controls.Add(this.buttonPlayAlt300);
        this.groupBoxCallouts.Controls.Add(this.textBoxAlt300);
        this.groupBoxCallouts.Controls.Add(this.buttonPlayAlt400);
        this.groupBoxCallouts.Controls.Add(this.textBoxAlt400);
        this.groupBoxCallouts.Controls.Add(this.buttonChooseAlt40);
        this.groupBoxCallouts.Controls.Add(this.buttonChooseAlt50);
        this.groupBoxCallouts.Controls.Add(this.buttonChooseAlt100);
        this.groupBoxCallouts.Controls.Add(this.buttonChooseAlt10);
        this.groupBoxCallouts.Controls.Add(this.buttonChooseAlt20);
        this.groupBoxCallouts.Controls.Add(this.buttonChooseAlt30);
        this.groupBoxCallouts.Controls.Add(this.buttonChooseAlt200);
        this.groupBoxCallouts.Controls.Add(this.buttonChooseAlt300);
        this.groupBoxCallouts.Controls.Add(this.buttonChooseAlt400);
        this.groupBoxCallouts.Controls.Add(this.buttonPlayAlt500);
        this.groupBoxCallouts.Controls.Add(this.buttonChooseAlt500);
        this.groupBoxCallouts.Controls.Add(this.textBoxAlt500);
        this.groupBoxCallouts.Controls.Add(this.buttonPlayAlt1000);
        this.groupBoxCallouts.Controls.Add(this.buttonChooseAlt1000);
        this.groupBoxCallouts.Controls.Add(this.textBoxAlt1000);
        this.groupBoxCallouts.Controls.Add(this.buttonPlayAlt2500);
        this.groupBoxCallouts.Controls.Add(this.buttonChooseAlt2500);
        this.groupBoxCallouts.Controls.Add(this.textBoxAlt2500);
        this.groupBoxCallouts.Dock = System.Windows.Forms.DockStyle.Top;
        this.groupBoxCallouts.Location = new System.Drawing.Point(0, 0);
        this.groupBoxCallouts.Name = StringTable.cho(-1115361538);
        this.groupBoxCallouts.Size = new System.Drawing.Size(519, 398);
        this.groupBoxCallouts.TabIndex = 17;
        this.groupBoxCallouts.TabStop = false;
        this.groupBoxCallouts.Text = StringTable.cho(-1115357364);
        // 
        // buttonPlayAlt10
        // 
        this.buttonPlayAlt10.Location = new System.Drawing.Point(385, 361);
        this.buttonPlayAlt10.Name = StringTable.cho(-1115361573);
        this.buttonPlayAlt10.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayAlt10.TabIndex = 35;
        this.buttonPlayAlt10.Text = StringTable.cho(-1115357792);
        this.buttonPlayAlt10.UseVisualStyleBackColor = true;
        this.buttonPlayAlt10.Click += new System.EventHandler(this.buttonPlayAlt10_Click);
        // 
        // textBoxAlt10
        // 
        this.textBoxAlt10.Location = new System.Drawing.Point(137, 362);
        this.textBoxAlt10.Name = StringTable.cho(-1115361614);
        this.textBoxAlt10.ReadOnly = true;
        this.textBoxAlt10.Size = new System.Drawing.Size(236, 20);
        this.textBoxAlt10.TabIndex = 34;
        // 
        // buttonPlayAlt20
        // 
        this.buttonPlayAlt20.Location = new System.Drawing.Point(385, 331);
        this.buttonPlayAlt20.Name = StringTable.cho(-1115361655);
        this.buttonPlayAlt20.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayAlt20.TabIndex = 33;
        this.buttonPlayAlt20.Text = StringTable.cho(-1115357792);
        this.buttonPlayAlt20.UseVisualStyleBackColor = true;
        this.buttonPlayAlt20.Click += new System.EventHandler(this.buttonPlayAlt20_Click);
        // 
        // textBoxAlt20
        // 
        this.textBoxAlt20.Location = new System.Drawing.Point(137, 332);
        this.textBoxAlt20.Name = StringTable.cho(-1115361696);
        this.textBoxAlt20.ReadOnly = true;
        this.textBoxAlt20.Size = new System.Drawing.Size(236, 20);
        this.textBoxAlt20.TabIndex = 32;
        // 
        // buttonPlayAlt30
        // 
        this.buttonPlayAlt30.Location = new System.Drawing.Point(385, 301);
        this.buttonPlayAlt30.Name = StringTable.cho(-1115361673);
        this.buttonPlayAlt30.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayAlt30.TabIndex = 31;
        this.buttonPlayAlt30.Text = StringTable.cho(-1115357792);
        this.buttonPlayAlt30.UseVisualStyleBackColor = true;
        this.buttonPlayAlt30.Click += new System.EventHandler(this.buttonPlayAlt30_Click);
        // 
        // textBoxAlt30
        // 
        this.textBoxAlt30.Location = new System.Drawing.Point(137, 302);
        this.textBoxAlt30.Name = StringTable.cho(-1115361714);
        this.textBoxAlt30.ReadOnly = true;
        this.textBoxAlt30.Size = new System.Drawing.Size(236, 20);
        this.textBoxAlt30.TabIndex = 30;
        // 
        // buttonPlayAlt40
        // 
        this.buttonPlayAlt40.Location = new System.Drawing.Point(385, 272);
        this.buttonPlayAlt40.Name = StringTable.cho(-1115361755);
        this.buttonPlayAlt40.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayAlt40.TabIndex = 29;
        this.buttonPlayAlt40.Text = StringTable.cho(-1115357792);
        this.buttonPlayAlt40.UseVisualStyleBackColor = true;
        this.buttonPlayAlt40.Click += new System.EventHandler(this.buttonPlayAlt40_Click);
        // 
        // textBoxAlt40
        // 
        this.textBoxAlt40.Location = new System.Drawing.Point(137, 273);
        this.textBoxAlt40.Name = StringTable.cho(-1115361732);
        this.textBoxAlt40.ReadOnly = true;
        this.textBoxAlt40.Size = new System.Drawing.Size(236, 20);
        this.textBoxAlt40.TabIndex = 28;
        // 
        // buttonPlayAlt50
        // 
        this.buttonPlayAlt50.Location = new System.Drawing.Point(385, 242);
        this.buttonPlayAlt50.Name = StringTable.cho(-1115361773);
        this.buttonPlayAlt50.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayAlt50.TabIndex = 27;
        this.buttonPlayAlt50.Text = StringTable.cho(-1115357792);
        this.buttonPlayAlt50.UseVisualStyleBackColor = true;
        this.buttonPlayAlt50.Click += new System.EventHandler(this.buttonPlayAlt50_Click);
        // 
        // textBoxAlt50
        // 
        this.textBoxAlt50.Location = new System.Drawing.Point(137, 243);
        this.textBoxAlt50.Name = StringTable.cho(-1115361814);
        this.textBoxAlt50.ReadOnly = true;
        this.textBoxAlt50.Size = new System.Drawing.Size(236, 20);
        this.textBoxAlt50.TabIndex = 26;
        // 
        // buttonPlayAlt100
        // 
        this.buttonPlayAlt100.Location = new System.Drawing.Point(385, 212);
        this.buttonPlayAlt100.Name = StringTable.cho(-1115361855);
        this.buttonPlayAlt100.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayAlt100.TabIndex = 25;
        this.buttonPlayAlt100.Text = StringTable.cho(-1115357792);
        this.buttonPlayAlt100.UseVisualStyleBackColor = true;
        this.buttonPlayAlt100.Click += new System.EventHandler(this.buttonPlayAlt100_Click);
        // 
        // textBoxAlt100
        // 
        this.textBoxAlt100.Location = new System.Drawing.Point(137, 213);
        this.textBoxAlt100.Name = StringTable.cho(-1115361829);
        this.textBoxAlt100.ReadOnly = true;
        this.textBoxAlt100.Size = new System.Drawing.Size(236, 20);
        this.textBoxAlt100.TabIndex = 24;
        // 
        // buttonPlayAlt200
        // 
        this.buttonPlayAlt200.Location = new System.Drawing.Point(385, 182);
        this.buttonPlayAlt200.Name = StringTable.cho(-1115361871);
        this.buttonPlayAlt200.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayAlt200.TabIndex = 23;
        this.buttonPlayAlt200.Text = StringTable.cho(-1115357792);
        this.buttonPlayAlt200.UseVisualStyleBackColor = true;
        this.buttonPlayAlt200.Click += new System.EventHandler(this.buttonPlayAlt200_Click);
        // 
        // textBoxAlt200
        // 
        this.textBoxAlt200.Location = new System.Drawing.Point(137, 183);
        this.textBoxAlt200.Name = StringTable.cho(-1115361909);
        this.textBoxAlt200.ReadOnly = true;
        this.textBoxAlt200.Size = new System.Drawing.Size(236, 20);
        this.textBoxAlt200.TabIndex = 22;
        // 
        // buttonPlayAlt300
        // 
        this.buttonPlayAlt300.Location = new System.Drawing.Point(385, 152);
        this.buttonPlayAlt300.Name = StringTable.cho(-1115361951);
        this.buttonPlayAlt300.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayAlt300.TabIndex = 21;
        this.buttonPlayAlt300.Text = StringTable.cho(-1115357792);
        this.buttonPlayAlt300.UseVisualStyleBackColor = true;
        this.buttonPlayAlt300.Click += new System.EventHandler(this.buttonPlayAlt300_Click);
        // 
        // textBoxAlt300
        // 
        this.textBoxAlt300.Location = new System.Drawing.Point(137, 153);
        this.textBoxAlt300.Name = StringTable.cho(-1115361925);
        this.textBoxAlt300.ReadOnly = true;
        this.textBoxAlt300.Size = new System.Drawing.Size(236, 20);
        this.textBoxAlt300.TabIndex = 20;
        // 
        // buttonPlayAlt400
        // 
        this.buttonPlayAlt400.Location = new System.Drawing.Point(385, 122);
        this.buttonPlayAlt400.Name = StringTable.cho(-1115361967);
        this.buttonPlayAlt400.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayAlt400.TabIndex = 19;
        this.buttonPlayAlt400.Text = StringTable.cho(-1115357792);
        this.buttonPlayAlt400.UseVisualStyleBackColor = true;
        this.buttonPlayAlt400.Click += new System.EventHandler(this.buttonPlayAlt400_Click);
        // 
        // textBoxAlt400
        // 
        this.textBoxAlt400.Location = new System.Drawing.Point(137, 123);
        this.textBoxAlt400.Name = StringTable.cho(-1115362005);
        this.textBoxAlt400.ReadOnly = true;
        this.textBoxAlt400.Size = new System.Drawing.Size(236, 20);
        this.textBoxAlt400.TabIndex = 18;
        // 
        // buttonChooseAlt40
        // 
        this.buttonChooseAlt40.Location = new System.Drawing.Point(9, 270);
        this.buttonChooseAlt40.Name = StringTable.cho(-1115362047);
        this.buttonChooseAlt40.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseAlt40.TabIndex = 17;
        this.buttonChooseAlt40.Text = StringTable.cho(-1115362027);
        this.buttonChooseAlt40.UseVisualStyleBackColor = true;
        this.buttonChooseAlt40.Click += new System.EventHandler(this.buttonChooseAlt40_Click);
        // 
        // buttonChooseAlt50
        // 
        this.buttonChooseAlt50.Location = new System.Drawing.Point(9, 240);
        this.buttonChooseAlt50.Name = StringTable.cho(-1115362020);
        this.buttonChooseAlt50.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseAlt50.TabIndex = 16;
        this.buttonChooseAlt50.Text = StringTable.cho(-1115362064);
        this.buttonChooseAlt50.UseVisualStyleBackColor = true;
        this.buttonChooseAlt50.Click += new System.EventHandler(this.buttonChooseAlt50_Click);
        // 
        // buttonChooseAlt100
        // 
        this.buttonChooseAlt100.Location = new System.Drawing.Point(9, 210);
        this.buttonChooseAlt100.Name = StringTable.cho(-1115362053);
        this.buttonChooseAlt100.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseAlt100.TabIndex = 15;
        this.buttonChooseAlt100.Text = StringTable.cho(-1115362098);
        this.buttonChooseAlt100.UseVisualStyleBackColor = true;
        this.buttonChooseAlt100.Click += new System.EventHandler(this.buttonChooseAlt100_Click);
        // 
        // buttonChooseAlt10
        // 
        this.buttonChooseAlt10.Location = new System.Drawing.Point(9, 360);
        this.buttonChooseAlt10.Name = StringTable.cho(-1115362088);
        this.buttonChooseAlt10.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseAlt10.TabIndex = 14;
        this.buttonChooseAlt10.Text = StringTable.cho(-1115390873);
        this.buttonChooseAlt10.UseVisualStyleBackColor = true;
        this.buttonChooseAlt10.Click += new System.EventHandler(this.buttonChooseAlt10_Click);
        // 
        // buttonChooseAlt20
        // 
        this.buttonChooseAlt20.Location = new System.Drawing.Point(9, 330);
        this.buttonChooseAlt20.Name = StringTable.cho(-1115362132);
        this.buttonChooseAlt20.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseAlt20.TabIndex = 13;
        this.buttonChooseAlt20.Text = StringTable.cho(-1115362176);
        this.buttonChooseAlt20.UseVisualStyleBackColor = true;
        this.buttonChooseAlt20.Click += new System.EventHandler(this.buttonChooseAlt20_Click);
        // 
        // buttonChooseAlt30
        // 
        this.buttonChooseAlt30.Location = new System.Drawing.Point(9, 300);
        this.buttonChooseAlt30.Name = StringTable.cho(-1115362165);
        this.buttonChooseAlt30.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseAlt30.TabIndex = 12;
        this.buttonChooseAlt30.Text = StringTable.cho(-1115362145);
        this.buttonChooseAlt30.UseVisualStyleBackColor = true;
        this.buttonChooseAlt30.Click += new System.EventHandler(this.buttonChooseAlt30_Click);
        // 
        // buttonChooseAlt200
        // 
        this.buttonChooseAlt200.Location = new System.Drawing.Point(9, 180);
        this.buttonChooseAlt200.Name = StringTable.cho(-1115362202);
        this.buttonChooseAlt200.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseAlt200.TabIndex = 11;
        this.buttonChooseAlt200.Text = StringTable.cho(-1115362179);
        this.buttonChooseAlt200.UseVisualStyleBackColor = true;
        this.buttonChooseAlt200.Click += new System.EventHandler(this.buttonChooseAlt200_Click);
        // 
        // buttonChooseAlt300
        // 
        this.buttonChooseAlt300.Location = new System.Drawing.Point(9, 150);
        this.buttonChooseAlt300.Name = StringTable.cho(-1115362233);
        this.buttonChooseAlt300.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseAlt300.TabIndex = 10;
        this.buttonChooseAlt300.Text = StringTable.cho(-1115362214);
        this.buttonChooseAlt300.UseVisualStyleBackColor = true;
        this.buttonChooseAlt300.Click += new System.EventHandler(this.buttonChooseAlt300_Click);
        // 
        // buttonChooseAlt400
        // 
        this.buttonChooseAlt400.Location = new System.Drawing.Point(9, 120);
        this.buttonChooseAlt400.Name = StringTable.cho(-1115362268);
        this.buttonChooseAlt400.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseAlt400.TabIndex = 9;
        this.buttonChooseAlt400.Text = StringTable.cho(-1115362245);
        this.buttonChooseAlt400.UseVisualStyleBackColor = true;
        this.buttonChooseAlt400.Click += new System.EventHandler(this.buttonChooseAlt400_Click);
        // 
        // buttonPlayAlt500
        // 
        this.buttonPlayAlt500.Location = new System.Drawing.Point(385, 90);
        this.buttonPlayAlt500.Name = StringTable.cho(-1115362299);
        this.buttonPlayAlt500.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayAlt500.TabIndex = 8;
        this.buttonPlayAlt500.Text = StringTable.cho(-1115357792);
        this.buttonPlayAlt500.UseVisualStyleBackColor = true;
        this.buttonPlayAlt500.Click += new System.EventHandler(this.buttonPlayAlt500_Click);
        // 
        // buttonChooseAlt500
        // 
        this.buttonChooseAlt500.Location = new System.Drawing.Point(9, 90);
        this.buttonChooseAlt500.Name = StringTable.cho(-1115362273);
        this.buttonChooseAlt500.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseAlt500.TabIndex = 7;
        this.buttonChooseAlt500.Text = StringTable.cho(-1115362318);
        this.buttonChooseAlt500.UseVisualStyleBackColor = true;
        this.buttonChooseAlt500.Click += new System.EventHandler(this.buttonChooseAlt500_Click);
        // 
        // textBoxAlt500
        // 
        this.textBoxAlt500.Location = new System.Drawing.Point(137, 91);
        this.textBoxAlt500.Name = StringTable.cho(-1115362308);
        this.textBoxAlt500.ReadOnly = true;
        this.textBoxAlt500.Size = new System.Drawing.Size(236, 20);
        this.textBoxAlt500.TabIndex = 6;
        // 
        // buttonPlayAlt1000
        // 
        this.buttonPlayAlt1000.Location = new System.Drawing.Point(385, 60);
        this.buttonPlayAlt1000.Name = StringTable.cho(-1115362350);
        this.buttonPlayAlt1000.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayAlt1000.TabIndex = 5;
        this.buttonPlayAlt1000.Text = StringTable.cho(-1115357792);
        this.buttonPlayAlt1000.UseVisualStyleBackColor = true;
        this.buttonPlayAlt1000.Click += new System.EventHandler(this.buttonPlayAlt1000_Click);
        // 
        // buttonChooseAlt1000
        // 
        this.buttonChooseAlt1000.Location = new System.Drawing.Point(9, 60);
        this.buttonChooseAlt1000.Name = StringTable.cho(-1115362385);
        this.buttonChooseAlt1000.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseAlt1000.TabIndex = 4;
        this.buttonChooseAlt1000.Text = StringTable.cho(-1115362427);
        this.buttonChooseAlt1000.UseVisualStyleBackColor = true;
        this.buttonChooseAlt1000.Click += new System.EventHandler(this.buttonChooseAlt1000_Click);
        // 
        // textBoxAlt1000
        // 
        this.textBoxAlt1000.Location = new System.Drawing.Point(137, 61);
        this.textBoxAlt1000.Name = StringTable.cho(-1115362418);
        this.textBoxAlt1000.ReadOnly = true;
        this.textBoxAlt1000.Size = new System.Drawing.Size(236, 20);
        this.textBoxAlt1000.TabIndex = 3;
        // 
        // buttonPlayAlt2500
        // 
        this.buttonPlayAlt2500.Location = new System.Drawing.Point(385, 30);
        this.buttonPlayAlt2500.Name = StringTable.cho(-1115362457);
        this.buttonPlayAlt2500.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayAlt2500.TabIndex = 2;
        this.buttonPlayAlt2500.Text = StringTable.cho(-1115357792);
        this.buttonPlayAlt2500.UseVisualStyleBackColor = true;
        this.buttonPlayAlt2500.Click += new System.EventHandler(this.buttonPlayAlt2500_Click);
        // 
        // buttonChooseAlt2500
        // 
        this.buttonChooseAlt2500.Location = new System.Drawing.Point(9, 30);
        this.buttonChooseAlt2500.Name = StringTable.cho(-1115362496);
        this.buttonChooseAlt2500.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseAlt2500.TabIndex = 1;
        this.buttonChooseAlt2500.Text = StringTable.cho(-1115362474);
        this.buttonChooseAlt2500.UseVisualStyleBackColor = true;
        this.buttonChooseAlt2500.Click += new System.EventHandler(this.buttonChooseAlt2500_Click);
        // 
        // textBoxAlt2500
        // 
        this.textBoxAlt2500.Location = new System.Drawing.Point(137, 31);
        this.textBoxAlt2500.Name = StringTable.cho(-1115362525);
        this.textBoxAlt2500.ReadOnly = true;
        this.textBoxAlt2500.Size = new System.Drawing.Size(236, 20);
        this.textBoxAlt2500.TabIndex = 0;
        // 
        // tabPageAttendant
        // 
        this.tabPageAttendant.Controls.Add(this.groupBoxAttendant);
        this.tabPageAttendant.Location = new System.Drawing.Point(4, 22);
        this.tabPageAttendant.Name = StringTable.cho(-1115362504);
        this.tabPageAttendant.Size = new System.Drawing.Size(519, 529);
        this.tabPageAttendant.TabIndex = 4;
        this.tabPageAttendant.Text = StringTable.cho(-1115422710);
        this.tabPageAttendant.UseVisualStyleBackColor = true;
        // 
        // groupBoxAttendant
        // 
        this.groupBoxAttendant.Controls.Add(this.comboBoxTurbulenceHigh);
        this.groupBoxAttendant.Controls.Add(this.comboBoxTurbulenceMiddle);
        this.groupBoxAttendant.Controls.Add(this.comboBoxTurbulenceBottom);
        this.groupBoxAttendant.Controls.Add(this.buttonPlayTurbulenceHigh);
        this.groupBoxAttendant.Controls.Add(this.buttonChooseTurbulenceHigh);
        this.groupBoxAttendant.Controls.Add(this.textBoxTurbulenceHigh);
        this.groupBoxAttendant.Controls.Add(this.buttonPlayTurbulenceMiddle);
        this.groupBoxAttendant.Controls.Add(this.buttonChooseTurbulenceMiddle);
        this.groupBoxAttendant.Controls.Add(this.textBoxTurbulenceMiddle);
        this.groupBoxAttendant.Controls.Add(this.buttonPlayTurbulenceBottom);
        this.groupBoxAttendant.Controls.Add(this.buttonChooseTurbulenceBottom);
        this.groupBoxAttendant.Controls.Add(this.textBoxTurbulenceBottom);
        this.groupBoxAttendant.Controls.Add(this.buttonPlayMainDoorClose);
        this.groupBoxAttendant.Controls.Add(this.buttonChooseMainDoorClose);
        this.groupBoxAttendant.Controls.Add(this.textBoxMainDoorClose);
        this.groupBoxAttendant.Controls.Add(this.buttonPlayMainDoorOpen);
        this.groupBoxAttendant.Controls.Add(this.buttonChooseMainDoorOpen);
        this.groupBoxAttendant.Controls.Add(this.textBoxMainDoorOpen);
        this.groupBoxAttendant.Controls.Add(this.buttonPlayNoSmokingOff);
        this.groupBoxAttendant.Controls.Add(this.buttonChooseNoSmokingOff);
        this.groupBoxAttendant.Controls.Add(this.textBoxNoSmokingOff);
        this.groupBoxAttendant.Controls.Add(this.buttonPlaySeatBeltOff);
        this.groupBoxAttendant.Controls.Add(this.buttonChooseSeatBeltOff);
        this.groupBoxAttendant.Controls.Add(this.textBoxSeatBeltOff);
        this.groupBoxAttendant.Controls.Add(this.buttonPlayNoSmokingOn);
        this.groupBoxAttendant.Controls.Add(this.buttonChooseNoSmokingOn);
        this.groupBoxAttendant.Controls.Add(this.textBoxNoSmokingOn);
        this.groupBoxAttendant.Controls.Add(this.buttonPlaySeatBeltOn);
        this.groupBoxAttendant.Controls.Add(this.buttonChooseSeatBeltOn);
        this.groupBoxAttendant.Controls.Add(this.textBoxSeatBeltOn);
        this.groupBoxAttendant.Dock = System.Windows.Forms.DockStyle.Top;
        this.groupBoxAttendant.Location = new System.Drawing.Point(0, 0);
        this.groupBoxAttendant.Name = StringTable.cho(-1115362544);
        this.groupBoxAttendant.Size = new System.Drawing.Size(519, 331);
        this.groupBoxAttendant.TabIndex = 14;
        this.groupBoxAttendant.TabStop = false;
        this.groupBoxAttendant.Text = StringTable.cho(-1115362577);
        // 
        // comboBoxTurbulenceHigh
        // 
        this.comboBoxTurbulenceHigh.FormattingEnabled = true;
        this.comboBoxTurbulenceHigh.Items.AddRange(new object[] {
        StringTable.cho(-1115362621),
        StringTable.cho(-1115362612),
        StringTable.cho(-1115362600),
        StringTable.cho(-1115362647),
        StringTable.cho(-1115362635)});
        this.comboBoxTurbulenceHigh.Location = new System.Drawing.Point(277, 272);
        this.comboBoxTurbulenceHigh.Name = StringTable.cho(-1115362688);
        this.comboBoxTurbulenceHigh.Size = new System.Drawing.Size(96, 21);
        this.comboBoxTurbulenceHigh.TabIndex = 29;
        this.toolTip.SetToolTip(this.comboBoxTurbulenceHigh, resources.GetString(StringTable.cho(-1115362714)));
        this.comboBoxTurbulenceHigh.SelectedIndexChanged += new System.EventHandler(this.comboBoxTurbulenceHigh_SelectedIndexChanged);
        // 
        // comboBoxTurbulenceMiddle
        // 
        this.comboBoxTurbulenceMiddle.FormattingEnabled = true;
        this.comboBoxTurbulenceMiddle.Items.AddRange(new object[] {
        StringTable.cho(-1115362621),
        StringTable.cho(-1115362612),
        StringTable.cho(-1115362600),
        StringTable.cho(-1115362647),
        StringTable.cho(-1115362635)});
        this.comboBoxTurbulenceMiddle.Location = new System.Drawing.Point(277, 241);
        this.comboBoxTurbulenceMiddle.Name = StringTable.cho(-1115362732);
        this.comboBoxTurbulenceMiddle.Size = new System.Drawing.Size(96, 21);
        this.comboBoxTurbulenceMiddle.TabIndex = 28;
        this.toolTip.SetToolTip(this.comboBoxTurbulenceMiddle, StringTable.cho(-1115362756));
        this.comboBoxTurbulenceMiddle.SelectedIndexChanged += new System.EventHandler(this.comboBoxTurbulenceMiddle_SelectedIndexChanged);
        // 
        // comboBoxTurbulenceBottom
        // 
        this.comboBoxTurbulenceBottom.FormattingEnabled = true;
        this.comboBoxTurbulenceBottom.Items.AddRange(new object[] {
        StringTable.cho(-1115362621),
        StringTable.cho(-1115362612),
        StringTable.cho(-1115362600),
        StringTable.cho(-1115362647),
        StringTable.cho(-1115362635)});
        this.comboBoxTurbulenceBottom.Location = new System.Drawing.Point(277, 211);
        this.comboBoxTurbulenceBottom.Name = StringTable.cho(-1115362918);
        this.comboBoxTurbulenceBottom.Size = new System.Drawing.Size(96, 21);
        this.comboBoxTurbulenceBottom.TabIndex = 27;
        this.toolTip.SetToolTip(this.comboBoxTurbulenceBottom, StringTable.cho(-1115363006));
        this.comboBoxTurbulenceBottom.SelectedIndexChanged += new System.EventHandler(this.comboBoxTurbulenceBottom_SelectedIndexChanged);
        // 
        // buttonPlayTurbulenceHigh
        // 
        this.buttonPlayTurbulenceHigh.Location = new System.Drawing.Point(385, 270);
        this.buttonPlayTurbulenceHigh.Name = StringTable.cho(-1115363166);
        this.buttonPlayTurbulenceHigh.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayTurbulenceHigh.TabIndex = 26;
        this.buttonPlayTurbulenceHigh.Text = StringTable.cho(-1115357792);
        this.buttonPlayTurbulenceHigh.UseVisualStyleBackColor = true;
        this.buttonPlayTurbulenceHigh.Click += new System.EventHandler(this.buttonPlayTurbulenceHigh_Click);
        // 
        // buttonChooseTurbulenceHigh
        // 
        this.buttonChooseTurbulenceHigh.Location = new System.Drawing.Point(9, 270);
        this.buttonChooseTurbulenceHigh.Name = StringTable.cho(-1115363187);
        this.buttonChooseTurbulenceHigh.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseTurbulenceHigh.TabIndex = 25;
        this.buttonChooseTurbulenceHigh.Text = StringTable.cho(-1115363215);
        this.buttonChooseTurbulenceHigh.UseVisualStyleBackColor = true;
        this.buttonChooseTurbulenceHigh.Click += new System.EventHandler(this.buttonChooseTurbulenceHigh_Click);
        // 
        // textBoxTurbulenceHigh
        // 
        this.textBoxTurbulenceHigh.Location = new System.Drawing.Point(137, 271);
        this.textBoxTurbulenceHigh.Name = StringTable.cho(-1115363255);
        this.textBoxTurbulenceHigh.ReadOnly = true;
        this.textBoxTurbulenceHigh.Size = new System.Drawing.Size(134, 20);
        this.textBoxTurbulenceHigh.TabIndex = 24;
        // 
        // buttonPlayTurbulenceMiddle
        // 
        this.buttonPlayTurbulenceMiddle.Location = new System.Drawing.Point(385, 240);
        this.buttonPlayTurbulenceMiddle.Name = StringTable.cho(-1115363284);
        this.buttonPlayTurbulenceMiddle.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayTurbulenceMiddle.TabIndex = 23;
        this.buttonPlayTurbulenceMiddle.Text = StringTable.cho(-1115357792);
        this.buttonPlayTurbulenceMiddle.UseVisualStyleBackColor = true;
        this.buttonPlayTurbulenceMiddle.Click += new System.EventHandler(this.buttonPlayTurbulenceMiddle_Click);
        // 
        // buttonChooseTurbulenceMiddle
        // 
        this.buttonChooseTurbulenceMiddle.Location = new System.Drawing.Point(9, 240);
        this.buttonChooseTurbulenceMiddle.Name = StringTable.cho(-1115363303);
        this.buttonChooseTurbulenceMiddle.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseTurbulenceMiddle.TabIndex = 22;
        this.buttonChooseTurbulenceMiddle.Text = StringTable.cho(-1115363329);
        this.buttonChooseTurbulenceMiddle.UseVisualStyleBackColor = true;
        this.buttonChooseTurbulenceMiddle.Click += new System.EventHandler(this.buttonChooseTurbulenceMiddle_Click);
        // 
        // textBoxTurbulenceMiddle
        // 
        this.textBoxTurbulenceMiddle.Location = new System.Drawing.Point(137, 241);
        this.textBoxTurbulenceMiddle.Name = StringTable.cho(-1115363367);
        this.textBoxTurbulenceMiddle.ReadOnly = true;
        this.textBoxTurbulenceMiddle.Size = new System.Drawing.Size(134, 20);
        this.textBoxTurbulenceMiddle.TabIndex = 21;
        // 
        // buttonPlayTurbulenceBottom
        // 
        this.buttonPlayTurbulenceBottom.Location = new System.Drawing.Point(385, 210);
        this.buttonPlayTurbulenceBottom.Name = StringTable.cho(-1115363394);
        this.buttonPlayTurbulenceBottom.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayTurbulenceBottom.TabIndex = 20;
        this.buttonPlayTurbulenceBottom.Text = StringTable.cho(-1115357792);
        this.buttonPlayTurbulenceBottom.UseVisualStyleBackColor = true;
        this.buttonPlayTurbulenceBottom.Click += new System.EventHandler(this.buttonPlayTurbulenceBottom_Click);
        // 
        // buttonChooseTurbulenceBottom
        // 
        this.buttonChooseTurbulenceBottom.Location = new System.Drawing.Point(9, 210);
        this.buttonChooseTurbulenceBottom.Name = StringTable.cho(-1115363477);
        this.buttonChooseTurbulenceBottom.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseTurbulenceBottom.TabIndex = 19;
        this.buttonChooseTurbulenceBottom.Text = StringTable.cho(-1115363503);
        this.buttonChooseTurbulenceBottom.UseVisualStyleBackColor = true;
        this.buttonChooseTurbulenceBottom.Click += new System.EventHandler(this.buttonChooseTurbulenceBottom_Click);
        // 
        // textBoxTurbulenceBottom
        // 
        this.textBoxTurbulenceBottom.Location = new System.Drawing.Point(137, 211);
        this.textBoxTurbulenceBottom.Name = StringTable.cho(-1115363541);
        this.textBoxTurbulenceBottom.ReadOnly = true;
        this.textBoxTurbulenceBottom.Size = new System.Drawing.Size(134, 20);
        this.textBoxTurbulenceBottom.TabIndex = 18;
        // 
        // buttonPlayMainDoorClose
        // 
        this.buttonPlayMainDoorClose.Location = new System.Drawing.Point(385, 180);
        this.buttonPlayMainDoorClose.Name = StringTable.cho(-1115363568);
        this.buttonPlayMainDoorClose.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayMainDoorClose.TabIndex = 17;
        this.buttonPlayMainDoorClose.Text = StringTable.cho(-1115357792);
        this.buttonPlayMainDoorClose.UseVisualStyleBackColor = true;
        this.buttonPlayMainDoorClose.Click += new System.EventHandler(this.buttonPlayMainDoorClose_Click);
        // 
        // buttonChooseMainDoorClose
        // 
        this.buttonChooseMainDoorClose.Location = new System.Drawing.Point(9, 180);
        this.buttonChooseMainDoorClose.Name = StringTable.cho(-1115363592);
        this.buttonChooseMainDoorClose.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseMainDoorClose.TabIndex = 16;
        this.buttonChooseMainDoorClose.Text = StringTable.cho(-1115363619);
        this.buttonChooseMainDoorClose.UseVisualStyleBackColor = true;
        this.buttonChooseMainDoorClose.Click += new System.EventHandler(this.buttonChooseMainDoorClose_Click);
        // 
        // textBoxMainDoorClose
        // 
        this.textBoxMainDoorClose.Location = new System.Drawing.Point(137, 181);
        this.textBoxMainDoorClose.Name = StringTable.cho(-1115363659);
        this.textBoxMainDoorClose.ReadOnly = true;
        this.textBoxMainDoorClose.Size = new System.Drawing.Size(236, 20);
        this.textBoxMainDoorClose.TabIndex = 15;
        // 
        // buttonPlayMainDoorOpen
        // 
        this.buttonPlayMainDoorOpen.Location = new System.Drawing.Point(385, 150);
        this.buttonPlayMainDoorOpen.Name = StringTable.cho(-1115363687);
        this.buttonPlayMainDoorOpen.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayMainDoorOpen.TabIndex = 14;
        this.buttonPlayMainDoorOpen.Text = StringTable.cho(-1115357792);
        this.buttonPlayMainDoorOpen.UseVisualStyleBackColor = true;
        this.buttonPlayMainDoorOpen.Click += new System.EventHandler(this.buttonPlayMainDoorOpen_Click);
        // 
        // buttonChooseMainDoorOpen
        // 
        this.buttonChooseMainDoorOpen.Location = new System.Drawing.Point(9, 150);
        this.buttonChooseMainDoorOpen.Name = StringTable.cho(-1115363714);
        this.buttonChooseMainDoorOpen.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseMainDoorOpen.TabIndex = 13;
        this.buttonChooseMainDoorOpen.Text = StringTable.cho(-1115363808);
        this.buttonChooseMainDoorOpen.UseVisualStyleBackColor = true;
        this.buttonChooseMainDoorOpen.Click += new System.EventHandler(this.buttonChooseMainDoorOpen_Click);
        // 
        // textBoxMainDoorOpen
        // 
        this.textBoxMainDoorOpen.Location = new System.Drawing.Point(137, 151);
        this.textBoxMainDoorOpen.Name = StringTable.cho(-1115363783);
        this.textBoxMainDoorOpen.ReadOnly = true;
        this.textBoxMainDoorOpen.Size = new System.Drawing.Size(236, 20);
        this.textBoxMainDoorOpen.TabIndex = 12;
        // 
        // buttonPlayNoSmokingOff
        // 
        this.buttonPlayNoSmokingOff.Location = new System.Drawing.Point(385, 120);
        this.buttonPlayNoSmokingOff.Name = StringTable.cho(-1115363814);
        this.buttonPlayNoSmokingOff.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayNoSmokingOff.TabIndex = 11;
        this.buttonPlayNoSmokingOff.Text = StringTable.cho(-1115357792);
        this.buttonPlayNoSmokingOff.UseVisualStyleBackColor = true;
        this.buttonPlayNoSmokingOff.Click += new System.EventHandler(this.buttonPlayNoSmokingOff_Click);
        // 
        // buttonChooseNoSmokingOff
        // 
        this.buttonChooseNoSmokingOff.Location = new System.Drawing.Point(9, 120);
        this.buttonChooseNoSmokingOff.Name = StringTable.cho(-1115363901);
        this.buttonChooseNoSmokingOff.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseNoSmokingOff.TabIndex = 10;
        this.buttonChooseNoSmokingOff.Text = StringTable.cho(-1115363931);
        this.buttonChooseNoSmokingOff.UseVisualStyleBackColor = true;
        this.buttonChooseNoSmokingOff.Click += new System.EventHandler(this.buttonChooseNoSmokingOff_Click);
        // 
        // textBoxNoSmokingOff
        // 
        this.textBoxNoSmokingOff.Location = new System.Drawing.Point(137, 121);
        this.textBoxNoSmokingOff.Name = StringTable.cho(-1115363910);
        this.textBoxNoSmokingOff.ReadOnly = true;
        this.textBoxNoSmokingOff.Size = new System.Drawing.Size(236, 20);
        this.textBoxNoSmokingOff.TabIndex = 9;
        // 
        // buttonPlaySeatBeltOff
        // 
        this.buttonPlaySeatBeltOff.Location = new System.Drawing.Point(385, 60);
        this.buttonPlaySeatBeltOff.Name = StringTable.cho(-1115363937);
        this.buttonPlaySeatBeltOff.Size = new System.Drawing.Size(116, 23);
        this.buttonPlaySeatBeltOff.TabIndex = 8;
        this.buttonPlaySeatBeltOff.Text = StringTable.cho(-1115357792);
        this.buttonPlaySeatBeltOff.UseVisualStyleBackColor = true;
        this.buttonPlaySeatBeltOff.Click += new System.EventHandler(this.buttonPlaySeatBeltOff_Click);
        // 
        // buttonChooseSeatBeltOff
        // 
        this.buttonChooseSeatBeltOff.Location = new System.Drawing.Point(9, 60);
        this.buttonChooseSeatBeltOff.Name = StringTable.cho(-1115364027);
        this.buttonChooseSeatBeltOff.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseSeatBeltOff.TabIndex = 7;
        this.buttonChooseSeatBeltOff.Text = StringTable.cho(-1115364060);
        this.buttonChooseSeatBeltOff.UseVisualStyleBackColor = true;
        this.buttonChooseSeatBeltOff.Click += new System.EventHandler(this.buttonChooseSeatBeltOff_Click);
        // 
        // textBoxSeatBeltOff
        // 
        this.textBoxSeatBeltOff.Location = new System.Drawing.Point(137, 61);
        this.textBoxSeatBeltOff.Name = StringTable.cho(-1115364037);
        this.textBoxSeatBeltOff.ReadOnly = true;
        this.textBoxSeatBeltOff.Size = new System.Drawing.Size(236, 20);
        this.textBoxSeatBeltOff.TabIndex = 6;
        // 
        // buttonPlayNoSmokingOn
        // 
        this.buttonPlayNoSmokingOn.Location = new System.Drawing.Point(385, 90);
        this.buttonPlayNoSmokingOn.Name = StringTable.cho(-1115364068);
        this.buttonPlayNoSmokingOn.Size = new System.Drawing.Size(116, 23);
        this.buttonPlayNoSmokingOn.TabIndex = 5;
        this.buttonPlayNoSmokingOn.Text = StringTable.cho(-1115357792);
        this.buttonPlayNoSmokingOn.UseVisualStyleBackColor = true;
        this.buttonPlayNoSmokingOn.Click += new System.EventHandler(this.buttonPlayNoSmokingOn_Click);
        // 
        // buttonChooseNoSmokingOn
        // 
        this.buttonChooseNoSmokingOn.Location = new System.Drawing.Point(9, 90);
        this.buttonChooseNoSmokingOn.Name = StringTable.cho(-1115364158);
        this.buttonChooseNoSmokingOn.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseNoSmokingOn.TabIndex = 4;
        this.buttonChooseNoSmokingOn.Text = StringTable.cho(-1115364187);
        this.buttonChooseNoSmokingOn.UseVisualStyleBackColor = true;
        this.buttonChooseNoSmokingOn.Click += new System.EventHandler(this.buttonChooseNoSmokingOn_Click);
        // 
        // textBoxNoSmokingOn
        // 
        this.textBoxNoSmokingOn.Location = new System.Drawing.Point(137, 91);
        this.textBoxNoSmokingOn.Name = StringTable.cho(-1115364165);
        this.textBoxNoSmokingOn.ReadOnly = true;
        this.textBoxNoSmokingOn.Size = new System.Drawing.Size(236, 20);
        this.textBoxNoSmokingOn.TabIndex = 3;
        // 
        // buttonPlaySeatBeltOn
        // 
        this.buttonPlaySeatBeltOn.Location = new System.Drawing.Point(385, 30);
        this.buttonPlaySeatBeltOn.Name = StringTable.cho(-1115364195);
        this.buttonPlaySeatBeltOn.Size = new System.Drawing.Size(116, 23);
        this.buttonPlaySeatBeltOn.TabIndex = 2;
        this.buttonPlaySeatBeltOn.Text = StringTable.cho(-1115357792);
        this.buttonPlaySeatBeltOn.UseVisualStyleBackColor = true;
        this.buttonPlaySeatBeltOn.Click += new System.EventHandler(this.buttonPlaySeatBeltOn_Click);
        // 
        // buttonChooseSeatBeltOn
        // 
        this.buttonChooseSeatBeltOn.Location = new System.Drawing.Point(9, 30);
        this.buttonChooseSeatBeltOn.Name = StringTable.cho(-1115364288);
        this.buttonChooseSeatBeltOn.Size = new System.Drawing.Size(116, 23);
        this.buttonChooseSeatBeltOn.TabIndex = 1;
        this.buttonChooseSeatBeltOn.Text = StringTable.cho(-1115364320);
        this.buttonChooseSeatBeltOn.UseVisualStyleBackColor = true;
        this.buttonChooseSeatBeltOn.Click += new System.EventHandler(this.buttonChooseSeatBeltOn_Click);
        // 
        // textBoxSeatBeltOn
        // 
        this.textBoxSeatBeltOn.Location = new System.Drawing.Point(137, 31);
        this.textBoxSeatBeltOn.Name = StringTable.cho(-1115364297);
        this.textBoxSeatBeltOn.ReadOnly = true;
        this.textBoxSeatBeltOn.Size = new System.Drawing.Size(236, 20);
        this.textBoxSeatBeltOn.TabIndex = 0;
        // 
        // groupBoxActions
        // 
        this.groupBoxActions.Controls.Add(this.buttonCancel);
        this.groupBoxActions.Controls.Add(this.buttonSave);
        this.groupBoxActions.Controls.Add(this.buttonDefaults);
        this.groupBoxActions.Dock = System.Windows.Forms.DockStyle.Fill;
        this.groupBoxActions.Location = new System.Drawing.Point(0, 0);
        this.groupBoxActions.Name = StringTable.cho(-1115401291);
        this.groupBoxActions.Size = new System.Drawing.Size(527, 61);
        this.groupBoxActions.TabIndex = 7;
        this.groupBoxActions.TabStop = false;
        this.groupBoxActions.Text = StringTable.cho(-1115364327);
        // 
        // buttonCancel
        // 
        this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.buttonCancel.Location = new System.Drawing.Point(381, 24);
        this.buttonCancel.Name = StringTable.cho(-1115391172);
        this.buttonCancel.Size = new System.Drawing.Size(121, 23);
        this.buttonCancel.TabIndex = 2;
        this.buttonCancel.Text = StringTable.cho(-1115391428);
        this.buttonCancel.UseVisualStyleBackColor = true;
        this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
        // 
        // buttonSave
        // 
        this.buttonSave.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.buttonSave.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.buttonSave.Location = new System.Drawing.Point(203, 24);
        this.buttonSave.Name = StringTable.cho(-1115392652);
        this.buttonSave.Size = new System.Drawing.Size(121, 23);
        this.buttonSave.TabIndex = 1;
        this.buttonSave.Text = StringTable.cho(-1115392698);
        this.buttonSave.UseVisualStyleBackColor = true;
        this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
        // 
        // buttonDefaults
        // 
        this.buttonDefaults.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.buttonDefaults.Location = new System.Drawing.Point(26, 24);
        this.buttonDefaults.Name = StringTable.cho(-1115364371);
        this.buttonDefaults.Size = new System.Drawing.Size(121, 23);
        this.buttonDefaults.TabIndex = 0;
        this.buttonDefaults.Text = StringTable.cho(-1115414405);
        this.buttonDefaults.UseVisualStyleBackColor = true;
        this.buttonDefaults.Click += new System.EventHandler(this.buttonDefaults_Click);
        // 
        // toolTip
        // 
        this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
        // 
        // SoundSettingsForm
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(547, 696);
        this.ControlBox = false;
        this.Controls.Add(this.splitContainerMain);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Name = StringTable.cho(-1115364354);
        this.Padding = new System.Windows.Forms.Padding(10);
        this.Text = StringTable.cho(-1115364398);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SoundSettingsForm_FormClosed);
        this.Load += new System.EventHandler(this.SoundSettingsForm_Load);
        this.splitContainerMain.Panel1.ResumeLayout(false);
        this.splitContainerMain.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
        this.splitContainerMain.ResumeLayout(false);
        this.groupBoxVolume.ResumeLayout(false);
        this.splitContainerContent.Panel1.ResumeLayout(false);
        this.splitContainerContent.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerContent)).EndInit();
        this.splitContainerContent.ResumeLayout(false);
        this.tabControlSounds.ResumeLayout(false);
        this.tabPageMisc.ResumeLayout(false);
        this.groupBoxMute.ResumeLayout(false);
        this.groupBoxInfo.ResumeLayout(false);
        this.tabPagePhases.ResumeLayout(false);
        this.groupBoxTransitions.ResumeLayout(false);
        this.groupBoxTransitions.PerformLayout();
        this.groupBoxPhases.ResumeLayout(false);
        this.groupBoxPhases.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numericTaxiIn)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericTaxiOut)).EndInit();
        this.tabPageSpeedsGear.ResumeLayout(false);
        this.groupBoxGear.ResumeLayout(false);
        this.groupBoxGear.PerformLayout();
        this.groupBoxSpeeds.ResumeLayout(false);
        this.groupBoxSpeeds.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numericPositiveRate)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericGroundSpeedLanding)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericGroundSpeedTakeoff)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericV2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericVR)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericV1)).EndInit();
        this.tabPageCallouts.ResumeLayout(false);
        this.groupBoxCallouts.ResumeLayout(false);
        this.groupBoxCallouts.PerformLayout();
        this.tabPageAttendant.ResumeLayout(false);
        this.groupBoxAttendant.ResumeLayout(false);
        this.groupBoxAttendant.PerformLayout();
        this.groupBoxActions.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Runs once before the form is first shown. It attaches the volume handler here rather than in
    /// the layout code, then pushes the window position, the volume and all sound settings into the
    /// controls, in that order.
    /// </summary>
    private void SoundSettingsForm_Load(object sender, EventArgs e)
    {
        volumeControl.VolumeChanged += new EventHandler(this.VolumeControl_VolumeChanged);
        // The filter text comes from the string table and limits which files the choose dialog
        // lists.
        openFileDialog.Filter = StringTable.cho(-1115364439);
        // Applies the position that the constructor loaded to this form.
        formPosition.Set((Form)this);
        RefreshVolume();
        LoadSettings();
    }

    /// <summary>
    /// Maps the control scale back to the stored volume by dividing by ten, so a control value of 7
    /// stores 0.7. The setting is saved on each change, so neither Cancel nor Defaults undoes a
    /// volume change.
    /// </summary>
    private void VolumeControl_VolumeChanged(object sender, EventArgs e)
    {
        App.Settings.Volume = volumeControl.VolumeMediaPlayer * 0.1;
        App.Settings.Save();
    }

    /// <summary>
    /// Runs on every close path, Save or Cancel, and records only the top-left corner; the
    /// FixedSingle border keeps the user from resizing, so size is not stored.
    /// </summary>
    private void SoundSettingsForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        formPosition.Position_Left = Left;
        formPosition.Position_Top = Top;
        formPosition.Save();
    }

    /// <summary>
    /// Inverse of VolumeControl_VolumeChanged: a stored 0.5 shows as 5 on the control.
    /// </summary>
    private void RefreshVolume()
    {
        volumeControl.VolumeMediaPlayer = App.Settings.Volume * 10;
    }

    /// <summary>
    /// Copies every field of the current SoundControl.SoundFile into the controls; it runs on Load
    /// and again after Defaults swaps in a new Sound. Assigning to a numeric, combo or check box
    /// raises its change handler only when the value differs, and that handler writes the same
    /// value back and updates group enable states.
    /// </summary>
    private void LoadSettings()
    {
        textBoxV1.Text = ShortenPath(SoundControl.SoundFile.VSpeed_V1);
        textBoxVR.Text = ShortenPath(SoundControl.SoundFile.VSpeed_VR);
        textBoxV2.Text = ShortenPath(SoundControl.SoundFile.VSpeed_V2);
        textBoxGroundSpeedLanding.Text = ShortenPath(SoundControl.SoundFile.Speed_GS_Landing);
        textBoxGroundSpeedTakeoff.Text = ShortenPath(SoundControl.SoundFile.Speed_GS_Takeoff);
        textBoxPositiveRate.Text = ShortenPath(SoundControl.SoundFile.Speed_PositiveRate);
        // NumericUpDown rejects any value outside its 0 to 1000 range with
        // ArgumentOutOfRangeException, so a stored setting outside that range stops the load at
        // this point.
        numericV1.Value = SoundControl.SoundFile.VSpeed_V1_Setting;
        numericVR.Value = SoundControl.SoundFile.VSpeed_VR_Setting;
        numericV2.Value = SoundControl.SoundFile.VSpeed_V2_Setting;
        numericGroundSpeedLanding.Value = SoundControl.SoundFile.Speed_GS_Landing_Setting;
        numericGroundSpeedTakeoff.Value = SoundControl.SoundFile.Speed_GS_Takeoff_Setting;
        numericPositiveRate.Value = SoundControl.SoundFile.Speed_PositiveRate_Setting;
        textBoxAlt2500.Text = ShortenPath(SoundControl.SoundFile.Alt_2500);
        textBoxAlt1000.Text = ShortenPath(SoundControl.SoundFile.Alt_1000);
        textBoxAlt500.Text = ShortenPath(SoundControl.SoundFile.Alt_500);
        textBoxAlt400.Text = ShortenPath(SoundControl.SoundFile.Alt_400);
        textBoxAlt300.Text = ShortenPath(SoundControl.SoundFile.Alt_300);
        textBoxAlt200.Text = ShortenPath(SoundControl.SoundFile.Alt_200);
        textBoxAlt100.Text = ShortenPath(SoundControl.SoundFile.Alt_100);
        textBoxAlt50.Text = ShortenPath(SoundControl.SoundFile.Alt_50);
        textBoxAlt40.Text = ShortenPath(SoundControl.SoundFile.Alt_40);
        textBoxAlt30.Text = ShortenPath(SoundControl.SoundFile.Alt_30);
        textBoxAlt20.Text = ShortenPath(SoundControl.SoundFile.Alt_20);
        textBoxAlt10.Text = ShortenPath(SoundControl.SoundFile.Alt_10);
        textBoxTransition10000Up.Text = ShortenPath(SoundControl.SoundFile.Transition_10000_UP);
        textBoxTransition10000Down.Text = ShortenPath(SoundControl.SoundFile.Transition_10000_DOWN);
        textBoxTransition18000Up.Text = ShortenPath(SoundControl.SoundFile.Transition_18000_UP);
        textBoxTransition18000Down.Text = ShortenPath(SoundControl.SoundFile.Transition_18000_DOWN);

        textBoxApproach.Text = ShortenPath(SoundControl.SoundFile.Phase_Approach);
        textBoxEngineStart.Text = ShortenPath(SoundControl.SoundFile.Phase_EngineStart);
        textBoxArrived.Text = ShortenPath(SoundControl.SoundFile.Phase_Arrived);
        textBoxBoarding.Text = ShortenPath(SoundControl.SoundFile.Phase_Boarding);
        textBoxCruise.Text = ShortenPath(SoundControl.SoundFile.Phase_Cruise);
        textBoxDescent.Text = ShortenPath(SoundControl.SoundFile.Phase_Descent);
        textBoxLanded.Text = ShortenPath(SoundControl.SoundFile.Phase_Landed);
        textBoxPushback.Text = ShortenPath(SoundControl.SoundFile.Phase_Pushback);
        textBoxTakeOff.Text = ShortenPath(SoundControl.SoundFile.Phase_TakeOff);
        textBoxTaxiIn.Text = ShortenPath(SoundControl.SoundFile.Phase_Taxi_In);
        textBoxTaxiOut.Text = ShortenPath(SoundControl.SoundFile.Phase_Taxi_Out);
        // The taxi numerics share the same 0 to 1000 limit as the speed numerics above.
        numericTaxiIn.Value = SoundControl.SoundFile.Phase_Taxi_In_Setting;
        numericTaxiOut.Value = SoundControl.SoundFile.Phase_Taxi_Out_Setting;

        textBoxGearUp.Text = ShortenPath(SoundControl.SoundFile.Mech_Gear_UP);
        textBoxGearDown.Text = ShortenPath(SoundControl.SoundFile.Mech_Gear_DOWN);
        textBoxGearMovingUp.Text = ShortenPath(SoundControl.SoundFile.Mech_Gear_MOVING_UP);
        textBoxGearMovingDown.Text = ShortenPath(SoundControl.SoundFile.Mech_Gear_MOVING_DOWN);
        textBoxGearMoving.Text = ShortenPath(SoundControl.SoundFile.Mech_Gear_MOVING);

        textBoxNoSmokingOff.Text = ShortenPath(SoundControl.SoundFile.Attend_NoSmoking_OFF);
        textBoxNoSmokingOn.Text = ShortenPath(SoundControl.SoundFile.Attend_NoSmoking_ON);
        textBoxSeatBeltOff.Text = ShortenPath(SoundControl.SoundFile.Attend_SeatBelt_OFF);
        textBoxSeatBeltOn.Text = ShortenPath(SoundControl.SoundFile.Attend_SeatBelt_ON);
        textBoxMainDoorClose.Text = ShortenPath(SoundControl.SoundFile.Attend_MainDoor_CLOSE);
        textBoxMainDoorOpen.Text = ShortenPath(SoundControl.SoundFile.Attend_MainDoor_OPEN);

        textBoxTurbulenceBottom.Text = ShortenPath(SoundControl.SoundFile.Attend_Turbulence_Bottom);
        textBoxTurbulenceMiddle.Text = ShortenPath(SoundControl.SoundFile.Attend_Turbulence_Middle);
        textBoxTurbulenceHigh.Text = ShortenPath(SoundControl.SoundFile.Attend_Turbulence_High);
        // Each combo has five items, so stored levels must be from -1 to 4: -1 clears the
        // selection, and any other value throws.
        comboBoxTurbulenceBottom.SelectedIndex = SoundControl.SoundFile.Attend_Turbulence_Bottom_Level;
        comboBoxTurbulenceMiddle.SelectedIndex = SoundControl.SoundFile.Attend_Turbulence_Middle_Level;
        comboBoxTurbulenceHigh.SelectedIndex = SoundControl.SoundFile.Attend_Turbulence_High_Level;

        // The six category boxes are set before mute-all, so when the mute-all handler runs it
        // reads their final state and its result is what the group boxes keep.
        checkBoxMuteCallouts.Checked = SoundControl.SoundFile.Mute_Callouts;
        checkBoxMutePhases.Checked = SoundControl.SoundFile.Mute_Phases;
        checkBoxMuteTransitions.Checked = SoundControl.SoundFile.Mute_Transitions;
        checkBoxMuteSpeeds.Checked = SoundControl.SoundFile.Mute_Speeds;
        checkBoxMuteLandingGear.Checked = SoundControl.SoundFile.Mute_LandingGear;
        checkBoxMuteAttendant.Checked = SoundControl.SoundFile.Mute_Attendant;
        checkBoxMuteAll.Checked = SoundControl.SoundFile.Mute_All;
    }

    /// <summary>
    /// Shows the shared open dialog, starting from the current path, and returns the picked file on
    /// OK. On any other result it returns the path it started from, which is SoundControl.Path when
    /// the stored value was null; the caller stores that result either way. Example: stored value
    /// null, user cancels, and the field becomes SoundControl.Path.
    /// </summary>
    private string ChooseFile(string path)
    {
        if (path == null)
        {
            path = SoundControl.Path;
        }
        openFileDialog.InitialDirectory = path;
        openFileDialog.FileName = path;
        // ShowDialog blocks until the dialog closes, and only OK takes the new file name.
        if (openFileDialog.ShowDialog() == DialogResult.OK)
        {
            return openFileDialog.FileName;
        }
        return path;
    }

    /// <summary>
    /// Fits a path into the narrow read-only boxes. Null gives an empty box, and paths of up to 32
    /// characters show unchanged. Longer paths keep their first 16 and last 16 characters around a
    /// separator taken from the string table. Example: a 50-character path shows characters 0 to
    /// 15, the separator, then characters 34 to 49. This is for display only; the stored value
    /// keeps the full path.
    /// </summary>
    private string ShortenPath(string path)
    {
        if (path == null)
        {
            return string.Empty;
        }
        if (path.Length <= 32)
        {
            return path;
        }
        // Length is above 32 here, so both 16-character slices are in range and do not overlap.
        return (path.Substring(0, 16) + StringTable.cho(-1115364473) + path.Substring(path.Length - 16, 16));
    }

    /// <summary>
    /// Swaps the shared object for a fresh Sound and reloads the controls from it. Nothing is
    /// written to disk until Save, and Cancel reloads from the file instead.
    /// </summary>
    private void buttonDefaults_Click(object sender, EventArgs e)
    {
        // Other readers of SoundControl.SoundFile see the new object at once.
        SoundControl.SoundFile = new Sound();
        LoadSettings();
    }

    /// <summary>
    /// Writes the object that the handlers have been editing, then closes; the Save button's
    /// DialogResult is OK.
    /// </summary>
    private void buttonSave_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Save();
        Close();
    }

    /// <summary>
    /// Edits were already applied to SoundFile as they were made. This replaces the whole object
    /// with the values that were last saved, reloaded from its file, or with the defaults when
    /// nothing was saved. The button's DialogResult is Cancel.
    /// </summary>
    private void buttonCancel_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile = (Sound)new Sound().Load();
        Close();
    }

    /// <summary>
    /// Pattern for every choose handler: ChooseFile starts from the stored path, its result goes
    /// straight into SoundFile, and the box is then refreshed from the stored value rather than
    /// from the dialog.
    /// </summary>
    private void buttonChooseV1_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.VSpeed_V1 = ChooseFile(SoundControl.SoundFile.VSpeed_V1);
        textBoxV1.Text = ShortenPath(SoundControl.SoundFile.VSpeed_V1);
    }

    private void buttonChooseVR_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.VSpeed_VR = ChooseFile(SoundControl.SoundFile.VSpeed_VR);
        textBoxVR.Text = ShortenPath(SoundControl.SoundFile.VSpeed_VR);
    }

    private void buttonChooseV2_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.VSpeed_V2 = ChooseFile(SoundControl.SoundFile.VSpeed_V2);
        textBoxV2.Text = ShortenPath(SoundControl.SoundFile.VSpeed_V2);
    }

    private void buttonChooseGroundSpeedTakeoff_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Speed_GS_Takeoff = ChooseFile(SoundControl.SoundFile.Speed_GS_Takeoff);
        textBoxGroundSpeedTakeoff.Text = ShortenPath(SoundControl.SoundFile.Speed_GS_Takeoff);
    }

    private void buttonChooseGroundSpeedLanding_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Speed_GS_Landing = ChooseFile(SoundControl.SoundFile.Speed_GS_Landing);
        textBoxGroundSpeedLanding.Text = ShortenPath(SoundControl.SoundFile.Speed_GS_Landing);
    }

    private void buttonChoosePositiveRate_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Speed_PositiveRate = ChooseFile(SoundControl.SoundFile.Speed_PositiveRate);
        textBoxPositiveRate.Text = ShortenPath(SoundControl.SoundFile.Speed_PositiveRate);
    }

    /// <summary>
    /// Pattern for every play handler: the full stored path goes to SoundControl.Play, so a preview
    /// uses an unsaved choice as soon as it is made, and a null path is passed on as it is.
    /// </summary>
    private void buttonPlayV1_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.VSpeed_V1);
    }

    private void buttonPlayVR_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.VSpeed_VR);
    }

    private void buttonPlayV2_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.VSpeed_V2);
    }

    private void buttonPlayGroundSpeedTakeoff_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Speed_GS_Takeoff);
    }

    private void buttonPlayGroundSpeedLanding_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Speed_GS_Landing);
    }

    private void buttonPlayPositiveRate_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Speed_PositiveRate);
    }

    /// <summary>
    /// Pattern for the numeric handlers: the decimal is cast to int, which drops any fraction. With
    /// the default of no decimal places the value is already whole, so 150 stays 150.
    /// </summary>
    private void numericV1_ValueChanged(object sender, EventArgs e)
    {
        SoundControl.SoundFile.VSpeed_V1_Setting = (int)numericV1.Value;
    }

    private void numericVR_ValueChanged(object sender, EventArgs e)
    {
        SoundControl.SoundFile.VSpeed_VR_Setting = (int)numericVR.Value;
    }

    private void numericV2_ValueChanged(object sender, EventArgs e)
    {
        SoundControl.SoundFile.VSpeed_V2_Setting = (int)numericV2.Value;
    }

    private void numericGroundSpeedTakeoff_ValueChanged(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Speed_GS_Takeoff_Setting = (int)numericGroundSpeedTakeoff.Value;
    }

    private void numericGroundSpeedLanding_ValueChanged(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Speed_GS_Landing_Setting = (int)numericGroundSpeedLanding.Value;
    }

    private void numericPositiveRate_ValueChanged(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Speed_PositiveRate_Setting = (int)numericPositiveRate.Value;
    }

    /// <summary>
    /// Altitude callout rows follow the same choose pattern, with one SoundFile field per height
    /// from 2500 down to 10.
    /// </summary>
    private void buttonChooseAlt2500_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Alt_2500 = ChooseFile(SoundControl.SoundFile.Alt_2500);
        textBoxAlt2500.Text = ShortenPath(SoundControl.SoundFile.Alt_2500);
    }

    private void buttonChooseAlt1000_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Alt_1000 = ChooseFile(SoundControl.SoundFile.Alt_1000);
        textBoxAlt1000.Text = ShortenPath(SoundControl.SoundFile.Alt_1000);
    }

    private void buttonChooseAlt500_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Alt_500 = ChooseFile(SoundControl.SoundFile.Alt_500);
        textBoxAlt500.Text = ShortenPath(SoundControl.SoundFile.Alt_500);
    }

    private void buttonChooseAlt400_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Alt_400 = ChooseFile(SoundControl.SoundFile.Alt_400);
        textBoxAlt400.Text = ShortenPath(SoundControl.SoundFile.Alt_400);
    }

    private void buttonChooseAlt300_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Alt_300 = ChooseFile(SoundControl.SoundFile.Alt_300);
        textBoxAlt300.Text = ShortenPath(SoundControl.SoundFile.Alt_300);
    }

    private void buttonChooseAlt200_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Alt_200 = ChooseFile(SoundControl.SoundFile.Alt_200);
        textBoxAlt200.Text = ShortenPath(SoundControl.SoundFile.Alt_200);
    }

    private void buttonChooseAlt100_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Alt_100 = ChooseFile(SoundControl.SoundFile.Alt_100);
        textBoxAlt100.Text = ShortenPath(SoundControl.SoundFile.Alt_100);
    }

    private void buttonChooseAlt50_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Alt_50 = ChooseFile(SoundControl.SoundFile.Alt_50);
        textBoxAlt50.Text = ShortenPath(SoundControl.SoundFile.Alt_50);
    }

    private void buttonChooseAlt40_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Alt_40 = ChooseFile(SoundControl.SoundFile.Alt_40);
        textBoxAlt40.Text = ShortenPath(SoundControl.SoundFile.Alt_40);
    }

    private void buttonChooseAlt30_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Alt_30 = ChooseFile(SoundControl.SoundFile.Alt_30);
        textBoxAlt30.Text = ShortenPath(SoundControl.SoundFile.Alt_30);
    }

    private void buttonChooseAlt20_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Alt_20 = ChooseFile(SoundControl.SoundFile.Alt_20);
        textBoxAlt20.Text = ShortenPath(SoundControl.SoundFile.Alt_20);
    }

    private void buttonChooseAlt10_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Alt_10 = ChooseFile(SoundControl.SoundFile.Alt_10);
        textBoxAlt10.Text = ShortenPath(SoundControl.SoundFile.Alt_10);
    }

    /// <summary>
    /// Callout previews follow the play pattern and read the fields set by the handlers above.
    /// </summary>
    private void buttonPlayAlt2500_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Alt_2500);
    }

    private void buttonPlayAlt1000_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Alt_1000);
    }

    private void buttonPlayAlt500_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Alt_500);
    }

    private void buttonPlayAlt400_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Alt_400);
    }

    private void buttonPlayAlt300_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Alt_300);
    }

    private void buttonPlayAlt200_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Alt_200);
    }

    private void buttonPlayAlt100_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Alt_100);
    }

    private void buttonPlayAlt50_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Alt_50);
    }

    private void buttonPlayAlt40_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Alt_40);
    }

    private void buttonPlayAlt30_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Alt_30);
    }

    private void buttonPlayAlt20_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Alt_20);
    }

    private void buttonPlayAlt10_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Alt_10);
    }

    /// <summary>
    /// Transition rows: two heights, each with an up and a down sound, held in four separate
    /// fields.
    /// </summary>
    private void buttonChooseTransition10000Up_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Transition_10000_UP = ChooseFile(SoundControl.SoundFile.Transition_10000_UP);
        textBoxTransition10000Up.Text = ShortenPath(SoundControl.SoundFile.Transition_10000_UP);
    }

    private void buttonChooseTransition10000Down_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Transition_10000_DOWN = ChooseFile(SoundControl.SoundFile.Transition_10000_DOWN);
        textBoxTransition10000Down.Text = ShortenPath(SoundControl.SoundFile.Transition_10000_DOWN);
    }

    private void buttonChooseTransition18000Up_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Transition_18000_UP = ChooseFile(SoundControl.SoundFile.Transition_18000_UP);
        textBoxTransition18000Up.Text = ShortenPath(SoundControl.SoundFile.Transition_18000_UP);
    }

    private void buttonChooseTransition18000Down_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Transition_18000_DOWN = ChooseFile(SoundControl.SoundFile.Transition_18000_DOWN);
        textBoxTransition18000Down.Text = ShortenPath(SoundControl.SoundFile.Transition_18000_DOWN);
    }

    private void buttonPlayTransition10000Up_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Transition_10000_UP);
    }

    private void buttonPlayTransition10000Down_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Transition_10000_DOWN);
    }

    private void buttonPlayTransition18000Up_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Transition_18000_UP);
    }

    private void buttonPlayTransition18000Down_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Transition_18000_DOWN);
    }

    /// <summary>
    /// Flight phase rows run from boarding to arrival; taxi out and taxi in also have numerics,
    /// handled further down.
    /// </summary>
    private void buttonChooseBoarding_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Phase_Boarding = ChooseFile(SoundControl.SoundFile.Phase_Boarding);
        textBoxBoarding.Text = ShortenPath(SoundControl.SoundFile.Phase_Boarding);
    }

    private void buttonChooseEngineStart_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Phase_EngineStart = ChooseFile(SoundControl.SoundFile.Phase_EngineStart);
        textBoxEngineStart.Text = ShortenPath(SoundControl.SoundFile.Phase_EngineStart);
    }

    private void buttonChoosePushback_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Phase_Pushback = ChooseFile(SoundControl.SoundFile.Phase_Pushback);
        textBoxPushback.Text = ShortenPath(SoundControl.SoundFile.Phase_Pushback);
    }

    private void buttonChooseTaxiOut_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Phase_Taxi_Out = ChooseFile(SoundControl.SoundFile.Phase_Taxi_Out);
        textBoxTaxiOut.Text = ShortenPath(SoundControl.SoundFile.Phase_Taxi_Out);
    }

    private void buttonChooseTakeOff_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Phase_TakeOff = ChooseFile(SoundControl.SoundFile.Phase_TakeOff);
        textBoxTakeOff.Text = ShortenPath(SoundControl.SoundFile.Phase_TakeOff);
    }

    private void buttonChooseCruise_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Phase_Cruise = ChooseFile(SoundControl.SoundFile.Phase_Cruise);
        textBoxCruise.Text = ShortenPath(SoundControl.SoundFile.Phase_Cruise);
    }

    private void buttonChooseDescent_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Phase_Descent = ChooseFile(SoundControl.SoundFile.Phase_Descent);
        textBoxDescent.Text = ShortenPath(SoundControl.SoundFile.Phase_Descent);
    }

    private void buttonChooseApproach_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Phase_Approach = ChooseFile(SoundControl.SoundFile.Phase_Approach);
        textBoxApproach.Text = ShortenPath(SoundControl.SoundFile.Phase_Approach);
    }

    private void buttonChooseLanded_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Phase_Landed = ChooseFile(SoundControl.SoundFile.Phase_Landed);
        textBoxLanded.Text = ShortenPath(SoundControl.SoundFile.Phase_Landed);
    }

    private void buttonChooseTaxiIn_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Phase_Taxi_In = ChooseFile(SoundControl.SoundFile.Phase_Taxi_In);
        textBoxTaxiIn.Text = ShortenPath(SoundControl.SoundFile.Phase_Taxi_In);
    }

    private void buttonChooseArrived_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Phase_Arrived = ChooseFile(SoundControl.SoundFile.Phase_Arrived);
        textBoxArrived.Text = ShortenPath(SoundControl.SoundFile.Phase_Arrived);
    }

    private void buttonPlayBoarding_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Phase_Boarding);
    }

    private void buttonPlayEngineStart_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Phase_EngineStart);
    }

    private void buttonPlayPushback_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Phase_Pushback);
    }

    private void buttonPlayTaxiOut_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Phase_Taxi_Out);
    }

    private void buttonPlayTakeOff_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Phase_TakeOff);
    }

    private void buttonPlayCruise_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Phase_Cruise);
    }

    private void buttonPlayDescent_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Phase_Descent);
    }

    private void buttonPlayApproach_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Phase_Approach);
    }

    private void buttonPlayLanded_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Phase_Landed);
    }

    private void buttonPlayTaxiIn_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Phase_Taxi_In);
    }

    private void buttonPlayArrived_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Phase_Arrived);
    }

    /// <summary>
    /// Taxi numerics, like the speed ones, store whole numbers from 0 to 1000.
    /// </summary>
    private void numericTaxiOut_ValueChanged(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Phase_Taxi_Out_Setting = (int)numericTaxiOut.Value;
    }

    private void numericTaxiIn_ValueChanged(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Phase_Taxi_In_Setting = (int)numericTaxiIn.Value;
    }

    /// <summary>
    /// Landing gear rows: up, down, moving up, moving down and a general moving sound, each in its
    /// own field.
    /// </summary>
    private void buttonChooseGearUp_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Mech_Gear_UP = ChooseFile(SoundControl.SoundFile.Mech_Gear_UP);
        textBoxGearUp.Text = ShortenPath(SoundControl.SoundFile.Mech_Gear_UP);
    }

    private void buttonChooseGearDown_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Mech_Gear_DOWN = ChooseFile(SoundControl.SoundFile.Mech_Gear_DOWN);
        textBoxGearDown.Text = ShortenPath(SoundControl.SoundFile.Mech_Gear_DOWN);
    }

    private void buttonChooseGearMovingUp_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Mech_Gear_MOVING_UP = ChooseFile(SoundControl.SoundFile.Mech_Gear_MOVING_UP);
        textBoxGearMovingUp.Text = ShortenPath(SoundControl.SoundFile.Mech_Gear_MOVING_UP);
    }

    private void buttonChooseGearMovingDown_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Mech_Gear_MOVING_DOWN = ChooseFile(SoundControl.SoundFile.Mech_Gear_MOVING_DOWN);
        textBoxGearMovingDown.Text = ShortenPath(SoundControl.SoundFile.Mech_Gear_MOVING_DOWN);
    }

    private void buttonChooseGearMoving_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Mech_Gear_MOVING = ChooseFile(SoundControl.SoundFile.Mech_Gear_MOVING);
        textBoxGearMoving.Text = ShortenPath(SoundControl.SoundFile.Mech_Gear_MOVING);
    }

    private void buttonPlayGearUp_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Mech_Gear_UP);
    }

    private void buttonPlayGearDown_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Mech_Gear_DOWN);
    }

    private void buttonPlayGearMovingUp_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Mech_Gear_MOVING_UP);
    }

    private void buttonPlayGearMovingDown_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Mech_Gear_MOVING_DOWN);
    }

    private void buttonPlayGearMoving_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Mech_Gear_MOVING);
    }

    /// <summary>
    /// Cabin attendant rows: seat belt and no smoking on and off, main door open and close, and
    /// three turbulence sounds.
    /// </summary>
    private void buttonChooseSeatBeltOn_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Attend_SeatBelt_ON = ChooseFile(SoundControl.SoundFile.Attend_SeatBelt_ON);
        textBoxSeatBeltOn.Text = ShortenPath(SoundControl.SoundFile.Attend_SeatBelt_ON);
    }

    private void buttonChooseSeatBeltOff_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Attend_SeatBelt_OFF = ChooseFile(SoundControl.SoundFile.Attend_SeatBelt_OFF);
        textBoxSeatBeltOff.Text = ShortenPath(SoundControl.SoundFile.Attend_SeatBelt_OFF);
    }

    private void buttonChooseNoSmokingOn_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Attend_NoSmoking_ON = ChooseFile(SoundControl.SoundFile.Attend_NoSmoking_ON);
        textBoxNoSmokingOn.Text = ShortenPath(SoundControl.SoundFile.Attend_NoSmoking_ON);
    }

    private void buttonChooseNoSmokingOff_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Attend_NoSmoking_OFF = ChooseFile(SoundControl.SoundFile.Attend_NoSmoking_OFF);
        textBoxNoSmokingOff.Text = ShortenPath(SoundControl.SoundFile.Attend_NoSmoking_OFF);
    }

    private void buttonChooseMainDoorOpen_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Attend_MainDoor_OPEN = ChooseFile(SoundControl.SoundFile.Attend_MainDoor_OPEN);
        textBoxMainDoorOpen.Text = ShortenPath(SoundControl.SoundFile.Attend_MainDoor_OPEN);
    }

    private void buttonChooseMainDoorClose_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Attend_MainDoor_CLOSE = ChooseFile(SoundControl.SoundFile.Attend_MainDoor_CLOSE);
        textBoxMainDoorClose.Text = ShortenPath(SoundControl.SoundFile.Attend_MainDoor_CLOSE);
    }

    /// <summary>
    /// Turbulence sounds are chosen here, and their levels are stored separately by the combo
    /// handlers below.
    /// </summary>
    private void buttonChooseTurbulenceBottom_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Attend_Turbulence_Bottom = ChooseFile(SoundControl.SoundFile.Attend_Turbulence_Bottom);
        textBoxTurbulenceBottom.Text = ShortenPath(SoundControl.SoundFile.Attend_Turbulence_Bottom);
    }

    private void buttonChooseTurbulenceMiddle_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Attend_Turbulence_Middle = ChooseFile(SoundControl.SoundFile.Attend_Turbulence_Middle);
        textBoxTurbulenceMiddle.Text = ShortenPath(SoundControl.SoundFile.Attend_Turbulence_Middle);
    }

    private void buttonChooseTurbulenceHigh_Click(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Attend_Turbulence_High = ChooseFile(SoundControl.SoundFile.Attend_Turbulence_High);
        textBoxTurbulenceHigh.Text = ShortenPath(SoundControl.SoundFile.Attend_Turbulence_High);
    }

    private void buttonPlaySeatBeltOn_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Attend_SeatBelt_ON);
    }

    private void buttonPlaySeatBeltOff_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Attend_SeatBelt_OFF);
    }

    private void buttonPlayNoSmokingOn_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Attend_NoSmoking_ON);
    }

    private void buttonPlayNoSmokingOff_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Attend_NoSmoking_OFF);
    }

    private void buttonPlayMainDoorOpen_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Attend_MainDoor_OPEN);
    }

    private void buttonPlayMainDoorClose_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Attend_MainDoor_CLOSE);
    }

    private void buttonPlayTurbulenceBottom_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Attend_Turbulence_Bottom);
    }

    private void buttonPlayTurbulenceMiddle_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Attend_Turbulence_Middle);
    }

    private void buttonPlayTurbulenceHigh_Click(object sender, EventArgs e)
    {
        SoundControl.Play(SoundControl.SoundFile.Attend_Turbulence_High);
    }

    /// <summary>
    /// Stores the index of the selected entry, 0 to 4, or -1 when the selection is cleared; the
    /// entry text is not kept.
    /// </summary>
    private void comboBoxTurbulenceBottom_SelectedIndexChanged(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Attend_Turbulence_Bottom_Level = comboBoxTurbulenceBottom.SelectedIndex;
    }

    private void comboBoxTurbulenceMiddle_SelectedIndexChanged(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Attend_Turbulence_Middle_Level = comboBoxTurbulenceMiddle.SelectedIndex;
    }

    private void comboBoxTurbulenceHigh_SelectedIndexChanged(object sender, EventArgs e)
    {
        SoundControl.SoundFile.Attend_Turbulence_High_Level = comboBoxTurbulenceHigh.SelectedIndex;
    }

    /// <summary>
    /// While checked, this disables all six sound groups, the volume group and the six category
    /// boxes, which leaves only mute-all editable on the misc tab. Unchecking re-enables the
    /// category boxes and the volume group, and each sound group takes its state from its own
    /// category box, so a category muted before stays disabled. Only Mute_All is written; the six
    /// category flags keep their values.
    /// </summary>
    private void checkBoxMuteAll_CheckedChanged(object sender, EventArgs e)
    {
        if (checkBoxMuteAll.Checked)
        {
            // Checked is true on this branch, so each assignment disables its group.
            groupBoxCallouts.Enabled = !checkBoxMuteAll.Checked;
            groupBoxPhases.Enabled = !checkBoxMuteAll.Checked;
            groupBoxTransitions.Enabled = !checkBoxMuteAll.Checked;
            groupBoxSpeeds.Enabled = !checkBoxMuteAll.Checked;
            groupBoxGear.Enabled = !checkBoxMuteAll.Checked;
            groupBoxAttendant.Enabled = !checkBoxMuteAll.Checked;
        }
        else
        {
            // Restores each group from its category box instead of enabling all six.
            groupBoxCallouts.Enabled = !checkBoxMuteCallouts.Checked;
            groupBoxPhases.Enabled = !checkBoxMutePhases.Checked;
            groupBoxTransitions.Enabled = !checkBoxMuteTransitions.Checked;
            groupBoxSpeeds.Enabled = !checkBoxMuteSpeeds.Checked;
            groupBoxGear.Enabled = !checkBoxMuteLandingGear.Checked;
            groupBoxAttendant.Enabled = !checkBoxMuteAttendant.Checked;
        }
        // These lines run on both branches: checking disables them and unchecking enables them.
        groupBoxVolume.Enabled = !checkBoxMuteAll.Checked;
        checkBoxMutePhases.Enabled = !checkBoxMuteAll.Checked;
        checkBoxMuteTransitions.Enabled = !checkBoxMuteAll.Checked;
        checkBoxMuteSpeeds.Enabled = !checkBoxMuteAll.Checked;
        checkBoxMuteCallouts.Enabled = !checkBoxMuteAll.Checked;
        checkBoxMuteLandingGear.Enabled = !checkBoxMuteAll.Checked;
        checkBoxMuteAttendant.Enabled = !checkBoxMuteAll.Checked;
        SoundControl.SoundFile.Mute_All = checkBoxMuteAll.Checked;
    }

    /// <summary>
    /// Category handlers disable their own group while checked and store the flag. The user can't
    /// reach these boxes while mute-all is checked, but an assignment from LoadSettings still runs
    /// them.
    /// </summary>
    private void checkBoxMuteSpeeds_CheckedChanged(object sender, EventArgs e)
    {
        groupBoxSpeeds.Enabled = !checkBoxMuteSpeeds.Checked;
        SoundControl.SoundFile.Mute_Speeds = checkBoxMuteSpeeds.Checked;
    }

    private void checkBoxMuteCallouts_CheckedChanged(object sender, EventArgs e)
    {
        // Controls only the callouts group on its own tab.
        groupBoxCallouts.Enabled = !checkBoxMuteCallouts.Checked;
        SoundControl.SoundFile.Mute_Callouts = checkBoxMuteCallouts.Checked;
    }

    private void checkBoxMuteTransitions_CheckedChanged(object sender, EventArgs e)
    {
        groupBoxTransitions.Enabled = !checkBoxMuteTransitions.Checked;
        SoundControl.SoundFile.Mute_Transitions = checkBoxMuteTransitions.Checked;
    }

    /// <summary>
    /// Controls only groupBoxPhases; the transitions group on the same tab has its own box.
    /// </summary>
    private void checkBoxMutePhases_CheckedChanged(object sender, EventArgs e)
    {
        groupBoxPhases.Enabled = !checkBoxMutePhases.Checked;
        SoundControl.SoundFile.Mute_Phases = checkBoxMutePhases.Checked;
    }

    private void checkBoxMuteLandingGear_CheckedChanged(object sender, EventArgs e)
    {
        // The landing gear box controls groupBoxGear on the speeds and gear tab, leaving the
        // speeds group there to its own box.
        groupBoxGear.Enabled = !checkBoxMuteLandingGear.Checked;
        SoundControl.SoundFile.Mute_LandingGear = checkBoxMuteLandingGear.Checked;
    }

    private void checkBoxMuteAttendant_CheckedChanged(object sender, EventArgs e)
    {
        // The attendant box disables the whole cabin group, turbulence level pickers included.
        groupBoxAttendant.Enabled = !checkBoxMuteAttendant.Checked;
        SoundControl.SoundFile.Mute_Attendant = checkBoxMuteAttendant.Checked;
    }
}
