/*
 * Builds the whole window of MainForm3 in one pass. It constructs every child control and suspends
 * layout on each container. It then sets bounds, styles and event handlers while nesting children
 * into panels and tab pages, and finally resumes layout in a mirrored order. The form has no
 * system border. Its frame is made of docked strips, a row of button-style radio buttons acting as
 * a tab bar, and a TabControl whose own tab strip is squeezed to one pixel. Control names and most
 * texts come from StringTable.cho, and images come from ImageResources or the form's resource set.
 * No data is loaded here, and many data controls start disabled or hidden.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using kACARSII_CustomControls;

public sealed partial class MainForm3 : Form
{
    /// <summary>
    /// Must run once, before the form is shown and before any other code touches these fields,
    /// because each control field is null until its new-expression below runs. A second call would
    /// construct a second set of controls and add them beside the first, since nothing here clears
    /// a Controls collection. The body has four phases that must keep their order: construct
    /// everything, suspend layout and begin init, configure and nest, then end init and resume
    /// layout.
    /// </summary>
    private void BuildLayout()
    {
        // The resource lookup is keyed by the type MainForm3, so the embedded resource set must
        // belong to this exact class. It is read three times below: for iconPicture, for
        // articlePicture and for the form Icon. Each GetObject result is cast directly. An entry
        // of another type throws InvalidCastException while the window is being built, and a
        // missing key yields null, which leaves that image empty.
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm3));
        // Ten cell styles, two for each of the five DataGridViews: one becomes a grid's
        // ColumnHeadersDefaultCellStyle and the other its RowHeadersDefaultCellStyle. Each pair is
        // filled with the same alignment, font and wrap mode just before its grid is configured. A
        // new grid therefore needs its own pair declared here and filled in its own section.
        DataGridViewCellStyle articleHeaderStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle articleRowHeaderStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle airportHeaderStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle airportRowHeaderStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle aircraftHeaderStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle aircraftRowHeaderStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle userHeaderStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle userRowHeaderStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle scheduleHeaderStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle scheduleRowHeaderStyle = new DataGridViewCellStyle();
        // Every field is constructed before any property is set or any Controls.Add runs. Later
        // sections add controls to parents that appear both earlier and later in this list.
        // Configuring or adding an object before its own new-expression would find the field still
        // null and throw NullReferenceException.
        highlightPanel = new Panel();
        appIconPicture = new PictureBox();
        titleLabel = new Label();
        menuIconPicture = new PictureBox();
        headerPanel = new Panel();
        navIconPicture = new PictureBox();
        versionLabel = new Label();
        footerPanel = new Panel();
        iconPicture = new PictureBox();
        themeRadioFive = new RadioButton();
        themeRadioSix = new RadioButton();
        themeRadioSeven = new RadioButton();
        themeRadioTwo = new RadioButton();
        themeRadioOne = new RadioButton();
        themeRadioThree = new RadioButton();
        themeRadioFour = new RadioButton();
        mainTabs = new TabControl();
        downloadTab = new TabPage();
        articlePicture = new PictureBox();
        articleDetailPanel = new Panel();
        articleTitleLabel = new Label();
        detailPanel = new Panel();
        articleGrid = new DataGridView();
        colFlightNumber = new DataGridViewTextBoxColumn();
        colDeparture = new DataGridViewTextBoxColumn();
        colArrival = new DataGridViewTextBoxColumn();
        colAircraft = new DataGridViewTextBoxColumn();
        legendPanel = new Panel();
        legendLabel = new Label();
        imagePanel = new Panel();
        scheduleLogo = new PictureBox();
        photoCountLabel = new Label();
        photoIndexLabel = new Label();
        photoTotalLabel = new Label();
        photoAuthorLabel = new Label();
        photoLinkLabel = new Label();
        photoTitleLabel = new Label();
        photoNoteLabel = new Label();
        photoSizeLabel = new Label();
        aircraftPicture = new PictureBox();
        photoCreditLabel = new Label();
        photoSourceLabel = new Label();
        photoDateLabel = new Label();
        photoLicenseLabel = new Label();
        flightTab = new TabPage();
        webPanel = new Panel();
        webBrowser = new WebBrowser();
        mapPanel = new Panel();
        arrivalLabel = new Label();
        altitudeLabel = new Label();
        downloadPercentLabel = new Label();
        downloadCountLabel = new Label();
        downloadSizeLabel = new Label();
        progressBar = new ExtendedProgressBar();
        elapsedLabel = new Label();
        userLabel = new Label();
        statusMessageLabel = new Label();
        portLabel = new Label();
        airlineCountLabel = new Label();
        webStatusPanel = new Panel();
        donatePicture = new PictureBox();
        githubPicture = new PictureBox();
        discordPicture = new PictureBox();
        websitePicture = new PictureBox();
        filterSettingLabel = new Label();
        pathTextBox = new TextBox();
        pathLabel = new Label();
        backupPathTextBox = new TextBox();
        hiddenLabel = new Label();
        sortLabel = new Label();
        dateFormatLabel = new Label();
        languageLabel = new Label();
        precisionLabel = new Label();
        timeFormatLabel = new Label();
        downloadSpeedLabel = new Label();
        downloadEtaLabel = new Label();
        airportCountLabel = new Label();
        aircraftCountLabel = new Label();
        lastUpdateLabel = new Label();
        serverLabel = new Label();
        versionInfoLabel = new Label();
        buildInfoLabel = new Label();
        remainingLabel = new Label();
        totalLabel = new Label();
        sourceLabel = new Label();
        targetLabel = new Label();
        hostLabel = new Label();
        passwordLabel = new Label();
        callsignLabel = new Label();
        flightNumberLabel = new Label();
        departureLabel = new Label();
        webStatusLabel = new Label();
        colorPanel = new Panel();
        exportButton = new Button();
        importButton = new Button();
        backupButton = new Button();
        restoreButton = new Button();
        reloadDataButton = new Button();
        chatTab = new TabPage();
        searchButton = new Button();
        searchPanel = new Panel();
        searchTextBox = new TextBox();
        airportPanel = new Panel();
        filterTextBox = new TextBox();
        aircraftPanel = new Panel();
        airportGrid = new DataGridView();
        colNotes = new DataGridViewTextBoxColumn();
        colPilot = new DataGridViewTextBoxColumn();
        colAltitude = new DataGridViewTextBoxColumn();
        colSpeed = new DataGridViewTextBoxColumn();
        colHeading = new DataGridViewTextBoxColumn();
        colWeight = new DataGridViewTextBoxColumn();
        colCargo = new DataGridViewTextBoxColumn();
        dataTab = new TabPage();
        filterPanel = new Panel();
        unitComboBox = new ComboBox();
        unitLabel = new Label();
        countryComboBox = new ComboBox();
        countryLabel = new Label();
        regionComboBox = new ComboBox();
        regionLabel = new Label();
        aircraftListPanel = new Panel();
        aircraftGrid = new DataGridView();
        colPax = new DataGridViewTextBoxColumn();
        colRoute = new DataGridViewTextBoxColumn();
        colGate = new DataGridViewTextBoxColumn();
        colTerminal = new DataGridViewTextBoxColumn();
        colRunway = new DataGridViewTextBoxColumn();
        colStand = new DataGridViewTextBoxColumn();
        airlinePanel = new Panel();
        airlineNameLabel = new Label();
        airlineCodeLabel = new Label();
        airlineIcaoLabel = new Label();
        airlineCountryLabel = new Label();
        fleetCountLabel = new Label();
        aircraftTypeLabel = new Label();
        manufacturerLabel = new Label();
        engineLabel = new Label();
        seatsLabel = new Label();
        rangeLabel = new Label();
        speedLabel = new Label();
        weightLabel = new Label();
        wingspanLabel = new Label();
        lengthLabel = new Label();
        heightLabel = new Label();
        registrationLabel = new Label();
        clearFilterButton = new Button();
        applyFilterButton = new Button();
        infoTab = new TabPage();
        chatPanel = new Panel();
        sendChatButton = new Button();
        joinChannelButton = new Button();
        leaveChannelButton = new Button();
        userListPanel = new Panel();
        userGrid = new DataGridView();
        colDepartureTime = new DataGridViewTextBoxColumn();
        colArrivalTime = new DataGridViewTextBoxColumn();
        colDistance = new DataGridViewTextBoxColumn();
        colFuel = new DataGridViewTextBoxColumn();
        colPayload = new DataGridViewTextBoxColumn();
        colStatus = new DataGridViewTextBoxColumn();
        articlesTab = new TabPage();
        scheduleRefreshButton = new Button();
        schedulePanel = new Panel();
        scheduleGrid = new DataGridView();
        colLogDate = new DataGridViewTextBoxColumn();
        colLogTitle = new DataGridViewTextBoxColumn();
        colLogType = new DataGridViewTextBoxColumn();
        colLogSize = new DataGridViewTextBoxColumn();
        colLogUser = new DataGridViewTextBoxColumn();
        colLogHash = new DataGridViewTextBoxColumn();
        colLogSource = new DataGridViewTextBoxColumn();
        colLogTag = new DataGridViewTextBoxColumn();
        colLogRemark = new DataGridViewTextBoxColumn();
        colLogIcon = new DataGridViewImageColumn();
        appearanceTab = new TabPage();
        headingLabel = new Label();
        colorGroupBox = new GroupBox();
        resetColorsButton = new Button();
        highlightForeRgbLabel = new Label();
        pickHighlightForeButton = new Button();
        highlightForeHexLabel = new Label();
        panelBackHexLabel = new Label();
        pickPanelBackButton = new Button();
        pickPanelForeButton = new Button();
        panelForeRgbLabel = new Label();
        pageForeHexLabel = new Label();
        panelForeHexLabel = new Label();
        pickPageBackButton = new Button();
        pickPageForeButton = new Button();
        highlightBackHexLabel = new Label();
        pickHighlightBackButton = new Button();
        paletteComboBox = new ComboBox();
        pageBackHexLabel = new Label();
        pageBackRgbLabel = new Label();
        panelBackRgbLabel = new Label();
        highlightBackRgbLabel = new Label();
        pageForeRgbLabel = new Label();
        sidePanel = new Panel();
        infoPanelButton = new Button();
        refreshButton = new Button();
        connectButton = new Button();
        loadFlightButton = new Button();
        saveFlightButton = new Button();
        flightLogButton = new Button();
        loadingCircle = new LoadingCircle();
        helpIconPicture = new PictureBox();
        closeIconPicture = new PictureBox();
        slidingMenu = new SlidingPanel();
        infoPanelComboBox = new ComboBox();
        infoPanelLabel = new Label();
        closeChatButton = new Button();
        footerNoteLabel = new Label();
        confirmExitCheck = new CheckBox();
        donateButton = new Button();
        githubButton = new Button();
        viewLabel = new Label();
        showHiddenCheck = new CheckBox();
        channelComboBox = new ComboBox();
        channelLabel = new Label();
        nicknameLabel = new Label();
        autoJoinCheck = new CheckBox();
        autoJoinLabel = new Label();
        notifyCheck = new CheckBox();
        notifyLabel = new Label();
        soundCheck = new CheckBox();
        soundLabel = new Label();
        loadingLabel = new Label();
        notesTextBox = new TextBox();
        stayOnTopCheck = new CheckBox();
        toolbarButtonOne = new Button();
        toolbarButtonTwo = new Button();
        colorDialog = new ColorDialog();
        // From here on, each container stops layout and each PictureBox and DataGridView enters
        // ISupportInitialize batch mode. This way the hundreds of Location, Size, Dock and column
        // changes below do not each trigger a separate layout pass. Every call has a partner near
        // the end of the method. A new container or grid needs both its suspend or BeginInit call
        // here and its resume or EndInit call there.
        highlightPanel.SuspendLayout();
        ((ISupportInitialize)appIconPicture).BeginInit();
        ((ISupportInitialize)menuIconPicture).BeginInit();
        headerPanel.SuspendLayout();
        ((ISupportInitialize)navIconPicture).BeginInit();
        footerPanel.SuspendLayout();
        ((ISupportInitialize)iconPicture).BeginInit();
        mainTabs.SuspendLayout();
        downloadTab.SuspendLayout();
        ((ISupportInitialize)articlePicture).BeginInit();
        articleDetailPanel.SuspendLayout();
        detailPanel.SuspendLayout();
        ((ISupportInitialize)articleGrid).BeginInit();
        legendPanel.SuspendLayout();
        imagePanel.SuspendLayout();
        ((ISupportInitialize)scheduleLogo).BeginInit();
        ((ISupportInitialize)aircraftPicture).BeginInit();
        flightTab.SuspendLayout();
        webPanel.SuspendLayout();
        mapPanel.SuspendLayout();
        webStatusPanel.SuspendLayout();
        ((ISupportInitialize)donatePicture).BeginInit();
        ((ISupportInitialize)githubPicture).BeginInit();
        ((ISupportInitialize)discordPicture).BeginInit();
        ((ISupportInitialize)websitePicture).BeginInit();
        colorPanel.SuspendLayout();
        chatTab.SuspendLayout();
        searchPanel.SuspendLayout();
        airportPanel.SuspendLayout();
        aircraftPanel.SuspendLayout();
        ((ISupportInitialize)airportGrid).BeginInit();
        dataTab.SuspendLayout();
        filterPanel.SuspendLayout();
        aircraftListPanel.SuspendLayout();
        ((ISupportInitialize)aircraftGrid).BeginInit();
        airlinePanel.SuspendLayout();
        infoTab.SuspendLayout();
        chatPanel.SuspendLayout();
        userListPanel.SuspendLayout();
        ((ISupportInitialize)userGrid).BeginInit();
        articlesTab.SuspendLayout();
        schedulePanel.SuspendLayout();
        ((ISupportInitialize)scheduleGrid).BeginInit();
        appearanceTab.SuspendLayout();
        colorGroupBox.SuspendLayout();
        sidePanel.SuspendLayout();
        ((ISupportInitialize)helpIconPicture).BeginInit();
        ((ISupportInitialize)closeIconPicture).BeginInit();
        slidingMenu.SuspendLayout();
        // The form itself is suspended last, after all its descendants, and resumed last at the
        // very end. No form-level layout runs until every child has its final bounds and parent.
        SuspendLayout();

        // highlightPanel
        highlightPanel.Controls.Add(appIconPicture);
        highlightPanel.Controls.Add(titleLabel);
        highlightPanel.Controls.Add(menuIconPicture);
        highlightPanel.Cursor = Cursors.Hand;
        // Docked Top and only 20 px high, this strip forms the top edge of the borderless window.
        // It takes the top position ahead of footerPanel because of the order in which the form
        // adds its docked children at the end.
        highlightPanel.Dock = DockStyle.Top;
        highlightPanel.Location = new Point(0, 0);
        highlightPanel.Name = StringTable.cho(-1115390945);
        highlightPanel.Size = new Size(1100, 20);
        highlightPanel.TabIndex = 0;
        // OnTitleMouseDown is attached both here and to the form itself near the end. Presses on
        // titleLabel or appIconPicture do not reach it, because WinForms raises MouseDown only on
        // the control under the pointer. The Hand cursor set above is an ambient property, so it
        // also shows over those children, which set no cursor of their own.
        highlightPanel.MouseDown += OnTitleMouseDown;

        // appIconPicture
        appIconPicture.Location = new Point(2, 2);
        appIconPicture.Name = StringTable.cho(-1115390993);
        // At 16×16 from (2, 2), the icon sits centered vertically in the 20 px strip: 2 + 16 + 2 =
        // 20. No image is assigned here, and StretchImage will scale whatever image code assigns
        // later to exactly this size.
        appIconPicture.Size = new Size(16, 16);
        appIconPicture.SizeMode = PictureBoxSizeMode.StretchImage;
        appIconPicture.TabIndex = 10;
        appIconPicture.TabStop = false;

        // titleLabel
        titleLabel.Location = new Point(35, 0);
        titleLabel.Name = StringTable.cho(-1115390697);
        // The label starts at x 35 and spans the strip's full 20 px height, so MiddleLeft
        // alignment centers its text vertically. Being 180 px wide, it ends at x 215, far from the
        // icon at the right edge.
        titleLabel.Size = new Size(180, 20);
        titleLabel.TabIndex = 9;
        titleLabel.Text = StringTable.cho(-1115391028);
        titleLabel.TextAlign = ContentAlignment.MiddleLeft;

        // menuIconPicture
        menuIconPicture.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        menuIconPicture.Image = ImageResources.LoadBitmap27();
        // x 1080 plus width 20 puts the right edge at 1100, the form's client width. The
        // Top|Bottom|Right anchor keeps it pinned to that edge if the strip's width changes. Click
        // goes to OnExitClick. The enter and leave pair is wired without any hover image set here,
        // so any hover effect must come from those two handlers.
        menuIconPicture.Location = new Point(1080, 0);
        menuIconPicture.Name = StringTable.cho(-1115394860);
        menuIconPicture.Size = new Size(20, 20);
        menuIconPicture.SizeMode = PictureBoxSizeMode.StretchImage;
        menuIconPicture.TabIndex = 8;
        menuIconPicture.TabStop = false;
        menuIconPicture.Click += OnExitClick;
        menuIconPicture.MouseEnter += OnMenuIconEnter;
        menuIconPicture.MouseLeave += OnMenuIconLeave;

        // headerPanel
        headerPanel.Controls.Add(navIconPicture);
        headerPanel.Controls.Add(versionLabel);
        // This panel docks to the bottom, even though its height matches the top strip's. Its
        // Location (0, 580) equals the client height 600 minus its own 20. Docking overrides
        // Location once layout runs, so that value only matters before the first layout pass.
        headerPanel.Dock = DockStyle.Bottom;
        headerPanel.Location = new Point(0, 580);
        headerPanel.Name = StringTable.cho(-1115394892);
        headerPanel.Size = new Size(1100, 20);
        headerPanel.TabIndex = 1;

        // navIconPicture
        navIconPicture.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        navIconPicture.Image = ImageResources.LoadBitmap48();
        // It sits at the left (x 3) yet anchors Top|Bottom|Right. A width change of the panel
        // would move it by the full difference to keep its distance from the right edge. While the
        // form stays 1100 px wide, it does not move. Click goes to OnNavIconClick.
        navIconPicture.Location = new Point(3, 2);
        navIconPicture.Name = StringTable.cho(-1115394927);
        navIconPicture.Size = new Size(16, 16);
        navIconPicture.SizeMode = PictureBoxSizeMode.StretchImage;
        navIconPicture.TabIndex = 11;
        navIconPicture.TabStop = false;
        navIconPicture.Click += OnNavIconClick;

        // versionLabel
        versionLabel.Cursor = Cursors.Hand;
        versionLabel.Location = new Point(882, 0);
        versionLabel.Name = StringTable.cho(-1115394958);
        // 882 + 215 = 1097, so the label ends 3 px short of the right edge. MiddleRight keeps its
        // text flush against that end whatever the text's length. The Hand cursor together with
        // OnVersionLabelClick makes the whole 215×20 box a click target, not just the text.
        versionLabel.Size = new Size(215, 20);
        versionLabel.TabIndex = 10;
        versionLabel.Text = StringTable.cho(-1115390613);
        versionLabel.TextAlign = ContentAlignment.MiddleRight;
        versionLabel.Click += OnVersionLabelClick;

        // footerPanel
        footerPanel.Controls.Add(iconPicture);
        footerPanel.Controls.Add(themeRadioFive);
        footerPanel.Controls.Add(themeRadioSix);
        footerPanel.Controls.Add(themeRadioSeven);
        footerPanel.Controls.Add(themeRadioTwo);
        footerPanel.Controls.Add(themeRadioOne);
        footerPanel.Controls.Add(themeRadioThree);
        footerPanel.Controls.Add(themeRadioFour);
        // Docks Top like highlightPanel. Docking processes the form's last-added docked control
        // first, so highlightPanel takes y 0–20 and this panel y 20–80, as its Location already
        // states. Its seven radio buttons share this one parent, which makes them mutually
        // exclusive: checking one unchecks the others.
        footerPanel.Dock = DockStyle.Top;
        footerPanel.Location = new Point(0, 20);
        footerPanel.Name = StringTable.cho(-1115395004);
        footerPanel.Size = new Size(1100, 60);
        footerPanel.TabIndex = 2;

        // iconPicture
        iconPicture.Image = (Image)resources.GetObject(StringTable.cho(-1115395039));
        // 200 px wide from x 890, it ends at 1090 inside the 1100 px panel, and 5 + 50 + 5 fills
        // the panel's 60 px height. Its image comes from the MainForm3 resource set, not
        // ImageResources. StretchImage distorts it if its aspect ratio differs from 4:1.
        iconPicture.Location = new Point(890, 5);
        iconPicture.Name = StringTable.cho(-1115395068);
        iconPicture.Size = new Size(200, 50);
        iconPicture.SizeMode = PictureBoxSizeMode.StretchImage;
        iconPicture.TabIndex = 7;
        iconPicture.TabStop = false;

        // themeRadioFive
        themeRadioFive.Appearance = Appearance.Button;
        themeRadioFive.FlatAppearance.BorderSize = 0;
        // FlatAppearance.CheckedBackColor only takes effect because Appearance is Button and
        // FlatStyle is Flat. It tints whichever button is checked. The same RGB (220, 208, 192) is
        // the MouseDownBackColor of the side panel buttons further down, giving one accent color
        // across both button groups.
        themeRadioFive.FlatAppearance.CheckedBackColor = Color.FromArgb(220, 208, 192);
        themeRadioFive.FlatStyle = FlatStyle.Flat;
        themeRadioFive.Font = new Font(StringTable.cho(-1115391055), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        // The radio buttons are 120 px wide and placed 120 px apart from x 4 (4, 124, 244, 364,
        // 484, 604, 724) in the panel's lower band, since 38 + 20 = 58. From left to right the
        // order is One, Two, Three, Four, Seven, Six, Five. That is also their TabIndex order 0 to
        // 6, so this button, Five, is the rightmost.
        themeRadioFive.Location = new Point(724, 38);
        themeRadioFive.Name = StringTable.cho(-1115395099);
        themeRadioFive.Size = new Size(120, 20);
        themeRadioFive.TabIndex = 6;
        themeRadioFive.TabStop = true;
        themeRadioFive.Text = StringTable.cho(-1115395074);
        themeRadioFive.TextAlign = ContentAlignment.MiddleCenter;
        themeRadioFive.UseVisualStyleBackColor = true;
        // CheckedChanged fires on both transitions. When the user moves from one of these buttons
        // to another, the handler of the button losing its check runs as well as the handler of
        // the one gaining it. An Open…Tab handler that should act only on selection needs to test
        // Checked itself.
        themeRadioFive.CheckedChanged += OpenAppearanceTab;

        // themeRadioSix
        themeRadioSix.Appearance = Appearance.Button;
        themeRadioSix.FlatAppearance.BorderSize = 0;
        themeRadioSix.FlatAppearance.CheckedBackColor = Color.FromArgb(220, 208, 192);
        themeRadioSix.FlatStyle = FlatStyle.Flat;
        themeRadioSix.Font = new Font(StringTable.cho(-1115391055), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        themeRadioSix.Location = new Point(604, 38);
        themeRadioSix.Name = StringTable.cho(-1115395124);
        themeRadioSix.Size = new Size(120, 20);
        themeRadioSix.TabIndex = 5;
        themeRadioSix.TabStop = true;
        themeRadioSix.Text = StringTable.cho(-1115395159);
        themeRadioSix.TextAlign = ContentAlignment.MiddleCenter;
        themeRadioSix.UseVisualStyleBackColor = true;
        // Handlers by button: One opens with OpenDownloadTab, Two with OpenFlightLogTab, Three
        // with OpenChatTab, Four with OpenAirportsTab, Seven with OpenInfoTab, Six with
        // OpenArticlesTab and Five with OpenAppearanceTab. Moving a button on screen changes only
        // its Location; the handler stays bound to the field.
        themeRadioSix.CheckedChanged += OpenArticlesTab;

        // themeRadioSeven
        themeRadioSeven.Appearance = Appearance.Button;
        themeRadioSeven.FlatAppearance.BorderSize = 0;
        themeRadioSeven.FlatAppearance.CheckedBackColor = Color.FromArgb(220, 208, 192);
        themeRadioSeven.FlatStyle = FlatStyle.Flat;
        themeRadioSeven.Font = new Font(StringTable.cho(-1115391055), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        themeRadioSeven.Location = new Point(484, 38);
        themeRadioSeven.Name = StringTable.cho(-1115395145);
        themeRadioSeven.Size = new Size(120, 20);
        themeRadioSeven.TabIndex = 4;
        themeRadioSeven.TabStop = true;
        themeRadioSeven.Text = StringTable.cho(-1115395184);
        themeRadioSeven.TextAlign = ContentAlignment.MiddleCenter;
        themeRadioSeven.UseVisualStyleBackColor = true;
        themeRadioSeven.CheckedChanged += OpenInfoTab;

        // themeRadioTwo
        themeRadioTwo.Appearance = Appearance.Button;
        themeRadioTwo.FlatAppearance.BorderSize = 0;
        themeRadioTwo.FlatAppearance.CheckedBackColor = Color.FromArgb(220, 208, 192);
        themeRadioTwo.FlatStyle = FlatStyle.Flat;
        themeRadioTwo.Font = new Font(StringTable.cho(-1115391055), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        themeRadioTwo.Location = new Point(124, 38);
        themeRadioTwo.Name = StringTable.cho(-1115395171);
        themeRadioTwo.Size = new Size(120, 20);
        themeRadioTwo.TabIndex = 1;
        themeRadioTwo.TabStop = true;
        themeRadioTwo.Text = StringTable.cho(-1115395210);
        themeRadioTwo.TextAlign = ContentAlignment.MiddleCenter;
        themeRadioTwo.UseVisualStyleBackColor = true;
        themeRadioTwo.CheckedChanged += OpenFlightLogTab;

        // themeRadioOne
        themeRadioOne.Appearance = Appearance.Button;
        // The only button checked at start. It is set before its CheckedChanged subscription
        // below, so OpenDownloadTab is not invoked while the window is being built. The initial
        // page comes from mainTabs.SelectedIndex instead.
        themeRadioOne.Checked = true;
        themeRadioOne.FlatAppearance.BorderSize = 0;
        themeRadioOne.FlatStyle = FlatStyle.Flat;
        themeRadioOne.Font = new Font(StringTable.cho(-1115391055), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        themeRadioOne.Location = new Point(4, 38);
        themeRadioOne.Name = StringTable.cho(-1115395262);
        themeRadioOne.Size = new Size(120, 20);
        themeRadioOne.TabIndex = 0;
        themeRadioOne.TabStop = true;
        themeRadioOne.Text = StringTable.cho(-1115395233);
        themeRadioOne.TextAlign = ContentAlignment.MiddleCenter;
        themeRadioOne.UseVisualStyleBackColor = true;
        // If this subscription came before the Checked assignment above, OpenDownloadTab would run
        // during construction, before later sections have configured mainTabs and its pages.
        themeRadioOne.CheckedChanged += OpenDownloadTab;

        // themeRadioThree
        themeRadioThree.Appearance = Appearance.Button;
        themeRadioThree.FlatAppearance.BorderSize = 0;
        themeRadioThree.FlatAppearance.CheckedBackColor = Color.FromArgb(220, 208, 192);
        themeRadioThree.FlatStyle = FlatStyle.Flat;
        themeRadioThree.Font = new Font(StringTable.cho(-1115391055), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        themeRadioThree.Location = new Point(244, 38);
        themeRadioThree.Name = StringTable.cho(-1115395288);
        themeRadioThree.Size = new Size(120, 20);
        themeRadioThree.TabIndex = 2;
        themeRadioThree.TabStop = true;
        themeRadioThree.Text = StringTable.cho(-1115395323);
        themeRadioThree.TextAlign = ContentAlignment.MiddleCenter;
        themeRadioThree.UseVisualStyleBackColor = true;
        themeRadioThree.CheckedChanged += OpenChatTab;

        // themeRadioFour
        themeRadioFour.Appearance = Appearance.Button;
        themeRadioFour.FlatAppearance.BorderSize = 0;
        themeRadioFour.FlatAppearance.CheckedBackColor = Color.FromArgb(220, 208, 192);
        themeRadioFour.FlatStyle = FlatStyle.Flat;
        themeRadioFour.Font = new Font(StringTable.cho(-1115391055), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        themeRadioFour.Location = new Point(364, 38);
        themeRadioFour.Name = StringTable.cho(-1115395314);
        themeRadioFour.Size = new Size(120, 20);
        themeRadioFour.TabIndex = 3;
        themeRadioFour.TabStop = true;
        themeRadioFour.Text = StringTable.cho(-1115395349);
        themeRadioFour.TextAlign = ContentAlignment.MiddleCenter;
        themeRadioFour.UseVisualStyleBackColor = true;
        themeRadioFour.CheckedChanged += OpenAirportsTab;

        // mainTabs
        mainTabs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        mainTabs.Appearance = TabAppearance.FlatButtons;
        // Page order is set by these Add calls, not by each page's TabIndex. downloadTab is index
        // 0, flightTab 1, chatTab 2, dataTab 3, infoTab 4, articlesTab 5 and appearanceTab 6. Code
        // that selects pages by index depends on this order, while the pages' own TabIndex values
        // (3, 1, 6, 2, 4, 5, 0) play no part in it.
        mainTabs.Controls.Add(downloadTab);
        mainTabs.Controls.Add(flightTab);
        mainTabs.Controls.Add(chatTab);
        mainTabs.Controls.Add(dataTab);
        mainTabs.Controls.Add(infoTab);
        mainTabs.Controls.Add(articlesTab);
        mainTabs.Controls.Add(appearanceTab);
        // ItemSize (0, 1), combined with SizeMode Fixed and FlatButtons, shrinks the tab strip to
        // a one-pixel row, so the user cannot click tabs. The radio buttons act as the visible tab
        // bar. Each page's Location (4, 5) sits just below that collapsed strip.
        mainTabs.ItemSize = new Size(0, 1);
        // x −4 pushes the left border out of view, and 989 px wide ends at 985, under the side
        // panel that starts at x 980. The form adds mainTabs last, so it is at the back of the
        // z-order and the docked panels paint over any overlap. The all-sides anchor stretches it
        // along with the form.
        mainTabs.Location = new Point(-4, 75);
        mainTabs.Name = StringTable.cho(-1115395333);
        // Starts on downloadTab, index 0, which matches themeRadioOne, the radio button checked at
        // start. Changing one without the other would show a page that differs from the
        // highlighted button.
        mainTabs.SelectedIndex = 0;
        mainTabs.Size = new Size(989, 509);
        mainTabs.SizeMode = TabSizeMode.Fixed;
        mainTabs.TabIndex = 3;

        // downloadTab
        downloadTab.Controls.Add(articlePicture);
        downloadTab.Controls.Add(articleDetailPanel);
        downloadTab.Controls.Add(detailPanel);
        downloadTab.Controls.Add(legendPanel);
        downloadTab.Controls.Add(imagePanel);
        // Each page is 981×500 at (4, 5). The five children here form two columns. On the left is
        // imagePanel (x 15–319). On the right is a stack from x 326 to 966: articlePicture y
        // 12–127, legendPanel y 133–222, articleDetailPanel y 228–263 and detailPanel y 269–486,
        // with a 6 px gap between each.
        downloadTab.Location = new Point(4, 5);
        downloadTab.Name = StringTable.cho(-1115394783);
        downloadTab.Size = new Size(981, 500);
        downloadTab.TabIndex = 3;
        downloadTab.Text = StringTable.cho(-1115395375);
        downloadTab.UseVisualStyleBackColor = true;

        // articlePicture
        articlePicture.Image = (Image)resources.GetObject(StringTable.cho(-1115395362));
        articlePicture.Location = new Point(326, 12);
        articlePicture.Name = StringTable.cho(-1115395455);
        articlePicture.Size = new Size(639, 115);
        // CenterImage draws the resource image at its own pixel size, centered in the 639×115 box.
        // Anything larger than the box is cropped rather than scaled down.
        articlePicture.SizeMode = PictureBoxSizeMode.CenterImage;
        articlePicture.TabIndex = 6;
        articlePicture.TabStop = false;

        // articleDetailPanel
        articleDetailPanel.Controls.Add(articleTitleLabel);
        articleDetailPanel.Location = new Point(326, 228);
        articleDetailPanel.Name = StringTable.cho(-1115395430);
        // A 2 px padding with the child label docked Fill gives the label 640 − 4 = 636 by 35 − 4
        // = 31, the Size stated for it below. Changing the padding or the panel size changes the
        // label's area with it.
        articleDetailPanel.Padding = new Padding(2);
        articleDetailPanel.Size = new Size(640, 35);
        articleDetailPanel.TabIndex = 5;

        // articleTitleLabel
        articleTitleLabel.Dock = DockStyle.Fill;
        articleTitleLabel.Font = new Font(StringTable.cho(-1115391055), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        articleTitleLabel.Location = new Point(2, 2);
        articleTitleLabel.Name = StringTable.cho(-1115395474);
        articleTitleLabel.Size = new Size(636, 31);
        articleTitleLabel.TabIndex = 0;
        articleTitleLabel.Text = StringTable.cho(-1115395507);
        articleTitleLabel.TextAlign = ContentAlignment.MiddleCenter;

        // detailPanel
        detailPanel.Controls.Add(articleGrid);
        detailPanel.Location = new Point(326, 269);
        detailPanel.Name = StringTable.cho(-1115395490);
        detailPanel.Size = new Size(640, 217);
        detailPanel.TabIndex = 4;

        // articleGrid
        articleGrid.AllowUserToAddRows = false;
        articleGrid.AllowUserToDeleteRows = false;
        articleGrid.AllowUserToResizeColumns = false;
        articleGrid.AllowUserToResizeRows = false;
        articleGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        articleGrid.BackgroundColor = Color.FromArgb(236, 237, 241);
        articleGrid.BorderStyle = BorderStyle.None;
        articleGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        articleHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        articleHeaderStyle.Font = new Font(StringTable.cho(-1115391055), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        articleHeaderStyle.WrapMode = DataGridViewTriState.True;
        articleGrid.ColumnHeadersDefaultCellStyle = articleHeaderStyle;
        articleGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        // Columns are added in this order, so index 0 is colFlightNumber. It is hidden but still
        // present in every row, so code can keep a per-row value there that the user never sees
        // and read it back by index or name.
        articleGrid.Columns.AddRange(new DataGridViewColumn[] { colFlightNumber, colDeparture, colArrival, colAircraft });
        articleGrid.Dock = DockStyle.Fill;
        // Turning EnableHeadersVisualStyles off lets header colors and styling from the cell
        // styles take effect. With visual styles on, the system theme paints the header
        // backgrounds instead.
        articleGrid.EnableHeadersVisualStyles = false;
        articleGrid.GridColor = SystemColors.Window;
        articleGrid.Location = new Point(0, 0);
        articleGrid.MultiSelect = false;
        articleGrid.Name = StringTable.cho(-1115395534);
        articleGrid.ReadOnly = true;
        articleGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        articleRowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        articleRowHeaderStyle.Font = new Font(StringTable.cho(-1115391055), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        articleRowHeaderStyle.WrapMode = DataGridViewTriState.True;
        articleGrid.RowHeadersDefaultCellStyle = articleRowHeaderStyle;
        articleGrid.RowHeadersVisible = false;
        articleGrid.ScrollBars = ScrollBars.Vertical;
        articleGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        articleGrid.Size = new Size(640, 217);
        articleGrid.TabIndex = 86;
        // MouseClick is raised for clicks anywhere in the grid, including the header row and empty
        // space below the last row. OnArticleGridMouseClick therefore has to work out which row,
        // if any, lies under the click, for example with HitTest.
        articleGrid.MouseClick += OnArticleGridMouseClick;

        // colFlightNumber
        colFlightNumber.HeaderText = StringTable.cho(-1115395574);
        colFlightNumber.Name = StringTable.cho(-1115395563);
        colFlightNumber.ReadOnly = true;
        // Visible false keeps the column out of the fill-width calculation. Its header text entry
        // is reused by the hidden first column of aircraftGrid, userGrid and scheduleGrid.
        colFlightNumber.Visible = false;

        // colDeparture
        colDeparture.FillWeight = 10f;
        colDeparture.HeaderText = StringTable.cho(-1115395596);
        colDeparture.MinimumWidth = 110;
        colDeparture.Name = StringTable.cho(-1115395647);
        colDeparture.ReadOnly = true;

        // colArrival
        colArrival.FillWeight = 90f;
        colArrival.HeaderText = StringTable.cho(-1115395672);
        colArrival.MinimumWidth = 150;
        colArrival.Name = StringTable.cho(-1115395660);
        colArrival.ReadOnly = true;

        // colAircraft
        colAircraft.FillWeight = 10f;
        colAircraft.HeaderText = StringTable.cho(-1115395688);
        colAircraft.MinimumWidth = 150;
        colAircraft.Name = StringTable.cho(-1115395737);
        colAircraft.ReadOnly = true;

        // legendPanel
        legendPanel.Controls.Add(legendLabel);
        legendPanel.Location = new Point(326, 133);
        legendPanel.Name = StringTable.cho(-1115395766);
        // A 10 px padding around the docked label gives 640 − 20 = 620 by 89 − 20 = 69, matching
        // the label's Size below. Its 14.25 pt text is centered in that area.
        legendPanel.Padding = new Padding(10);
        legendPanel.Size = new Size(640, 89);
        legendPanel.TabIndex = 3;

        // legendLabel
        legendLabel.Dock = DockStyle.Fill;
        legendLabel.Font = new Font(StringTable.cho(-1115391055), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        legendLabel.Location = new Point(10, 10);
        legendLabel.Name = StringTable.cho(-1115395746);
        legendLabel.Size = new Size(620, 69);
        legendLabel.TabIndex = 0;
        legendLabel.Text = StringTable.cho(-1115395779);
        legendLabel.TextAlign = ContentAlignment.MiddleCenter;

        // imagePanel
        imagePanel.BorderStyle = BorderStyle.FixedSingle;
        imagePanel.Controls.Add(scheduleLogo);
        imagePanel.Controls.Add(photoCountLabel);
        imagePanel.Controls.Add(photoIndexLabel);
        imagePanel.Controls.Add(photoTotalLabel);
        imagePanel.Controls.Add(photoAuthorLabel);
        imagePanel.Controls.Add(photoLinkLabel);
        imagePanel.Controls.Add(photoTitleLabel);
        imagePanel.Controls.Add(photoNoteLabel);
        imagePanel.Controls.Add(photoSizeLabel);
        imagePanel.Controls.Add(aircraftPicture);
        imagePanel.Controls.Add(photoCreditLabel);
        imagePanel.Controls.Add(photoSourceLabel);
        imagePanel.Controls.Add(photoDateLabel);
        imagePanel.Controls.Add(photoLicenseLabel);
        // 304 px wide from x 15, the panel ends at 319, 7 px left of the right-hand stack. Inside,
        // from the top: aircraftPicture (y 20–148), four large centered labels at y 158, 194, 230
        // and 267, scheduleLogo at y 302, then four rows of caption and value pairs 33 px apart at
        // y 338, 371, 404 and 437.
        imagePanel.Location = new Point(15, 12);
        imagePanel.Name = StringTable.cho(-1115395914);
        imagePanel.Size = new Size(304, 474);
        imagePanel.TabIndex = 2;

        // scheduleLogo
        scheduleLogo.Location = new Point(116, 302);
        // The FixedSingle border leaves a 302 px client width, and (302 − 70) / 2 = 116 centers
        // the 70 px logo. No image is assigned here, so it stays blank until code sets one.
        scheduleLogo.Name = StringTable.cho(-1115395958);
        scheduleLogo.Size = new Size(70, 29);
        scheduleLogo.TabIndex = 13;
        scheduleLogo.TabStop = false;

        // photoCountLabel
        photoCountLabel.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        // This label is in the right column of the four rows: x 160, 94 px wide, left-aligned,
        // with the same initial StringTable.cho text as the other three value labels. Each pairs
        // with the right-aligned caption at x 10 on its row, which is 133 wide and ends at 143.
        // photoCountLabel pairs with photoLinkLabel (y 437), photoIndexLabel with photoTitleLabel
        // (404), photoTotalLabel with photoNoteLabel (371) and photoAuthorLabel with
        // photoSizeLabel (338).
        photoCountLabel.Location = new Point(160, 437);
        photoCountLabel.Name = StringTable.cho(-1115395994);
        photoCountLabel.Size = new Size(94, 22);
        photoCountLabel.TabIndex = 12;
        photoCountLabel.Text = StringTable.cho(-1115396028);
        photoCountLabel.TextAlign = ContentAlignment.MiddleLeft;

        // photoIndexLabel
        photoIndexLabel.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        photoIndexLabel.Location = new Point(160, 404);
        photoIndexLabel.Name = StringTable.cho(-1115396015);
        photoIndexLabel.Size = new Size(94, 22);
        photoIndexLabel.TabIndex = 11;
        photoIndexLabel.Text = StringTable.cho(-1115396028);
        photoIndexLabel.TextAlign = ContentAlignment.MiddleLeft;

        // photoTotalLabel
        photoTotalLabel.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        photoTotalLabel.Location = new Point(160, 371);
        photoTotalLabel.Name = StringTable.cho(-1115396054);
        photoTotalLabel.Size = new Size(94, 22);
        photoTotalLabel.TabIndex = 10;
        photoTotalLabel.Text = StringTable.cho(-1115396028);
        photoTotalLabel.TextAlign = ContentAlignment.MiddleLeft;

        // photoAuthorLabel
        photoAuthorLabel.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        photoAuthorLabel.Location = new Point(160, 338);
        photoAuthorLabel.Name = StringTable.cho(-1115396085);
        photoAuthorLabel.Size = new Size(94, 22);
        photoAuthorLabel.TabIndex = 9;
        photoAuthorLabel.Text = StringTable.cho(-1115396028);
        photoAuthorLabel.TextAlign = ContentAlignment.MiddleLeft;

        // photoLinkLabel
        photoLinkLabel.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        photoLinkLabel.Location = new Point(10, 437);
        photoLinkLabel.Name = StringTable.cho(-1115396122);
        photoLinkLabel.Size = new Size(133, 22);
        photoLinkLabel.TabIndex = 8;
        photoLinkLabel.Text = StringTable.cho(-1115396155);
        photoLinkLabel.TextAlign = ContentAlignment.MiddleRight;

        // photoTitleLabel
        photoTitleLabel.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        photoTitleLabel.Location = new Point(10, 404);
        photoTitleLabel.Name = StringTable.cho(-1115396135);
        photoTitleLabel.Size = new Size(133, 22);
        photoTitleLabel.TabIndex = 7;
        photoTitleLabel.Text = StringTable.cho(-1115396173);
        photoTitleLabel.TextAlign = ContentAlignment.MiddleRight;

        // photoNoteLabel
        photoNoteLabel.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        photoNoteLabel.Location = new Point(10, 371);
        photoNoteLabel.Name = StringTable.cho(-1115396222);
        photoNoteLabel.Size = new Size(133, 22);
        photoNoteLabel.TabIndex = 6;
        photoNoteLabel.Text = StringTable.cho(-1115396256);
        photoNoteLabel.TextAlign = ContentAlignment.MiddleRight;

        // photoSizeLabel
        photoSizeLabel.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        photoSizeLabel.Location = new Point(10, 338);
        photoSizeLabel.Name = StringTable.cho(-1115396233);
        photoSizeLabel.Size = new Size(133, 22);
        photoSizeLabel.TabIndex = 5;
        photoSizeLabel.Text = StringTable.cho(-1115396269);
        photoSizeLabel.TextAlign = ContentAlignment.MiddleRight;

        // aircraftPicture
        aircraftPicture.Image = ImageResources.LoadBitmap08();
        // (302 − 128) / 2 = 87 centers the 128×128 box in the panel's client width. No SizeMode is
        // set, so Normal applies. The LoadBitmap08 image is drawn from the top-left corner at its
        // own size and clipped to 128×128.
        aircraftPicture.Location = new Point(87, 20);
        aircraftPicture.Name = StringTable.cho(-1115396316);
        aircraftPicture.Size = new Size(128, 128);
        aircraftPicture.TabIndex = 4;
        aircraftPicture.TabStop = false;

        // photoCreditLabel
        photoCreditLabel.Font = new Font(StringTable.cho(-1115391055), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        // The four large labels share x 18 and width 267, which is close to centered in 302 ((302
        // − 267) / 2 ≈ 17.5), and MiddleCenter centers the text inside that span. They are
        // configured bottom to top, with photoCreditLabel lowest at y 267 and TabIndex running 3
        // down to 0.
        photoCreditLabel.Location = new Point(18, 267);
        photoCreditLabel.Name = StringTable.cho(-1115396350);
        photoCreditLabel.Size = new Size(267, 22);
        photoCreditLabel.TabIndex = 3;
        photoCreditLabel.Text = StringTable.cho(-1115396325);
        photoCreditLabel.TextAlign = ContentAlignment.MiddleCenter;

        // photoSourceLabel
        photoSourceLabel.Font = new Font(StringTable.cho(-1115391055), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        photoSourceLabel.Location = new Point(18, 230);
        photoSourceLabel.Name = StringTable.cho(-1115396373);
        photoSourceLabel.Size = new Size(267, 22);
        photoSourceLabel.TabIndex = 2;
        photoSourceLabel.Text = StringTable.cho(-1115396412);
        photoSourceLabel.TextAlign = ContentAlignment.MiddleCenter;

        // photoDateLabel
        photoDateLabel.Font = new Font(StringTable.cho(-1115391055), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        photoDateLabel.Location = new Point(18, 194);
        photoDateLabel.Name = StringTable.cho(-1115396389);
        photoDateLabel.Size = new Size(267, 22);
        photoDateLabel.TabIndex = 1;
        photoDateLabel.Text = StringTable.cho(-1115396425);
        photoDateLabel.TextAlign = ContentAlignment.MiddleCenter;

        // photoLicenseLabel
        photoLicenseLabel.Font = new Font(StringTable.cho(-1115391055), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        photoLicenseLabel.Location = new Point(18, 158);
        photoLicenseLabel.Name = StringTable.cho(-1115396467);
        photoLicenseLabel.Size = new Size(267, 22);
        photoLicenseLabel.TabIndex = 0;
        photoLicenseLabel.Text = StringTable.cho(-1115396505);
        photoLicenseLabel.TextAlign = ContentAlignment.MiddleCenter;

        // flightTab
        flightTab.Controls.Add(webPanel);
        flightTab.Controls.Add(mapPanel);
        flightTab.Controls.Add(webStatusPanel);
        flightTab.Controls.Add(colorPanel);
        // The children form a frame 952 px wide from x 15 to 967. colorPanel runs across the top
        // at y 12–72. webStatusPanel (x 15–402) and webPanel (x 408–967) sit side by side at y
        // 78–395. mapPanel runs across the bottom at y 401–487.
        flightTab.Location = new Point(4, 5);
        flightTab.Name = StringTable.cho(-1115394766);
        flightTab.Padding = new Padding(3);
        flightTab.Size = new Size(981, 500);
        flightTab.TabIndex = 1;
        flightTab.Text = StringTable.cho(-1115396492);

        // webPanel
        webPanel.Controls.Add(webBrowser);
        webPanel.Location = new Point(408, 78);
        webPanel.Name = StringTable.cho(-1115396539);
        webPanel.Padding = new Padding(10);
        webPanel.Size = new Size(559, 317);
        webPanel.TabIndex = 5;

        // webBrowser
        webBrowser.Dock = DockStyle.Fill;
        webBrowser.Location = new Point(10, 10);
        webBrowser.MinimumSize = new Size(20, 20);
        webBrowser.Name = StringTable.cho(-1115396520);
        webBrowser.ScrollBarsEnabled = false;
        webBrowser.Size = new Size(539, 297);
        webBrowser.TabIndex = 0;
        webBrowser.Url = new Uri(string.Empty, UriKind.Relative);

        // mapPanel
        mapPanel.Controls.Add(arrivalLabel);
        mapPanel.Controls.Add(altitudeLabel);
        mapPanel.Controls.Add(downloadPercentLabel);
        mapPanel.Controls.Add(downloadCountLabel);
        mapPanel.Controls.Add(downloadSizeLabel);
        mapPanel.Controls.Add(progressBar);
        mapPanel.Controls.Add(elapsedLabel);
        mapPanel.Controls.Add(userLabel);
        mapPanel.Controls.Add(statusMessageLabel);
        mapPanel.Controls.Add(portLabel);
        mapPanel.Controls.Add(airlineCountLabel);
        // The panel holds one row of labels at y 18 and a progress line at y 54–77. Each caption
        // has a fixed width and right alignment, and its value label starts where the caption
        // ends. userLabel 7 + 111 = 118 is elapsedLabel's x, portLabel 214 + 132 = 346 is
        // statusMessageLabel's, altitudeLabel 461 + 124 = 585 is arrivalLabel's, and
        // airlineCountLabel 687 + 147 = 834 meets downloadPercentLabel at 835.
        mapPanel.Location = new Point(15, 401);
        mapPanel.Name = StringTable.cho(-1115396555);
        mapPanel.Size = new Size(952, 86);
        mapPanel.TabIndex = 4;

        // arrivalLabel
        arrivalLabel.AutoSize = true;
        // An AutoSize label replaces the Size given here with its measured text size, so 54×19 is
        // only a starting box. It grows rightwards from its Location. A value must fit the gap
        // before the next caption, for example 461 − 346 = 115 px for statusMessageLabel, or it
        // runs over that caption.
        arrivalLabel.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        arrivalLabel.Location = new Point(585, 18);
        arrivalLabel.Name = StringTable.cho(-1115396600);
        arrivalLabel.Size = new Size(54, 19);
        arrivalLabel.TabIndex = 33;
        arrivalLabel.Text = StringTable.cho(-1115391621);

        // altitudeLabel
        altitudeLabel.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        altitudeLabel.Location = new Point(461, 18);
        altitudeLabel.Name = StringTable.cho(-1115396629);
        altitudeLabel.Size = new Size(124, 19);
        altitudeLabel.TabIndex = 32;
        altitudeLabel.Text = StringTable.cho(-1115392246);
        altitudeLabel.TextAlign = ContentAlignment.MiddleRight;

        // downloadPercentLabel
        downloadPercentLabel.AutoSize = true;
        downloadPercentLabel.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        downloadPercentLabel.Location = new Point(835, 18);
        downloadPercentLabel.Name = StringTable.cho(-1115396662);
        downloadPercentLabel.Size = new Size(54, 19);
        downloadPercentLabel.TabIndex = 31;
        downloadPercentLabel.Text = StringTable.cho(-1115391621);

        // downloadCountLabel
        downloadCountLabel.AutoSize = true;
        downloadCountLabel.Location = new Point(891, 58);
        downloadCountLabel.Name = StringTable.cho(-1115396692);
        downloadCountLabel.Size = new Size(40, 15);
        downloadCountLabel.TabIndex = 2;
        downloadCountLabel.Text = StringTable.cho(-1115396678);

        // downloadSizeLabel
        downloadSizeLabel.AutoSize = true;
        downloadSizeLabel.Location = new Point(7, 58);
        downloadSizeLabel.Name = StringTable.cho(-1115396729);
        downloadSizeLabel.Size = new Size(26, 15);
        downloadSizeLabel.TabIndex = 1;
        downloadSizeLabel.Text = StringTable.cho(-1115396718);

        // progressBar
        progressBar.BackColor = Color.FromArgb(244, 244, 244);
        progressBar.Location = new Point(35, 54);
        // The range is set to 0–100 and the value starts at 0, so a percentage can be assigned
        // directly. 35 + 854 = 889 leaves room for downloadSizeLabel at x 7 on the left and
        // downloadCountLabel at x 891 on the right, both at y 58 within the bar's 54–77 band.
        // ProgressBarColor is left as Color.Empty here.
        progressBar.Maximum = 100;
        progressBar.Minimum = 0;
        progressBar.Name = StringTable.cho(-1115396707);
        progressBar.ProgressBarColor = Color.Empty;
        progressBar.Size = new Size(854, 23);
        progressBar.TabIndex = 0;
        progressBar.Value = 0;

        // elapsedLabel
        elapsedLabel.AutoSize = true;
        elapsedLabel.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        elapsedLabel.Location = new Point(118, 18);
        elapsedLabel.Name = StringTable.cho(-1115396740);
        elapsedLabel.Size = new Size(54, 19);
        elapsedLabel.TabIndex = 14;
        elapsedLabel.Text = StringTable.cho(-1115391621);

        // userLabel
        userLabel.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        userLabel.Location = new Point(7, 18);
        userLabel.Name = StringTable.cho(-1115396772);
        userLabel.Size = new Size(111, 19);
        userLabel.TabIndex = 6;
        userLabel.Text = StringTable.cho(-1115396810);
        userLabel.TextAlign = ContentAlignment.MiddleRight;

        // statusMessageLabel
        statusMessageLabel.AutoSize = true;
        statusMessageLabel.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        statusMessageLabel.Location = new Point(346, 18);
        statusMessageLabel.Name = StringTable.cho(-1115396856);
        statusMessageLabel.Size = new Size(54, 19);
        statusMessageLabel.TabIndex = 15;
        statusMessageLabel.Text = StringTable.cho(-1115391621);

        // portLabel
        portLabel.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        portLabel.Location = new Point(214, 18);
        portLabel.Name = StringTable.cho(-1115396887);
        portLabel.Size = new Size(132, 19);
        portLabel.TabIndex = 7;
        portLabel.Text = StringTable.cho(-1115394232);
        portLabel.TextAlign = ContentAlignment.MiddleRight;

        // airlineCountLabel
        airlineCountLabel.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        airlineCountLabel.Location = new Point(687, 18);
        airlineCountLabel.Name = StringTable.cho(-1115396928);
        airlineCountLabel.Size = new Size(147, 19);
        airlineCountLabel.TabIndex = 23;
        airlineCountLabel.Text = StringTable.cho(-1115393268);
        airlineCountLabel.TextAlign = ContentAlignment.MiddleRight;

        // webStatusPanel
        webStatusPanel.Controls.Add(donatePicture);
        webStatusPanel.Controls.Add(githubPicture);
        webStatusPanel.Controls.Add(discordPicture);
        webStatusPanel.Controls.Add(websitePicture);
        webStatusPanel.Controls.Add(filterSettingLabel);
        webStatusPanel.Controls.Add(pathTextBox);
        webStatusPanel.Controls.Add(pathLabel);
        webStatusPanel.Controls.Add(backupPathTextBox);
        webStatusPanel.Controls.Add(hiddenLabel);
        webStatusPanel.Controls.Add(sortLabel);
        webStatusPanel.Controls.Add(dateFormatLabel);
        webStatusPanel.Controls.Add(languageLabel);
        webStatusPanel.Controls.Add(precisionLabel);
        webStatusPanel.Controls.Add(timeFormatLabel);
        webStatusPanel.Controls.Add(downloadSpeedLabel);
        webStatusPanel.Controls.Add(downloadEtaLabel);
        webStatusPanel.Controls.Add(airportCountLabel);
        webStatusPanel.Controls.Add(aircraftCountLabel);
        webStatusPanel.Controls.Add(lastUpdateLabel);
        webStatusPanel.Controls.Add(serverLabel);
        webStatusPanel.Controls.Add(versionInfoLabel);
        webStatusPanel.Controls.Add(buildInfoLabel);
        webStatusPanel.Controls.Add(remainingLabel);
        webStatusPanel.Controls.Add(totalLabel);
        webStatusPanel.Controls.Add(sourceLabel);
        webStatusPanel.Controls.Add(targetLabel);
        webStatusPanel.Controls.Add(hostLabel);
        webStatusPanel.Controls.Add(passwordLabel);
        webStatusPanel.Controls.Add(callsignLabel);
        webStatusPanel.Controls.Add(flightNumberLabel);
        webStatusPanel.Controls.Add(departureLabel);
        webStatusPanel.Controls.Add(webStatusLabel);
        // Two pairs of caption and value columns plus a lower block. Captions at x 4 are 102 wide
        // and right-aligned, ending at 106, with values from x 111. Captions at x 221 are 83 wide,
        // ending at 304, with values from x 310. Both use rows y 15, 42, 69, 96, 123 and 151.
        // Below them, filterSettingLabel (y 184), pathTextBox (202–245), pathLabel (248) and
        // backupPathTextBox (266–309) fit within the 317 px height.
        webStatusPanel.Location = new Point(15, 78);
        webStatusPanel.Name = StringTable.cho(-1115396900);
        webStatusPanel.Size = new Size(387, 317);
        webStatusPanel.TabIndex = 3;

        // donatePicture
        donatePicture.Cursor = Cursors.Hand;
        donatePicture.Image = ImageResources.LoadBitmap16();
        donatePicture.Location = new Point(189, 65);
        donatePicture.Name = StringTable.cho(-1115396941);
        donatePicture.Size = new Size(24, 22);
        donatePicture.TabIndex = 41;
        donatePicture.TabStop = false;
        // The four picture boxes here start hidden, each with a Hand cursor and its own Click
        // handler ready. They form a 2×2 block at x 162 and 189, y 37–88, inside the value column
        // that starts at x 111 on rows y 42 and 69. donatePicture and discordPicture load the same
        // bitmap (LoadBitmap16), as do githubPicture and websitePicture (LoadBitmap17).
        donatePicture.Visible = false;
        donatePicture.Click += OnDonatePictureClick;

        // githubPicture
        githubPicture.Cursor = Cursors.Hand;
        githubPicture.Image = ImageResources.LoadBitmap17();
        githubPicture.Location = new Point(162, 64);
        githubPicture.Name = StringTable.cho(-1115396975);
        githubPicture.Size = new Size(21, 24);
        githubPicture.TabIndex = 40;
        githubPicture.TabStop = false;
        githubPicture.Visible = false;
        githubPicture.Click += OnGithubPictureClick;

        // discordPicture
        discordPicture.Cursor = Cursors.Hand;
        discordPicture.Image = ImageResources.LoadBitmap16();
        discordPicture.Location = new Point(189, 38);
        discordPicture.Name = StringTable.cho(-1115397009);
        discordPicture.Size = new Size(24, 22);
        discordPicture.TabIndex = 39;
        discordPicture.TabStop = false;
        discordPicture.Visible = false;
        discordPicture.Click += OnDiscordPictureClick;

        // websitePicture
        websitePicture.Cursor = Cursors.Hand;
        websitePicture.Image = ImageResources.LoadBitmap17();
        websitePicture.Location = new Point(162, 37);
        websitePicture.Name = StringTable.cho(-1115397041);
        websitePicture.Size = new Size(21, 24);
        websitePicture.TabIndex = 38;
        websitePicture.TabStop = false;
        websitePicture.Visible = false;
        websitePicture.Click += OnWebsitePictureClick;

        // filterSettingLabel
        filterSettingLabel.AutoSize = true;
        filterSettingLabel.Location = new Point(16, 184);
        filterSettingLabel.Name = StringTable.cho(-1115397073);
        filterSettingLabel.Size = new Size(42, 15);
        filterSettingLabel.TabIndex = 37;
        filterSettingLabel.Text = StringTable.cho(-1115397115);

        // pathTextBox
        pathTextBox.BorderStyle = BorderStyle.None;
        pathTextBox.CharacterCasing = CharacterCasing.Upper;
        // Disabled, borderless and multiline, the box shows text but takes no focus or typing, so
        // its content can only come from code. CharacterCasing.Upper is set on this box only;
        // backupPathTextBox below does not set it.
        pathTextBox.Enabled = false;
        pathTextBox.Location = new Point(16, 202);
        pathTextBox.Multiline = true;
        pathTextBox.Name = StringTable.cho(-1115397104);
        pathTextBox.Size = new Size(355, 43);
        pathTextBox.TabIndex = 36;

        // pathLabel
        pathLabel.AutoSize = true;
        pathLabel.Location = new Point(16, 248);
        pathLabel.Name = StringTable.cho(-1115397142);
        pathLabel.Size = new Size(69, 15);
        pathLabel.TabIndex = 35;
        pathLabel.Text = StringTable.cho(-1115397179);

        // backupPathTextBox
        backupPathTextBox.BorderStyle = BorderStyle.None;
        backupPathTextBox.Enabled = false;
        backupPathTextBox.Location = new Point(16, 266);
        backupPathTextBox.Multiline = true;
        backupPathTextBox.Name = StringTable.cho(-1115397163);
        backupPathTextBox.Size = new Size(355, 43);
        backupPathTextBox.TabIndex = 34;

        // hiddenLabel
        hiddenLabel.AutoSize = true;
        hiddenLabel.Location = new Point(111, 151);
        hiddenLabel.Name = StringTable.cho(-1115397200);
        hiddenLabel.Size = new Size(42, 15);
        hiddenLabel.TabIndex = 33;
        hiddenLabel.Text = StringTable.cho(-1115391621);

        // sortLabel
        sortLabel.Location = new Point(4, 151);
        sortLabel.Name = StringTable.cho(-1115397233);
        sortLabel.Size = new Size(102, 15);
        sortLabel.TabIndex = 32;
        sortLabel.Text = StringTable.cho(-1115393866);
        sortLabel.TextAlign = ContentAlignment.MiddleRight;

        // dateFormatLabel
        dateFormatLabel.AutoSize = true;
        dateFormatLabel.Location = new Point(310, 96);
        dateFormatLabel.Name = StringTable.cho(-1115397272);
        dateFormatLabel.Size = new Size(42, 15);
        dateFormatLabel.TabIndex = 31;
        dateFormatLabel.Text = StringTable.cho(-1115391621);

        // languageLabel
        languageLabel.Location = new Point(221, 96);
        languageLabel.Name = StringTable.cho(-1115397305);
        languageLabel.Size = new Size(83, 15);
        languageLabel.TabIndex = 30;
        // Caption texts are shared through StringTable.cho entries. This label uses the same entry
        // as altitudeLabel and airlineCodeLabel, and many value labels across mapPanel,
        // webStatusPanel and airlinePanel start from one common entry. Editing a table entry
        // changes every control that reads it.
        languageLabel.Text = StringTable.cho(-1115392246);
        languageLabel.TextAlign = ContentAlignment.MiddleRight;

        // precisionLabel
        precisionLabel.AutoSize = true;
        precisionLabel.Location = new Point(310, 123);
        precisionLabel.Name = StringTable.cho(-1115397344);
        precisionLabel.Size = new Size(42, 15);
        precisionLabel.TabIndex = 29;
        precisionLabel.Text = StringTable.cho(-1115391621);

        // timeFormatLabel
        timeFormatLabel.Location = new Point(221, 123);
        timeFormatLabel.Name = StringTable.cho(-1115397367);
        timeFormatLabel.Size = new Size(83, 15);
        timeFormatLabel.TabIndex = 28;
        timeFormatLabel.Text = StringTable.cho(-1115397396);
        timeFormatLabel.TextAlign = ContentAlignment.MiddleRight;

        // downloadSpeedLabel
        downloadSpeedLabel.AutoSize = true;
        downloadSpeedLabel.Location = new Point(310, 151);
        downloadSpeedLabel.Name = StringTable.cho(-1115397440);
        downloadSpeedLabel.Size = new Size(42, 15);
        downloadSpeedLabel.TabIndex = 27;
        downloadSpeedLabel.Text = StringTable.cho(-1115391621);

        // downloadEtaLabel
        downloadEtaLabel.AutoSize = true;
        downloadEtaLabel.Location = new Point(310, 69);
        downloadEtaLabel.Name = StringTable.cho(-1115397471);
        downloadEtaLabel.Size = new Size(42, 15);
        downloadEtaLabel.TabIndex = 26;
        downloadEtaLabel.Text = StringTable.cho(-1115391621);

        // airportCountLabel
        airportCountLabel.AutoSize = true;
        airportCountLabel.Location = new Point(310, 42);
        airportCountLabel.Name = StringTable.cho(-1115397445);
        airportCountLabel.Size = new Size(42, 15);
        airportCountLabel.TabIndex = 25;
        airportCountLabel.Text = StringTable.cho(-1115391621);

        // aircraftCountLabel
        aircraftCountLabel.AutoSize = true;
        aircraftCountLabel.Location = new Point(310, 15);
        aircraftCountLabel.Name = StringTable.cho(-1115397483);
        aircraftCountLabel.Size = new Size(42, 15);
        aircraftCountLabel.TabIndex = 24;
        aircraftCountLabel.Text = StringTable.cho(-1115391621);

        // lastUpdateLabel
        lastUpdateLabel.Location = new Point(221, 151);
        lastUpdateLabel.Name = StringTable.cho(-1115397517);
        lastUpdateLabel.Size = new Size(83, 15);
        lastUpdateLabel.TabIndex = 19;
        lastUpdateLabel.Text = StringTable.cho(-1115397554);
        lastUpdateLabel.TextAlign = ContentAlignment.MiddleRight;

        // serverLabel
        serverLabel.Location = new Point(221, 69);
        serverLabel.Name = StringTable.cho(-1115397595);
        serverLabel.Size = new Size(83, 15);
        serverLabel.TabIndex = 18;
        serverLabel.Text = StringTable.cho(-1115397571);
        serverLabel.TextAlign = ContentAlignment.MiddleRight;

        // versionInfoLabel
        versionInfoLabel.Location = new Point(221, 42);
        versionInfoLabel.Name = StringTable.cho(-1115397619);
        versionInfoLabel.Size = new Size(83, 15);
        versionInfoLabel.TabIndex = 17;
        versionInfoLabel.Text = StringTable.cho(-1115397659);
        versionInfoLabel.TextAlign = ContentAlignment.MiddleRight;

        // buildInfoLabel
        buildInfoLabel.Location = new Point(221, 15);
        buildInfoLabel.Name = StringTable.cho(-1115397643);
        buildInfoLabel.Size = new Size(83, 15);
        buildInfoLabel.TabIndex = 16;
        buildInfoLabel.Text = StringTable.cho(-1115391988);
        buildInfoLabel.TextAlign = ContentAlignment.MiddleRight;

        // remainingLabel
        remainingLabel.AutoSize = true;
        remainingLabel.Location = new Point(111, 123);
        remainingLabel.Name = StringTable.cho(-1115397679);
        remainingLabel.Size = new Size(42, 15);
        remainingLabel.TabIndex = 12;
        remainingLabel.Text = StringTable.cho(-1115391621);

        // totalLabel
        totalLabel.AutoSize = true;
        totalLabel.Location = new Point(111, 96);
        totalLabel.Name = StringTable.cho(-1115397719);
        totalLabel.Size = new Size(42, 15);
        totalLabel.TabIndex = 11;
        totalLabel.Text = StringTable.cho(-1115391621);

        // sourceLabel
        sourceLabel.AutoSize = true;
        sourceLabel.Location = new Point(111, 69);
        sourceLabel.Name = StringTable.cho(-1115397756);
        sourceLabel.Size = new Size(42, 15);
        sourceLabel.TabIndex = 10;
        sourceLabel.Text = StringTable.cho(-1115391621);

        // targetLabel
        targetLabel.AutoSize = true;
        targetLabel.Location = new Point(111, 42);
        targetLabel.Name = StringTable.cho(-1115397790);
        targetLabel.Size = new Size(42, 15);
        targetLabel.TabIndex = 9;
        targetLabel.Text = StringTable.cho(-1115391621);

        // hostLabel
        hostLabel.AutoSize = true;
        hostLabel.Location = new Point(111, 15);
        hostLabel.Name = StringTable.cho(-1115397822);
        hostLabel.Size = new Size(42, 15);
        hostLabel.TabIndex = 8;
        hostLabel.Text = StringTable.cho(-1115391621);

        // passwordLabel
        passwordLabel.Location = new Point(4, 123);
        passwordLabel.Name = StringTable.cho(-1115397853);
        passwordLabel.Size = new Size(102, 15);
        passwordLabel.TabIndex = 4;
        passwordLabel.Text = StringTable.cho(-1115397831);
        passwordLabel.TextAlign = ContentAlignment.MiddleRight;

        // callsignLabel
        callsignLabel.Location = new Point(4, 96);
        callsignLabel.Name = StringTable.cho(-1115397884);
        callsignLabel.Size = new Size(102, 15);
        callsignLabel.TabIndex = 3;
        callsignLabel.Text = StringTable.cho(-1115397919);
        callsignLabel.TextAlign = ContentAlignment.MiddleRight;

        // flightNumberLabel
        flightNumberLabel.Location = new Point(4, 69);
        flightNumberLabel.Name = StringTable.cho(-1115397901);
        flightNumberLabel.Size = new Size(102, 15);
        flightNumberLabel.TabIndex = 2;
        flightNumberLabel.Text = StringTable.cho(-1115392322);
        flightNumberLabel.TextAlign = ContentAlignment.MiddleRight;

        // departureLabel
        departureLabel.Location = new Point(4, 42);
        departureLabel.Name = StringTable.cho(-1115397941);
        departureLabel.Size = new Size(102, 15);
        departureLabel.TabIndex = 1;
        departureLabel.Text = StringTable.cho(-1115392406);
        departureLabel.TextAlign = ContentAlignment.MiddleRight;

        // webStatusLabel
        webStatusLabel.Location = new Point(4, 15);
        webStatusLabel.Name = StringTable.cho(-1115397979);
        webStatusLabel.Size = new Size(102, 15);
        webStatusLabel.TabIndex = 0;
        webStatusLabel.Text = StringTable.cho(-1115392448);
        webStatusLabel.TextAlign = ContentAlignment.MiddleRight;

        // colorPanel
        colorPanel.Controls.Add(exportButton);
        colorPanel.Controls.Add(importButton);
        colorPanel.Controls.Add(backupButton);
        colorPanel.Controls.Add(restoreButton);
        colorPanel.Controls.Add(reloadDataButton);
        // Five 140 px buttons at x 21, 214, 407, 600 and 793, 193 px apart. 793 + 140 = 933 leaves
        // 19 px at the right of the 952 px panel, against 21 px at the left. All five start
        // disabled, so none of their Click handlers can fire until code enables them.
        colorPanel.Location = new Point(15, 12);
        colorPanel.Name = StringTable.cho(-1115398016);
        colorPanel.Size = new Size(952, 60);
        colorPanel.TabIndex = 2;

        // exportButton
        exportButton.Anchor = AnchorStyles.Bottom;
        exportButton.Enabled = false;
        exportButton.FlatAppearance.BorderSize = 0;
        exportButton.FlatStyle = FlatStyle.Flat;
        exportButton.Font = new Font(StringTable.cho(-1115391055), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        exportButton.Location = new Point(793, 10);
        exportButton.Margin = new Padding(4);
        exportButton.Name = StringTable.cho(-1115397993);
        exportButton.Size = new Size(140, 40);
        exportButton.TabIndex = 14;
        exportButton.Text = StringTable.cho(-1115398027);
        // UseVisualStyleBackColor false lets a BackColor assigned later show on these flat
        // buttons. None is set here, so until then they inherit the ambient back color from their
        // parent.
        exportButton.UseVisualStyleBackColor = false;
        exportButton.Click += OnExportClick;

        // importButton
        importButton.Anchor = AnchorStyles.Bottom;
        importButton.Enabled = false;
        importButton.FlatAppearance.BorderSize = 0;
        importButton.FlatStyle = FlatStyle.Flat;
        importButton.Font = new Font(StringTable.cho(-1115391055), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        importButton.Location = new Point(600, 10);
        importButton.Margin = new Padding(4);
        importButton.Name = StringTable.cho(-1115398073);
        importButton.Size = new Size(140, 40);
        importButton.TabIndex = 13;
        importButton.Text = StringTable.cho(-1115398049);
        importButton.UseVisualStyleBackColor = false;
        importButton.Click += OnImportClick;

        // backupButton
        backupButton.Anchor = AnchorStyles.Bottom;
        backupButton.Enabled = false;
        backupButton.FlatAppearance.BorderSize = 0;
        backupButton.FlatStyle = FlatStyle.Flat;
        backupButton.Font = new Font(StringTable.cho(-1115391055), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        backupButton.Location = new Point(407, 10);
        backupButton.Margin = new Padding(4);
        backupButton.Name = StringTable.cho(-1115398104);
        backupButton.Size = new Size(140, 40);
        backupButton.TabIndex = 12;
        backupButton.Text = StringTable.cho(-1115398141);
        backupButton.UseVisualStyleBackColor = false;
        backupButton.Click += OnBackupClick;

        // restoreButton
        restoreButton.Anchor = AnchorStyles.Bottom;
        restoreButton.Enabled = false;
        restoreButton.FlatAppearance.BorderSize = 0;
        restoreButton.FlatStyle = FlatStyle.Flat;
        restoreButton.Font = new Font(StringTable.cho(-1115391055), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        restoreButton.Location = new Point(214, 10);
        restoreButton.Margin = new Padding(4);
        restoreButton.Name = StringTable.cho(-1115398129);
        restoreButton.Size = new Size(140, 40);
        restoreButton.TabIndex = 11;
        restoreButton.Text = StringTable.cho(-1115398166);
        restoreButton.UseVisualStyleBackColor = false;
        restoreButton.Click += OnRestoreClick;

        // reloadDataButton
        reloadDataButton.Anchor = AnchorStyles.Bottom;
        reloadDataButton.Enabled = false;
        reloadDataButton.FlatAppearance.BorderSize = 0;
        reloadDataButton.FlatStyle = FlatStyle.Flat;
        reloadDataButton.Font = new Font(StringTable.cho(-1115391055), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        reloadDataButton.Location = new Point(21, 10);
        reloadDataButton.Margin = new Padding(4);
        reloadDataButton.Name = StringTable.cho(-1115398147);
        reloadDataButton.Size = new Size(140, 40);
        reloadDataButton.TabIndex = 10;
        reloadDataButton.Text = StringTable.cho(-1115398182);
        reloadDataButton.UseVisualStyleBackColor = false;
        reloadDataButton.Click += OnReloadDataClick;

        // chatTab
        chatTab.Controls.Add(searchButton);
        chatTab.Controls.Add(searchPanel);
        chatTab.Controls.Add(airportPanel);
        chatTab.Controls.Add(aircraftPanel);
        // The stack runs from top to bottom. aircraftPanel (y 12–216) holds airportGrid, and
        // airportPanel (y 222–448) holds filterTextBox. Then searchPanel (x 15–820) and
        // searchButton (x 827–967) sit side by side at y 455. The page's 10 px padding does not
        // move these children, because they use fixed Locations, not docking.
        chatTab.Location = new Point(4, 5);
        chatTab.Name = StringTable.cho(-1115398225);
        chatTab.Padding = new Padding(10);
        chatTab.Size = new Size(981, 500);
        chatTab.TabIndex = 6;
        chatTab.Text = StringTable.cho(-1115398272);
        chatTab.UseVisualStyleBackColor = true;

        // searchButton
        searchButton.Anchor = AnchorStyles.Bottom;
        // A DialogResult other than None on a button makes each click also set the form's
        // DialogResult to OK. That closes a form shown with ShowDialog, but leaves a form shown
        // with Show open. The same setting appears on clearFilterButton, applyFilterButton and
        // scheduleRefreshButton.
        searchButton.DialogResult = DialogResult.OK;
        searchButton.Enabled = false;
        searchButton.FlatAppearance.BorderSize = 0;
        searchButton.FlatStyle = FlatStyle.Flat;
        searchButton.Font = new Font(StringTable.cho(-1115391055), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        searchButton.Location = new Point(827, 455);
        searchButton.Margin = new Padding(4);
        searchButton.Name = StringTable.cho(-1115398255);
        searchButton.Size = new Size(140, 35);
        searchButton.TabIndex = 53;
        searchButton.Text = StringTable.cho(-1115398298);
        searchButton.UseVisualStyleBackColor = false;
        // searchButton starts disabled, so OnSearchClick runs only after code enables it, normally
        // together with searchTextBox, which is also disabled.
        searchButton.Click += OnSearchClick;

        // searchPanel
        searchPanel.Controls.Add(searchTextBox);
        searchPanel.Location = new Point(15, 455);
        searchPanel.Name = StringTable.cho(-1115398285);
        searchPanel.Size = new Size(805, 36);
        searchPanel.TabIndex = 52;

        // searchTextBox
        searchTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        searchTextBox.BorderStyle = BorderStyle.None;
        searchTextBox.Enabled = false;
        searchTextBox.Font = new Font(StringTable.cho(-1115391055), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        searchTextBox.Location = new Point(20, 6);
        searchTextBox.Name = StringTable.cho(-1115398329);
        searchTextBox.Size = new Size(765, 23);
        searchTextBox.TabIndex = 0;
        // While disabled, the box raises no KeyDown, so OnSearchKeyDown is inert at start. 20 +
        // 765 = 785 leaves 20 px on each side within the 805 px panel, and the four-side anchor
        // keeps those margins if the panel is resized.
        searchTextBox.KeyDown += OnSearchKeyDown;

        // airportPanel
        airportPanel.Controls.Add(filterTextBox);
        airportPanel.Location = new Point(15, 222);
        airportPanel.Name = StringTable.cho(-1115398368);
        airportPanel.Padding = new Padding(10, 10, 0, 10);
        airportPanel.Size = new Size(952, 226);
        airportPanel.TabIndex = 3;

        // filterTextBox
        filterTextBox.BackColor = Color.FromArgb(236, 237, 241);
        filterTextBox.BorderStyle = BorderStyle.None;
        // Docked Fill inside airportPanel's padding (10 left, 10 top, 0 right, 10 bottom), the box
        // gets 952 − 10 = 942 wide and 226 − 20 = 206 high, as its Size states. It is read-only
        // and multiline with a vertical scroll bar, so users can select and copy but not edit. Its
        // font comes from a different StringTable.cho entry than the rest of the form.
        filterTextBox.Dock = DockStyle.Fill;
        filterTextBox.Font = new Font(StringTable.cho(-1115390332), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        filterTextBox.ForeColor = Color.FromArgb(78, 78, 78);
        filterTextBox.Location = new Point(10, 10);
        filterTextBox.Multiline = true;
        filterTextBox.Name = StringTable.cho(-1115398348);
        filterTextBox.ReadOnly = true;
        filterTextBox.ScrollBars = ScrollBars.Vertical;
        filterTextBox.Size = new Size(942, 206);
        filterTextBox.TabIndex = 75;

        // aircraftPanel
        aircraftPanel.Controls.Add(airportGrid);
        aircraftPanel.Location = new Point(15, 12);
        aircraftPanel.Name = StringTable.cho(-1115398383);
        aircraftPanel.Size = new Size(952, 204);
        aircraftPanel.TabIndex = 2;

        // airportGrid
        airportGrid.AllowUserToAddRows = false;
        airportGrid.AllowUserToDeleteRows = false;
        airportGrid.AllowUserToResizeColumns = false;
        airportGrid.AllowUserToResizeRows = false;
        airportGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        airportGrid.BackgroundColor = Color.FromArgb(236, 237, 241);
        airportGrid.BorderStyle = BorderStyle.None;
        airportGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        airportHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        airportHeaderStyle.Font = new Font(StringTable.cho(-1115391055), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        airportHeaderStyle.WrapMode = DataGridViewTriState.True;
        airportGrid.ColumnHeadersDefaultCellStyle = airportHeaderStyle;
        airportGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        // The seven fill weights add up to about 700. By weight alone, 952 px would give
        // colAltitude about 81 px and colSpeed about 87, both under their 100 px minimums, so
        // those two are held at 100. The other 752 px are split by the remaining weights (about
        // 576): roughly 261 for colNotes, 196 for colCargo, 113 for colPilot, 94 for colWeight and
        // 89 for colHeading, less a share for any scroll bar.
        airportGrid.Columns.AddRange(new DataGridViewColumn[] { colNotes, colPilot, colAltitude, colSpeed, colHeading, colWeight, colCargo });
        airportGrid.Dock = DockStyle.Fill;
        airportGrid.EnableHeadersVisualStyles = false;
        airportGrid.GridColor = SystemColors.Window;
        airportGrid.Location = new Point(0, 0);
        airportGrid.MultiSelect = false;
        airportGrid.Name = StringTable.cho(-1115398427);
        airportGrid.ReadOnly = true;
        airportGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        airportRowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        airportRowHeaderStyle.Font = new Font(StringTable.cho(-1115391055), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        airportRowHeaderStyle.WrapMode = DataGridViewTriState.True;
        airportGrid.RowHeadersDefaultCellStyle = airportRowHeaderStyle;
        airportGrid.RowHeadersVisible = false;
        airportGrid.ScrollBars = ScrollBars.Vertical;
        airportGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        airportGrid.Size = new Size(952, 204);
        airportGrid.TabIndex = 78;
        // SelectionChanged is raised for code-driven changes too, such as rows being added,
        // removed or cleared, not only for user clicks. OnAirportGridSelectionChanged can
        // therefore run while the grid has no selected row, or while it is being filled.
        airportGrid.SelectionChanged += OnAirportGridSelectionChanged;

        // colNotes
        colNotes.FillWeight = 200f;
        colNotes.HeaderText = StringTable.cho(-1115398459);
        colNotes.MinimumWidth = 180;
        colNotes.Name = StringTable.cho(-1115398447);
        colNotes.ReadOnly = true;

        // colPilot
        colPilot.FillWeight = 86.60489f;
        colPilot.HeaderText = StringTable.cho(-1115398467);
        colPilot.MinimumWidth = 100;
        colPilot.Name = StringTable.cho(-1115398518);
        colPilot.ReadOnly = true;

        // colAltitude
        colAltitude.FillWeight = 59.60605f;
        colAltitude.HeaderText = StringTable.cho(-1115398529);
        colAltitude.MinimumWidth = 100;
        colAltitude.Name = StringTable.cho(-1115398577);
        colAltitude.ReadOnly = true;

        // colSpeed
        colSpeed.FillWeight = 64.04682f;
        colSpeed.HeaderText = StringTable.cho(-1115398593);
        colSpeed.MinimumWidth = 100;
        colSpeed.Name = StringTable.cho(-1115398643);
        colSpeed.ReadOnly = true;

        // colHeading
        colHeading.FillWeight = 68.06467f;
        colHeading.HeaderText = StringTable.cho(-1115398661);
        colHeading.MinimumWidth = 32;
        colHeading.Name = StringTable.cho(-1115398716);
        colHeading.ReadOnly = true;

        // colWeight
        colWeight.FillWeight = 71.69986f;
        colWeight.HeaderText = StringTable.cho(-1115398728);
        colWeight.MinimumWidth = 80;
        colWeight.Name = StringTable.cho(-1115398779);
        colWeight.ReadOnly = true;

        // colCargo
        colCargo.FillWeight = 149.9777f;
        colCargo.HeaderText = StringTable.cho(-1115398787);
        colCargo.MinimumWidth = 100;
        colCargo.Name = StringTable.cho(-1115398839);
        colCargo.ReadOnly = true;

        // dataTab
        dataTab.Controls.Add(filterPanel);
        dataTab.Controls.Add(aircraftListPanel);
        dataTab.Controls.Add(airlinePanel);
        dataTab.Controls.Add(clearFilterButton);
        dataTab.Controls.Add(applyFilterButton);
        // filterPanel (x 15–816, y 12–45) and applyFilterButton (x 826–966) share the top row.
        // aircraftListPanel with aircraftGrid fills y 52–430. airlinePanel (x 15–816, y 437–486)
        // sits beside clearFilterButton (x 827–967, y 444–479).
        dataTab.Location = new Point(4, 5);
        dataTab.Name = StringTable.cho(-1115394743);
        dataTab.Size = new Size(981, 500);
        dataTab.TabIndex = 2;
        dataTab.Text = StringTable.cho(-1115398853);
        dataTab.UseVisualStyleBackColor = true;

        // filterPanel
        filterPanel.Controls.Add(unitComboBox);
        filterPanel.Controls.Add(unitLabel);
        filterPanel.Controls.Add(countryComboBox);
        filterPanel.Controls.Add(countryLabel);
        filterPanel.Controls.Add(regionComboBox);
        filterPanel.Controls.Add(regionLabel);
        // The panel and each of its three combo boxes start disabled. A control is usable only
        // when it and every parent are enabled, so making the combo boxes usable later takes both
        // this panel's Enabled and their own set to true.
        filterPanel.Enabled = false;
        filterPanel.Location = new Point(15, 12);
        filterPanel.Name = StringTable.cho(-1115398904);
        filterPanel.Size = new Size(801, 33);
        filterPanel.TabIndex = 91;

        // unitComboBox
        unitComboBox.Enabled = false;
        unitComboBox.FlatStyle = FlatStyle.Flat;
        unitComboBox.Font = new Font(StringTable.cho(-1115391055), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        unitComboBox.FormattingEnabled = true;
        // Each combo box is 160 px wide, with its right-aligned caption ending just before it:
        // regionLabel 4 + 89 = 93 before x 94, countryLabel 260 + 100 = 360 before x 363, and
        // unitLabel 529 + 101 = 630 before x 632. None is given items or a selection handler in
        // this method.
        unitComboBox.Location = new Point(632, 5);
        unitComboBox.Name = StringTable.cho(-1115398941);
        unitComboBox.Size = new Size(160, 23);
        unitComboBox.TabIndex = 94;

        // unitLabel
        unitLabel.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        unitLabel.Location = new Point(529, 7);
        unitLabel.Name = StringTable.cho(-1115398971);
        unitLabel.Size = new Size(101, 19);
        unitLabel.TabIndex = 93;
        unitLabel.Text = StringTable.cho(-1115392217);
        unitLabel.TextAlign = ContentAlignment.MiddleRight;

        // countryComboBox
        countryComboBox.Enabled = false;
        countryComboBox.FlatStyle = FlatStyle.Flat;
        countryComboBox.Font = new Font(StringTable.cho(-1115391055), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        countryComboBox.FormattingEnabled = true;
        countryComboBox.Location = new Point(363, 5);
        countryComboBox.Name = StringTable.cho(-1115398999);
        countryComboBox.Size = new Size(160, 23);
        countryComboBox.TabIndex = 92;

        // countryLabel
        countryLabel.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        countryLabel.Location = new Point(260, 7);
        countryLabel.Name = StringTable.cho(-1115399032);
        countryLabel.Size = new Size(100, 19);
        countryLabel.TabIndex = 91;
        countryLabel.Text = StringTable.cho(-1115394033);
        countryLabel.TextAlign = ContentAlignment.MiddleRight;

        // regionComboBox
        regionComboBox.Enabled = false;
        regionComboBox.FlatStyle = FlatStyle.Flat;
        regionComboBox.Font = new Font(StringTable.cho(-1115391055), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        regionComboBox.FormattingEnabled = true;
        regionComboBox.Location = new Point(94, 5);
        regionComboBox.Name = StringTable.cho(-1115399059);
        regionComboBox.Size = new Size(160, 23);
        regionComboBox.TabIndex = 90;

        // regionLabel
        regionLabel.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        regionLabel.Location = new Point(4, 7);
        regionLabel.Name = StringTable.cho(-1115399090);
        regionLabel.Size = new Size(89, 19);
        regionLabel.TabIndex = 89;
        regionLabel.Text = StringTable.cho(-1115399115);
        regionLabel.TextAlign = ContentAlignment.MiddleRight;

        // aircraftListPanel
        aircraftListPanel.Controls.Add(aircraftGrid);
        aircraftListPanel.Location = new Point(15, 52);
        aircraftListPanel.Name = StringTable.cho(-1115399161);
        aircraftListPanel.Size = new Size(952, 378);
        aircraftListPanel.TabIndex = 90;

        // aircraftGrid
        aircraftGrid.AllowUserToAddRows = false;
        aircraftGrid.AllowUserToDeleteRows = false;
        aircraftGrid.AllowUserToResizeColumns = false;
        aircraftGrid.AllowUserToResizeRows = false;
        aircraftGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        aircraftGrid.BackgroundColor = Color.FromArgb(236, 237, 241);
        aircraftGrid.BorderStyle = BorderStyle.None;
        aircraftGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        aircraftHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        aircraftHeaderStyle.Font = new Font(StringTable.cho(-1115391055), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        aircraftHeaderStyle.WrapMode = DataGridViewTriState.True;
        aircraftGrid.ColumnHeadersDefaultCellStyle = aircraftHeaderStyle;
        aircraftGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        // Index 0 is colPax, which is hidden. For the five visible columns, a weight of 10 out of
        // about 108 gives about 88 px of 952, which is under each of the four 10-weight minimums.
        // Those columns therefore stay at 100, 150, 275 and 275, and colStand takes the remaining
        // 952 − 800 = 152 px, less any scroll bar.
        aircraftGrid.Columns.AddRange(new DataGridViewColumn[] { colPax, colRoute, colGate, colTerminal, colRunway, colStand });
        aircraftGrid.Dock = DockStyle.Fill;
        // Disabled at start, so users cannot select rows and OnAircraftGridMouseClick cannot fire
        // until code enables the grid.
        aircraftGrid.Enabled = false;
        aircraftGrid.EnableHeadersVisualStyles = false;
        aircraftGrid.GridColor = SystemColors.Window;
        aircraftGrid.Location = new Point(0, 0);
        aircraftGrid.MultiSelect = false;
        aircraftGrid.Name = StringTable.cho(-1115399138);
        aircraftGrid.ReadOnly = true;
        aircraftGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        aircraftRowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        aircraftRowHeaderStyle.Font = new Font(StringTable.cho(-1115391055), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        aircraftRowHeaderStyle.WrapMode = DataGridViewTriState.True;
        aircraftGrid.RowHeadersDefaultCellStyle = aircraftRowHeaderStyle;
        aircraftGrid.RowHeadersVisible = false;
        aircraftGrid.ScrollBars = ScrollBars.Vertical;
        aircraftGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        aircraftGrid.Size = new Size(952, 378);
        aircraftGrid.TabIndex = 85;
        aircraftGrid.MouseClick += OnAircraftGridMouseClick;

        // colPax
        colPax.HeaderText = StringTable.cho(-1115395574);
        colPax.Name = StringTable.cho(-1115399171);
        colPax.ReadOnly = true;
        colPax.Visible = false;

        // colRoute
        colRoute.FillWeight = 10f;
        colRoute.HeaderText = StringTable.cho(-1115398467);
        colRoute.MinimumWidth = 100;
        colRoute.Name = StringTable.cho(-1115399263);
        colRoute.ReadOnly = true;

        // colGate
        colGate.FillWeight = 10f;
        colGate.HeaderText = StringTable.cho(-1115399279);
        colGate.MinimumWidth = 150;
        colGate.Name = StringTable.cho(-1115399266);
        colGate.ReadOnly = true;

        // colTerminal
        colTerminal.FillWeight = 10f;
        colTerminal.HeaderText = StringTable.cho(-1115398529);
        colTerminal.MinimumWidth = 275;
        colTerminal.Name = StringTable.cho(-1115399350);
        colTerminal.ReadOnly = true;

        // colRunway
        colRunway.FillWeight = 10f;
        colRunway.HeaderText = StringTable.cho(-1115398593);
        colRunway.MinimumWidth = 275;
        colRunway.Name = StringTable.cho(-1115399367);
        colRunway.ReadOnly = true;

        // colStand
        colStand.FillWeight = 68.06467f;
        colStand.HeaderText = StringTable.cho(-1115399454);
        colStand.MinimumWidth = 100;
        colStand.Name = StringTable.cho(-1115399436);
        colStand.ReadOnly = true;

        // airlinePanel
        airlinePanel.BorderStyle = BorderStyle.FixedSingle;
        airlinePanel.Controls.Add(airlineNameLabel);
        airlinePanel.Controls.Add(airlineCodeLabel);
        airlinePanel.Controls.Add(airlineIcaoLabel);
        airlinePanel.Controls.Add(airlineCountryLabel);
        airlinePanel.Controls.Add(fleetCountLabel);
        airlinePanel.Controls.Add(aircraftTypeLabel);
        airlinePanel.Controls.Add(manufacturerLabel);
        airlinePanel.Controls.Add(engineLabel);
        airlinePanel.Controls.Add(seatsLabel);
        airlinePanel.Controls.Add(rangeLabel);
        airlinePanel.Controls.Add(speedLabel);
        airlinePanel.Controls.Add(weightLabel);
        airlinePanel.Controls.Add(wingspanLabel);
        airlinePanel.Controls.Add(lengthLabel);
        airlinePanel.Controls.Add(heightLabel);
        airlinePanel.Controls.Add(registrationLabel);
        // Eight caption and value pairs: six spread across rows y 6 and 29, and two at y 16 at the
        // outer ends. Each right-aligned caption ends just before its auto-sized value. For
        // example, registrationLabel 3 + 98 = 101 sits before heightLabel at 106, rangeLabel 154 +
        // 117 = 271 before seatsLabel at 276, aircraftTypeLabel 502 + 81 = 583 before
        // fleetCountLabel at 588, and airlineCodeLabel 636 + 107 = 743 before airlineNameLabel at
        // 749.
        airlinePanel.Location = new Point(15, 437);
        airlinePanel.Name = StringTable.cho(-1115399518);
        airlinePanel.Size = new Size(801, 49);
        airlinePanel.TabIndex = 89;

        // airlineNameLabel
        airlineNameLabel.AutoSize = true;
        airlineNameLabel.Location = new Point(749, 16);
        airlineNameLabel.Name = StringTable.cho(-1115399491);
        airlineNameLabel.Size = new Size(42, 15);
        airlineNameLabel.TabIndex = 116;
        airlineNameLabel.Text = StringTable.cho(-1115391621);

        // airlineCodeLabel
        airlineCodeLabel.Location = new Point(636, 16);
        airlineCodeLabel.Name = StringTable.cho(-1115399523);
        airlineCodeLabel.Size = new Size(107, 15);
        airlineCodeLabel.TabIndex = 115;
        airlineCodeLabel.Text = StringTable.cho(-1115392246);
        airlineCodeLabel.TextAlign = ContentAlignment.MiddleRight;

        // airlineIcaoLabel
        airlineIcaoLabel.AutoSize = true;
        airlineIcaoLabel.Location = new Point(588, 29);
        airlineIcaoLabel.Name = StringTable.cho(-1115399558);
        airlineIcaoLabel.Size = new Size(42, 15);
        airlineIcaoLabel.TabIndex = 114;
        airlineIcaoLabel.Text = StringTable.cho(-1115391621);

        // airlineCountryLabel
        airlineCountryLabel.Location = new Point(502, 29);
        airlineCountryLabel.Name = StringTable.cho(-1115399587);
        airlineCountryLabel.Size = new Size(81, 15);
        airlineCountryLabel.TabIndex = 113;
        airlineCountryLabel.Text = StringTable.cho(-1115399623);
        airlineCountryLabel.TextAlign = ContentAlignment.MiddleRight;

        // fleetCountLabel
        fleetCountLabel.AutoSize = true;
        fleetCountLabel.Location = new Point(588, 6);
        fleetCountLabel.Name = StringTable.cho(-1115399675);
        fleetCountLabel.Size = new Size(42, 15);
        fleetCountLabel.TabIndex = 112;
        fleetCountLabel.Text = StringTable.cho(-1115391621);

        // aircraftTypeLabel
        aircraftTypeLabel.Location = new Point(502, 6);
        aircraftTypeLabel.Name = StringTable.cho(-1115399706);
        aircraftTypeLabel.Size = new Size(81, 15);
        aircraftTypeLabel.TabIndex = 111;
        aircraftTypeLabel.Text = StringTable.cho(-1115399623);
        aircraftTypeLabel.TextAlign = ContentAlignment.MiddleRight;

        // manufacturerLabel
        manufacturerLabel.AutoSize = true;
        manufacturerLabel.Location = new Point(276, 29);
        manufacturerLabel.Name = StringTable.cho(-1115399742);
        manufacturerLabel.Size = new Size(42, 15);
        manufacturerLabel.TabIndex = 110;
        manufacturerLabel.Text = StringTable.cho(-1115391621);

        // engineLabel
        engineLabel.Location = new Point(154, 29);
        engineLabel.Name = StringTable.cho(-1115399772);
        engineLabel.Size = new Size(117, 15);
        engineLabel.TabIndex = 109;
        engineLabel.Text = StringTable.cho(-1115397554);
        engineLabel.TextAlign = ContentAlignment.MiddleRight;

        // seatsLabel
        seatsLabel.AutoSize = true;
        seatsLabel.Location = new Point(276, 6);
        seatsLabel.Name = StringTable.cho(-1115399745);
        seatsLabel.Size = new Size(42, 15);
        seatsLabel.TabIndex = 108;
        seatsLabel.Text = StringTable.cho(-1115391621);

        // rangeLabel
        rangeLabel.Location = new Point(154, 6);
        rangeLabel.Name = StringTable.cho(-1115399831);
        rangeLabel.Size = new Size(117, 15);
        rangeLabel.TabIndex = 107;
        rangeLabel.Text = StringTable.cho(-1115397396);
        rangeLabel.TextAlign = ContentAlignment.MiddleRight;

        // speedLabel
        speedLabel.AutoSize = true;
        speedLabel.Location = new Point(444, 29);
        speedLabel.Name = StringTable.cho(-1115399864);
        speedLabel.Size = new Size(42, 15);
        speedLabel.TabIndex = 106;
        speedLabel.Text = StringTable.cho(-1115391621);

        // weightLabel
        weightLabel.Location = new Point(348, 29);
        weightLabel.Name = StringTable.cho(-1115399893);
        weightLabel.Size = new Size(91, 15);
        weightLabel.TabIndex = 105;
        weightLabel.Text = StringTable.cho(-1115394033);
        weightLabel.TextAlign = ContentAlignment.MiddleRight;

        // wingspanLabel
        wingspanLabel.AutoSize = true;
        wingspanLabel.Location = new Point(444, 6);
        wingspanLabel.Name = StringTable.cho(-1115399929);
        wingspanLabel.Size = new Size(42, 15);
        wingspanLabel.TabIndex = 104;
        wingspanLabel.Text = StringTable.cho(-1115391621);

        // lengthLabel
        lengthLabel.Location = new Point(348, 6);
        lengthLabel.Name = StringTable.cho(-1115399960);
        lengthLabel.Size = new Size(91, 15);
        lengthLabel.TabIndex = 103;
        lengthLabel.Text = StringTable.cho(-1115394096);
        lengthLabel.TextAlign = ContentAlignment.MiddleRight;

        // heightLabel
        heightLabel.AutoSize = true;
        heightLabel.Location = new Point(106, 16);
        heightLabel.Name = StringTable.cho(-1115399994);
        heightLabel.Size = new Size(42, 15);
        heightLabel.TabIndex = 102;
        heightLabel.Text = StringTable.cho(-1115391621);

        // registrationLabel
        registrationLabel.Location = new Point(3, 16);
        registrationLabel.Name = StringTable.cho(-1115400024);
        registrationLabel.Size = new Size(98, 15);
        registrationLabel.TabIndex = 101;
        registrationLabel.Text = StringTable.cho(-1115392448);
        registrationLabel.TextAlign = ContentAlignment.MiddleRight;

        // clearFilterButton
        clearFilterButton.Anchor = AnchorStyles.Bottom;
        clearFilterButton.DialogResult = DialogResult.OK;
        clearFilterButton.Enabled = false;
        clearFilterButton.FlatAppearance.BorderSize = 0;
        clearFilterButton.FlatStyle = FlatStyle.Flat;
        clearFilterButton.Font = new Font(StringTable.cho(-1115391055), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        clearFilterButton.Location = new Point(827, 444);
        clearFilterButton.Margin = new Padding(4);
        clearFilterButton.Name = StringTable.cho(-1115400053);
        clearFilterButton.Size = new Size(140, 35);
        clearFilterButton.TabIndex = 58;
        clearFilterButton.Text = StringTable.cho(-1115400085);
        clearFilterButton.UseVisualStyleBackColor = false;
        clearFilterButton.Click += OnClearFilterClick;

        // applyFilterButton
        applyFilterButton.Anchor = AnchorStyles.Bottom;
        applyFilterButton.DialogResult = DialogResult.OK;
        applyFilterButton.Enabled = false;
        applyFilterButton.FlatAppearance.BorderSize = 0;
        applyFilterButton.FlatStyle = FlatStyle.Flat;
        applyFilterButton.Font = new Font(StringTable.cho(-1115391055), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        applyFilterButton.ForeColor = Color.FromArgb(55, 55, 55);
        applyFilterButton.Location = new Point(826, 10);
        applyFilterButton.Margin = new Padding(4);
        applyFilterButton.Name = StringTable.cho(-1115400069);
        applyFilterButton.Size = new Size(140, 35);
        applyFilterButton.TabIndex = 57;
        applyFilterButton.Text = StringTable.cho(-1115392041);
        applyFilterButton.UseVisualStyleBackColor = false;
        // Both filter buttons start disabled, so OnApplyFilterClick and OnClearFilterClick run
        // only after code enables them. This button alone sets ForeColor (55, 55, 55), the same
        // gray as loadingCircle's CircleColor.
        applyFilterButton.Click += OnApplyFilterClick;

        // infoTab
        infoTab.Controls.Add(chatPanel);
        infoTab.Controls.Add(userListPanel);
        // Two blocks, both 950 px wide from x 15: userListPanel with userGrid at y 12–438, and
        // chatPanel at y 444–494. chatPanel starts disabled, so its buttons stay inert until it is
        // enabled. leaveChannelButton is also disabled on its own, so it needs both itself and
        // chatPanel enabled.
        infoTab.Location = new Point(4, 5);
        infoTab.Name = StringTable.cho(-1115400103);
        infoTab.Size = new Size(981, 500);
        infoTab.TabIndex = 4;
        infoTab.Text = StringTable.cho(-1115400150);
        infoTab.UseVisualStyleBackColor = true;

        // chatPanel
        chatPanel.Controls.Add(sendChatButton);
        chatPanel.Controls.Add(joinChannelButton);
        chatPanel.Controls.Add(leaveChannelButton);
        chatPanel.Enabled = false;
        chatPanel.Location = new Point(15, 444);
        chatPanel.Name = StringTable.cho(-1115400133);
        chatPanel.Size = new Size(950, 50);
        chatPanel.TabIndex = 3;

        // sendChatButton
        sendChatButton.Anchor = AnchorStyles.Bottom;
        sendChatButton.FlatAppearance.BorderSize = 0;
        sendChatButton.FlatStyle = FlatStyle.Flat;
        sendChatButton.Font = new Font(StringTable.cho(-1115391055), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        // The three 140 px buttons fill the left, middle and right slots of the 950 px panel:
        // leaveChannelButton ends at 160, joinChannelButton spans 405–545 and this one spans
        // 792–932, leaving an 18 px right margin.
        sendChatButton.Location = new Point(792, 8);
        sendChatButton.Margin = new Padding(4);
        sendChatButton.Name = StringTable.cho(-1115400177);
        sendChatButton.Size = new Size(140, 35);
        sendChatButton.TabIndex = 14;
        sendChatButton.Text = StringTable.cho(-1115400215);
        sendChatButton.UseVisualStyleBackColor = false;
        sendChatButton.Click += OnSendChatClick;

        // joinChannelButton
        joinChannelButton.Anchor = AnchorStyles.Bottom;
        joinChannelButton.FlatAppearance.BorderSize = 0;
        joinChannelButton.FlatStyle = FlatStyle.Flat;
        joinChannelButton.Font = new Font(StringTable.cho(-1115391055), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        joinChannelButton.Location = new Point(405, 8);
        joinChannelButton.Margin = new Padding(4);
        joinChannelButton.Name = StringTable.cho(-1115400201);
        joinChannelButton.Size = new Size(140, 35);
        joinChannelButton.TabIndex = 12;
        joinChannelButton.Text = StringTable.cho(-1115400235);
        joinChannelButton.UseVisualStyleBackColor = false;
        joinChannelButton.Click += OnJoinChannelClick;

        // leaveChannelButton
        leaveChannelButton.Anchor = AnchorStyles.Bottom;
        leaveChannelButton.Enabled = false;
        leaveChannelButton.FlatAppearance.BorderSize = 0;
        leaveChannelButton.FlatStyle = FlatStyle.Flat;
        leaveChannelButton.Font = new Font(StringTable.cho(-1115391055), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        leaveChannelButton.Location = new Point(20, 8);
        leaveChannelButton.Margin = new Padding(4);
        leaveChannelButton.Name = StringTable.cho(-1115400282);
        leaveChannelButton.Size = new Size(140, 35);
        leaveChannelButton.TabIndex = 10;
        leaveChannelButton.Text = StringTable.cho(-1115400318);
        leaveChannelButton.UseVisualStyleBackColor = false;
        leaveChannelButton.Click += OnLeaveChannelClick;

        // userListPanel
        userListPanel.Controls.Add(userGrid);
        userListPanel.Location = new Point(15, 12);
        userListPanel.Name = StringTable.cho(-1115400299);
        userListPanel.Size = new Size(950, 426);
        userListPanel.TabIndex = 0;

        // userGrid
        userGrid.AllowUserToAddRows = false;
        userGrid.AllowUserToDeleteRows = false;
        userGrid.AllowUserToResizeColumns = false;
        userGrid.AllowUserToResizeRows = false;
        userGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        userGrid.BackgroundColor = Color.FromArgb(236, 237, 241);
        userGrid.BorderStyle = BorderStyle.None;
        userGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        userHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        userHeaderStyle.Font = new Font(StringTable.cho(-1115391055), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        userHeaderStyle.WrapMode = DataGridViewTriState.True;
        userGrid.ColumnHeadersDefaultCellStyle = userHeaderStyle;
        userGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        userGrid.Columns.AddRange(new DataGridViewColumn[] { colDepartureTime, colArrivalTime, colDistance, colFuel, colPayload, colStatus });
        userGrid.Dock = DockStyle.Fill;
        // Unlike articleGrid and airportGrid, this grid starts disabled and gets no event handler
        // in this method. Its columns mirror aircraftGrid's: a hidden first column, then minimums
        // of 100, 150, 275, 275 and 100. colStatus therefore receives the 950 − 800 = 150 px left
        // over.
        userGrid.Enabled = false;
        userGrid.EnableHeadersVisualStyles = false;
        userGrid.GridColor = SystemColors.Window;
        userGrid.Location = new Point(0, 0);
        userGrid.MultiSelect = false;
        userGrid.Name = StringTable.cho(-1115400343);
        userGrid.ReadOnly = true;
        userGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        userRowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        userRowHeaderStyle.Font = new Font(StringTable.cho(-1115391055), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        userRowHeaderStyle.WrapMode = DataGridViewTriState.True;
        userGrid.RowHeadersDefaultCellStyle = userRowHeaderStyle;
        userGrid.RowHeadersVisible = false;
        userGrid.ScrollBars = ScrollBars.Vertical;
        userGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        userGrid.Size = new Size(950, 426);
        userGrid.TabIndex = 86;

        // colDepartureTime
        colDepartureTime.HeaderText = StringTable.cho(-1115395574);
        colDepartureTime.Name = StringTable.cho(-1115400383);
        colDepartureTime.ReadOnly = true;
        colDepartureTime.Visible = false;

        // colArrivalTime
        colArrivalTime.FillWeight = 10f;
        colArrivalTime.HeaderText = StringTable.cho(-1115398467);
        colArrivalTime.MinimumWidth = 100;
        colArrivalTime.Name = StringTable.cho(-1115400416);
        colArrivalTime.ReadOnly = true;

        // colDistance
        colDistance.FillWeight = 10f;
        colDistance.HeaderText = StringTable.cho(-1115399279);
        colDistance.MinimumWidth = 150;
        colDistance.Name = StringTable.cho(-1115400435);
        colDistance.ReadOnly = true;

        // colFuel
        colFuel.FillWeight = 10f;
        colFuel.HeaderText = StringTable.cho(-1115398529);
        colFuel.MinimumWidth = 275;
        colFuel.Name = StringTable.cho(-1115400462);
        colFuel.ReadOnly = true;

        // colPayload
        colPayload.FillWeight = 10f;
        colPayload.HeaderText = StringTable.cho(-1115398593);
        colPayload.MinimumWidth = 275;
        colPayload.Name = StringTable.cho(-1115400486);
        colPayload.ReadOnly = true;

        // colStatus
        colStatus.FillWeight = 68.06467f;
        colStatus.HeaderText = StringTable.cho(-1115399454);
        colStatus.MinimumWidth = 100;
        colStatus.Name = StringTable.cho(-1115400576);
        colStatus.ReadOnly = true;

        // articlesTab
        articlesTab.Controls.Add(scheduleRefreshButton);
        articlesTab.Controls.Add(schedulePanel);
        // scheduleGrid fills schedulePanel (x 15–965, y 12–438), and scheduleRefreshButton sits
        // below it at x 825–965, y 453–488. The button's text uses the same StringTable.cho entry
        // as sendChatButton and refreshButton.
        articlesTab.Location = new Point(4, 5);
        articlesTab.Name = StringTable.cho(-1115400597);
        articlesTab.Size = new Size(981, 500);
        articlesTab.TabIndex = 5;
        articlesTab.Text = StringTable.cho(-1115400639);
        articlesTab.UseVisualStyleBackColor = true;

        // scheduleRefreshButton
        scheduleRefreshButton.Anchor = AnchorStyles.Bottom;
        scheduleRefreshButton.DialogResult = DialogResult.OK;
        scheduleRefreshButton.Enabled = false;
        scheduleRefreshButton.FlatAppearance.BorderSize = 0;
        scheduleRefreshButton.FlatStyle = FlatStyle.Flat;
        scheduleRefreshButton.Font = new Font(StringTable.cho(-1115391055), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        scheduleRefreshButton.Location = new Point(825, 453);
        scheduleRefreshButton.Margin = new Padding(4);
        scheduleRefreshButton.Name = StringTable.cho(-1115400626);
        scheduleRefreshButton.Size = new Size(140, 35);
        scheduleRefreshButton.TabIndex = 59;
        scheduleRefreshButton.Text = StringTable.cho(-1115400215);
        scheduleRefreshButton.UseVisualStyleBackColor = false;
        scheduleRefreshButton.Click += OnScheduleRefreshClick;

        // schedulePanel
        schedulePanel.Controls.Add(scheduleGrid);
        schedulePanel.Location = new Point(15, 12);
        schedulePanel.Name = StringTable.cho(-1115391183);
        schedulePanel.Size = new Size(950, 426);
        schedulePanel.TabIndex = 1;

        // scheduleGrid
        scheduleGrid.AllowUserToAddRows = false;
        scheduleGrid.AllowUserToDeleteRows = false;
        scheduleGrid.AllowUserToResizeColumns = false;
        scheduleGrid.AllowUserToResizeRows = false;
        scheduleGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        scheduleGrid.BackgroundColor = Color.FromArgb(236, 237, 241);
        scheduleGrid.BorderStyle = BorderStyle.None;
        scheduleGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        scheduleHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        scheduleHeaderStyle.Font = new Font(StringTable.cho(-1115391055), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        scheduleHeaderStyle.WrapMode = DataGridViewTriState.True;
        scheduleGrid.ColumnHeadersDefaultCellStyle = scheduleHeaderStyle;
        scheduleGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        // Ten columns: colLogDate hidden at index 0, eight text columns with weight 10, and
        // colLogIcon, an image column left at the default FillWeight of 100. The text minimums
        // total 90 + 100 + 125 + 125 + 110 + 110 + 110 + 75 = 845. Their weighted shares, about 53
        // px each, are below every minimum, so they stay at those values and colLogIcon takes the
        // remaining 950 − 845 = 105 px, less any scroll bar.
        scheduleGrid.Columns.AddRange(new DataGridViewColumn[] { colLogDate, colLogTitle, colLogType, colLogSize, colLogUser, colLogHash, colLogSource, colLogTag, colLogRemark, colLogIcon });
        scheduleGrid.Dock = DockStyle.Fill;
        // Disabled at start, so OnScheduleGridMouseClick cannot fire until code enables the grid.
        scheduleGrid.Enabled = false;
        scheduleGrid.EnableHeadersVisualStyles = false;
        scheduleGrid.GridColor = SystemColors.Window;
        scheduleGrid.Location = new Point(0, 0);
        scheduleGrid.MultiSelect = false;
        scheduleGrid.Name = StringTable.cho(-1115400659);
        scheduleGrid.ReadOnly = true;
        scheduleGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        scheduleRowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        scheduleRowHeaderStyle.Font = new Font(StringTable.cho(-1115391055), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        scheduleRowHeaderStyle.WrapMode = DataGridViewTriState.True;
        scheduleGrid.RowHeadersDefaultCellStyle = scheduleRowHeaderStyle;
        scheduleGrid.RowHeadersVisible = false;
        scheduleGrid.ScrollBars = ScrollBars.Vertical;
        scheduleGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        scheduleGrid.Size = new Size(950, 426);
        scheduleGrid.TabIndex = 86;
        scheduleGrid.MouseClick += OnScheduleGridMouseClick;

        // colLogDate
        colLogDate.HeaderText = StringTable.cho(-1115395574);
        colLogDate.Name = StringTable.cho(-1115400698);
        colLogDate.ReadOnly = true;
        colLogDate.Visible = false;

        // colLogTitle
        colLogTitle.FillWeight = 10f;
        colLogTitle.HeaderText = StringTable.cho(-1115398467);
        colLogTitle.MinimumWidth = 90;
        colLogTitle.Name = StringTable.cho(-1115400726);
        colLogTitle.ReadOnly = true;

        // colLogType
        colLogType.FillWeight = 10f;
        colLogType.HeaderText = StringTable.cho(-1115399279);
        colLogType.MinimumWidth = 100;
        colLogType.Name = StringTable.cho(-1115400744);
        colLogType.ReadOnly = true;

        // colLogSize
        colLogSize.FillWeight = 10f;
        colLogSize.HeaderText = StringTable.cho(-1115398529);
        colLogSize.MinimumWidth = 125;
        colLogSize.Name = StringTable.cho(-1115400830);
        colLogSize.ReadOnly = true;

        // colLogUser
        colLogUser.FillWeight = 10f;
        colLogUser.HeaderText = StringTable.cho(-1115398593);
        colLogUser.MinimumWidth = 125;
        colLogUser.Name = StringTable.cho(-1115400849);
        colLogUser.ReadOnly = true;

        // colLogHash
        colLogHash.FillWeight = 10f;
        colLogHash.HeaderText = StringTable.cho(-1115399454);
        colLogHash.MinimumWidth = 110;
        colLogHash.Name = StringTable.cho(-1115400879);
        colLogHash.ReadOnly = true;

        // colLogSource
        colLogSource.FillWeight = 10f;
        colLogSource.HeaderText = StringTable.cho(-1115400899);
        colLogSource.MinimumWidth = 110;
        colLogSource.Name = StringTable.cho(-1115400949);
        colLogSource.ReadOnly = true;

        // colLogTag
        colLogTag.FillWeight = 10f;
        colLogTag.HeaderText = StringTable.cho(-1115400970);
        colLogTag.MinimumWidth = 110;
        colLogTag.Name = StringTable.cho(-1115401018);
        colLogTag.ReadOnly = true;

        // colLogRemark
        colLogRemark.FillWeight = 10f;
        colLogRemark.HeaderText = StringTable.cho(-1115395596);
        colLogRemark.MinimumWidth = 75;
        colLogRemark.Name = StringTable.cho(-1115401040);
        colLogRemark.ReadOnly = true;

        // colLogIcon
        colLogIcon.HeaderText = StringTable.cho(-1115401060);
        colLogIcon.Name = StringTable.cho(-1115401109);
        colLogIcon.ReadOnly = true;

        // appearanceTab
        appearanceTab.BackColor = Color.FromArgb(244, 244, 244);
        appearanceTab.Controls.Add(headingLabel);
        appearanceTab.Controls.Add(colorGroupBox);
        appearanceTab.Location = new Point(4, 5);
        appearanceTab.Name = StringTable.cho(-1115401133);
        appearanceTab.Padding = new Padding(3);
        appearanceTab.Size = new Size(981, 500);
        appearanceTab.TabIndex = 0;
        appearanceTab.Text = StringTable.cho(-1115401167);

        // headingLabel
        headingLabel.Font = new Font(StringTable.cho(-1115391055), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        headingLabel.Location = new Point(21, 13);
        headingLabel.Name = StringTable.cho(-1115401154);
        headingLabel.Size = new Size(941, 32);
        headingLabel.TabIndex = 22;
        headingLabel.Text = StringTable.cho(-1115401203);
        headingLabel.TextAlign = ContentAlignment.MiddleCenter;

        // colorGroupBox
        colorGroupBox.Controls.Add(resetColorsButton);
        colorGroupBox.Controls.Add(highlightForeRgbLabel);
        colorGroupBox.Controls.Add(pickHighlightForeButton);
        colorGroupBox.Controls.Add(highlightForeHexLabel);
        colorGroupBox.Controls.Add(panelBackHexLabel);
        colorGroupBox.Controls.Add(pickPanelBackButton);
        colorGroupBox.Controls.Add(pickPanelForeButton);
        colorGroupBox.Controls.Add(panelForeRgbLabel);
        colorGroupBox.Controls.Add(pageForeHexLabel);
        colorGroupBox.Controls.Add(panelForeHexLabel);
        colorGroupBox.Controls.Add(pickPageBackButton);
        colorGroupBox.Controls.Add(pickPageForeButton);
        colorGroupBox.Controls.Add(highlightBackHexLabel);
        colorGroupBox.Controls.Add(pickHighlightBackButton);
        colorGroupBox.Controls.Add(paletteComboBox);
        colorGroupBox.Controls.Add(pageBackHexLabel);
        colorGroupBox.Controls.Add(pageBackRgbLabel);
        colorGroupBox.Controls.Add(panelBackRgbLabel);
        colorGroupBox.Controls.Add(highlightBackRgbLabel);
        colorGroupBox.Controls.Add(pageForeRgbLabel);
        // The group box takes the right side of the page, x 527–962 and y 66–486. Inside,
        // paletteComboBox (x 24–247) and resetColorsButton (from x 253) share the top row at y 38.
        // Below them are six rows, each with a 158 px button at x 20, a hex-named label at x 198
        // and an rgb-named label at x 280. Each label sits 4 px below its button's top.
        colorGroupBox.Location = new Point(527, 66);
        colorGroupBox.Name = StringTable.cho(-1115401291);
        colorGroupBox.Size = new Size(435, 420);
        colorGroupBox.TabIndex = 21;
        colorGroupBox.TabStop = false;
        colorGroupBox.Text = StringTable.cho(-1115401339);

        // resetColorsButton
        resetColorsButton.Location = new Point(253, 38);
        resetColorsButton.Name = StringTable.cho(-1115401317);
        resetColorsButton.Size = new Size(75, 23);
        resetColorsButton.TabIndex = 14;
        resetColorsButton.Text = StringTable.cho(-1115401356);
        resetColorsButton.UseVisualStyleBackColor = true;
        resetColorsButton.Click += OnResetColorsClick;

        // highlightForeRgbLabel
        highlightForeRgbLabel.AutoSize = true;
        highlightForeRgbLabel.Location = new Point(280, 363);
        highlightForeRgbLabel.Name = StringTable.cho(-1115401346);
        highlightForeRgbLabel.Size = new Size(41, 15);
        highlightForeRgbLabel.TabIndex = 20;
        highlightForeRgbLabel.Text = StringTable.cho(-1115396729);

        // pickHighlightForeButton
        pickHighlightForeButton.Location = new Point(20, 87);
        pickHighlightForeButton.Name = StringTable.cho(-1115401438);
        pickHighlightForeButton.Size = new Size(158, 23);
        pickHighlightForeButton.TabIndex = 1;
        pickHighlightForeButton.Text = StringTable.cho(-1115401471);
        pickHighlightForeButton.UseVisualStyleBackColor = true;
        // Each pick button has its own Click handler. The single colorDialog configured near the
        // end of this method is a field, so all six handlers can share it.
        pickHighlightForeButton.Click += OnPickHighlightForeClick;

        // highlightForeHexLabel
        highlightForeHexLabel.AutoSize = true;
        highlightForeHexLabel.Location = new Point(198, 363);
        highlightForeHexLabel.Name = StringTable.cho(-1115401450);
        highlightForeHexLabel.Size = new Size(41, 15);
        highlightForeHexLabel.TabIndex = 19;
        highlightForeHexLabel.Text = StringTable.cho(-1115396729);

        // panelBackHexLabel
        panelBackHexLabel.AutoSize = true;
        panelBackHexLabel.Location = new Point(198, 91);
        panelBackHexLabel.Name = StringTable.cho(-1115401482);
        panelBackHexLabel.Size = new Size(41, 15);
        panelBackHexLabel.TabIndex = 2;
        panelBackHexLabel.Text = StringTable.cho(-1115396729);

        // pickPanelBackButton
        pickPanelBackButton.Location = new Point(20, 359);
        pickPanelBackButton.Name = StringTable.cho(-1115401518);
        pickPanelBackButton.Size = new Size(158, 23);
        pickPanelBackButton.TabIndex = 18;
        pickPanelBackButton.Text = StringTable.cho(-1115401547);
        pickPanelBackButton.UseVisualStyleBackColor = true;
        pickPanelBackButton.Click += OnPickPanelBackClick;

        // pickPanelForeButton
        pickPanelForeButton.Location = new Point(20, 242);
        pickPanelForeButton.Name = StringTable.cho(-1115401586);
        pickPanelForeButton.Size = new Size(158, 23);
        pickPanelForeButton.TabIndex = 3;
        pickPanelForeButton.Text = StringTable.cho(-1115401621);
        pickPanelForeButton.UseVisualStyleBackColor = true;
        pickPanelForeButton.Click += OnPickPanelForeClick;

        // panelForeRgbLabel
        panelForeRgbLabel.AutoSize = true;
        panelForeRgbLabel.Location = new Point(280, 132);
        panelForeRgbLabel.Name = StringTable.cho(-1115401663);
        panelForeRgbLabel.Size = new Size(41, 15);
        panelForeRgbLabel.TabIndex = 17;
        panelForeRgbLabel.Text = StringTable.cho(-1115396729);

        // pageForeHexLabel
        pageForeHexLabel.AutoSize = true;
        pageForeHexLabel.Location = new Point(198, 246);
        pageForeHexLabel.Name = StringTable.cho(-1115401695);
        pageForeHexLabel.Size = new Size(41, 15);
        pageForeHexLabel.TabIndex = 4;
        pageForeHexLabel.Text = StringTable.cho(-1115396729);

        // panelForeHexLabel
        panelForeHexLabel.AutoSize = true;
        panelForeHexLabel.Location = new Point(198, 132);
        panelForeHexLabel.Name = StringTable.cho(-1115401670);
        panelForeHexLabel.Size = new Size(41, 15);
        panelForeHexLabel.TabIndex = 16;
        panelForeHexLabel.Text = StringTable.cho(-1115396729);

        // pickPageBackButton
        pickPageBackButton.Location = new Point(20, 314);
        pickPageBackButton.Name = StringTable.cho(-1115401706);
        pickPageBackButton.Size = new Size(158, 23);
        pickPageBackButton.TabIndex = 5;
        pickPageBackButton.Text = StringTable.cho(-1115401735);
        pickPageBackButton.UseVisualStyleBackColor = true;
        pickPageBackButton.Click += OnPickPageBackClick;

        // pickPageForeButton
        pickPageForeButton.Location = new Point(20, 128);
        pickPageForeButton.Name = StringTable.cho(-1115401774);
        pickPageForeButton.Size = new Size(158, 23);
        pickPageForeButton.TabIndex = 15;
        pickPageForeButton.Text = StringTable.cho(-1115401807);
        pickPageForeButton.UseVisualStyleBackColor = true;
        pickPageForeButton.Click += OnPickPageForeClick;

        // highlightBackHexLabel
        highlightBackHexLabel.AutoSize = true;
        highlightBackHexLabel.Location = new Point(198, 318);
        highlightBackHexLabel.Name = StringTable.cho(-1115401850);
        highlightBackHexLabel.Size = new Size(41, 15);
        highlightBackHexLabel.TabIndex = 6;
        highlightBackHexLabel.Text = StringTable.cho(-1115396729);

        // pickHighlightBackButton
        pickHighlightBackButton.Location = new Point(20, 200);
        pickHighlightBackButton.Name = StringTable.cho(-1115401882);
        pickHighlightBackButton.Size = new Size(158, 23);
        pickHighlightBackButton.TabIndex = 7;
        pickHighlightBackButton.Text = StringTable.cho(-1115401918);
        pickHighlightBackButton.UseVisualStyleBackColor = true;
        pickHighlightBackButton.Click += OnPickHighlightBackClick;

        // paletteComboBox
        paletteComboBox.FormattingEnabled = true;
        paletteComboBox.Location = new Point(24, 38);
        paletteComboBox.Name = StringTable.cho(-1115401896);
        paletteComboBox.Size = new Size(223, 23);
        // It gets no items and no event handler in this method.
        paletteComboBox.TabIndex = 13;

        // pageBackHexLabel
        pageBackHexLabel.AutoSize = true;
        pageBackHexLabel.Location = new Point(198, 204);
        pageBackHexLabel.Name = StringTable.cho(-1115401936);
        pageBackHexLabel.Size = new Size(41, 15);
        pageBackHexLabel.TabIndex = 8;
        pageBackHexLabel.Text = StringTable.cho(-1115396729);

        // pageBackRgbLabel
        pageBackRgbLabel.AutoSize = true;
        pageBackRgbLabel.Location = new Point(280, 204);
        pageBackRgbLabel.Name = StringTable.cho(-1115401971);
        pageBackRgbLabel.Size = new Size(41, 15);
        pageBackRgbLabel.TabIndex = 12;
        pageBackRgbLabel.Text = StringTable.cho(-1115396729);

        // panelBackRgbLabel
        panelBackRgbLabel.AutoSize = true;
        panelBackRgbLabel.Location = new Point(280, 91);
        panelBackRgbLabel.Name = StringTable.cho(-1115402006);
        panelBackRgbLabel.Size = new Size(41, 15);
        panelBackRgbLabel.TabIndex = 9;
        panelBackRgbLabel.Text = StringTable.cho(-1115396729);

        // highlightBackRgbLabel
        highlightBackRgbLabel.AutoSize = true;
        highlightBackRgbLabel.Location = new Point(280, 318);
        highlightBackRgbLabel.Name = StringTable.cho(-1115402038);
        highlightBackRgbLabel.Size = new Size(41, 15);
        highlightBackRgbLabel.TabIndex = 11;
        highlightBackRgbLabel.Text = StringTable.cho(-1115396729);

        // pageForeRgbLabel
        pageForeRgbLabel.AutoSize = true;
        pageForeRgbLabel.Location = new Point(280, 246);
        pageForeRgbLabel.Name = StringTable.cho(-1115402066);
        pageForeRgbLabel.Size = new Size(41, 15);
        pageForeRgbLabel.TabIndex = 10;
        pageForeRgbLabel.Text = StringTable.cho(-1115396729);

        // sidePanel
        sidePanel.Controls.Add(infoPanelButton);
        sidePanel.Controls.Add(refreshButton);
        sidePanel.Controls.Add(connectButton);
        sidePanel.Controls.Add(loadFlightButton);
        sidePanel.Controls.Add(saveFlightButton);
        sidePanel.Controls.Add(flightLogButton);
        sidePanel.Controls.Add(loadingCircle);
        sidePanel.Controls.Add(helpIconPicture);
        sidePanel.Controls.Add(closeIconPicture);
        sidePanel.Dock = DockStyle.Right;
        // Docked Right and 120 px wide: x 980 = 1100 − 120. Its 500 px height is the 600 px client
        // height minus the 20 px top strip, the 60 px radio row and the 20 px bottom panel, which
        // take their edges before it. Six 120×40 buttons stack 65 px apart from y 30 to y 355.
        sidePanel.Location = new Point(980, 80);
        sidePanel.Name = StringTable.cho(-1115402097);
        sidePanel.Size = new Size(120, 500);
        sidePanel.TabIndex = 4;

        // infoPanelButton
        infoPanelButton.FlatAppearance.BorderSize = 0;
        // MouseDownBackColor gives the pressed state the same (220, 208, 192) tint as the checked
        // radio buttons. With BorderSize 0, these flat buttons show no outline.
        infoPanelButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(220, 208, 192);
        infoPanelButton.FlatStyle = FlatStyle.Flat;
        infoPanelButton.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        infoPanelButton.Location = new Point(0, 355);
        infoPanelButton.Name = StringTable.cho(-1115402135);
        infoPanelButton.Size = new Size(120, 40);
        infoPanelButton.TabIndex = 11;
        infoPanelButton.Text = StringTable.cho(-1115402173);
        infoPanelButton.UseVisualStyleBackColor = false;
        infoPanelButton.Visible = false;
        infoPanelButton.Click += ShowInfoPanel;

        // refreshButton
        refreshButton.FlatAppearance.BorderSize = 0;
        refreshButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(220, 208, 192);
        refreshButton.FlatStyle = FlatStyle.Flat;
        refreshButton.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        refreshButton.Location = new Point(0, 290);
        refreshButton.Name = StringTable.cho(-1115402158);
        refreshButton.Size = new Size(120, 40);
        refreshButton.TabIndex = 10;
        refreshButton.Text = StringTable.cho(-1115400215);
        refreshButton.UseVisualStyleBackColor = false;
        // The only side-panel button visible at start; the other five stay hidden until code sets
        // their Visible. RefreshTabClick is a separate handler from OnScheduleRefreshClick, even
        // though both buttons display the same table text.
        refreshButton.Click += RefreshTabClick;

        // connectButton
        connectButton.FlatAppearance.BorderSize = 0;
        connectButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(220, 208, 192);
        connectButton.FlatStyle = FlatStyle.Flat;
        connectButton.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        connectButton.Location = new Point(0, 225);
        connectButton.Name = StringTable.cho(-1115402196);
        connectButton.Size = new Size(120, 40);
        connectButton.TabIndex = 9;
        connectButton.Text = StringTable.cho(-1115402234);
        connectButton.UseVisualStyleBackColor = false;
        connectButton.Visible = false;
        connectButton.Click += ConnectChatClick;

        // loadFlightButton
        loadFlightButton.FlatAppearance.BorderSize = 0;
        loadFlightButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(220, 208, 192);
        loadFlightButton.FlatStyle = FlatStyle.Flat;
        loadFlightButton.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        loadFlightButton.Location = new Point(0, 160);
        loadFlightButton.Name = StringTable.cho(-1115402220);
        loadFlightButton.Size = new Size(120, 40);
        loadFlightButton.TabIndex = 8;
        loadFlightButton.Text = StringTable.cho(-1115394697);
        loadFlightButton.UseVisualStyleBackColor = false;
        loadFlightButton.Visible = false;
        loadFlightButton.Click += LoadFlightClick;

        // saveFlightButton
        saveFlightButton.FlatAppearance.BorderSize = 0;
        saveFlightButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(220, 208, 192);
        saveFlightButton.FlatStyle = FlatStyle.Flat;
        saveFlightButton.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        saveFlightButton.Location = new Point(0, 95);
        saveFlightButton.Name = StringTable.cho(-1115402258);
        saveFlightButton.Size = new Size(120, 40);
        saveFlightButton.TabIndex = 7;
        saveFlightButton.Text = StringTable.cho(-1115402296);
        saveFlightButton.UseVisualStyleBackColor = false;
        saveFlightButton.Visible = false;
        saveFlightButton.Click += SaveFlightClick;

        // flightLogButton
        flightLogButton.FlatAppearance.BorderSize = 0;
        flightLogButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(220, 208, 192);
        flightLogButton.FlatStyle = FlatStyle.Flat;
        flightLogButton.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        flightLogButton.Location = new Point(0, 30);
        flightLogButton.Name = StringTable.cho(-1115402278);
        flightLogButton.Size = new Size(120, 40);
        flightLogButton.TabIndex = 0;
        flightLogButton.Text = StringTable.cho(-1115402316);
        flightLogButton.UseVisualStyleBackColor = false;
        flightLogButton.Visible = false;
        flightLogButton.Click += ShowFlightLog;

        // loadingCircle
        loadingCircle.AutoStart = true;
        loadingCircle.CircleColor = Color.FromArgb(55, 55, 55);
        loadingCircle.CircleSize = 0.5f;
        loadingCircle.Location = new Point(38, 404);
        loadingCircle.Name = StringTable.cho(-1115402361);
        loadingCircle.NumberOfCircles = 16;
        loadingCircle.Percentage = 0f;
        loadingCircle.Size = new Size(46, 46);
        loadingCircle.TabIndex = 6;
        loadingCircle.Text = StringTable.cho(-1115394472);
        loadingCircle.Visible = false;

        // helpIconPicture
        helpIconPicture.Image = ImageResources.LoadBitmap05();
        // Neither this icon nor closeIconPicture gets a Click handler in this method. Both use
        // StretchImage, so LoadBitmap05 and LoadBitmap22 are scaled to 40×24 and 40×34.
        helpIconPicture.Location = new Point(66, 462);
        helpIconPicture.Name = StringTable.cho(-1115402338);
        helpIconPicture.Size = new Size(40, 24);
        helpIconPicture.SizeMode = PictureBoxSizeMode.StretchImage;
        helpIconPicture.TabIndex = 5;
        helpIconPicture.TabStop = false;

        // closeIconPicture
        closeIconPicture.Image = ImageResources.LoadBitmap22();
        closeIconPicture.Location = new Point(11, 457);
        closeIconPicture.Name = StringTable.cho(-1115402425);
        closeIconPicture.Size = new Size(40, 34);
        closeIconPicture.SizeMode = PictureBoxSizeMode.StretchImage;
        closeIconPicture.TabIndex = 4;
        closeIconPicture.TabStop = false;

        // slidingMenu
        slidingMenu.AutoSlide = false;
        slidingMenu.Controls.Add(infoPanelComboBox);
        slidingMenu.Controls.Add(infoPanelLabel);
        slidingMenu.Controls.Add(closeChatButton);
        slidingMenu.Controls.Add(footerNoteLabel);
        slidingMenu.Controls.Add(confirmExitCheck);
        slidingMenu.Controls.Add(donateButton);
        slidingMenu.Controls.Add(githubButton);
        slidingMenu.Controls.Add(viewLabel);
        slidingMenu.Controls.Add(showHiddenCheck);
        slidingMenu.Controls.Add(channelComboBox);
        slidingMenu.Controls.Add(channelLabel);
        slidingMenu.Controls.Add(nicknameLabel);
        slidingMenu.Controls.Add(autoJoinCheck);
        slidingMenu.Controls.Add(autoJoinLabel);
        slidingMenu.Controls.Add(notifyCheck);
        slidingMenu.Controls.Add(notifyLabel);
        slidingMenu.Controls.Add(soundCheck);
        slidingMenu.Controls.Add(soundLabel);
        slidingMenu.Controls.Add(loadingLabel);
        slidingMenu.Controls.Add(notesTextBox);
        slidingMenu.Controls.Add(stayOnTopCheck);
        slidingMenu.Controls.Add(toolbarButtonOne);
        slidingMenu.Controls.Add(toolbarButtonTwo);
        slidingMenu.Dock = DockStyle.Left;
        slidingMenu.Location = new Point(0, 80);
        // Every child is anchored Top|Right and placed at a negative x relative to the 4 px width,
        // so at start they lie past the left edge and are clipped. When the panel widens to 200,
        // each child moves right by 196. loadingLabel and notesTextBox move from −186 to 10
        // (ending at 190), infoPanelComboBox from −56 to 140, and each check box from −37 to 159.
        slidingMenu.MaximumSize = new Size(200, 0);
        slidingMenu.MinimumSize = new Size(4, 0);
        slidingMenu.Name = StringTable.cho(-1115402455);
        slidingMenu.PanelSpeed = 20;
        slidingMenu.Size = new Size(4, 500);
        slidingMenu.TabIndex = 5;

        // infoPanelComboBox
        infoPanelComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        infoPanelComboBox.FlatStyle = FlatStyle.Flat;
        infoPanelComboBox.FormattingEnabled = true;
        infoPanelComboBox.Location = new Point(-56, 318);
        infoPanelComboBox.Name = StringTable.cho(-1115402436);
        infoPanelComboBox.Size = new Size(50, 23);
        infoPanelComboBox.TabIndex = 30;

        // infoPanelLabel
        infoPanelLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        infoPanelLabel.Location = new Point(-186, 319);
        infoPanelLabel.Name = StringTable.cho(-1115390225);
        infoPanelLabel.Size = new Size(123, 20);
        infoPanelLabel.TabIndex = 29;
        infoPanelLabel.Text = StringTable.cho(-1115402473);
        infoPanelLabel.TextAlign = ContentAlignment.MiddleRight;

        // closeChatButton
        closeChatButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        closeChatButton.FlatAppearance.BorderSize = 0;
        closeChatButton.FlatStyle = FlatStyle.Flat;
        closeChatButton.Font = new Font(StringTable.cho(-1115391055), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        closeChatButton.Location = new Point(-189, 348);
        closeChatButton.Margin = new Padding(4);
        closeChatButton.Name = StringTable.cho(-1115402522);
        closeChatButton.Size = new Size(188, 30);
        closeChatButton.TabIndex = 28;
        closeChatButton.Text = StringTable.cho(-1115402554);
        closeChatButton.UseVisualStyleBackColor = false;
        // Starts hidden, like donateButton and githubButton further down. OnCloseChatClick,
        // OnDonateClick and OnGithubClick can fire only after code makes their buttons visible. At
        // full width these 188 px buttons start at x 5 to 7 and end at x 193 to 195.
        closeChatButton.Visible = false;
        closeChatButton.Click += OnCloseChatClick;

        // footerNoteLabel
        footerNoteLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        footerNoteLabel.Location = new Point(-186, 287);
        footerNoteLabel.Name = StringTable.cho(-1115402591);
        footerNoteLabel.Size = new Size(123, 20);
        footerNoteLabel.TabIndex = 27;
        footerNoteLabel.Text = StringTable.cho(-1115402570);
        footerNoteLabel.TextAlign = ContentAlignment.MiddleRight;

        // confirmExitCheck
        confirmExitCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        confirmExitCheck.AutoSize = true;
        confirmExitCheck.FlatStyle = FlatStyle.Flat;
        // The check boxes have no Text. Each one's caption is the label on its row, matched by
        // position rather than name. soundLabel (y 71) sits beside stayOnTopCheck (76),
        // notifyLabel (105) beside soundCheck (110), autoJoinLabel (139) beside notifyCheck (144),
        // nicknameLabel (173) beside autoJoinCheck (178), viewLabel (207) beside showHiddenCheck
        // (212), and footerNoteLabel (287) beside this box (292). No check box gets a handler in
        // this method.
        confirmExitCheck.Location = new Point(-37, 292);
        confirmExitCheck.Name = StringTable.cho(-1115402618);
        confirmExitCheck.Size = new Size(12, 11);
        confirmExitCheck.TabIndex = 26;
        confirmExitCheck.UseVisualStyleBackColor = true;

        // donateButton
        donateButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        donateButton.FlatAppearance.BorderSize = 0;
        donateButton.FlatStyle = FlatStyle.Flat;
        donateButton.Font = new Font(StringTable.cho(-1115391055), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        donateButton.Location = new Point(-191, 420);
        donateButton.Margin = new Padding(4);
        donateButton.Name = StringTable.cho(-1115402647);
        donateButton.Size = new Size(188, 30);
        donateButton.TabIndex = 25;
        donateButton.Text = StringTable.cho(-1115402680);
        donateButton.UseVisualStyleBackColor = false;
        donateButton.Visible = false;
        donateButton.Click += OnDonateClick;

        // githubButton
        githubButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        githubButton.FlatAppearance.BorderSize = 0;
        githubButton.FlatStyle = FlatStyle.Flat;
        githubButton.Font = new Font(StringTable.cho(-1115391055), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        githubButton.Location = new Point(-191, 384);
        githubButton.Margin = new Padding(4);
        githubButton.Name = StringTable.cho(-1115402718);
        githubButton.Size = new Size(188, 30);
        githubButton.TabIndex = 24;
        githubButton.Text = StringTable.cho(-1115402749);
        githubButton.UseVisualStyleBackColor = false;
        githubButton.Visible = false;
        githubButton.Click += OnGithubClick;

        // viewLabel
        viewLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        viewLabel.Location = new Point(-186, 207);
        viewLabel.Name = StringTable.cho(-1115402725);
        viewLabel.Size = new Size(123, 20);
        viewLabel.TabIndex = 23;
        viewLabel.Text = StringTable.cho(-1115402764);
        viewLabel.TextAlign = ContentAlignment.MiddleRight;

        // showHiddenCheck
        showHiddenCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        showHiddenCheck.AutoSize = true;
        showHiddenCheck.FlatStyle = FlatStyle.Flat;
        showHiddenCheck.Location = new Point(-37, 212);
        showHiddenCheck.Name = StringTable.cho(-1115402805);
        showHiddenCheck.Size = new Size(12, 11);
        showHiddenCheck.TabIndex = 22;
        showHiddenCheck.UseVisualStyleBackColor = true;

        // channelComboBox
        channelComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        channelComboBox.FlatStyle = FlatStyle.Flat;
        channelComboBox.FormattingEnabled = true;
        // channelComboBox is the only combo box given items in this method: three StringTable.cho
        // entries. No SelectedIndex is set, so it starts with no selection (index −1). Its caption
        // is channelLabel, one pixel lower on the same row.
        channelComboBox.Items.AddRange(new object[]
        {
            StringTable.cho(-1115402834),
            StringTable.cho(-1115402824),
            StringTable.cho(-1115402878)
        });
        channelComboBox.Location = new Point(-56, 246);
        channelComboBox.Name = StringTable.cho(-1115402868);
        channelComboBox.Size = new Size(50, 23);
        channelComboBox.TabIndex = 21;

        // channelLabel
        channelLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        channelLabel.Location = new Point(-186, 247);
        channelLabel.Name = StringTable.cho(-1115402896);
        channelLabel.Size = new Size(123, 20);
        channelLabel.TabIndex = 20;
        channelLabel.Text = StringTable.cho(-1115402934);
        channelLabel.TextAlign = ContentAlignment.MiddleRight;

        // nicknameLabel
        nicknameLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        nicknameLabel.Location = new Point(-186, 173);
        nicknameLabel.Name = StringTable.cho(-1115402914);
        nicknameLabel.Size = new Size(123, 20);
        nicknameLabel.TabIndex = 19;
        nicknameLabel.Text = StringTable.cho(-1115402951);
        nicknameLabel.TextAlign = ContentAlignment.MiddleRight;

        // autoJoinCheck
        autoJoinCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        autoJoinCheck.AutoSize = true;
        autoJoinCheck.FlatStyle = FlatStyle.Flat;
        autoJoinCheck.Location = new Point(-37, 178);
        autoJoinCheck.Name = StringTable.cho(-1115402997);
        autoJoinCheck.Size = new Size(12, 11);
        autoJoinCheck.TabIndex = 18;
        autoJoinCheck.UseVisualStyleBackColor = true;

        // autoJoinLabel
        autoJoinLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        autoJoinLabel.Location = new Point(-186, 139);
        autoJoinLabel.Name = StringTable.cho(-1115403028);
        autoJoinLabel.Size = new Size(123, 20);
        autoJoinLabel.TabIndex = 17;
        autoJoinLabel.Text = StringTable.cho(-1115403057);
        autoJoinLabel.TextAlign = ContentAlignment.MiddleRight;

        // notifyCheck
        notifyCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        notifyCheck.AutoSize = true;
        notifyCheck.FlatStyle = FlatStyle.Flat;
        notifyCheck.Location = new Point(-37, 144);
        notifyCheck.Name = StringTable.cho(-1115403096);
        notifyCheck.Size = new Size(12, 11);
        notifyCheck.TabIndex = 16;
        notifyCheck.UseVisualStyleBackColor = true;

        // notifyLabel
        notifyLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        notifyLabel.Location = new Point(-186, 105);
        notifyLabel.Name = StringTable.cho(-1115403115);
        notifyLabel.Size = new Size(123, 20);
        notifyLabel.TabIndex = 15;
        notifyLabel.Text = StringTable.cho(-1115403147);
        notifyLabel.TextAlign = ContentAlignment.MiddleRight;

        // soundCheck
        soundCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        soundCheck.AutoSize = true;
        soundCheck.FlatStyle = FlatStyle.Flat;
        soundCheck.Location = new Point(-37, 110);
        soundCheck.Name = StringTable.cho(-1115403185);
        soundCheck.Size = new Size(12, 11);
        soundCheck.TabIndex = 14;
        soundCheck.UseVisualStyleBackColor = true;

        // soundLabel
        soundLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        soundLabel.Location = new Point(-186, 71);
        soundLabel.Name = StringTable.cho(-1115403207);
        soundLabel.Size = new Size(123, 20);
        soundLabel.TabIndex = 13;
        soundLabel.Text = StringTable.cho(-1115403243);
        soundLabel.TextAlign = ContentAlignment.MiddleRight;

        // loadingLabel
        loadingLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        loadingLabel.Location = new Point(-186, 10);
        loadingLabel.Name = StringTable.cho(-1115403285);
        loadingLabel.Size = new Size(180, 19);
        loadingLabel.TabIndex = 12;
        loadingLabel.Text = StringTable.cho(-1115403327);
        loadingLabel.TextAlign = ContentAlignment.MiddleCenter;

        // notesTextBox
        notesTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        notesTextBox.BorderStyle = BorderStyle.FixedSingle;
        notesTextBox.Location = new Point(-186, 30);
        notesTextBox.Name = StringTable.cho(-1115403314);
        notesTextBox.Size = new Size(180, 23);
        notesTextBox.TabIndex = 11;
        notesTextBox.Text = StringTable.cho(-1115390074);

        // stayOnTopCheck
        stayOnTopCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        stayOnTopCheck.AutoSize = true;
        stayOnTopCheck.FlatStyle = FlatStyle.Flat;
        stayOnTopCheck.Location = new Point(-37, 76);
        stayOnTopCheck.Name = StringTable.cho(-1115403345);
        stayOnTopCheck.Size = new Size(12, 11);
        stayOnTopCheck.TabIndex = 10;
        stayOnTopCheck.UseVisualStyleBackColor = true;

        // toolbarButtonOne
        toolbarButtonOne.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        toolbarButtonOne.FlatAppearance.BorderSize = 0;
        toolbarButtonOne.FlatStyle = FlatStyle.Flat;
        toolbarButtonOne.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
        // The two 90 px buttons share row y 461. At full width, toolbarButtonTwo moves from −190
        // to 6 (ending at 96) on the left, and toolbarButtonOne from −92 to 104 (ending at 194) on
        // the right, 8 px apart. They are the only buttons in this panel visible at start.
        toolbarButtonOne.Location = new Point(-92, 461);
        toolbarButtonOne.Margin = new Padding(4);
        toolbarButtonOne.Name = StringTable.cho(-1115403371);
        toolbarButtonOne.Size = new Size(90, 30);
        toolbarButtonOne.TabIndex = 8;
        toolbarButtonOne.Text = StringTable.cho(-1115403407);
        toolbarButtonOne.UseVisualStyleBackColor = false;
        toolbarButtonOne.Click += OnToolbarButtonOneClick;

        // toolbarButtonTwo
        toolbarButtonTwo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        toolbarButtonTwo.FlatAppearance.BorderSize = 0;
        toolbarButtonTwo.FlatStyle = FlatStyle.Flat;
        toolbarButtonTwo.Font = new Font(StringTable.cho(-1115391055), 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
        toolbarButtonTwo.Location = new Point(-190, 461);
        toolbarButtonTwo.Margin = new Padding(4);
        toolbarButtonTwo.Name = StringTable.cho(-1115403395);
        toolbarButtonTwo.Size = new Size(90, 30);
        toolbarButtonTwo.TabIndex = 7;
        toolbarButtonTwo.Text = StringTable.cho(-1115403434);
        toolbarButtonTwo.UseVisualStyleBackColor = false;
        toolbarButtonTwo.Click += OnToolbarButtonTwoClick;

        // colorDialog
        colorDialog.AnyColor = true;
        colorDialog.FullOpen = true;

        // MainForm3
        AutoScaleMode = AutoScaleMode.None;
        ClientSize = new Size(1100, 600);
        // The Add order sets both z-order and docking order. Docked controls are laid out from the
        // last added back to the first. highlightPanel takes the top 20 px before footerPanel
        // takes the next 60, headerPanel takes the bottom 20, sidePanel the right 120 and
        // slidingMenu the left 4. mainTabs is added last, so it sits at the back of the z-order,
        // and it is not docked.
        Controls.Add(slidingMenu);
        Controls.Add(sidePanel);
        Controls.Add(footerPanel);
        Controls.Add(headerPanel);
        Controls.Add(highlightPanel);
        Controls.Add(mainTabs);
        // This default font is inherited by every child that does not set its own Font, such as
        // the captions on webStatusPanel and airlinePanel. Changing it resizes all of that text at
        // once.
        Font = new Font(StringTable.cho(-1115391055), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        // With no border or caption bar, the window has no system title bar, close box or resize
        // edges. Closing and any pointer handling on the top area go through handlers wired in
        // this method: OnExitClick on menuIconPicture and OnTitleMouseDown on the strip and the
        // form.
        FormBorderStyle = FormBorderStyle.None;
        Icon = (Icon)resources.GetObject(StringTable.cho(-1115390568));
        Name = StringTable.cho(-1115403485);
        StartPosition = FormStartPosition.CenterScreen;
        Text = StringTable.cho(-1115403467);
        // OnMainFormLoad runs when the form is about to be shown for the first time, after this
        // method has returned, so every control here already exists when it runs. Handlers wired
        // above fire during this method only if a property change raises their event.
        Load += OnMainFormLoad;
        MouseDown += OnTitleMouseDown;
        // The resume phase mirrors the suspend phase: each ResumeLayout ends a SuspendLayout, and
        // each EndInit closes a BeginInit. The false argument skips the immediate layout pass, so
        // inner containers are not laid out over and over while their parents are still suspended.
        highlightPanel.ResumeLayout(false);
        ((ISupportInitialize)appIconPicture).EndInit();
        ((ISupportInitialize)menuIconPicture).EndInit();
        headerPanel.ResumeLayout(false);
        ((ISupportInitialize)navIconPicture).EndInit();
        footerPanel.ResumeLayout(false);
        ((ISupportInitialize)iconPicture).EndInit();
        mainTabs.ResumeLayout(false);
        downloadTab.ResumeLayout(false);
        ((ISupportInitialize)articlePicture).EndInit();
        articleDetailPanel.ResumeLayout(false);
        detailPanel.ResumeLayout(false);
        ((ISupportInitialize)articleGrid).EndInit();
        legendPanel.ResumeLayout(false);
        imagePanel.ResumeLayout(false);
        ((ISupportInitialize)scheduleLogo).EndInit();
        ((ISupportInitialize)aircraftPicture).EndInit();
        flightTab.ResumeLayout(false);
        webPanel.ResumeLayout(false);
        mapPanel.ResumeLayout(false);
        // PerformLayout follows ResumeLayout(false) only on containers that hold auto-sized
        // labels, check boxes or text boxes: mapPanel, webStatusPanel, searchPanel, airportPanel,
        // airlinePanel, colorGroupBox and slidingMenu. It forces the layout that the false
        // argument skipped, so those children are measured now rather than on the next unrelated
        // layout.
        mapPanel.PerformLayout();
        webStatusPanel.ResumeLayout(false);
        webStatusPanel.PerformLayout();
        ((ISupportInitialize)donatePicture).EndInit();
        ((ISupportInitialize)githubPicture).EndInit();
        ((ISupportInitialize)discordPicture).EndInit();
        ((ISupportInitialize)websitePicture).EndInit();
        colorPanel.ResumeLayout(false);
        chatTab.ResumeLayout(false);
        searchPanel.ResumeLayout(false);
        searchPanel.PerformLayout();
        airportPanel.ResumeLayout(false);
        airportPanel.PerformLayout();
        aircraftPanel.ResumeLayout(false);
        ((ISupportInitialize)airportGrid).EndInit();
        dataTab.ResumeLayout(false);
        filterPanel.ResumeLayout(false);
        aircraftListPanel.ResumeLayout(false);
        ((ISupportInitialize)aircraftGrid).EndInit();
        airlinePanel.ResumeLayout(false);
        airlinePanel.PerformLayout();
        infoTab.ResumeLayout(false);
        chatPanel.ResumeLayout(false);
        userListPanel.ResumeLayout(false);
        ((ISupportInitialize)userGrid).EndInit();
        articlesTab.ResumeLayout(false);
        schedulePanel.ResumeLayout(false);
        ((ISupportInitialize)scheduleGrid).EndInit();
        appearanceTab.ResumeLayout(false);
        colorGroupBox.ResumeLayout(false);
        colorGroupBox.PerformLayout();
        sidePanel.ResumeLayout(false);
        ((ISupportInitialize)helpIconPicture).EndInit();
        ((ISupportInitialize)closeIconPicture).EndInit();
        slidingMenu.ResumeLayout(false);
        slidingMenu.PerformLayout();
        // The form resumes last, and with false it does so without an immediate pass. The first
        // full layout of the window happens when it is shown or when later code changes a layout
        // property.
        ResumeLayout(false);
    }
}
