using System.Drawing;
using System.Windows.Forms;
using galsaRio;

public sealed partial class InfoPanelSettingsForm2 : Form
{
	public InfoPanelSettingsForm2()
	{
		InitializeComponent();

		// This must run after InitializeComponent, which sets the designer caption; otherwise that
		// caption would overwrite the translated one.
		Text = Language.Trans.InfoPanelSettings;

		Icon = App.AppIcon;

		TranslateInterface();
	}

	void frmInfoPanelBrushes_Load(object sender, System.EventArgs e)
	{
		this.pnlDemo.BackColor = App.Settings.InfoPanel_BackColor;
		this.pnlDemo.ForeColor = App.Settings.InfoPanel_ForeColor;

		// Makes sure any changes are picked up.
		chkMetricDisplay.Checked = App.Settings.InfoPanel_DisplayMetric;
	}

	/// <summary>
	/// Language just for this Window.
	/// </summary>
	void TranslateInterface()
	{
		lblDemo.Text = Language.Trans.InfoPanelDemo;
		btnBack.Text = Language.Trans.InfoPanelBackColor;
		btnFore.Text = Language.Trans.InfoPanelForeColor;
		chkMetricDisplay.Text = Language.Trans.MetricDisplay;
	}

	/// <summary>
	/// Handles the Click event of the btnBack control.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
	void btnBack_Click(object sender, System.EventArgs e)
	{
		// Seeding the dialog with the current choice means that cancelling it leaves the colour
		// unchanged, so the result of ShowDialog need not be checked.
		colorDialog1.Color = mBackColor;

		colorDialog1.ShowDialog();

		mBackColor = colorDialog1.Color;

		pnlDemo.BackColor = mBackColor;

	}

	/// <summary>
	/// Handles the Click event of the btnFore control.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
	void btnFore_Click(object sender, System.EventArgs e)
	{
		cdFore.Color = mForeColor;

		cdFore.ShowDialog();

		mForeColor = cdFore.Color;

		// lblDemo fills pnlDemo and sets no colours of its own, so it takes on the panel's colours
		// as the live sample.
		pnlDemo.ForeColor = mForeColor;

	}

	/// <summary>
	/// Handles the Click event of the btnOk control.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
	void lblOk_Click(object sender, System.EventArgs e)
	{
		// Settings are written only here; btnCancel closes through its DialogResult without saving
		// anything.
		App.Settings.InfoPanel_BackColor = mBackColor;
		App.Settings.InfoPanel_ForeColor = mForeColor;
		App.Settings.InfoPanel_DisplayMetric = chkMetricDisplay.Checked;
		App.Settings.Save();

		Close();
	}
}
