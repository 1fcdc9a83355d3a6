/*
 * Builds the main window's control tree. InitializeComponent creates the controls, sets their
 * captions from Trans, and wires their events to handlers in the class's other parts. It then
 * nests the controls into group boxes, flow panels and tables and adds ten tab pages to mainTabs.
 * The static helpers run LayoutItem on each child and return panels that grow and shrink to fit
 * their content.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using galsaRio;
using kACARSII_CustomControls;
using static galsaRio.Language;

/// <summary>
/// The window's layout: every control MainForm4.cs declares, placed in its tab or group, and each
/// handler of the other parts wired to its control. Where no pixel positions are known the
/// controls are stacked by flow and table layouts.
/// </summary>
public sealed partial class MainForm4 : Form
{
    /// <summary>
    /// Layout is suspended while the tree is built, then resumed once, so it runs after every
    /// control exists. Docking works through a container's children from last added to first, so
    /// mainTabs, added before the strips, takes the space they leave.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm4));
        this.mainTabs = new TabControl();
        this.flightTab = new TabPage();
        this.flightInfoGroup = new GroupBox();
        this.flightInfoBox1 = new TextBox();
        this.flightInfoBox2 = new TextBox();
        this.flightInfoLabel1 = new Label();
        this.flightInfoBox3 = new TextBox();
        this.flightInfoLabel2 = new Label();
        this.flightInfoBox4 = new TextBox();
        this.flightInfoLabel3 = new Label();
        this.flightInfoBox5 = new TextBox();
        this.flightInfoLabel4 = new Label();
        this.flightInfoBox6 = new TextBox();
        this.flightInfoBox7 = new TextBox();
        this.flightInfoLabel5 = new Label();
        this.flightLogo = new PictureBox();
        this.flightInfoBox8 = new TextBox();
        this.flightInfoLabel6 = new Label();
        this.flightInfoLabel7 = new Label();
        this.flightInfoBox9 = new TextBox();
        this.flightInfoLabel8 = new Label();
        this.routeGroup = new GroupBox();
        this.routeLogo = new PictureBox();
        this.altitudeGroup = new GroupBox();
        this.altitudeLabel1 = new Label();
        this.altitudeBox1 = new TextBox();
        this.altitudeLabel2 = new Label();
        this.altitudeBox2 = new TextBox();
        this.speedGroup = new GroupBox();
        this.speedLabel1 = new Label();
        this.speedBox1 = new TextBox();
        this.speedBox2 = new TextBox();
        this.speedLabel2 = new Label();
        this.speedBox3 = new TextBox();
        this.speedLabel3 = new Label();
        this.speedLabel4 = new Label();
        this.speedLabel5 = new Label();
        this.speedLabel6 = new Label();
        this.speedBox4 = new TextBox();
        this.speedBox5 = new TextBox();
        this.speedBox6 = new TextBox();
        this.speedLabel7 = new Label();
        this.speedBox7 = new TextBox();
        this.speedBox8 = new TextBox();
        this.speedLabel8 = new Label();
        this.speedLabel9 = new Label();
        this.speedLabel10 = new Label();
        this.speedBox9 = new TextBox();
        this.speedLabel11 = new Label();
        this.speedBox10 = new TextBox();
        this.speedBox11 = new TextBox();
        this.speedBox12 = new TextBox();
        this.speedLabel12 = new Label();
        this.speedLabel13 = new Label();
        this.speedLabel14 = new Label();
        this.speedBox13 = new TextBox();
        this.speedLabel15 = new Label();
        this.speedBox14 = new TextBox();
        this.speedBox15 = new TextBox();
        this.speedLabel16 = new Label();
        this.speedLabel17 = new Label();
        this.speedBox16 = new TextBox();
        this.speedLabel18 = new Label();
        this.speedBox17 = new TextBox();
        this.actionGroup = new GroupBox();
        this.actionButton1 = new Button();
        this.actionButton2 = new Button();
        this.actionButton3 = new Button();
        this.actionButton4 = new Button();
        this.actionButton5 = new Button();
        this.mediaGroup = new GroupBox();
        this.mediaBox = new TextBox();
        this.mediaLogo = new PictureBox();
        this.mediaLabel = new Label();
        this.messagesTab = new TabPage();
        this.messagesGroup = new GroupBox();
        this.messagesGrid = new DataGridView();
        this.messagesColumn1 = new DataGridViewTextBoxColumn();
        this.messagesColumn2 = new DataGridViewTextBoxColumn();
        this.messagesColumn3 = new DataGridViewTextBoxColumn();
        this.messagesColumn4 = new DataGridViewTextBoxColumn();
        this.messagesColumn5 = new DataGridViewTextBoxColumn();
        this.messagesColumn6 = new DataGridViewTextBoxColumn();
        this.messagesColumn7 = new DataGridViewTextBoxColumn();
        this.messagesActionGroup = new GroupBox();
        this.messagesButton1 = new Button();
        this.messagesButton2 = new Button();
        this.messagesBox1 = new TextBox();
        this.messagesBox2 = new TextBox();
        this.messagesButton3 = new Button();
        this.mapTab = new TabPage();
        this.mapCombo = new ComboBox();
        this.mapButton = new Button();
        this.mapBrowser = new WebBrowser();
        this.mapLogo = new PictureBox();
        this.mapGroup = new GroupBox();
        this.mapPictureBox = new PictureBox();
        this.trayIcon = new NotifyIcon(this.components);
        this.trayGroup = new GroupBox();
        this.trayCheck = new CheckBox();
        this.settingsTab = new TabPage();
        this.settingsGroup = new GroupBox();
        this.settingsButton = new Button();
        this.settingsBox1 = new TextBox();
        this.settingsLogo = new PictureBox();
        this.settingsBox2 = new TextBox();
        this.settingsLabel1 = new Label();
        this.settingsLabel2 = new Label();
        this.settingsLabel3 = new Label();
        this.settingsBox3 = new TextBox();
        this.settingsLabel4 = new Label();
        this.settingsLabel5 = new Label();
        this.settingsBox4 = new TextBox();
        this.settingsBox5 = new TextBox();
        this.settingsLabel6 = new Label();
        this.settingsBox6 = new TextBox();
        this.settingsBox7 = new TextBox();
        this.settingsLabel7 = new Label();
        this.settingsBox8 = new TextBox();
        this.settingsLabel8 = new Label();
        this.settingsBox9 = new TextBox();
        this.statusGroup = new GroupBox();
        this.statusLabel = new Label();
        this.statusButton = new Button();
        this.statusCombo = new ComboBox();
        this.statusGrid = new DataGridView();
        this.optionsTab = new TabPage();
        this.optionsGroup = new GroupBox();
        this.optionCheck1 = new CheckBox();
        this.optionCheck2 = new CheckBox();
        this.optionCheck3 = new CheckBox();
        this.optionCheck4 = new CheckBox();
        this.optionCheck5 = new CheckBox();
        this.optionCheck6 = new CheckBox();
        this.optionCheck7 = new CheckBox();
        this.optionCheck8 = new CheckBox();
        this.optionCheck9 = new CheckBox();
        this.optionCheck10 = new CheckBox();
        this.optionCheck11 = new CheckBox();
        this.optionCheck12 = new CheckBox();
        this.optionCheck13 = new CheckBox();
        this.optionCheck14 = new CheckBox();
        this.optionCheck15 = new CheckBox();
        this.optionsInputGroup = new GroupBox();
        this.optionsLabel1 = new Label();
        this.optionsBox1 = new TextBox();
        this.optionsBox2 = new TextBox();
        this.optionsBox3 = new TextBox();
        this.optionsBox4 = new TextBox();
        this.optionsBox5 = new TextBox();
        this.optionsBox6 = new TextBox();
        this.optionsBox7 = new TextBox();
        this.optionsBox8 = new TextBox();
        this.optionsBox9 = new TextBox();
        this.optionsBox10 = new TextBox();
        this.optionsBox11 = new TextBox();
        this.optionsLabel2 = new Label();
        this.optionsLogo1 = new PictureBox();
        this.optionCheck16 = new CheckBox();
        this.optionsLogo2 = new PictureBox();
        this.optionCheck17 = new CheckBox();
        this.optionsLogo3 = new PictureBox();
        this.optionCheck18 = new CheckBox();
        this.optionsLogo4 = new PictureBox();
        this.optionCheck19 = new CheckBox();
        this.optionsLogo5 = new PictureBox();
        this.optionCheck20 = new CheckBox();
        this.optionsLogo6 = new PictureBox();
        this.optionsLogo7 = new PictureBox();
        this.optionsLogo8 = new PictureBox();
        this.optionsLogo9 = new PictureBox();
        this.volumeGroup = new GroupBox();
        this.volumeLabel1 = new Label();
        this.volumeLabel2 = new Label();
        this.volumeTrack = new TrackBar();
        this.volumeLabel3 = new Label();
        this.volumeBox1 = new TextBox();
        this.volumeLabel4 = new Label();
        this.volumeBox2 = new TextBox();
        this.volumeBox3 = new TextBox();
        this.volumeLabel5 = new Label();
        this.volumeBox4 = new TextBox();
        this.volumeLabel6 = new Label();
        this.volumeBox5 = new TextBox();
        this.volumeLabel7 = new Label();
        this.volumeLabel8 = new Label();
        this.volumeLabel9 = new Label();
        this.volumeLabel10 = new Label();
        this.volumeLabel11 = new Label();
        this.volumeBox6 = new TextBox();
        this.volumeBox7 = new TextBox();
        this.volumeBox8 = new TextBox();
        this.volumeLabel12 = new Label();
        this.volumeBox9 = new TextBox();
        this.volumeBox10 = new TextBox();
        this.volumeBox11 = new TextBox();
        this.volumeLabel13 = new Label();
        this.volumeBox12 = new TextBox();
        this.volumeLabel14 = new Label();
        this.volumeBox13 = new TextBox();
        this.hourGroup = new GroupBox();
        this.hourLabel1 = new Label();
        this.hourLabel2 = new Label();
        this.hourBox1 = new TextBox();
        this.hourBox2 = new TextBox();
        this.hourBox3 = new TextBox();
        this.hourLabel3 = new Label();
        this.progressGroup = new GroupBox();
        this.progressLabel = new Label();
        this.progressBar = new ExtendedProgressBar();
        this.contextMenu = new ContextMenuStrip(this.components);
        this.contextMenuItem1 = new ToolStripMenuItem();
        this.contextMenuItem2 = new ToolStripMenuItem();
        this.contextMenuSeparator = new ToolStripSeparator();
        this.splitTab = new TabPage();
        this.splitContainer = new SplitContainer();
        this.splitBrowser = new WebBrowser();
        this.splitGroup = new GroupBox();
        this.splitCheck1 = new CheckBox();
        this.splitCheck2 = new CheckBox();
        this.gridTab = new TabPage();
        this.gridGroup1 = new GroupBox();
        this.gridView = new DataGridView();
        this.gridColumn1 = new DataGridViewTextBoxColumn();
        this.gridColumn2 = new DataGridViewTextBoxColumn();
        this.gridColumn3 = new DataGridViewTextBoxColumn();
        this.gridColumn4 = new DataGridViewTextBoxColumn();
        this.gridControlGroup = new GroupBox();
        this.gridLabel1 = new Label();
        this.gridLabel2 = new Label();
        this.gridButton1 = new Button();
        this.gridBox1 = new TextBox();
        this.gridLabel3 = new Label();
        this.gridLabel4 = new Label();
        this.gridBox2 = new TextBox();
        this.gridLabel5 = new Label();
        this.gridBox3 = new TextBox();
        this.gridGroup2 = new GroupBox();
        this.gridLabel6 = new Label();
        this.gridButton2 = new Button();
        this.gridBox4 = new TextBox();
        this.gridGroup3 = new GroupBox();
        this.gridLabel7 = new Label();
        this.gridViewTwo = new DataGridView();
        this.gridViewTwoColumn1 = new DataGridViewTextBoxColumn();
        this.gridViewTwoColumn2 = new DataGridViewTextBoxColumn();
        this.gridViewTwoColumn3 = new DataGridViewTextBoxColumn();
        this.gridViewTwoColumn4 = new DataGridViewTextBoxColumn();
        this.gridViewTwoColumn5 = new DataGridViewTextBoxColumn();
        this.gridViewTwoButtonColumn = new DataGridViewButtonColumn();
        this.gridLabel8 = new Label();
        this.reportTab = new TabPage();
        this.exportTab = new TabPage();
        this.exportButton1 = new Button();
        this.exportButton2 = new Button();
        this.exportButton3 = new Button();
        this.exportButton4 = new Button();
        this.exportGrid = new DataGridView();
        this.exportColumn1 = new DataGridViewTextBoxColumn();
        this.exportColumn2 = new DataGridViewTextBoxColumn();
        this.exportColumn3 = new DataGridViewTextBoxColumn();
        this.exportColumn4 = new DataGridViewTextBoxColumn();
        this.exportColumn5 = new DataGridViewTextBoxColumn();
        this.exportColumn6 = new DataGridViewTextBoxColumn();
        this.toolPanel = new Panel();
        this.toolButton1 = new Button();
        this.toolBox = new TextBox();
        this.toolButton2 = new Button();
        this.toolGrid = new DataGridView();
        this.toolColumn1 = new DataGridViewTextBoxColumn();
        this.toolColumn2 = new DataGridViewTextBoxColumn();
        this.toolColumn3 = new DataGridViewTextBoxColumn();
        this.toolColumn4 = new DataGridViewTextBoxColumn();
        this.toolLabel = new Label();
        this.toolTrack = new TrackBar();
        this.historyTab = new TabPage();
        this.historyGrid = new DataGridView();
        this.historyColumn1 = new DataGridViewTextBoxColumn();
        this.historyColumn2 = new DataGridViewTextBoxColumn();
        this.historyColumn3 = new DataGridViewTextBoxColumn();
        this.historyColumn4 = new DataGridViewTextBoxColumn();
        this.historyColumn5 = new DataGridViewTextBoxColumn();
        this.historyColumn6 = new DataGridViewTextBoxColumn();
        this.historyColumn7 = new DataGridViewTextBoxColumn();
        this.historyColumn8 = new DataGridViewTextBoxColumn();
        this.historyColumn9 = new DataGridViewTextBoxColumn();
        this.historyImageColumn = new DataGridViewImageColumn();
        this.historyButton = new Button();
        this.historyLabel1 = new Label();
        this.historyLogo1 = new PictureBox();
        this.historyLabel2 = new Label();
        this.historyLogo2 = new PictureBox();
        this.historyLabel3 = new Label();
        this.historyLogo3 = new PictureBox();
        this.historyPanel1 = new Panel();
        this.historyBrowser = new WebBrowser();
        this.historyPanel2 = new Panel();
        this.historyGroup1 = new GroupBox();
        this.historyGroup2 = new GroupBox();
        this.detailLabel1 = new Label();
        this.detailLabel2 = new Label();
        this.detailLabel3 = new Label();
        this.detailLabel4 = new Label();
        this.detailLabel5 = new Label();
        this.detailLabel6 = new Label();
        this.detailLabel7 = new Label();
        this.detailLabel8 = new Label();
        this.detailLabel9 = new Label();
        this.detailLabel10 = new Label();
        this.detailLabel11 = new Label();
        this.detailLabel12 = new Label();
        this.detailLabel13 = new Label();
        this.detailLabel14 = new Label();
        this.detailLabel15 = new Label();
        this.detailLabel16 = new Label();
        this.detailLabel17 = new Label();
        this.detailLabel18 = new Label();
        this.detailLabel19 = new Label();
        this.detailLabel20 = new Label();
        this.detailLabel21 = new Label();
        this.detailLabel22 = new Label();
        this.detailLabel23 = new Label();
        this.detailLabel24 = new Label();
        this.detailLabel25 = new Label();
        this.detailLabel26 = new Label();
        this.detailLabel27 = new Label();
        this.detailLabel28 = new Label();
        this.detailLabel29 = new Label();
        this.detailBox = new TextBox();
        this.detailLabel30 = new Label();
        this.detailLabel31 = new Label();
        this.detailLabel32 = new Label();
        this.detailLabel33 = new Label();
        this.detailLabel34 = new Label();
        this.detailLabel35 = new Label();
        this.detailLabel36 = new Label();
        this.detailLabel37 = new Label();
        this.detailLabel38 = new Label();
        this.detailButton = new Button();
        this.menuStrip = new MenuStrip();
        this.fileMenu = new ToolStripMenuItem();
        this.fileMenuItem1 = new ToolStripMenuItem();
        this.fileMenuSeparator1 = new ToolStripSeparator();
        this.fileMenuItem2 = new ToolStripMenuItem();
        this.fileMenuItem3 = new ToolStripMenuItem();
        this.fileMenuItem4 = new ToolStripMenuItem();
        this.fileMenuItem5 = new ToolStripMenuItem();
        this.fileMenuItem6 = new ToolStripMenuItem();
        this.fileMenuItem7 = new ToolStripMenuItem();
        this.fileMenuItem8 = new ToolStripMenuItem();
        this.statusStrip = new StatusStrip();
        this.statusBarLabel = new ToolStripStatusLabel();
        this.statusBarLogo = new PictureBox();
        this.viewMenuItem1 = new ToolStripMenuItem();
        this.viewMenuItem2 = new ToolStripMenuItem();
        this.viewMenuItem3 = new ToolStripMenuItem();
        this.viewMenuSeparator1 = new ToolStripSeparator();
        this.viewMenuItem4 = new ToolStripMenuItem();
        this.viewMenuSeparator2 = new ToolStripSeparator();
        this.viewMenuItem5 = new ToolStripMenuItem();
        this.viewMenuItem6 = new ToolStripMenuItem();
        this.viewMenuItem7 = new ToolStripMenuItem();
        this.intervalUpDown = new NumericUpDown();
        this.toolsMenuItem1 = new ToolStripMenuItem();
        this.toolsMenuItem2 = new ToolStripMenuItem();
        this.toolsMenuItem3 = new ToolStripMenuItem();
        this.toolsMenuSeparator = new ToolStripSeparator();
        this.toolsMenuItem4 = new ToolStripMenuItem();
        this.refreshTimer = new System.Windows.Forms.Timer(this.components);
        this.openDialog = new OpenFileDialog();
        this.loadingCircleOne = new LoadingCircle();
        this.loadingCircleTwo = new LoadingCircle();
        this.searchLabel = new Label();
        this.searchCombo = new ComboBox();
        this.filterLabel = new Label();
        this.filterCombo = new ComboBox();
        this.filterCheck = new CheckBox();
        this.filterGroup = new GroupBox();
        this.filterBox = new TextBox();
        this.filterButton = new Button();
        this.columnFilterCombo = new ComboBox();
        this.columnGroup = new GroupBox();
        this.columnButton1 = new Button();
        this.columnButton2 = new Button();
        this.columnText1 = new DataGridViewTextBoxColumn();
        this.columnText2 = new DataGridViewTextBoxColumn();
        this.columnText3 = new DataGridViewTextBoxColumn();
        this.columnText4 = new DataGridViewTextBoxColumn();
        this.columnText5 = new DataGridViewTextBoxColumn();
        this.columnText6 = new DataGridViewTextBoxColumn();
        this.resetButton = new Button();
        this.importMenuItem1 = new ToolStripMenuItem();
        this.importMenuItem2 = new ToolStripMenuItem();
        this.importDialog = new OpenFileDialog();
        this.importMenuItem3 = new ToolStripMenuItem();
        this.delayUpDown1 = new NumericUpDown();
        this.delayGroup = new GroupBox();
        this.delayLabel = new Label();
        this.delayCheck = new CheckBox();
        this.delayUpDown2 = new NumericUpDown();
        this.delayButton = new Button();
        this.importMenuItem4 = new ToolStripMenuItem();
        this.importMenuItem5 = new ToolStripMenuItem();
        this.SuspendLayout();

        // 
        // menuStrip: Main, Info Panel, Screenshot, Recovery, Sounds, Scoring
        // 
        this.fileMenu.Text = Trans.Main;
        this.fileMenu.DropDownItems.AddRange(new ToolStripItem[] { this.fileMenuItem1, this.importMenuItem2, this.fileMenuItem2, this.fileMenuSeparator1, this.importMenuItem3, this.fileMenuItem3, this.fileMenuItem6 });
        this.fileMenuItem1.Text = Trans.Settings;
        this.fileMenuItem1.Click += new System.EventHandler(this.OpenPreferences);
        this.importMenuItem2.Text = Trans.PilotDetails;
        this.importMenuItem2.Click += new System.EventHandler(this.RefreshCredentials);
        this.fileMenuItem2.Text = Trans.About;
        this.fileMenuItem2.Click += new System.EventHandler(this.OpenSetupDialog);
        this.importMenuItem3.Text = Trans.FileSavedPirep;
        this.importMenuItem3.Click += new System.EventHandler(this.SavePirepFile);
        this.fileMenuItem3.Text = Trans.Metar;
        this.fileMenuItem3.DropDownItems.AddRange(new ToolStripItem[] { this.fileMenuItem4, this.fileMenuItem5 });
        this.fileMenuItem4.Text = Trans.Departure;
        this.fileMenuItem4.Click += new System.EventHandler(this.OpenDepartureDetails);
        this.fileMenuItem5.Text = Trans.Arrival;
        this.fileMenuItem5.Click += new System.EventHandler(this.OpenArrivalDetails);
        this.fileMenuItem6.Text = Trans.Charts;
        this.fileMenuItem6.DropDownItems.AddRange(new ToolStripItem[] { this.fileMenuItem7, this.fileMenuItem8 });
        this.fileMenuItem7.Text = Trans.Departure;
        this.fileMenuItem7.Click += new System.EventHandler(this.OpenDepartureMap);
        this.fileMenuItem8.Text = Trans.Arrival;
        this.fileMenuItem8.Click += new System.EventHandler(this.OpenArrivalMap);
        this.viewMenuItem1.Text = Trans.InfoPanel;
        this.viewMenuItem1.DropDownItems.AddRange(new ToolStripItem[] { this.viewMenuItem4, this.viewMenuSeparator1, this.viewMenuItem2, this.viewMenuItem3, this.viewMenuSeparator2, this.viewMenuItem5 });
        this.viewMenuItem4.Text = Trans.Display;
        this.viewMenuItem4.Click += new System.EventHandler(this.ToggleInfoPanel);
        this.viewMenuItem2.Text = Trans.Horizontal;
        this.viewMenuItem2.Click += new System.EventHandler(this.SelectInfoPanelOne);
        this.viewMenuItem3.Text = Trans.Vertical;
        this.viewMenuItem3.Click += new System.EventHandler(this.SelectInfoPanelTwo);
        this.viewMenuItem5.Text = Trans.Settings;
        this.viewMenuItem5.Click += new System.EventHandler(this.OpenSettingsDialog);
        this.viewMenuItem6.Text = Trans.Screenshot;
        this.viewMenuItem6.DropDownItems.AddRange(new ToolStripItem[] { this.viewMenuItem7 });
        this.viewMenuItem7.Text = Trans.Settings;
        this.toolsMenuItem1.Text = Trans.Recovery;
        this.toolsMenuItem1.DropDownItems.AddRange(new ToolStripItem[] { this.toolsMenuItem2, this.toolsMenuItem3, this.toolsMenuSeparator, this.toolsMenuItem4 });
        this.toolsMenuItem2.Text = Trans.SaveFlight;
        this.toolsMenuItem2.Click += new System.EventHandler(this.SaveFlightRetention);
        this.toolsMenuItem3.Text = Trans.LoadFlight;
        this.toolsMenuItem3.Click += new System.EventHandler(this.LoadFlightRetention);
        this.toolsMenuItem4.Text = Trans.Settings;
        this.toolsMenuItem4.Click += new System.EventHandler(this.OpenChecklistDialog);
        this.importMenuItem1.Text = Trans.Sound_SettingsTitle;
        this.importMenuItem1.Click += new System.EventHandler(this.OpenAircraftDialog);
        this.importMenuItem4.Text = "Scoring";
        this.importMenuItem4.DropDownItems.AddRange(new ToolStripItem[] { this.importMenuItem5 });
        this.importMenuItem5.Text = Trans.AircraftInformation;
        this.importMenuItem5.Click += new System.EventHandler(this.ShowAircraftProfileViewer);
        this.menuStrip.Items.AddRange(new ToolStripItem[] { this.fileMenu, this.viewMenuItem1, this.viewMenuItem6, this.toolsMenuItem1, this.importMenuItem1, this.importMenuItem4 });
        this.menuStrip.Dock = DockStyle.Top;

        // 
        // statusStrip, tray icon and its menu, timer, file dialogs
        // 
        this.statusStrip.Items.AddRange(new ToolStripItem[] { this.statusBarLabel });
        this.statusBarLabel.Spring = true;
        this.statusBarLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.contextMenu.Items.AddRange(new ToolStripItem[] { this.contextMenuItem1, this.contextMenuSeparator, this.contextMenuItem2 });
        this.contextMenuItem1.Text = "Restore";
        this.contextMenuItem1.Click += new System.EventHandler(this.RestoreFromTray);
        this.contextMenuItem2.Text = Trans.ExitProgram;
        this.contextMenuItem2.Click += new System.EventHandler(this.ExitApplication);
        this.trayIcon.ContextMenuStrip = this.contextMenu;
        this.trayIcon.Icon = (Icon)resources.GetObject("$this.Icon");
        this.trayIcon.Visible = true;
        this.trayIcon.MouseDoubleClick += new MouseEventHandler(this.RestoreFromTrayIcon);
        this.refreshTimer.Interval = 1000;
        this.refreshTimer.Enabled = true;
        this.refreshTimer.Tick += new System.EventHandler(this.UpdateRecoveryControls);
        this.loadingCircleOne.Size = new Size(22, 22);
        this.loadingCircleOne.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.loadingCircleOne.Location = new Point(1112, 1);
        this.loadingCircleTwo.Size = new Size(22, 22);
        this.loadingCircleTwo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.loadingCircleTwo.Location = new Point(1136, 1);

        // 
        // flightTab (PIREP): pilot, simulator, aircraft, flight data, actions, divert, progress, log
        // 
        this.altitudeGroup.Text = Trans.MainControls;
        this.altitudeLabel1.Text = Trans.PilotID;
        this.altitudeLabel2.Text = Trans.Password;
        this.altitudeBox1.ReadOnly = true;
        this.altitudeBox2.ReadOnly = true;
        this.altitudeBox2.PasswordChar = '●';
        LayoutGroup(this.altitudeGroup, LayoutPairs(this.altitudeLabel1, this.altitudeBox1, this.altitudeLabel2, this.altitudeBox2));

        this.routeGroup.Text = Trans.PilotInformation;
        this.routeLogo.Size = new Size(200, 60);
        this.routeLogo.SizeMode = PictureBoxSizeMode.Zoom;
        LayoutGroup(this.routeGroup, this.routeLogo);

        this.mapGroup.Text = Trans.FSControls;
        this.mapCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.mapCombo.Width = 150;
        this.mapCombo.Enabled = false;
        this.mapButton.Text = Trans.Button_Load;
        this.mapButton.Enabled = false;
        this.mapButton.Click += new System.EventHandler(this.OnAircraftLoadClick);
        this.mapPictureBox.Size = new Size(22, 22);
        this.mapPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
        this.mapPictureBox.Image = ImageResources.LoadBitmap25();
        this.mapLogo.Size = new Size(22, 22);
        this.mapLogo.SizeMode = PictureBoxSizeMode.StretchImage;
        this.mapLogo.Image = ImageResources.LoadBitmap25();
        LayoutGroup(this.mapGroup, LayoutRow(this.mapCombo, this.mapButton, this.mapPictureBox, this.mapLogo));

        this.trayGroup.Text = Trans.FlightOptions;
        this.trayCheck.Text = Trans.Charter;
        this.trayCheck.CheckedChanged += new System.EventHandler(this.ToggleManualEntry);
        LayoutGroup(this.trayGroup, this.trayCheck);

        this.flightInfoGroup.Text = Trans.AircraftInformation;
        this.flightInfoLabel1.Text = Trans.Range;
        this.flightInfoLabel2.Text = Trans.Registration;
        this.flightInfoLabel3.Text = Trans.MTOW;
        this.flightInfoLabel4.Text = Trans.Cruise;
        this.flightInfoLabel5.Text = Trans.MaxPax;
        this.flightInfoLabel6.Text = Trans.MaxCargo;
        this.flightInfoLabel7.Text = Trans.ICAO;
        this.flightInfoLabel8.Text = Trans.Airframe;
        this.flightLogo.Size = new Size(200, 60);
        this.flightLogo.SizeMode = PictureBoxSizeMode.Zoom;
        LayoutReadOnly(this.flightInfoBox1, this.flightInfoBox2, this.flightInfoBox3, this.flightInfoBox4, this.flightInfoBox5, this.flightInfoBox6, this.flightInfoBox7, this.flightInfoBox8, this.flightInfoBox9);
        this.flightInfoBox1.Width = 200;
        LayoutGroup(this.flightInfoGroup, LayoutColumn(this.flightLogo, this.flightInfoBox1, LayoutPairs(
            this.flightInfoLabel8, this.flightInfoBox9,
            this.flightInfoLabel7, this.flightInfoBox8,
            this.flightInfoLabel2, this.flightInfoBox3,
            this.flightInfoLabel1, this.flightInfoBox2,
            this.flightInfoLabel3, this.flightInfoBox4,
            this.flightInfoLabel4, this.flightInfoBox5,
            this.flightInfoLabel5, this.flightInfoBox6,
            this.flightInfoLabel6, this.flightInfoBox7)));

        this.columnGroup.Text = Trans.GroupBox_Data;
        this.columnButton1.Text = Trans.Button_View;
        this.columnButton1.Click += new System.EventHandler(this.ShowScheduleSearch);
        this.columnButton2.Text = Trans.Button_Refresh;
        this.columnButton2.Click += new System.EventHandler(this.RefreshDataFromServer);
        this.delayButton.Text = "Aircraft Profile";
        this.delayButton.Click += new System.EventHandler(this.ShowAircraftProfileForm);
        LayoutGroup(this.columnGroup, LayoutRow(this.columnButton1, this.columnButton2, this.delayButton));

        this.speedGroup.Text = Trans.PIREPData;
        this.speedLabel1.Text = Trans.SchFlightTime;
        this.speedLabel2.Text = Trans.SchArrivalTime;
        this.speedLabel3.Text = Trans.SchDepartureTime;
        this.speedLabel4.Text = Trans.FlightLevel;
        this.speedLabel5.Text = Trans.Comments;
        this.speedLabel6.Text = Trans.Route;
        this.speedLabel7.Text = Trans.ICAO;
        this.speedLabel8.Text = Trans.LandingRate;
        this.speedLabel9.Text = Trans.FuelStart;
        this.speedLabel10.Text = Trans.FlightPhase;
        this.speedLabel11.Text = Trans.Passengers;
        this.speedLabel12.Text = Trans.FuelUsed;
        this.speedLabel13.Text = Trans.ActualDepartureTime;
        this.speedLabel14.Text = Trans.FlightNumber;
        this.speedLabel15.Text = Trans.FlightTime;
        this.speedLabel16.Text = Trans.Arrival;
        this.speedLabel17.Text = Trans.Registration;
        this.speedLabel18.Text = Trans.Departure;
        LayoutReadOnly(this.speedBox1, this.speedBox2, this.speedBox3, this.speedBox6, this.speedBox7, this.speedBox8, this.speedBox9, this.speedBox10, this.speedBox11, this.speedBox12, this.speedBox13, this.speedBox14, this.speedBox15, this.speedBox16, this.speedBox17);
        this.speedBox5.Width = 130;
        this.speedBox5.CharacterCasing = CharacterCasing.Upper;
        this.speedBox4.Multiline = true;
        this.speedBox4.Size = new Size(130, 44);
        this.speedBox11.Width = 60;
        this.intervalUpDown.Maximum = 60000;
        this.intervalUpDown.Increment = 1000;
        this.intervalUpDown.Enabled = false;
        this.delayUpDown1.Maximum = 1000;
        this.delayUpDown1.Width = 70;
        this.delayUpDown1.Enabled = false;
        this.delayUpDown1.Visible = false;
        LayoutGroup(this.speedGroup, LayoutPairs(2,
            this.speedLabel14, this.speedBox6, this.speedLabel4, this.intervalUpDown,
            this.speedLabel18, this.speedBox14, this.speedLabel6, this.speedBox5,
            this.speedLabel16, this.speedBox16, this.speedLabel13, this.speedBox12,
            this.speedLabel17, this.speedBox17, this.speedLabel15, this.speedBox15,
            this.speedLabel7, this.speedBox7, this.speedLabel10, this.speedBox10,
            this.speedLabel3, this.speedBox3, this.speedLabel9, this.speedBox8,
            this.speedLabel2, this.speedBox2, this.speedLabel12, this.speedBox13,
            this.speedLabel1, this.speedBox1, this.speedLabel8, this.speedBox9,
            this.speedLabel11, LayoutRow(this.speedBox11, this.delayUpDown1), this.speedLabel5, this.speedBox4));

        this.actionGroup.Text = Trans.PIREPControls;
        this.actionButton2.Text = Trans.Button_GetFlightData;
        this.actionButton2.Click += new System.EventHandler(this.OnFlightDataClick);
        this.actionButton1.Text = Trans.Button_ClearFlightData;
        this.actionButton1.Click += new System.EventHandler(this.OnPanelOpenClick);
        this.actionButton3.Text = Trans.Button_StartFlight;
        this.actionButton3.Click += new System.EventHandler(this.OnFlightStartClick);
        this.actionButton4.Text = Trans.Button_StopFlight;
        this.actionButton4.Click += new System.EventHandler(this.OnFlightStopClick);
        this.actionButton5.Text = Trans.Button_FilePIREP;
        this.actionButton5.Click += new System.EventHandler(this.OnPirepFileClick);
        foreach (Button button in new Button[] { this.actionButton1, this.actionButton2, this.actionButton3, this.actionButton4, this.actionButton5 })
        {
            button.Size = new Size(105, 28);
            button.Enabled = false;
        }
        LayoutGroup(this.actionGroup, LayoutRow(this.actionButton2, this.actionButton1, this.actionButton3, this.actionButton4, this.actionButton5));

        this.filterGroup.Text = Trans.DivertFlight;
        this.filterBox.CharacterCasing = CharacterCasing.Upper;
        this.filterBox.Width = 80;
        this.columnFilterCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.columnFilterCombo.Width = 150;
        this.filterButton.Text = Trans.Button_Divert;
        this.filterButton.Enabled = false;
        this.filterButton.Click += new System.EventHandler(this.DivertToAirport);
        LayoutGroup(this.filterGroup, LayoutRow(this.filterBox, this.columnFilterCombo, this.filterButton));

        this.progressGroup.Text = Trans.FlightProgress;
        this.progressBar.Size = new Size(200, 18);
        this.progressLabel.AutoSize = true;
        LayoutGroup(this.progressGroup, LayoutColumn(this.progressBar, this.progressLabel));

        this.delayGroup.Text = Trans.Pause;
        this.delayGroup.Visible = false;
        this.delayCheck.Text = Trans.Enabled;
        this.delayCheck.Checked = true;
        this.delayCheck.CheckedChanged += new System.EventHandler(this.AutoPauseToggled);
        this.delayUpDown2.Maximum = 1000;
        this.delayUpDown2.Width = 70;
        this.delayUpDown2.ValueChanged += new System.EventHandler(this.AutoPauseDistanceChanged);
        this.delayLabel.AutoSize = true;
        LayoutGroup(this.delayGroup, LayoutRow(this.delayCheck, this.delayUpDown2, this.delayLabel));

        this.mediaGroup.Text = Trans.FlightLog;
        this.mediaLogo.Size = new Size(48, 48);
        this.mediaLogo.SizeMode = PictureBoxSizeMode.Zoom;
        this.mediaLogo.Image = (Image)resources.GetObject("mediaLogo.Image");
        this.mediaLabel.AutoSize = true;
        this.mediaBox.Multiline = true;
        this.mediaBox.ReadOnly = true;
        this.mediaBox.ScrollBars = ScrollBars.Vertical;
        this.mediaBox.Size = new Size(480, 110);
        LayoutGroup(this.mediaGroup, LayoutColumn(LayoutRow(this.mediaLogo, this.mediaLabel), this.mediaBox));

        this.flightTab.Text = Trans.TabTitle_Pirep;
        this.flightTab.Controls.Add(LayoutPage(LayoutColumn(this.altitudeGroup, this.routeGroup, this.mapGroup, this.trayGroup, this.columnGroup, this.filterGroup),
            LayoutColumn(this.flightInfoGroup, this.progressGroup, this.delayGroup), LayoutColumn(this.speedGroup, this.actionGroup, this.mediaGroup)));

        // 
        // messagesTab (Online): pilots online and chat
        // 
        this.messagesColumn1.HeaderText = Trans.PilotID;
        this.messagesColumn2.HeaderText = Trans.FlightNumber;
        this.messagesColumn3.HeaderText = Trans.Dep;
        this.messagesColumn4.HeaderText = Trans.Arr;
        this.messagesColumn5.HeaderText = Trans.Time;
        this.messagesColumn6.HeaderText = Trans.Distance;
        this.messagesColumn7.HeaderText = Trans.Phase;
        LayoutGrid(this.messagesGrid, this.messagesColumn1, this.messagesColumn2, this.messagesColumn3, this.messagesColumn4, this.messagesColumn5, this.messagesColumn6, this.messagesColumn7);
        this.messagesColumn1.Visible = true;
        this.messagesGroup.Text = Trans.PilotsOnline;
        this.messagesGroup.Dock = DockStyle.Fill;
        this.messagesGroup.Controls.Add(this.messagesGrid);
        this.messagesActionGroup.Text = Trans.Chat;
        this.messagesActionGroup.Dock = DockStyle.Bottom;
        this.messagesActionGroup.Height = 200;
        this.messagesBox1.Multiline = true;
        this.messagesBox1.ReadOnly = true;
        this.messagesBox1.ScrollBars = ScrollBars.Vertical;
        this.messagesBox1.Dock = DockStyle.Fill;
        this.messagesBox2.Width = 400;
        this.messagesBox2.Enabled = false;
        this.messagesButton3.Text = Trans.Send;
        this.messagesButton3.Enabled = false;
        this.messagesButton3.Click += new System.EventHandler(this.OnChatSendClick);
        this.messagesButton2.Text = Trans.Connect;
        this.messagesButton2.Enabled = false;
        this.messagesButton2.Click += new System.EventHandler(this.OnChatConnectClick);
        this.messagesButton1.Text = Trans.Disconnect;
        this.messagesButton1.Enabled = false;
        this.messagesButton1.Click += new System.EventHandler(this.OnChatDisconnectClick);
        this.filterCheck.Text = Trans.Mute;
        this.filterCheck.CheckedChanged += new System.EventHandler(this.OnChatMuteChanged);
        FlowLayoutPanel chatInput = LayoutRow(this.messagesBox2, this.messagesButton3, this.messagesButton2, this.messagesButton1, this.filterCheck);
        chatInput.Dock = DockStyle.Bottom;
        this.messagesActionGroup.Controls.Add(this.messagesBox1);
        this.messagesActionGroup.Controls.Add(chatInput);
        this.messagesTab.Text = Trans.TabTitle_Online;
        this.messagesTab.Controls.Add(this.messagesGroup);
        this.messagesTab.Controls.Add(this.messagesActionGroup);

        // 
        // mapTab (Browser)
        // 
        this.mapBrowser.Dock = DockStyle.Fill;
        this.mapTab.Text = Trans.TabTitle_Browser;
        this.mapTab.Controls.Add(this.mapBrowser);

        // 
        // settingsTab (Schedule): search, results, details and bid
        // 
        this.statusGroup.Text = Trans.ScheduleSearch;
        this.statusGroup.Dock = DockStyle.Top;
        this.statusGroup.Height = 58;
        this.statusGroup.Enabled = false;
        this.statusLabel.Text = Trans.Departure;
        this.searchLabel.Text = Trans.Arrival;
        this.filterLabel.Text = Trans.Aircraft;
        foreach (ComboBox combo in new ComboBox[] { this.statusCombo, this.searchCombo, this.filterCombo })
        {
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.Width = 140;
        }
        this.statusButton.Text = Trans.Button_Search;
        this.statusButton.Click += new System.EventHandler(this.OnScheduleSearchClick);
        this.resetButton.Text = Trans.Button_Reset;
        this.resetButton.Click += new System.EventHandler(this.OnScheduleResetClick);
        LayoutGroup(this.statusGroup, LayoutRow(this.statusLabel, this.statusCombo, this.searchLabel, this.searchCombo, this.filterLabel, this.filterCombo, this.statusButton, this.resetButton));
        this.columnText2.HeaderText = Trans.FlightNumber;
        this.columnText3.HeaderText = Trans.Aircraft;
        this.columnText4.HeaderText = Trans.Departure;
        this.columnText5.HeaderText = Trans.Arrival;
        this.columnText6.HeaderText = Trans.FlightTime;
        LayoutGrid(this.statusGrid, this.columnText1, this.columnText2, this.columnText3, this.columnText4, this.columnText5, this.columnText6);
        this.statusGrid.MouseClick += new MouseEventHandler(this.OnScheduleRowClick);
        this.settingsGroup.Text = Trans.Information;
        this.settingsGroup.Dock = DockStyle.Right;
        this.settingsGroup.Width = 300;
        this.settingsGroup.Enabled = false;
        this.settingsLabel1.Text = Trans.FlightTime;
        this.settingsLabel2.Text = Trans.FlightNumber;
        this.settingsLabel3.Text = Trans.Arrival;
        this.settingsLabel4.Text = Trans.Registration;
        this.settingsLabel5.Text = Trans.ICAO;
        this.settingsLabel6.Text = Trans.ArrivalTime;
        this.settingsLabel7.Text = Trans.Departure;
        this.settingsLabel8.Text = Trans.DepartureTime;
        this.settingsLogo.Size = new Size(240, 80);
        this.settingsLogo.SizeMode = PictureBoxSizeMode.Zoom;
        LayoutReadOnly(this.settingsBox1, this.settingsBox2, this.settingsBox3, this.settingsBox4, this.settingsBox5, this.settingsBox6, this.settingsBox7, this.settingsBox8, this.settingsBox9);
        this.settingsBox1.Width = 240;
        this.settingsButton.Text = Trans.Button_Bid;
        this.settingsButton.Click += new System.EventHandler(this.OnScheduleBidClick);
        LayoutGroup(this.settingsGroup, LayoutColumn(this.settingsLogo, LayoutPairs(
            this.settingsLabel2, this.settingsBox6,
            this.settingsLabel4, this.settingsBox9,
            this.settingsLabel5, this.settingsBox7,
            this.settingsLabel7, this.settingsBox2,
            this.settingsLabel3, this.settingsBox5,
            this.settingsLabel8, this.settingsBox4,
            this.settingsLabel6, this.settingsBox8,
            this.settingsLabel1, this.settingsBox3), this.settingsButton, this.settingsBox1));
        this.settingsTab.Text = Trans.TabTitle_Schedule;
        this.settingsTab.Controls.Add(this.statusGrid);
        this.settingsTab.Controls.Add(this.settingsGroup);
        this.settingsTab.Controls.Add(this.statusGroup);

        // 
        // optionsTab (Aircraft data): warnings, lights and fuel tanks, flight data, weather
        // 
        this.optionsGroup.Text = Trans.Warnings;
        this.optionCheck1.Text = Trans.LandingGearDown;
        this.optionCheck2.Text = Trans.ParkingBrake;
        this.optionCheck3.Text = Trans.CrashFlag;
        this.optionCheck4.Text = Trans.OverspeedFlag;
        this.optionCheck5.Text = Trans.StallFlag;
        this.optionCheck6.Text = Trans.MidAirRefuel;
        this.optionCheck7.Text = Trans.Pause;
        this.optionCheck8.Text = Trans.IasFlag;
        this.optionCheck9.Text = Trans.AscentFlag;
        this.optionCheck10.Text = Trans.HardLandingFlag;
        this.optionCheck11.Text = Trans.DescentFlag;
        this.optionCheck12.Text = Trans.Airborne;
        this.optionCheck13.Text = Trans.BankAngleFlag;
        this.optionCheck14.Text = Trans.TimeAccelFlag;
        this.optionCheck15.Text = Trans.SlewFlag;
        this.optionCheck16.Text = Trans.Navigation;
        this.optionCheck17.Text = Trans.Beacon;
        this.optionCheck18.Text = Trans.StrobeLights;
        foreach (CheckBox check in new CheckBox[] { this.optionCheck1, this.optionCheck2, this.optionCheck3, this.optionCheck4, this.optionCheck5, this.optionCheck6, this.optionCheck7, this.optionCheck8, this.optionCheck9, this.optionCheck10,
            this.optionCheck11, this.optionCheck12, this.optionCheck13, this.optionCheck14, this.optionCheck15, this.optionCheck16, this.optionCheck17, this.optionCheck18, this.optionCheck19, this.optionCheck20 })
        {
            check.AutoSize = true;
            check.AutoCheck = false;
        }
        LayoutGroup(this.optionsGroup, LayoutColumn(this.optionCheck12, this.optionCheck1, this.optionCheck2, this.optionCheck7, this.optionCheck15, this.optionCheck3, this.optionCheck4, this.optionCheck5,
            this.optionCheck8, this.optionCheck9, this.optionCheck11, this.optionCheck10, this.optionCheck13, this.optionCheck14, this.optionCheck6));
        this.optionsInputGroup.Text = Trans.LightAndFuelTankData;
        this.optionsLabel1.Text = Trans.LightData;
        this.optionsLabel2.Text = Trans.Fuel_Control;
        foreach (PictureBox light in new PictureBox[] { this.optionsLogo1, this.optionsLogo2, this.optionsLogo3, this.optionsLogo4, this.optionsLogo5, this.optionsLogo6, this.optionsLogo7, this.optionsLogo8, this.optionsLogo9 })
        {
            light.Size = new Size(16, 16);
            light.SizeMode = PictureBoxSizeMode.StretchImage;
        }
        LayoutReadOnly(this.optionsBox1, this.optionsBox2, this.optionsBox3, this.optionsBox4, this.optionsBox5, this.optionsBox6, this.optionsBox7, this.optionsBox8, this.optionsBox9, this.optionsBox10, this.optionsBox11);
        foreach (TextBox tank in new TextBox[] { this.optionsBox1, this.optionsBox2, this.optionsBox3, this.optionsBox4, this.optionsBox5, this.optionsBox6, this.optionsBox7, this.optionsBox8, this.optionsBox9, this.optionsBox10, this.optionsBox11 })
        {
            tank.Width = 60;
        }
        FlowLayoutPanel tanks = LayoutRow(this.optionsBox1, this.optionsBox2, this.optionsBox3, this.optionsBox4, this.optionsBox5, this.optionsBox6, this.optionsBox7, this.optionsBox8, this.optionsBox9, this.optionsBox10, this.optionsBox11);
        tanks.WrapContents = true;
        tanks.MaximumSize = new Size(340, 0);
        LayoutGroup(this.optionsInputGroup, LayoutColumn(this.optionsLabel1, LayoutPairs(
            this.optionsLogo1, this.optionCheck16,
            this.optionsLogo2, this.optionCheck17,
            this.optionsLogo3, this.optionCheck18,
            this.optionsLogo4, this.optionCheck19,
            this.optionsLogo5, this.optionCheck20),
            LayoutRow(this.optionsLogo6, this.optionsLogo7, this.optionsLogo8, this.optionsLogo9), this.optionsLabel2, tanks));
        this.volumeGroup.Text = Trans.FlightData;
        this.volumeLabel1.Text = Trans.Flaps;
        this.volumeLabel2.Text = Trans.AircraftTitle;
        this.volumeLabel3.Text = Trans.Longitude;
        this.volumeLabel4.Text = Trans.Latitude;
        this.volumeLabel5.Text = Trans.FuelStart;
        this.volumeLabel6.Text = Trans.Altitude + Abbreviations.Feet;
        this.volumeLabel7.Text = Trans.Altitude + Abbreviations.Meter;
        this.volumeLabel8.Text = Trans.TAS;
        this.volumeLabel9.Text = Trans.VS;
        this.volumeLabel10.Text = Trans.IAS;
        this.volumeLabel11.Text = Trans.Bank;
        this.volumeLabel12.Text = Trans.GS;
        this.volumeLabel13.Text = Trans.FuelLeft;
        this.volumeLabel14.Text = Trans.LandingRate;
        LayoutReadOnly(this.volumeBox1, this.volumeBox2, this.volumeBox3, this.volumeBox4, this.volumeBox5, this.volumeBox6, this.volumeBox7, this.volumeBox8, this.volumeBox9, this.volumeBox10, this.volumeBox11, this.volumeBox12, this.volumeBox13);
        this.volumeBox3.Width = 200;
        this.volumeTrack.Enabled = false;
        this.volumeTrack.Maximum = 100;
        this.volumeTrack.TickFrequency = 25;
        LayoutGroup(this.volumeGroup, LayoutPairs(
            this.volumeLabel2, this.volumeBox3,
            this.volumeLabel4, this.volumeBox2,
            this.volumeLabel3, this.volumeBox1,
            this.volumeLabel6, this.volumeBox5,
            this.volumeLabel7, this.volumeBox6,
            this.volumeLabel10, this.volumeBox9,
            this.volumeLabel8, this.volumeBox7,
            this.volumeLabel12, this.volumeBox11,
            this.volumeLabel9, this.volumeBox8,
            this.volumeLabel11, this.volumeBox10,
            this.volumeLabel5, this.volumeBox4,
            this.volumeLabel13, this.volumeBox12,
            this.volumeLabel14, this.volumeBox13,
            this.volumeLabel1, this.volumeTrack));
        this.hourGroup.Text = Trans.WeatherData;
        this.hourLabel1.Text = Trans.WindSpeed;
        this.hourLabel2.Text = Trans.WindHeading;
        this.hourLabel3.Text = Trans.OutsideAirTemperature;
        LayoutReadOnly(this.hourBox1, this.hourBox2, this.hourBox3);
        LayoutGroup(this.hourGroup, LayoutPairs(this.hourLabel1, this.hourBox1, this.hourLabel2, this.hourBox2, this.hourLabel3, this.hourBox3));
        this.optionsTab.Text = Trans.TabTitle_AircraftData;
        this.optionsTab.Controls.Add(LayoutPage(this.optionsGroup, this.optionsInputGroup, this.volumeGroup, this.hourGroup));

        // 
        // splitTab (Flight map)
        // 
        this.splitContainer.Size = new Size(1140, 600);
        this.splitContainer.SplitterDistance = 940;
        this.splitContainer.FixedPanel = FixedPanel.Panel2;
        this.splitContainer.Dock = DockStyle.Fill;
        this.splitBrowser.Dock = DockStyle.Fill;
        this.splitContainer.Panel1.Controls.Add(this.splitBrowser);
        this.splitGroup.Text = Trans.Settings;
        this.splitGroup.Dock = DockStyle.Fill;
        this.splitCheck1.Text = Trans.TrackAircraft;
        this.splitCheck1.AutoSize = true;
        this.splitCheck1.CheckedChanged += new System.EventHandler(this.OnMapTrackChanged);
        this.splitCheck2.Text = Trans.CenterMapOnAircraft;
        this.splitCheck2.AutoSize = true;
        this.splitCheck2.CheckedChanged += new System.EventHandler(this.OnMapCenterChanged);
        LayoutGroup(this.splitGroup, LayoutColumn(this.splitCheck1, this.splitCheck2));
        this.splitContainer.Panel2.Controls.Add(this.splitGroup);
        this.splitTab.Text = Trans.TabTitle_FlightMap;
        this.splitTab.Controls.Add(this.splitContainer);

        // 
        // gridTab (Messages): active pilots, new message, in box
        // 
        this.gridColumn2.HeaderText = Trans.PilotID;
        this.gridColumn3.HeaderText = Trans.FirstName;
        this.gridColumn4.HeaderText = Trans.LastName;
        LayoutGrid(this.gridView, this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4);
        this.gridView.MouseClick += new MouseEventHandler(this.OnUserRowClick);
        this.gridGroup1.Text = Trans.ActivePilots;
        this.gridGroup1.Dock = DockStyle.Left;
        this.gridGroup1.Width = 340;
        this.gridGroup1.Controls.Add(this.gridView);
        this.gridControlGroup.Text = Trans.NewMessage;
        this.gridLabel5.Text = Trans.To + ":";
        this.gridLabel4.Text = Trans.Title + ":";
        this.gridLabel3.Text = Trans.Message + ":";
        this.gridLabel2.AutoSize = true;
        this.gridBox3.ReadOnly = true;
        this.gridBox2.Width = 300;
        this.gridBox1.Multiline = true;
        this.gridBox1.Size = new Size(300, 50);
        this.gridButton1.Text = Trans.Button_SendMessages;
        this.gridButton1.AutoSize = true;
        this.gridButton1.Click += new System.EventHandler(this.OnMessageSendClick);
        this.gridLabel1.AutoSize = true;
        this.gridLabel1.ForeColor = Color.Red;
        this.gridLabel1.Visible = false;
        LayoutGroup(this.gridControlGroup, LayoutPairs(
            this.gridLabel5, LayoutRow(this.gridBox3, this.gridLabel2),
            this.gridLabel4, this.gridBox2,
            this.gridLabel3, this.gridBox1,
            this.gridButton1, this.gridLabel1));
        this.gridGroup2.Text = Trans.InBox;
        this.gridButton2.Text = Trans.Button_GetMessages;
        this.gridButton2.AutoSize = true;
        this.gridButton2.Click += new System.EventHandler(this.OnMessagesRefreshClick);
        this.gridGroup3.Text = Trans.Messages;
        this.gridViewTwoColumn2.HeaderText = Trans.From;
        this.gridViewTwoColumn3.HeaderText = Trans.Title;
        this.gridViewTwoColumn4.HeaderText = Trans.Date;
        this.gridViewTwoButtonColumn.HeaderText = Trans.Delete;
        this.gridViewTwoButtonColumn.Text = Trans.Delete;
        this.gridViewTwoButtonColumn.UseColumnTextForButtonValue = true;
        LayoutGrid(this.gridViewTwo, this.gridViewTwoColumn1, this.gridViewTwoColumn2, this.gridViewTwoColumn3, this.gridViewTwoColumn4, this.gridViewTwoButtonColumn, this.gridViewTwoColumn5);
        this.gridViewTwoColumn5.Visible = false;
        this.gridViewTwo.Size = new Size(480, 110);
        this.gridViewTwo.Dock = DockStyle.None;
        this.gridViewTwo.MouseClick += new MouseEventHandler(this.OnMessageRowClick);
        this.gridViewTwo.CellContentClick += new DataGridViewCellEventHandler(this.OnMessageGridCellClick);
        this.gridLabel7.AutoSize = true;
        this.gridLabel8.AutoSize = true;
        LayoutGroup(this.gridGroup3, LayoutColumn(LayoutRow(this.gridLabel7, this.gridLabel8), this.gridViewTwo));
        this.gridLabel6.Text = Trans.Message + ":";
        this.gridBox4.Multiline = true;
        this.gridBox4.ReadOnly = true;
        this.gridBox4.ScrollBars = ScrollBars.Vertical;
        this.gridBox4.Size = new Size(480, 50);
        LayoutGroup(this.gridGroup2, LayoutColumn(this.gridButton2, this.gridGroup3, this.gridLabel6, this.gridBox4));
        this.gridTab.Text = Trans.TabTitle_Messages;
        this.gridTab.Controls.Add(LayoutPage(this.gridControlGroup, this.gridGroup2));
        this.gridTab.Controls.Add(this.gridGroup1);

        // 
        // reportTab (News): article list and the article shown in the browser
        // 
        this.toolLabel.Text = Trans.News_CurrentNews;
        this.toolLabel.Dock = DockStyle.Top;
        this.toolColumn2.HeaderText = Trans.News_Date;
        this.toolColumn3.HeaderText = Trans.News_Title;
        this.toolColumn4.HeaderText = Trans.News_Author;
        LayoutGrid(this.toolGrid, this.toolColumn1, this.toolColumn2, this.toolColumn3, this.toolColumn4);
        this.toolGrid.MouseClick += new MouseEventHandler(this.OnArticleRowClick);
        this.toolButton2.Text = Trans.Button_RefreshNews;
        this.toolButton2.AutoSize = true;
        this.toolButton2.Click += new System.EventHandler(this.OnArticleRefreshClick);
        this.toolTrack.Enabled = false;
        FlowLayoutPanel newsButtons = LayoutRow(this.toolButton2, this.toolTrack);
        newsButtons.Dock = DockStyle.Bottom;
        this.toolButton1.Text = Trans.Button_Back;
        this.toolButton1.Click += new System.EventHandler(this.OnArticleDetailClose);
        this.toolBox.ReadOnly = true;
        this.toolBox.Width = 500;
        FlowLayoutPanel articleHeader = LayoutRow(this.toolButton1, this.toolBox);
        articleHeader.Dock = DockStyle.Top;
        this.historyBrowser.Dock = DockStyle.Fill;
        this.historyPanel1.Dock = DockStyle.Fill;
        this.historyPanel1.Controls.Add(this.historyBrowser);
        this.toolPanel.Dock = DockStyle.Fill;
        this.toolPanel.Visible = false;
        this.toolPanel.Controls.Add(this.historyPanel1);
        this.toolPanel.Controls.Add(articleHeader);
        this.reportTab.Text = Trans.TabTitle_News;
        this.reportTab.Controls.Add(this.toolPanel);
        this.reportTab.Controls.Add(this.toolGrid);
        this.reportTab.Controls.Add(newsButtons);
        this.reportTab.Controls.Add(this.toolLabel);

        // 
        // exportTab (Current bids)
        // 
        this.exportColumn2.HeaderText = Trans.FlightNumber;
        this.exportColumn3.HeaderText = Trans.Aircraft;
        this.exportColumn4.HeaderText = Trans.Departure;
        this.exportColumn5.HeaderText = Trans.Arrival;
        this.exportColumn6.HeaderText = Trans.FlightTime;
        LayoutGrid(this.exportGrid, this.exportColumn1, this.exportColumn2, this.exportColumn3, this.exportColumn4, this.exportColumn5, this.exportColumn6);
        this.exportButton1.Text = Trans.Button_RefreshFlights;
        this.exportButton1.Click += new System.EventHandler(this.OnBidRefreshClick);
        this.exportButton3.Text = Trans.Button_FlyBid;
        this.exportButton3.Click += new System.EventHandler(this.OnBidSelectionChanged);
        this.exportButton2.Text = Trans.Button_ResetFlight;
        this.exportButton2.Enabled = false;
        this.exportButton2.Click += new System.EventHandler(this.OnBidAddClick);
        this.exportButton4.Text = Trans.Button_DeleteBid;
        this.exportButton4.Click += new System.EventHandler(this.OnBidDeleteClick);
        FlowLayoutPanel bidButtons = LayoutRow(this.exportButton1, this.exportButton3, this.exportButton2, this.exportButton4);
        bidButtons.Dock = DockStyle.Bottom;
        foreach (Button button in new Button[] { this.exportButton1, this.exportButton2, this.exportButton3, this.exportButton4 })
        {
            button.AutoSize = true;
        }
        this.exportTab.Text = Trans.TabTitle_CurrentBids;
        this.exportTab.Controls.Add(this.exportGrid);
        this.exportTab.Controls.Add(bidButtons);

        // 
        // historyTab (Logbook): list, status legend, and the details of one report
        // 
        this.historyColumn2.HeaderText = Trans.FlightNumber;
        this.historyColumn3.HeaderText = Trans.Departure;
        this.historyColumn4.HeaderText = Trans.Arrival;
        this.historyColumn5.HeaderText = Trans.Aircraft;
        this.historyColumn6.HeaderText = Trans.FlightTime;
        this.historyColumn7.HeaderText = Trans.LandingRate;
        this.historyColumn8.HeaderText = Trans.FuelUsed;
        this.historyColumn9.HeaderText = Trans.Date;
        this.historyImageColumn.HeaderText = Trans.Status;
        LayoutGrid(this.historyGrid, this.historyColumn1, this.historyColumn2, this.historyColumn3, this.historyColumn4, this.historyColumn5, this.historyColumn6, this.historyColumn7, this.historyColumn8, this.historyColumn9, this.historyImageColumn);
        this.historyGrid.MouseClick += new MouseEventHandler(this.OnLogbookRowClick);
        this.historyButton.Text = Trans.Button_Refresh;
        this.historyButton.AutoSize = true;
        this.historyButton.Click += new System.EventHandler(this.OnLogbookRefreshClick);
        this.historyLabel1.Text = Trans.Rejected;
        this.historyLabel2.Text = Trans.Pending;
        this.historyLabel3.Text = Trans.Accepted;
        this.historyLogo1.Image = ImageResources.LoadBitmap58();
        this.historyLogo2.Image = ImageResources.LoadBitmap59();
        this.historyLogo3.Image = ImageResources.LoadBitmap57();
        foreach (PictureBox status in new PictureBox[] { this.historyLogo1, this.historyLogo2, this.historyLogo3, this.statusBarLogo })
        {
            status.Size = new Size(16, 16);
            status.SizeMode = PictureBoxSizeMode.StretchImage;
        }
        FlowLayoutPanel logbookButtons = LayoutRow(this.historyButton, this.historyLogo3, this.historyLabel3, this.historyLogo2, this.historyLabel2, this.historyLogo1, this.historyLabel1);
        logbookButtons.Dock = DockStyle.Top;
        this.historyGroup1.Text = Trans.FlightData;
        this.detailLabel1.Text = Trans.Aircraft + ":";
        this.detailLabel2.Text = Trans.FlightType + ":";
        this.detailLabel3.Text = Trans.FlightTime + ":";
        this.detailLabel4.Text = Trans.Arrival + ":";
        this.detailLabel5.Text = Trans.Departure + ":";
        this.detailLabel31.Text = Trans.Status;
        this.detailLabel32.Text = Trans.LandingRate + ":";
        this.detailLabel34.Text = Trans.Date + ":";
        this.detailLabel37.Text = Trans.Source + ":";
        this.detailLabel38.Text = Trans.Distance + ":";
        this.detailLabel6.Font = new Font(this.detailLabel6.Font, FontStyle.Bold);
        LayoutGroup(this.historyGroup1, LayoutPairs(
            this.detailLabel5, this.detailLabel11,
            this.detailLabel4, this.detailLabel10,
            this.detailLabel1, this.detailLabel7,
            this.detailLabel2, this.detailLabel8,
            this.detailLabel3, this.detailLabel9,
            this.detailLabel38, this.detailLabel36,
            this.detailLabel32, this.detailLabel30,
            this.detailLabel34, this.detailLabel33,
            this.detailLabel37, this.detailLabel35,
            this.detailLabel31, this.statusBarLogo));
        this.historyGroup2.Text = Trans.Revenue;
        this.detailLabel15.Text = Trans.Revenue + ":";
        this.detailLabel16.Text = Trans.Expenses + ":";
        this.detailLabel17.Text = Trans.Gross + ":";
        this.detailLabel21.Text = Trans.PilotPay + ":";
        this.detailLabel22.Text = Trans.PricePer + ":";
        this.detailLabel23.Text = Trans.LoadLabel + ":";
        this.detailLabel27.Text = Trans.FuelCost + ":";
        this.detailLabel28.Text = Trans.PricePer + ":";
        this.detailLabel29.Text = Trans.FuelUsed + ":";
        LayoutGroup(this.historyGroup2, LayoutPairs(
            this.detailLabel23, this.detailLabel20,
            this.detailLabel22, this.detailLabel19,
            this.detailLabel29, this.detailLabel26,
            this.detailLabel27, this.detailLabel25,
            this.detailLabel28, this.detailLabel24,
            this.detailLabel21, this.detailLabel18,
            this.detailLabel17, this.detailLabel14,
            this.detailLabel16, this.detailLabel13,
            this.detailLabel15, this.detailLabel12));
        this.detailBox.Multiline = true;
        this.detailBox.ReadOnly = true;
        this.detailBox.ScrollBars = ScrollBars.Vertical;
        this.detailBox.Size = new Size(300, 120);
        this.detailButton.Text = Trans.Button_Close;
        this.detailButton.Click += new System.EventHandler(this.OnLogbookClearClick);
        this.historyPanel2.Dock = DockStyle.Right;
        this.historyPanel2.Width = 340;
        this.historyPanel2.AutoScroll = true;
        this.historyPanel2.Visible = false;
        this.historyPanel2.Controls.Add(LayoutColumn(this.detailLabel6, this.historyGroup1, this.historyGroup2, this.detailBox, this.detailButton));
        this.historyTab.Text = Trans.TabTitle_Logbook;
        this.historyTab.Controls.Add(this.historyGrid);
        this.historyTab.Controls.Add(this.historyPanel2);
        this.historyTab.Controls.Add(logbookButtons);

        // 
        // mainTabs
        // 
        this.mainTabs.TabPages.AddRange(new TabPage[] { this.flightTab, this.messagesTab, this.mapTab, this.settingsTab, this.optionsTab, this.splitTab, this.gridTab, this.reportTab, this.exportTab, this.historyTab });
        this.mainTabs.Dock = DockStyle.Fill;
        this.mainTabs.SelectedIndexChanged += new System.EventHandler(this.TabSelectionChanged);

        // 
        // MainForm4
        // 
        this.AutoScaleMode = AutoScaleMode.None;
        this.ClientSize = new Size(1160, 700);
        this.Controls.Add(this.loadingCircleOne);
        this.Controls.Add(this.loadingCircleTwo);
        this.Controls.Add(this.mainTabs);
        this.Controls.Add(this.statusStrip);
        this.Controls.Add(this.menuStrip);
        this.MainMenuStrip = this.menuStrip;
        this.Icon = (Icon)resources.GetObject("$this.Icon");
        this.Name = "MainForm4";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.Resize += new System.EventHandler(this.NotifyMinimizedToTray);
        this.FormClosing += new FormClosingEventHandler(this.HandleFormClosing);
        this.FormClosed += new FormClosedEventHandler(this.HandleFormClosed);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    // The helpers below stand in for the designer's pixel positions: each stacks the controls it is
    // given and sizes itself to them.

    private static void LayoutGroup(GroupBox group, Control content)
    {
        LayoutItem(content);
        // Places the content inside the group's border, below its caption; the group then sizes
        // itself around it.
        content.Location = new Point(6, 19);
        group.AutoSize = true;
        group.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        group.Controls.Add(content);
    }

    private static FlowLayoutPanel LayoutPage(params Control[] groups)
    {
        FlowLayoutPanel page = LayoutFlow(FlowDirection.TopDown, groups);
        // Overrides LayoutFlow's auto-size: the page fills its tab and scrolls, and a column too
        // tall for the tab wraps into a new column.
        page.AutoSize = false;
        page.AutoScroll = true;
        page.WrapContents = true;
        page.Dock = DockStyle.Fill;
        return page;
    }

    private static FlowLayoutPanel LayoutRow(params Control[] controls)
    {
        return LayoutFlow(FlowDirection.LeftToRight, controls);
    }

    private static FlowLayoutPanel LayoutColumn(params Control[] controls)
    {
        return LayoutFlow(FlowDirection.TopDown, controls);
    }

    private static FlowLayoutPanel LayoutFlow(FlowDirection direction, Control[] controls)
    {
        FlowLayoutPanel flow = new FlowLayoutPanel();
        flow.FlowDirection = direction;
        // Keeps a row or column on one line. Callers may set WrapContents again afterwards, as the
        // fuel tank row does.
        flow.WrapContents = false;
        flow.AutoSize = true;
        flow.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        foreach (Control control in controls)
        {
            LayoutItem(control);
            flow.Controls.Add(control);
        }
        return flow;
    }

    /// <summary>
    /// Captions in the first column, their fields in the second.
    /// </summary>
    private static TableLayoutPanel LayoutPairs(params Control[] controls)
    {
        return LayoutPairs(1, controls);
    }

    /// <summary>
    /// Caption and field pairs, the given number of pairs to a row.
    /// </summary>
    private static TableLayoutPanel LayoutPairs(int pairsPerRow, params Control[] controls)
    {
        TableLayoutPanel table = new TableLayoutPanel();
        table.ColumnCount = 2 * pairsPerRow;
        // Rows = pairs rounded up over pairsPerRow: 36 controls at 2 per row give 18 pairs,
        // (18+1)/2 = 9 rows.
        table.RowCount = (controls.Length / 2 + pairsPerRow - 1) / pairsPerRow;
        table.AutoSize = true;
        table.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        for (int i = 0; i < table.ColumnCount; i++) { table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize)); }
        for (int i = 0; i < controls.Length; i++)
        {
            LayoutItem(controls[i]);
            // Control i belongs to pair i/2. For example, i=5 with 2 pairs per row gives pair 2,
            // column 0*2+1 = 1, row 1.
            table.Controls.Add(controls[i], (i / 2 % pairsPerRow) * 2 + i % 2, i / 2 / pairsPerRow);
        }
        return table;
    }

    private static void LayoutItem(Control control)
    {
        if (control is Label || control is CheckBox || control is Button) { control.AutoSize = true; }
        // A maximum height of 0 leaves height free, so captions longer than 130 px wrap instead of
        // widening the column.
        if (control is Label) { control.Anchor = AnchorStyles.Left; control.MaximumSize = new Size(130, 0); }
    }

    private static void LayoutReadOnly(params TextBox[] boxes)
    {
        foreach (TextBox box in boxes)
        {
            box.ReadOnly = true;
            // Callers that need another width set it after this call, as with flightInfoBox1.
            box.Width = 100;
        }
    }

    /// <summary>
    /// A read-only list, one whole row selected at a time; the first column holds the record's ID
    /// and is hidden.
    /// </summary>
    private static void LayoutGrid(DataGridView grid, params DataGridViewColumn[] columns)
    {
        grid.Columns.AddRange(columns);
        // Needs at least one column. A caller that wants the first column shown sets Visible
        // afterwards, as messagesColumn1 does.
        columns[0].Visible = false;
        grid.AllowUserToAddRows = false;
        grid.AllowUserToDeleteRows = false;
        grid.ReadOnly = true;
        grid.MultiSelect = false;
        grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        grid.RowHeadersVisible = false;
        grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        // A caller that needs a fixed size resets Dock afterwards, as gridViewTwo does.
        grid.Dock = DockStyle.Fill;
    }
}
