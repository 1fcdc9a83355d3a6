/*
 * Runs the borderless main window: it builds the layout, hooks static events from the
 * Communication, FS_Handler, AFKControl, airport, aircraft and airline controllers, and applies
 * the current palette when the form loads. The side-panel handlers switch mainTabs and call
 * HideActionButtons first, then show only the footer buttons that tab uses. connectButton and
 * refreshButton are shared by several tabs, so ConnectChatClick and RefreshTabClick work out what
 * to do from the button text and the selected page. Data arrives through the Updated events, whose
 * handlers pass each record to the form through CrossThread.UIThread. ConfirmExit disposes the
 * flight log window and saves Trans before Application.Exit.
 */
using galsaRio;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using kACARSII_CustomControls;
using static galsaRio.Language;
using Application = System.Windows.Forms.Application;

public sealed partial class MainForm3 : Form
{
    private IContainer components;

    private Panel highlightPanel;

    private Panel headerPanel;

    private Panel footerPanel;

    private TabControl mainTabs;

    private TabPage flightTab;

    private PictureBox menuIconPicture;

    private Panel sidePanel;

    private RadioButton themeRadioOne;

    private RadioButton themeRadioTwo;

    private RadioButton themeRadioThree;

    private RadioButton themeRadioFour;

    private Label titleLabel;

    private PictureBox appIconPicture;

    private Label versionLabel;

    private PictureBox navIconPicture;

    private PictureBox helpIconPicture;

    private PictureBox closeIconPicture;

    private SlidingPanel slidingMenu;

    private Button toolbarButtonOne;

    private Button toolbarButtonTwo;

    private PictureBox iconPicture;

    private RadioButton themeRadioFive;

    private RadioButton themeRadioSix;

    private RadioButton themeRadioSeven;

    private TabPage dataTab;

    private TabPage downloadTab;

    private TabPage infoTab;

    private TabPage articlesTab;

    private TabPage chatTab;

    private CheckBox stayOnTopCheck;

    private LoadingCircle loadingCircle;

    private Label loadingLabel;

    private TextBox notesTextBox;

    private Button flightLogButton;

    private Button connectButton;

    private Button loadFlightButton;

    private Button saveFlightButton;

    /// <summary>
    /// Created once with the form and reused by LoadFlightClick, which sets its filter, folder,
    /// file name and title again on every click.
    /// </summary>
    private OpenFileDialog loadFlightDialog = new OpenFileDialog();

    /// <summary>
    /// Also created once; ConnectChatClick uses it to pick where a PIREP file goes and sets its
    /// filter, folder and file name before each ShowDialog.
    /// </summary>
    private OpenFileDialog savePirepDialog = new OpenFileDialog();

    private ColorDialog colorDialog;

    private TabPage appearanceTab;

    private GroupBox colorGroupBox;

    private Button resetColorsButton;

    private Label highlightForeRgbLabel;

    private Button pickHighlightForeButton;

    private Label highlightForeHexLabel;

    private Label panelBackHexLabel;

    private Button pickPanelBackButton;

    private Button pickPanelForeButton;

    private Label panelForeRgbLabel;

    private Label pageForeHexLabel;

    private Label panelForeHexLabel;

    private Button pickPageBackButton;

    private Button pickPageForeButton;

    private Label highlightBackHexLabel;

    private Button pickHighlightBackButton;

    private ComboBox paletteComboBox;

    private Label pageBackHexLabel;

    private Label pageBackRgbLabel;

    private Label panelBackRgbLabel;

    private Label highlightBackRgbLabel;

    private Label pageForeRgbLabel;

    private Panel colorPanel;

    private Button exportButton;

    private Button importButton;

    private Button backupButton;

    private Button restoreButton;

    private Button reloadDataButton;

    private Panel mapPanel;

    private Panel webStatusPanel;

    private Panel webPanel;

    private WebBrowser webBrowser;

    private Label webStatusLabel;

    private ExtendedProgressBar progressBar;

    private Label downloadCountLabel;

    private Label downloadSizeLabel;

    private Label downloadPercentLabel;

    private Label downloadSpeedLabel;

    private Label downloadEtaLabel;

    private Label airportCountLabel;

    private Label aircraftCountLabel;

    private Label airlineCountLabel;

    private Label lastUpdateLabel;

    private Label serverLabel;

    private Label versionInfoLabel;

    private Label buildInfoLabel;

    private Label statusMessageLabel;

    private Label elapsedLabel;

    private Label remainingLabel;

    private Label totalLabel;

    private Label sourceLabel;

    private Label targetLabel;

    private Label hostLabel;

    private Label portLabel;

    private Label userLabel;

    private Label passwordLabel;

    private Label callsignLabel;

    private Label flightNumberLabel;

    private Label departureLabel;

    private Label arrivalLabel;

    private Label altitudeLabel;

    private Label headingLabel;

    private Panel airportPanel;

    private Panel aircraftPanel;

    private DataGridView airportGrid;

    private Panel searchPanel;

    private TextBox searchTextBox;

    private Button searchButton;

    private TextBox filterTextBox;

    private Button applyFilterButton;

    private Button clearFilterButton;

    private Panel filterPanel;

    private ComboBox countryComboBox;

    private Label countryLabel;

    private ComboBox regionComboBox;

    private Label regionLabel;

    private Panel aircraftListPanel;

    private DataGridView aircraftGrid;

    private Panel airlinePanel;

    private Label airlineNameLabel;

    private Label airlineCodeLabel;

    private Label airlineIcaoLabel;

    private Label airlineCountryLabel;

    private Label fleetCountLabel;

    private Label aircraftTypeLabel;

    private Label manufacturerLabel;

    private Label engineLabel;

    private Label seatsLabel;

    private Label rangeLabel;

    private Label speedLabel;

    private Label weightLabel;

    private Label wingspanLabel;

    private Label lengthLabel;

    private Label heightLabel;

    private Label registrationLabel;

    private Panel detailPanel;

    private Panel legendPanel;

    private Label legendLabel;

    private Panel imagePanel;

    private PictureBox aircraftPicture;

    private Label photoCreditLabel;

    private Label photoSourceLabel;

    private Label photoDateLabel;

    private Label photoLicenseLabel;

    private Label photoAuthorLabel;

    private Label photoLinkLabel;

    private Label photoTitleLabel;

    private Label photoNoteLabel;

    private Label photoSizeLabel;

    private Label photoCountLabel;

    private Label photoIndexLabel;

    private Label photoTotalLabel;

    private DataGridView articleGrid;

    private Panel articleDetailPanel;

    private Label articleTitleLabel;

    private PictureBox articlePicture;

    private Panel chatPanel;

    private Button sendChatButton;

    private Button joinChannelButton;

    private Button leaveChannelButton;

    private Panel userListPanel;

    private DataGridView userGrid;

    private ComboBox channelComboBox;

    private Label channelLabel;

    private Label nicknameLabel;

    private CheckBox autoJoinCheck;

    private Label autoJoinLabel;

    private CheckBox notifyCheck;

    private Label notifyLabel;

    private CheckBox soundCheck;

    private Label soundLabel;

    private Panel schedulePanel;

    private DataGridView scheduleGrid;

    private Button scheduleRefreshButton;

    private PictureBox scheduleLogo;

    private DataGridViewTextBoxColumn colFlightNumber;

    private DataGridViewTextBoxColumn colDeparture;

    private DataGridViewTextBoxColumn colArrival;

    private DataGridViewTextBoxColumn colAircraft;

    private DataGridViewTextBoxColumn colDepartureTime;

    private DataGridViewTextBoxColumn colArrivalTime;

    private DataGridViewTextBoxColumn colDistance;

    private DataGridViewTextBoxColumn colFuel;

    private DataGridViewTextBoxColumn colPayload;

    private DataGridViewTextBoxColumn colStatus;

    private DataGridViewTextBoxColumn colNotes;

    private DataGridViewTextBoxColumn colPilot;

    private DataGridViewTextBoxColumn colAltitude;

    private DataGridViewTextBoxColumn colSpeed;

    private DataGridViewTextBoxColumn colHeading;

    private DataGridViewTextBoxColumn colWeight;

    private DataGridViewTextBoxColumn colCargo;

    private DataGridViewTextBoxColumn colPax;

    private DataGridViewTextBoxColumn colRoute;

    private DataGridViewTextBoxColumn colGate;

    private DataGridViewTextBoxColumn colTerminal;

    private DataGridViewTextBoxColumn colRunway;

    private DataGridViewTextBoxColumn colStand;

    private ComboBox unitComboBox;

    private Label unitLabel;

    private Label precisionLabel;

    private Label timeFormatLabel;

    private Label dateFormatLabel;

    private Label languageLabel;

    private DataGridViewTextBoxColumn colLogDate;

    private DataGridViewTextBoxColumn colLogTitle;

    private DataGridViewTextBoxColumn colLogType;

    private DataGridViewTextBoxColumn colLogSize;

    private DataGridViewTextBoxColumn colLogUser;

    private DataGridViewTextBoxColumn colLogHash;

    private DataGridViewTextBoxColumn colLogSource;

    private DataGridViewTextBoxColumn colLogTag;

    private DataGridViewTextBoxColumn colLogRemark;

    private DataGridViewImageColumn colLogIcon;

    private Label viewLabel;

    private CheckBox showHiddenCheck;

    private Label hiddenLabel;

    private Label sortLabel;

    private Label filterSettingLabel;

    private TextBox pathTextBox;

    private Label pathLabel;

    private TextBox backupPathTextBox;

    private PictureBox donatePicture;

    private PictureBox githubPicture;

    private PictureBox discordPicture;

    private PictureBox websitePicture;

    private Button donateButton;

    private Button githubButton;

    private Button refreshButton;

    private Label footerNoteLabel;

    private CheckBox confirmExitCheck;

    private Button infoPanelButton;

    private Button closeChatButton;

    private ComboBox infoPanelComboBox;

    private Label infoPanelLabel;

    /// <summary>
    /// Used by OnTitleMouseDown together with SendMessage so the borderless window can be moved by
    /// its title area.
    /// </summary>
    [DllImport("User32.dll")]
    public static extern bool ReleaseCapture();

    /// <summary>
    /// The four arguments are passed straight to the User32 call; OnTitleMouseDown supplies the
    /// form handle and fixed values.
    /// </summary>
    [DllImport("User32.dll")]
    public static extern int SendMessage(IntPtr p0, int p1, int p2, int p3);

    /// <summary>
    /// A single flight log window made with the main form; ShowFlightLog shows this same instance
    /// and ConfirmExit disposes it.
    /// </summary>
    private FlightLogForm flightLogForm = new FlightLogForm();

    /// <summary>
    /// Replaced by a new InfoPanelForm each time ShowInfoPanel chooses this kind of panel, so the
    /// field refers to the latest one opened.
    /// </summary>
    private InfoPanelForm infoPanelWindow = new InfoPanelForm();

    /// <summary>
    /// Replaced by a new FlightInfoForm each time ShowInfoPanel chooses this kind of panel, in the
    /// same way as infoPanelWindow.
    /// </summary>
    private FlightInfoForm flightInfoWindow = new FlightInfoForm();

    private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

    /// <summary>
    /// Main Program Window, handels the bulk of the program
    /// </summary>
    public MainForm3()
    {
        // BuildLayout runs first because every line after it works on controls such as titleLabel,
        // appIconPicture and slidingMenu.
        this.BuildLayout();
        this.titleLabel.Text = App.ApplicationName;
        this.appIconPicture.Image = App.AppIcon.ToBitmap();
        base.Icon = App.AppIcon;
        // The sliding menu is closed when the form is built, so the window opens with the menu
        // folded away.
        this.slidingMenu.ClosePanel();
    }

    /// <summary>
    /// Load handler: it attaches the static event handlers, fills the palette list, applies colours
    /// and texts, and then catches up with any state that already existed before the form
    /// subscribed.
    /// </summary>
    private void OnMainFormLoad(object @as, EventArgs by)
    {
        Communication.Working += this.HandleWorkingStatus;
        Communication.ConnectionStatus += this.HandleCommResult;
        FS_Handler.FSConnectionChanged += this.UpdateConnectionState;
        AFKControl.Updated += this.HandleAfkCheck;
        // The palette list is filled before ApplyPalette, so the combo box already holds every
        // palette when the colour labels are refreshed.
        foreach (Palette V_1 in Palettes.ColorPalettes)
        {
            this.paletteComboBox.Items.Add(V_1);
        }

        this.ApplyPalette();
        // HideEmptyButtons runs before the Subscribe calls. It also sets the translated button
        // texts, so those texts are in place before any data handler runs.
        this.HideEmptyButtons();
        this.SubscribeAirportUpdates();
        this.SubscribeAircraftUpdates();
        this.SubscribeAirlineUpdates();
        this.zr();
        this.zv();
        this.zz();
        this.aac();
        this.aaf();
        this.aai();
        this.aam();
        this.aal();
        this.aao();
        // If the connection came up before this form existed, UpdateConnectionState missed the
        // event, so the connected branch is run here as well: aaq always, and aar only when the
        // information panel option is on.
        if (FS_Handler.IsConnected)
        {
            CrossThread.UIThread(this, this.aaq);
            if (Options.Option_Infomation_Panel)
            {
                CrossThread.UIThread(this, this.aar);
            }
        }

        // Each controller that already holds records gets its handler called with true, because an
        // Updated event raised before the Subscribe calls never reached this form. A controller
        // with zero records waits for its event.
        if (AircraftControl.Records.Count > 0)
        {
            this.HandleAircraftUpdated(true);
        }

        if (AirportControl.Records.Count > 0)
        {
            this.HandleAirportsUpdated(true);
        }

        if (AirlineControl.Records.Count > 0)
        {
            this.HandleAirlinesUpdated(true);
        }
    }

    /// <summary>
    /// Connection status event handler for the in sim buttons
    /// </summary>
    /// <param name="IsConnected"></param>
    private void UpdateConnectionState(bool @as)
    {
        // True goes through aas, plus aat when Options.Option_Infomation_Panel is set; false goes
        // only through aau. All three run through CrossThread.UIThread with this form.
        if (@as)
        {
            CrossThread.UIThread(this, this.aas);
            if (Options.Option_Infomation_Panel)
            {
                CrossThread.UIThread(this, this.aat);
            }
        }
        else
        {
            CrossThread.UIThread(this, this.aau);
        }
    }

    /// <summary>
    /// The delegate passed to CrossThread.UIThread takes no arguments, so the flag and the form are
    /// stored in a WorkingStatusState and its bag method reads them from there.
    /// </summary>
    private void HandleWorkingStatus(bool @as)
    {
        WorkingStatusState state = new WorkingStatusState();
        state.baf = @as;
        state.bae = this;
        CrossThread.UIThread(this, state.bag);
    }

    /// <summary>
    /// An error always triggers aav, and the message box with Error_Message appears only when
    /// App.Settings.ViewErrors is on. For example, with ViewErrors off an error shows nothing in a
    /// dialog and only aav runs; a result without error runs aaw.
    /// </summary>
    private void HandleCommResult(CommReturn @as)
    {
        if (@as.Error)
        {
            CrossThread.UIThread(this, this.aav);
            if (App.Settings.ViewErrors)
            {
                MessageBoxHelper.Show(Trans.ConnectionError, @as.Error_Message);
            }
        }
        else
        {
            CrossThread.UIThread(this, this.aaw);
        }
    }

    /// <summary>
    /// AFK checker event
    /// </summary>
    private void HandleAfkCheck(bool @as)
    {
        // Only a true flag leads to the prompt; false returns without any action.
        if (!@as)
        {
            return;
        }

        // The prompt text is Trans.AFKActivated, then a StringTable entry, then
        // Trans.AFKStatement. Both answers end in AFKControl.Acknowledge, so the dialog result
        // does not change the outcome.
        if (MessageBoxHelper.Show(Trans.AFKCheck, Trans.AFKActivated + StringTable.cho(-1115390866) + Trans.AFKStatement))
        {
            AFKControl.Acknowledge();
        }
        else
        {
            AFKControl.Acknowledge();
        }
    }

    /// <summary>
    /// Allows the for for moving, when the form was made without borders, such as this form
    /// </summary>
    private void OnTitleMouseDown(object @as, MouseEventArgs by)
    {
        // Only the left button starts a move; every other button returns without any native call.
        if (!(by.Button == MouseButtons.Left))
        {
            return;
        }

        // Capture is released before the message is sent, so no control keeps the mouse while the
        // window handle processes the press.
        MainForm3.ReleaseCapture();
        MainForm3.SendMessage(this.Handle, 161, 2, 0);
    }

    /// <summary>
    /// The menu icon switches between two bitmaps: LoadBitmap31 while the pointer is over it, and
    /// LoadBitmap27 when it leaves.
    /// </summary>
    private void OnMenuIconEnter(object @as, EventArgs by)
    {
        this.menuIconPicture.Image = ImageResources.LoadBitmap31();
    }

    private void OnMenuIconLeave(object @as, EventArgs by)
    {
        this.menuIconPicture.Image = ImageResources.LoadBitmap27();
    }

    private void OnExitClick(object @as, EventArgs by)
    {
        this.ConfirmExit();
    }

    /// <summary>
    /// The question depends on PirepControl.IsReady: ExitPirepReady when a report is ready,
    /// ExitConfirmationQuestion otherwise. Declining returns and leaves everything running.
    /// </summary>
    private void ConfirmExit()
    {
        if (!MessageBoxHelper.Show(Trans.ExitProgram, PirepControl.IsReady ? Trans.ExitPirepReady : Trans.ExitConfirmationQuestion))
        {
            return;
        }

        // The flight log form is disposed and the Trans data saved before Application.Exit, so
        // both happen while the application is still running.
        this.flightLogForm.Dispose();
        ((SaveBase)Trans).Save();
        Application.Exit();
    }

    /// <summary>
    /// Download tab: refreshButton is given the Button_Refresh text and shown, since
    /// RefreshTabClick relies on that text and the selected page.
    /// </summary>
    private void OpenDownloadTab(object @as, EventArgs by)
    {
        this.HideActionButtons();
        this.mainTabs.SelectedTab = this.downloadTab;
        this.refreshButton.Text = Trans.Button_Refresh;
        this.refreshButton.Visible = true;
    }

    /// <summary>
    /// Button event handler for the Pirep tab
    /// </summary>
    private void OpenFlightLogTab(object @as, EventArgs by)
    {
        // HideActionButtons comes first, so leftover buttons from the previous tab are hidden and
        // only the buttons listed here appear.
        this.HideActionButtons();
        this.mainTabs.SelectedTab = this.flightTab;
        this.flightLogButton.Visible = true;
        if (Options.Option_RecoveryFlight)
        {
            this.loadFlightButton.Visible = true;
        }

        this.connectButton.Visible = true;
        // Setting the text to Trans.FileSaved switches ConnectChatClick into its PIREP save mode,
        // because that method chooses its branch by comparing this text.
        this.connectButton.Text = Trans.FileSaved;
        if (Options.Option_Divert)
        {
            // With Option_Divert set, refreshButton is relabelled Button_Divert on this tab;
            // otherwise it stays hidden after HideActionButtons.
            this.refreshButton.Text = Trans.Button_Divert;
            this.refreshButton.Visible = true;
        }
    }

    /// <summary>
    /// Button event handler for the ATC tab
    /// </summary>
    private void OpenChatTab(object @as, EventArgs by)
    {
        this.HideActionButtons();
        this.mainTabs.SelectedTab = this.chatTab;
        this.connectButton.Visible = true;
        // The label follows the chat login state, Connect when logged out and Disconnect when
        // logged in. The text is not Trans.FileSaved, so a click goes to the login or logout
        // branch of ConnectChatClick.
        this.connectButton.Text = ((!ChatControl.IsLoggedIn) ? Trans.Connect : Trans.Disconnect);
    }

    /// <summary>
    /// Unlike the download tab, this also sets refreshButton.Enabled to true, because the reset
    /// branch of RefreshTabClick disables it.
    /// </summary>
    private void OpenAirportsTab(object @as, EventArgs by)
    {
        this.HideActionButtons();
        this.mainTabs.SelectedTab = this.dataTab;
        this.refreshButton.Text = Trans.Button_Refresh;
        this.refreshButton.Visible = true;
        this.refreshButton.Enabled = true;
    }

    private void OpenInfoTab(object @as, EventArgs by)
    {
        this.HideActionButtons();
        this.mainTabs.SelectedTab = this.infoTab;
    }

    private void OpenArticlesTab(object @as, EventArgs by)
    {
        this.HideActionButtons();
        this.mainTabs.SelectedTab = this.articlesTab;
    }

    private void OpenAppearanceTab(object @as, EventArgs by)
    {
        this.HideActionButtons();
        this.mainTabs.SelectedTab = this.appearanceTab;
    }

    /// <summary>
    /// Resets the footer to an empty state by hiding all five action buttons; each Open*Tab handler
    /// then turns back on only what its tab needs. infoPanelButton is not among them.
    /// </summary>
    private void HideActionButtons()
    {
        this.flightLogButton.Visible = false;
        this.saveFlightButton.Visible = false;
        this.loadFlightButton.Visible = false;
        this.connectButton.Visible = false;
        this.refreshButton.Visible = false;
    }

    /// <summary>
    /// ApplyPaletteToControls and ShowPaletteValues run first, followed by the remaining colour
    /// steps in a fixed order, all reading App.Pal.
    /// </summary>
    private void ApplyPalette()
    {
        this.ApplyPaletteToControls();
        this.ShowPaletteValues();
        this.zw();
        this.aag();
        this.aaa();
        this.zs();
        this.aaj();
        this.aad();
        this.aan();
    }

    /// <summary>
    /// Panels, footer buttons and the loading circle take the Panel colours. The highlight panel
    /// and the checked state of the seven theme radio buttons take the Highlight colours.
    /// </summary>
    private void ApplyPaletteToControls()
    {
        this.BackColor = App.Pal.Panel_Background;
        this.ForeColor = App.Pal.Panel_Foreground;
        this.sidePanel.BackColor = App.Pal.Panel_Background;
        this.sidePanel.ForeColor = App.Pal.Panel_Foreground;
        this.headerPanel.BackColor = App.Pal.Panel_Background;
        this.headerPanel.ForeColor = App.Pal.Panel_Foreground;
        this.slidingMenu.BackColor = App.Pal.Panel_Background;
        this.slidingMenu.ForeColor = App.Pal.Panel_Foreground;
        this.highlightPanel.BackColor = App.Pal.Highlight_Background;
        this.highlightPanel.ForeColor = App.Pal.Highlight_Foreground;
        this.footerPanel.BackColor = App.Pal.Panel_Background;
        this.footerPanel.ForeColor = App.Pal.Panel_Foreground;
        this.flightLogButton.BackColor = App.Pal.Panel_Background;
        this.flightLogButton.ForeColor = App.Pal.Panel_Foreground;
        this.saveFlightButton.BackColor = App.Pal.Panel_Background;
        this.saveFlightButton.ForeColor = App.Pal.Panel_Foreground;
        this.loadFlightButton.BackColor = App.Pal.Panel_Background;
        this.loadFlightButton.ForeColor = App.Pal.Panel_Foreground;
        this.connectButton.BackColor = App.Pal.Panel_Background;
        this.connectButton.ForeColor = App.Pal.Panel_Foreground;
        this.loadingCircle.CircleColor = App.Pal.Panel_Foreground;
        this.themeRadioOne.FlatAppearance.CheckedBackColor = App.Pal.Highlight_Background;
        this.themeRadioOne.ForeColor = App.Pal.Highlight_Foreground;
        this.themeRadioTwo.FlatAppearance.CheckedBackColor = App.Pal.Highlight_Background;
        this.themeRadioTwo.ForeColor = App.Pal.Highlight_Foreground;
        this.themeRadioThree.FlatAppearance.CheckedBackColor = App.Pal.Highlight_Background;
        this.themeRadioThree.ForeColor = App.Pal.Highlight_Foreground;
        this.themeRadioFour.FlatAppearance.CheckedBackColor = App.Pal.Highlight_Background;
        this.themeRadioFour.ForeColor = App.Pal.Highlight_Foreground;
        this.themeRadioSeven.FlatAppearance.CheckedBackColor = App.Pal.Highlight_Background;
        this.themeRadioSeven.ForeColor = App.Pal.Highlight_Foreground;
        this.themeRadioSix.FlatAppearance.CheckedBackColor = App.Pal.Highlight_Background;
        this.themeRadioSix.ForeColor = App.Pal.Highlight_Foreground;
        this.themeRadioFive.FlatAppearance.CheckedBackColor = App.Pal.Highlight_Background;
        this.themeRadioFive.ForeColor = App.Pal.Highlight_Foreground;
    }

    /// <summary>
    /// Each of the six palette colours goes to zh and to zi, and the two results fill that colour's
    /// hex label and RGB label.
    /// </summary>
    private void ShowPaletteValues()
    {
        this.panelBackHexLabel.Text = this.zh(App.Pal.Panel_Background);
        this.panelBackRgbLabel.Text = this.zi(App.Pal.Panel_Background);
        this.panelForeHexLabel.Text = this.zh(App.Pal.Panel_Foreground);
        this.panelForeRgbLabel.Text = this.zi(App.Pal.Panel_Foreground);
        this.pageBackHexLabel.Text = this.zh(App.Pal.Page_Background);
        this.pageBackRgbLabel.Text = this.zi(App.Pal.Page_Background);
        this.pageForeHexLabel.Text = this.zh(App.Pal.Page_Foreground);
        this.pageForeRgbLabel.Text = this.zi(App.Pal.Page_Foreground);
        this.highlightBackHexLabel.Text = this.zh(App.Pal.Highlight_Background);
        this.highlightBackRgbLabel.Text = this.zi(App.Pal.Highlight_Background);
        this.highlightForeHexLabel.Text = this.zh(App.Pal.Highlight_Foreground);
        this.highlightForeRgbLabel.Text = this.zi(App.Pal.Highlight_Foreground);
    }

    /// <summary>
    /// Default Localisation State
    /// Each of these buttons is hidden at the start, so we need to set to hide by default after locailisation, incase the starting text changed
    /// </summary>
    private void HideEmptyButtons()
    {
        // Each check compares the lowercased button text with the same StringTable entry and hides
        // the button on a match. The checks must come before SetButtonTexts, which replaces the
        // texts being compared.
        if (this.flightLogButton.Text.ToLower() == StringTable.cho(-1115394649))
        {
            this.flightLogButton.Visible = false;
        }

        if (this.saveFlightButton.Text.ToLower() == StringTable.cho(-1115394649))
        {
            this.saveFlightButton.Visible = false;
        }

        if (this.loadFlightButton.Text.ToLower() == StringTable.cho(-1115394649))
        {
            this.loadFlightButton.Visible = false;
        }

        if (this.connectButton.Text.ToLower() == StringTable.cho(-1115394649))
        {
            this.connectButton.Visible = false;
        }

        if (this.refreshButton.Text.ToLower() == StringTable.cho(-1115394649))
        {
            this.refreshButton.Visible = false;
        }

        if (this.infoPanelButton.Text.ToLower() == StringTable.cho(-1115394649))
        {
            this.infoPanelButton.Visible = false;
        }

        this.SetButtonTexts();
    }

    /// <summary>
    /// Starting Text for localisation elements
    /// </summary>
    private void SetButtonTexts()
    {
        this.flightLogButton.Text = Trans.FlightLog;
        this.saveFlightButton.Text = Trans.SaveFlight;
        this.loadFlightButton.Text = Trans.LoadFlight;
        this.connectButton.Text = Trans.Connect;
        this.refreshButton.Text = Trans.Button_Refresh;
        this.infoPanelButton.Text = Trans.InfoPanel;
    }

    /// <summary>
    /// Only one flight log window exists, so a second click while it is visible returns instead of
    /// calling Show again.
    /// </summary>
    private void ShowFlightLog(object @as, EventArgs by)
    {
        if (this.flightLogForm.Visible)
        {
            return;
        }

        this.flightLogForm.Show();
    }

    /// <summary>
    /// Event handler for the save button, which saves the current flight
    /// </summary>
    private void SaveFlightClick(object @as, EventArgs by)
    {
        // The button is disabled while FlightRetentionControl.Save runs and enabled again right
        // after it returns.
        this.saveFlightButton.Enabled = false;
        FlightRetentionControl.Save();
        this.saveFlightButton.Enabled = true;
    }

    /// <summary>
    /// Event handler for the load button, which loads a previously saved flight
    /// </summary>
    private void LoadFlightClick(object @as, EventArgs by)
    {
        this.loadFlightButton.Enabled = false;
        // Filter, starting folder, file name and title are set again on every click, so a changed
        // FlightRetentionControl.Path is picked up each time.
        this.loadFlightDialog.Filter = StringTable.cho(-1115394631);
        this.loadFlightDialog.InitialDirectory = FlightRetentionControl.Path;
        this.loadFlightDialog.FileName = StringTable.cho(-1115394709);
        this.loadFlightDialog.Title = StringTable.cho(-1115394697);
        // A file is loaded only when the dialog ends with OK; Cancel skips the load, and the
        // button is enabled again in both cases.
        if (this.loadFlightDialog.ShowDialog() == DialogResult.OK)
        {
            FlightRetentionControl.Load(this.loadFlightDialog.FileName);
        }

        this.loadFlightButton.Enabled = true;
    }

    /// <summary>
    /// Event handler for the save/connect button on the pirep tab and the ATC tab
    /// </summary>
    private void ConnectChatClick(object @as, EventArgs by)
    {
        // The mode comes from the button text: Trans.FileSaved, set by OpenFlightLogTab, means
        // save a PIREP file; any other text means toggle the chat login.
        if (this.connectButton.Text == Trans.FileSaved)
        {
            this.savePirepDialog.Filter = StringTable.cho(-1115394631);
            this.savePirepDialog.InitialDirectory = PirepControl.SaveFolder;
            this.savePirepDialog.FileName = StringTable.cho(-1115394709);
            // When the dialog does not return OK, the method returns and PirepControl.FileSaved is
            // not called.
            if (this.savePirepDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            PirepControl.FileSaved(this.savePirepDialog.FileName);
        }
        else
        {
            this.saveFlightButton.Enabled = false;
            // The login state decides the direction: logged in leads to Logout, logged out leads
            // to Login.
            if (ChatControl.IsLoggedIn)
            {
                ChatControl.Logout();
            }
            else
            {
                ChatControl.Login();
            }
        }
    }

    /// <summary>
    /// The Refresh button, refreshes/downloads data for the currently selected tab
    /// </summary>
    private void RefreshTabClick(object @as, EventArgs by)
    {
        // The tab is found by comparing SelectedTab with TabPages looked up by key. A key that
        // matches no page gives null, so that branch is not taken.
        if (this.mainTabs.SelectedTab == this.mainTabs.TabPages[StringTable.cho(-1115394743)])
        {
            if (!MessageBoxHelper.Show(Trans.Button_Refresh, Trans.Message_DownloadData))
            {
                return;
            }

            // After the user confirms, the filter controls are disabled and the three combo boxes
            // emptied before the airport, aircraft and airline stores are reset. refreshButton is
            // disabled last.
            this.unitComboBox.Enabled = false;
            this.countryComboBox.Enabled = false;
            this.regionComboBox.Enabled = false;
            this.applyFilterButton.Enabled = false;
            this.reloadDataButton.Enabled = false;
            this.unitComboBox.Items.Clear();
            this.countryComboBox.Items.Clear();
            this.regionComboBox.Items.Clear();
            AirportControl.Reset();
            AircraftControl.Reset();
            AirlineControl.Reset();
            this.refreshButton.Enabled = false;
        }
        else if (this.mainTabs.SelectedTab == this.mainTabs.TabPages[StringTable.cho(-1115394783)])
        {
            // Clears the article grid and disables it and connectButton before
            // ArticleControl.GetAll is called.
            this.articleGrid.Rows.Clear();
            this.articleGrid.Enabled = false;
            this.connectButton.Enabled = false;
            ArticleControl.GetAll();
        }
        else
        {
            // The last case needs three things: this page is selected, the current schedule is not
            // diverted, and FS_FlightTime is recording. If any check fails, the method returns
            // without opening the search form.
            if (this.mainTabs.SelectedTab != this.mainTabs.TabPages[StringTable.cho(-1115394766)])
            {
                return;
            }

            if (CurrentScheduleControl.IsDiverted)
            {
                return;
            }

            if (!FS_FlightTime.IsRecording)
            {
                return;
            }

            AirportSearchForm searchForm = new AirportSearchForm();
            // ShowDialog is modal, so the click handler does not return until the search form
            // closes.
            searchForm.ShowDialog();
        }
    }

    private void ShowInfoPanel(object @as, EventArgs by)
    {
        // Nothing opens unless Options.Option_Infomation_Panel is set.
        if (!Options.Option_Infomation_Panel)
        {
            return;
        }

        // Selection 0 opens an InfoPanelForm, and any other value, for example 1, opens a
        // FlightInfoForm. Each call creates a new window and stores it in the field; the one
        // opened before is not closed here.
        if (App.Settings.InfoPanel_Selection == 0)
        {
            this.infoPanelWindow = new InfoPanelForm();
            this.infoPanelWindow.Show();
        }
        else
        {
            this.flightInfoWindow = new FlightInfoForm();
            this.flightInfoWindow.Show();
        }
    }

    private void SubscribeAirportUpdates()
    {
        AirportControl.Updated += this.HandleAirportsUpdated;
    }

    /// <summary>
    /// Success runs aax and aay once, then for each airport sets state.axv and passes axx and axy,
    /// then finishes with aaz. All airports share one AirportUpdateState object.
    /// </summary>
    private void HandleAirportsUpdated(bool @as)
    {
        if (@as)
        {
            CrossThread.UIThread(this, this.aax);
            CrossThread.UIThread(this, this.aay);
            AirportUpdateState state = new AirportUpdateState();
            state.axw = this;
            foreach (Airport current in AirportControl.Records)
            {
                state.axv = current;
                CrossThread.UIThread(this, state.axx);
                CrossThread.UIThread(this, state.axy);
            }

            CrossThread.UIThread(this, this.aaz);
        }
        else
        {
            // On failure the error is shown and AircraftControl.GetAll is still called, so the
            // aircraft request goes ahead even though the airports failed.
            MessageBoxHelper.Show(Trans.MajorError, Trans.AirportsNotRetrieved);
            AircraftControl.GetAll();
        }

        // Runs in both branches: aba is queued only when both stores hold at least one record. For
        // example, 3 airports and 0 aircraft skip it.
        if (AirportControl.Records.Count > 0 && AircraftControl.Records.Count > 0)
        {
            CrossThread.UIThread(this, this.aba);
        }
    }

    private void SubscribeAircraftUpdates()
    {
        AircraftControl.Updated += this.HandleAircraftUpdated;
    }

    /// <summary>
    /// Follows the same pattern as the airport handler: abb, then ayb once per aircraft through the
    /// shared AircraftUpdateState, then abc. A failure only shows AircraftNotRetrieved.
    /// </summary>
    private void HandleAircraftUpdated(bool @as)
    {
        if (@as)
        {
            CrossThread.UIThread(this, this.abb);
            AircraftUpdateState state = new AircraftUpdateState();
            state.aya = this;
            foreach (Aircraft aircraft in AircraftControl.Records)
            {
                state.axz = aircraft;
                CrossThread.UIThread(this, state.ayb);
            }

            CrossThread.UIThread(this, this.abc);
        }
        else
        {
            MessageBoxHelper.Show(Trans.MajorError, Trans.AircraftNotRetrieved);
        }

        // The same two-store check as in HandleAirportsUpdated, but here it queues abd. It runs
        // after success or failure alike.
        if (AirportControl.Records.Count > 0 && AircraftControl.Records.Count > 0)
        {
            CrossThread.UIThread(this, this.abd);
        }
    }

    /// <summary>
    /// Attaches HandleAirlinesUpdated to AirlineControl.Updated. OnMainFormLoad also calls the
    /// handler directly when airline records already exist.
    /// </summary>
    private void SubscribeAirlineUpdates()
    {
        AirlineControl.Updated += this.HandleAirlinesUpdated;
    }

    private void HandleAirlinesUpdated(bool @as)
    {
    }
}
