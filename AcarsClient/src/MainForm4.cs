/*
 * Declares the controls and startup of a Windows Forms window built around a TabControl with ten
 * TabPage fields, seven DataGridViews, three WebBrowser controls, a menu strip, a status strip, a
 * tray NotifyIcon, a WinForms timer and two file dialogs. Construction runs in a fixed order:
 * InitializeComponent, then the icon and title from App, then SubscribeEvents, then hiding both
 * LoadingCircle controls, then ApplyTranslations. Field initializers create three other objects
 * before the constructor body runs, while acarsSession and statusMonitor start as null. Dispose
 * releases the components container and then hands off to Form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using galsaRio;
using kACARSII_CustomControls;

public sealed partial class MainForm4 : Form
{
    /// <summary>
    /// Container that Dispose empties. Only components registered in it are released there;
    /// controls parented to the form are released when the base Form disposes its Controls
    /// collection. It stays null until something assigns it, and Dispose allows for that.
    /// </summary>
    private IContainer components;
    private TabControl mainTabs;
    private TabPage flightTab;
    private GroupBox flightInfoGroup;
    private TextBox flightInfoBox1;
    private TextBox flightInfoBox2;
    private Label flightInfoLabel1;
    private TextBox flightInfoBox3;
    private Label flightInfoLabel2;
    private TextBox flightInfoBox4;
    private Label flightInfoLabel3;
    private TextBox flightInfoBox5;
    private Label flightInfoLabel4;
    private TextBox flightInfoBox6;
    private TextBox flightInfoBox7;
    private Label flightInfoLabel5;
    private PictureBox flightLogo;
    private TextBox flightInfoBox8;
    private Label flightInfoLabel6;
    private Label flightInfoLabel7;
    private TextBox flightInfoBox9;
    private Label flightInfoLabel8;
    private GroupBox routeGroup;
    private PictureBox routeLogo;
    private GroupBox altitudeGroup;
    private Label altitudeLabel1;
    private TextBox altitudeBox1;
    private Label altitudeLabel2;
    private TextBox altitudeBox2;
    private GroupBox speedGroup;
    private Label speedLabel1;
    private TextBox speedBox1;
    private TextBox speedBox2;
    private Label speedLabel2;
    private TextBox speedBox3;
    private Label speedLabel3;
    private Label speedLabel4;
    private Label speedLabel5;
    private Label speedLabel6;
    private TextBox speedBox4;
    private TextBox speedBox5;
    private TextBox speedBox6;
    private Label speedLabel7;
    private TextBox speedBox7;
    private TextBox speedBox8;
    private Label speedLabel8;
    private Label speedLabel9;
    private Label speedLabel10;
    private TextBox speedBox9;
    private Label speedLabel11;
    private TextBox speedBox10;
    private TextBox speedBox11;
    private TextBox speedBox12;
    private Label speedLabel12;
    private Label speedLabel13;
    private Label speedLabel14;
    private TextBox speedBox13;
    private Label speedLabel15;
    private TextBox speedBox14;
    private TextBox speedBox15;
    private Label speedLabel16;
    private Label speedLabel17;
    private TextBox speedBox16;
    private Label speedLabel18;
    private TextBox speedBox17;
    private GroupBox actionGroup;
    private Button actionButton1;
    private Button actionButton2;
    private Button actionButton3;
    private Button actionButton4;
    private Button actionButton5;
    private GroupBox mediaGroup;
    private TextBox mediaBox;
    private PictureBox mediaLogo;
    private Label mediaLabel;
    private TabPage messagesTab;
    private GroupBox messagesGroup;
    private DataGridView messagesGrid;
    private DataGridViewTextBoxColumn messagesColumn1;
    private DataGridViewTextBoxColumn messagesColumn2;
    private DataGridViewTextBoxColumn messagesColumn3;
    private DataGridViewTextBoxColumn messagesColumn4;
    private DataGridViewTextBoxColumn messagesColumn5;
    private DataGridViewTextBoxColumn messagesColumn6;
    private DataGridViewTextBoxColumn messagesColumn7;
    private GroupBox messagesActionGroup;
    private Button messagesButton1;
    private Button messagesButton2;
    private TextBox messagesBox1;
    private TextBox messagesBox2;
    private Button messagesButton3;
    private TabPage mapTab;
    private ComboBox mapCombo;
    private Button mapButton;
    /// <summary>
    /// WebBrowser is an ActiveX-based control and must live on an STA thread. Navigate returns
    /// before the page loads, so DocumentCompleted, not the end of the Navigate call, marks a
    /// document as ready.
    /// </summary>
    private WebBrowser mapBrowser;
    private PictureBox mapLogo;
    private GroupBox mapGroup;
    private PictureBox mapPictureBox;
    /// <summary>
    /// A visible NotifyIcon stays in the notification area until it is hidden or disposed. If the
    /// form closes without disposing it, the icon can linger there until the pointer passes over
    /// it.
    /// </summary>
    private NotifyIcon trayIcon;
    private GroupBox trayGroup;
    private CheckBox trayCheck;
    private TabPage settingsTab;
    private GroupBox settingsGroup;
    private Button settingsButton;
    private TextBox settingsBox1;
    private PictureBox settingsLogo;
    private TextBox settingsBox2;
    private Label settingsLabel1;
    private Label settingsLabel2;
    private Label settingsLabel3;
    private TextBox settingsBox3;
    private Label settingsLabel4;
    private Label settingsLabel5;
    private TextBox settingsBox4;
    private TextBox settingsBox5;
    private Label settingsLabel6;
    private TextBox settingsBox6;
    private TextBox settingsBox7;
    private Label settingsLabel7;
    private TextBox settingsBox8;
    private Label settingsLabel8;
    private TextBox settingsBox9;
    private GroupBox statusGroup;
    private Label statusLabel;
    private Button statusButton;
    private ComboBox statusCombo;
    private DataGridView statusGrid;
    private TabPage optionsTab;
    private GroupBox optionsGroup;
    private CheckBox optionCheck1;
    private CheckBox optionCheck2;
    private CheckBox optionCheck3;
    private CheckBox optionCheck4;
    private CheckBox optionCheck5;
    private CheckBox optionCheck6;
    private CheckBox optionCheck7;
    private CheckBox optionCheck8;
    private CheckBox optionCheck9;
    private CheckBox optionCheck10;
    private CheckBox optionCheck11;
    private CheckBox optionCheck12;
    private CheckBox optionCheck13;
    private CheckBox optionCheck14;
    private CheckBox optionCheck15;
    private GroupBox optionsInputGroup;
    private Label optionsLabel1;
    private TextBox optionsBox1;
    private TextBox optionsBox2;
    private TextBox optionsBox3;
    private TextBox optionsBox4;
    private TextBox optionsBox5;
    private TextBox optionsBox6;
    private TextBox optionsBox7;
    private TextBox optionsBox8;
    private TextBox optionsBox9;
    private TextBox optionsBox10;
    private TextBox optionsBox11;
    private Label optionsLabel2;
    private PictureBox optionsLogo1;
    private CheckBox optionCheck16;
    private PictureBox optionsLogo2;
    private CheckBox optionCheck17;
    private PictureBox optionsLogo3;
    private CheckBox optionCheck18;
    private PictureBox optionsLogo4;
    private CheckBox optionCheck19;
    private PictureBox optionsLogo5;
    private CheckBox optionCheck20;
    private PictureBox optionsLogo6;
    private PictureBox optionsLogo7;
    private PictureBox optionsLogo8;
    private PictureBox optionsLogo9;
    private GroupBox volumeGroup;
    private Label volumeLabel1;
    private Label volumeLabel2;
    /// <summary>
    /// TrackBar.Value is an int kept within Minimum..Maximum, which default to 0..10. Setting 11
    /// with the defaults throws ArgumentOutOfRangeException instead of clamping.
    /// </summary>
    private TrackBar volumeTrack;
    private Label volumeLabel3;
    private TextBox volumeBox1;
    private Label volumeLabel4;
    private TextBox volumeBox2;
    private TextBox volumeBox3;
    private Label volumeLabel5;
    private TextBox volumeBox4;
    private Label volumeLabel6;
    private TextBox volumeBox5;
    private Label volumeLabel7;
    private Label volumeLabel8;
    private Label volumeLabel9;
    private Label volumeLabel10;
    private Label volumeLabel11;
    private TextBox volumeBox6;
    private TextBox volumeBox7;
    private TextBox volumeBox8;
    private Label volumeLabel12;
    private TextBox volumeBox9;
    private TextBox volumeBox10;
    private TextBox volumeBox11;
    private Label volumeLabel13;
    private TextBox volumeBox12;
    private Label volumeLabel14;
    private TextBox volumeBox13;
    private GroupBox hourGroup;
    private Label hourLabel1;
    private Label hourLabel2;
    private TextBox hourBox1;
    private TextBox hourBox2;
    private TextBox hourBox3;
    private Label hourLabel3;
    private GroupBox progressGroup;
    private Label progressLabel;
    private ExtendedProgressBar progressBar;
    /// <summary>
    /// A ContextMenuStrip appears only after it is assigned to a control's or NotifyIcon's
    /// ContextMenuStrip property, or when Show is called on it.
    /// </summary>
    private ContextMenuStrip contextMenu;
    private ToolStripMenuItem contextMenuItem1;
    private ToolStripMenuItem contextMenuItem2;
    private ToolStripSeparator contextMenuSeparator;
    private TabPage splitTab;
    private SplitContainer splitContainer;
    private WebBrowser splitBrowser;
    private GroupBox splitGroup;
    private CheckBox splitCheck1;
    private CheckBox splitCheck2;
    private TabPage gridTab;
    private GroupBox gridGroup1;
    private DataGridView gridView;
    private DataGridViewTextBoxColumn gridColumn1;
    private DataGridViewTextBoxColumn gridColumn2;
    private DataGridViewTextBoxColumn gridColumn3;
    private DataGridViewTextBoxColumn gridColumn4;
    private GroupBox gridControlGroup;
    private Label gridLabel1;
    private Label gridLabel2;
    private Button gridButton1;
    private TextBox gridBox1;
    private Label gridLabel3;
    private Label gridLabel4;
    private TextBox gridBox2;
    private Label gridLabel5;
    private TextBox gridBox3;
    private GroupBox gridGroup2;
    private Label gridLabel6;
    private Button gridButton2;
    private TextBox gridBox4;
    private GroupBox gridGroup3;
    private Label gridLabel7;
    private DataGridView gridViewTwo;
    private DataGridViewTextBoxColumn gridViewTwoColumn1;
    private DataGridViewTextBoxColumn gridViewTwoColumn2;
    private DataGridViewTextBoxColumn gridViewTwoColumn3;
    private DataGridViewTextBoxColumn gridViewTwoColumn4;
    private DataGridViewTextBoxColumn gridViewTwoColumn5;
    /// <summary>
    /// Button cells do not raise a Button.Click event. A press reaches gridViewTwo as
    /// CellContentClick with this column's index, so handlers must check the column index to tell
    /// it apart from clicks on the five text columns.
    /// </summary>
    private DataGridViewButtonColumn gridViewTwoButtonColumn;
    private Label gridLabel8;
    private TabPage reportTab;
    private TabPage exportTab;
    private Button exportButton1;
    private Button exportButton2;
    private Button exportButton3;
    private Button exportButton4;
    private DataGridView exportGrid;
    private DataGridViewTextBoxColumn exportColumn1;
    private DataGridViewTextBoxColumn exportColumn2;
    private DataGridViewTextBoxColumn exportColumn3;
    private DataGridViewTextBoxColumn exportColumn4;
    private DataGridViewTextBoxColumn exportColumn5;
    private DataGridViewTextBoxColumn exportColumn6;
    private Panel toolPanel;
    private Button toolButton1;
    private TextBox toolBox;
    private Button toolButton2;
    private DataGridView toolGrid;
    private DataGridViewTextBoxColumn toolColumn1;
    private DataGridViewTextBoxColumn toolColumn2;
    private DataGridViewTextBoxColumn toolColumn3;
    private DataGridViewTextBoxColumn toolColumn4;
    private Label toolLabel;
    private TrackBar toolTrack;
    private TabPage historyTab;
    private DataGridView historyGrid;
    private DataGridViewTextBoxColumn historyColumn1;
    private DataGridViewTextBoxColumn historyColumn2;
    private DataGridViewTextBoxColumn historyColumn3;
    private DataGridViewTextBoxColumn historyColumn4;
    private DataGridViewTextBoxColumn historyColumn5;
    private DataGridViewTextBoxColumn historyColumn6;
    private DataGridViewTextBoxColumn historyColumn7;
    private DataGridViewTextBoxColumn historyColumn8;
    private DataGridViewTextBoxColumn historyColumn9;
    /// <summary>
    /// An image column draws each cell value as an Image, or as an Icon when ValuesAreIcons is set,
    /// so rows filled into historyGrid must supply that type for this column.
    /// </summary>
    private DataGridViewImageColumn historyImageColumn;
    private Button historyButton;
    private Label historyLabel1;
    private PictureBox historyLogo1;
    private Label historyLabel2;
    private PictureBox historyLogo2;
    private Label historyLabel3;
    private PictureBox historyLogo3;
    private Panel historyPanel1;
    private WebBrowser historyBrowser;
    private Panel historyPanel2;
    private GroupBox historyGroup1;
    private GroupBox historyGroup2;
    private Label detailLabel1;
    private Label detailLabel2;
    private Label detailLabel3;
    private Label detailLabel4;
    private Label detailLabel5;
    private Label detailLabel6;
    private Label detailLabel7;
    private Label detailLabel8;
    private Label detailLabel9;
    private Label detailLabel10;
    private Label detailLabel11;
    private Label detailLabel12;
    private Label detailLabel13;
    private Label detailLabel14;
    private Label detailLabel15;
    private Label detailLabel16;
    private Label detailLabel17;
    private Label detailLabel18;
    private Label detailLabel19;
    private Label detailLabel20;
    private Label detailLabel21;
    private Label detailLabel22;
    private Label detailLabel23;
    private Label detailLabel24;
    private Label detailLabel25;
    private Label detailLabel26;
    private Label detailLabel27;
    private Label detailLabel28;
    private Label detailLabel29;
    private TextBox detailBox;
    private Label detailLabel30;
    private Label detailLabel31;
    private Label detailLabel32;
    private Label detailLabel33;
    private Label detailLabel34;
    private Label detailLabel35;
    private Label detailLabel36;
    private Label detailLabel37;
    private Label detailLabel38;
    private Button detailButton;
    private MenuStrip menuStrip;
    private ToolStripMenuItem fileMenu;
    private ToolStripMenuItem fileMenuItem1;
    private ToolStripSeparator fileMenuSeparator1;
    private ToolStripMenuItem fileMenuItem2;
    private ToolStripMenuItem fileMenuItem3;
    private ToolStripMenuItem fileMenuItem4;
    private ToolStripMenuItem fileMenuItem5;
    private ToolStripMenuItem fileMenuItem6;
    private ToolStripMenuItem fileMenuItem7;
    private ToolStripMenuItem fileMenuItem8;
    private StatusStrip statusStrip;
    /// <summary>
    /// ToolStripStatusLabel is a ToolStripItem, not a Control, and has no Invoke of its own.
    /// Updates from a worker thread must go through statusStrip's Invoke or BeginInvoke.
    /// </summary>
    private ToolStripStatusLabel statusBarLabel;
    private PictureBox statusBarLogo;
    private ToolStripMenuItem viewMenuItem1;
    private ToolStripMenuItem viewMenuItem2;
    private ToolStripMenuItem viewMenuItem3;
    private ToolStripSeparator viewMenuSeparator1;
    private ToolStripMenuItem viewMenuItem4;
    private ToolStripSeparator viewMenuSeparator2;
    private ToolStripMenuItem viewMenuItem5;
    private ToolStripMenuItem viewMenuItem6;
    private ToolStripMenuItem viewMenuItem7;
    /// <summary>
    /// NumericUpDown.Value is a decimal bounded by Minimum and Maximum. With a range of 0..100,
    /// assigning 150 in code throws ArgumentOutOfRangeException, while typed input is clamped back
    /// to 100.
    /// </summary>
    private NumericUpDown intervalUpDown;
    private ToolStripMenuItem toolsMenuItem1;
    private ToolStripMenuItem toolsMenuItem2;
    private ToolStripMenuItem toolsMenuItem3;
    private ToolStripSeparator toolsMenuSeparator;
    private ToolStripMenuItem toolsMenuItem4;
    /// <summary>
    /// A WinForms Timer raises Tick on the UI thread through the message loop. Handlers can touch
    /// controls directly, and ticks never overlap, but a slow handler freezes the window. It does
    /// nothing until Enabled is set or Start is called.
    /// </summary>
    private System.Windows.Forms.Timer refreshTimer;
    /// <summary>
    /// ShowDialog blocks the UI thread until the user closes the dialog. FileName keeps the last
    /// choice between calls, so a reused dialog opens with the previous path unless it is cleared
    /// first.
    /// </summary>
    private OpenFileDialog openDialog;
    private LoadingCircle loadingCircleOne;
    private LoadingCircle loadingCircleTwo;
    private Label searchLabel;
    private ComboBox searchCombo;
    private Label filterLabel;
    private ComboBox filterCombo;
    private CheckBox filterCheck;
    private GroupBox filterGroup;
    private TextBox filterBox;
    private Button filterButton;
    private ComboBox columnFilterCombo;
    private GroupBox columnGroup;
    private Button columnButton1;
    private Button columnButton2;
    private DataGridViewTextBoxColumn columnText1;
    private DataGridViewTextBoxColumn columnText2;
    private DataGridViewTextBoxColumn columnText3;
    private DataGridViewTextBoxColumn columnText4;
    private DataGridViewTextBoxColumn columnText5;
    private DataGridViewTextBoxColumn columnText6;
    private Button resetButton;
    private ToolStripMenuItem importMenuItem1;
    private ToolStripMenuItem importMenuItem2;
    /// <summary>
    /// Kept separate from openDialog, so the two dialogs keep their own FileName, Filter and
    /// InitialDirectory between uses.
    /// </summary>
    private OpenFileDialog importDialog;
    private ToolStripMenuItem importMenuItem3;
    private NumericUpDown delayUpDown1;
    private GroupBox delayGroup;
    private Label delayLabel;
    private CheckBox delayCheck;
    private NumericUpDown delayUpDown2;
    private Button delayButton;
    private ToolStripMenuItem importMenuItem4;
    private ToolStripMenuItem importMenuItem5;
    /// <summary>
    /// Has no initializer, so it stays null until assigned. Any use before that throws
    /// NullReferenceException.
    /// </summary>
    private InfoPanelForm acarsSession;
    /// <summary>
    /// Like acarsSession, this starts as null and must be assigned before it is dereferenced.
    /// </summary>
    private FlightInfoForm statusMonitor;
    /// <summary>
    /// Field initializers run before the constructor body, and so before InitializeComponent. Each
    /// MainForm4 therefore builds its own RecordBrowserForm, even if that form is never shown.
    /// </summary>
    private RecordBrowserForm configStore = new RecordBrowserForm();
    /// <summary>
    /// Each MainForm4 creates another MainForm here. Its constructor runs while MainForm4 is being
    /// constructed, so an exception there stops this window from being created.
    /// </summary>
    private MainForm messageLog = new MainForm();
    /// <summary>
    /// Created eagerly like the two fields above, once per MainForm4 instance, before any control
    /// exists.
    /// </summary>
    private AircraftProfileViewer messageQueue = new AircraftProfileViewer();

    public MainForm4()
    {
        // Must run first. The loadingCircle fields used below have no initializer, so they have to
        // be assigned by the time those lines execute, or the Visible assignments throw
        // NullReferenceException.
        InitializeComponent();
        // Runs after InitializeComponent, so these values replace any Icon or Text assigned during
        // it.
        base.Icon = App.AppIcon;
        base.Text = App.ApplicationName;
        // Runs after the controls and the title are set up. If it attaches VisibleChanged handlers
        // to the loading circles, the two lines below will already trigger them.
        SubscribeEvents();
        // Both loading indicators start hidden, so the form first appears without them. Any code
        // that needs them must set Visible back to true.
        this.loadingCircleOne.Visible = false;
        this.loadingCircleTwo.Visible = false;
        // Runs last, so any text it assigns is final. That includes the title set above if it
        // writes Text.
        ApplyTranslations();
    }

    /// <summary>
    /// Standard dispose pattern. disposing is true when the call comes through Dispose() and false
    /// when it comes from the finalizer, where other managed objects must not be touched. The
    /// container is therefore released only in the first case.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // The null check covers a form whose container was never created. Without it, disposing
        // such a form would throw.
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        // Runs after the container is released, so the base Form frees its window handle and child
        // controls last.
        base.Dispose(disposing);
    }
}
