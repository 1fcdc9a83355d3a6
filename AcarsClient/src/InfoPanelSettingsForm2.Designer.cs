using System.Drawing;
using System.Windows.Forms;
using galsaRio;

sealed partial class InfoPanelSettingsForm2
{
	/// <summary>
	/// Required designer variable.
	/// </summary>
	System.ComponentModel.IContainer components = null;

	System.Drawing.Color mBackColor = App.Settings.InfoPanel_BackColor;
	System.Drawing.Color mForeColor = App.Settings.InfoPanel_ForeColor;

	System.Windows.Forms.Button btnFore;

	System.Windows.Forms.ColorDialog colorDialog1 = new ColorDialog();

	System.Windows.Forms.Button btnBack;

	System.Windows.Forms.Button btnOk;

	System.Windows.Forms.Button btnCancel;

	System.Windows.Forms.Label lblDemo;
	System.Windows.Forms.Panel pnlDemo;
	System.Windows.Forms.ColorDialog cdFore = new ColorDialog();
	System.Windows.Forms.CheckBox chkMetricDisplay;

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// This method is required for Windows Forms designer support.
	/// Do not change the method contents inside the source code editor. The Forms designer might
	/// not be able to load this method if it was changed manually.
	/// </summary>
	void InitializeComponent()
	{
		this.btnFore = new System.Windows.Forms.Button();
		this.btnBack = new System.Windows.Forms.Button();
		this.btnOk = new System.Windows.Forms.Button();
		this.btnCancel = new System.Windows.Forms.Button();
		this.pnlDemo = new System.Windows.Forms.Panel();
		this.lblDemo = new System.Windows.Forms.Label();
		this.chkMetricDisplay = new System.Windows.Forms.CheckBox();
		this.pnlDemo.SuspendLayout();
		this.SuspendLayout();
		
		// 
		// btnFore
		// 
		this.btnFore.Location = new System.Drawing.Point(9, 44);
		this.btnFore.Name = "btnFore";
		this.btnFore.Size = new System.Drawing.Size(265, 26);
		this.btnFore.TabIndex = 41;
		this.btnFore.Text = "Foreground Color";
		this.btnFore.UseVisualStyleBackColor = true;
		this.btnFore.Click += new System.EventHandler(this.btnFore_Click);
		
		// 
		// btnBack
		// 
		this.btnBack.Location = new System.Drawing.Point(9, 12);
		this.btnBack.Name = "btnBack";
		this.btnBack.Size = new System.Drawing.Size(265, 26);
		this.btnBack.TabIndex = 40;
		this.btnBack.Text = "Background Color";
		this.btnBack.UseVisualStyleBackColor = true;
		this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
		
		// 
		// btnCancel
		// 
		this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btnCancel.Image = ImageResources.LoadBitmap15();
		this.btnCancel.Location = new System.Drawing.Point(142, 143);
		this.btnCancel.Name = "btnCancel";
		this.btnCancel.Size = new System.Drawing.Size(91, 40);
		this.btnCancel.TabIndex = 39;
		this.btnCancel.UseVisualStyleBackColor = true;
		
		// 
		// btnOk
		// 
		this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.btnOk.Image = ImageResources.LoadBitmap65();
		this.btnOk.Location = new System.Drawing.Point(45, 143);
		this.btnOk.Name = "btnOk";
		this.btnOk.Size = new System.Drawing.Size(91, 40);
		this.btnOk.TabIndex = 38;
		this.btnOk.UseVisualStyleBackColor = true;
		this.btnOk.Click += new System.EventHandler(this.lblOk_Click);
		
		// 
		// pnlDemo
		// 
		this.pnlDemo.Controls.Add(this.lblDemo);
		this.pnlDemo.Location = new System.Drawing.Point(9, 76);
		this.pnlDemo.Name = "pnlDemo";
		this.pnlDemo.Size = new System.Drawing.Size(265, 29);
		this.pnlDemo.TabIndex = 42;
		
		// 
		// lblDemo
		// 
		this.lblDemo.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lblDemo.Location = new System.Drawing.Point(0, 0);
		this.lblDemo.Name = "lblDemo";
		this.lblDemo.Size = new System.Drawing.Size(265, 29);
		this.lblDemo.TabIndex = 0;
		this.lblDemo.Text = "This is a Demo";
		this.lblDemo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		
		// 
		// chkMetricDisplay
		// 
		this.chkMetricDisplay.AutoSize = true;
		this.chkMetricDisplay.Location = new System.Drawing.Point(95, 114);
		this.chkMetricDisplay.Name = "chkMetricDisplay";
		this.chkMetricDisplay.Size = new System.Drawing.Size(92, 17);
		this.chkMetricDisplay.TabIndex = 43;
		this.chkMetricDisplay.Text = "Metric Display";
		this.chkMetricDisplay.UseVisualStyleBackColor = true;
		
		// 
		// InfoPanelSettingsForm2
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.ClientSize = new System.Drawing.Size(284, 194);
		this.ControlBox = false;
		this.Controls.Add(this.chkMetricDisplay);
		this.Controls.Add(this.pnlDemo);
		this.Controls.Add(this.btnFore);
		this.Controls.Add(this.btnBack);
		this.Controls.Add(this.btnCancel);
		this.Controls.Add(this.btnOk);
		this.Name = "frmInfoPanelBrushes";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Info Panel Settings";
		this.Load += new System.EventHandler(this.frmInfoPanelBrushes_Load);
		this.pnlDemo.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();
		
	}
}
