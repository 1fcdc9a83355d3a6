using System;
using System.Windows.Forms;

using galsaRio;
using static galsaRio.Language;

public sealed partial class RecordBrowserForm : Form
{
    #region Initialize
    public RecordBrowserForm()
    {
        InitializeComponent();

        Icon = App.AppIcon;

        FormPosition.FileName = "formposition_updates.xml";
        FormPosition = (FormPosition)FormPosition.Load();
    }
    #endregion

    #region Dispose
    protected override void Dispose ( bool disposing )
    {
        if ( disposing && ( components != null ) )
        {
            components.Dispose ( );
        }
        base.Dispose ( disposing );
    }
    #endregion

    #region DesignerCode
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Button Button_Load;
    private System.Windows.Forms.Panel Container_GridView;
    private System.Windows.Forms.DataGridView GridView;
    private System.Windows.Forms.ComboBox Filter;
    private System.Windows.Forms.DataGridViewTextBoxColumn COL_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
    private System.Windows.Forms.DataGridViewTextBoxColumn COL_REG = new System.Windows.Forms.DataGridViewTextBoxColumn();
    private System.Windows.Forms.DataGridViewTextBoxColumn COL_ICAO = new System.Windows.Forms.DataGridViewTextBoxColumn();
    private System.Windows.Forms.DataGridViewTextBoxColumn COL_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
    private System.Windows.Forms.DataGridViewTextBoxColumn COL_PAX = new System.Windows.Forms.DataGridViewTextBoxColumn();
    private System.Windows.Forms.DataGridViewTextBoxColumn COL_CARGO = new System.Windows.Forms.DataGridViewTextBoxColumn();
    private System.Windows.Forms.DataGridViewTextBoxColumn COL_RANGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
    private System.Windows.Forms.DataGridViewTextBoxColumn COL_WEIGHT = new System.Windows.Forms.DataGridViewTextBoxColumn();
    private System.Windows.Forms.DataGridViewTextBoxColumn COL_CRUISE = new System.Windows.Forms.DataGridViewTextBoxColumn();
    private System.Windows.Forms.DataGridViewTextBoxColumn COL_FLIGHTS = new System.Windows.Forms.DataGridViewTextBoxColumn();
    private System.Windows.Forms.DataGridViewTextBoxColumn COL_DISTANCE = new System.Windows.Forms.DataGridViewTextBoxColumn();
    private System.Windows.Forms.DataGridViewImageColumn COL_ACTIVE = new System.Windows.Forms.DataGridViewImageColumn();
    private FormPosition FormPosition = new FormPosition();
    private void InitializeComponent ( )
    {
        this.panel1 = new System.Windows.Forms.Panel();
        this.Filter = new System.Windows.Forms.ComboBox();
        this.Button_Load = new System.Windows.Forms.Button();
        this.Container_GridView = new System.Windows.Forms.Panel();
        this.GridView = new System.Windows.Forms.DataGridView();
        this.panel1.SuspendLayout();
        this.Container_GridView.SuspendLayout();
        ( (System.ComponentModel.ISupportInitialize)(this.GridView) ).BeginInit();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.Filter);
        this.panel1.Controls.Add(this.Button_Load);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panel1.Location = new System.Drawing.Point(0, 407);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(871, 40);
        this.panel1.TabIndex = 0;
        // 
        // Filter
        // 
        this.Filter.FormattingEnabled = true;
        this.Filter.Location = new System.Drawing.Point(23, 10);
        this.Filter.Name = "Filter";
        this.Filter.Size = new System.Drawing.Size(121, 21);
        this.Filter.TabIndex = 1;
        // 
        // Button_Load
        // 
        this.Button_Load.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
        | System.Windows.Forms.AnchorStyles.Right ) ) );
        this.Button_Load.Location = new System.Drawing.Point(749, 9);
        this.Button_Load.Name = "Button_Load";
        this.Button_Load.Size = new System.Drawing.Size(110, 23);
        this.Button_Load.TabIndex = 0;
        this.Button_Load.Text = "load";
        this.Button_Load.UseVisualStyleBackColor = true;
        this.Button_Load.Click += new System.EventHandler(this.Button_Load_Click);
        // 
        // Container_GridView
        // 
        this.Container_GridView.Controls.Add(this.GridView);
        this.Container_GridView.Dock = System.Windows.Forms.DockStyle.Fill;
        this.Container_GridView.Location = new System.Drawing.Point(0, 0);
        this.Container_GridView.Name = "Container_GridView";
        this.Container_GridView.Size = new System.Drawing.Size(871, 407);
        this.Container_GridView.TabIndex = 1;
        // 
        // GridView
        // 
        this.GridView.AllowUserToAddRows = false;
        this.GridView.AllowUserToDeleteRows = false;
        this.GridView.AllowUserToResizeColumns = false;
        this.GridView.AllowUserToResizeRows = false;
        this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.GridView.Dock = System.Windows.Forms.DockStyle.Fill;
        this.GridView.Location = new System.Drawing.Point(0, 0);
        this.GridView.MultiSelect = false;
        this.GridView.Name = "GridView";
        this.GridView.RowHeadersVisible = false;
        this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.GridView.Size = new System.Drawing.Size(871, 407);
        this.GridView.TabIndex = 0;
        // 
        // RecordBrowserForm
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(871, 447);
        this.Controls.Add(this.Container_GridView);
        this.Controls.Add(this.panel1);
        this.Name = "Viewer";
        this.Text = "vas";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Closed);
        this.Load += new System.EventHandler(this.Form_Loaded);
        this.panel1.ResumeLayout(false);
        this.Container_GridView.ResumeLayout(false);
        ( (System.ComponentModel.ISupportInitialize)(this.GridView) ).EndInit();
        this.ResumeLayout(false);

    }
    #endregion
}
