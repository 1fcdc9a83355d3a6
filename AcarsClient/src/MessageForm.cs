/*
 * Builds a dialog with OK and Cancel buttons that shows a caller-supplied message under a prefix
 * label. Its colours all come from App.Pal.
 */
using System.Windows.Forms;
using System.Drawing;

using galsaRio;
using static galsaRio.Language;

public sealed partial class MessageForm : Form {

    #region Load

    private System.ComponentModel.IContainer components;
    private Panel panelMain;
    private Button buttonCancel;
    private Button buttonOk;
    private Label labelPrefix;
    private Label labelMsg;

    /// <summary>
    /// The tag argument becomes the message label text and prefix becomes the prefix label text.
    /// Neither is checked, so null or empty strings simply leave the labels blank.
    /// </summary>
    public MessageForm(string tag, string prefix) {
		InitializeComponent();
        labelMsg.Text = tag;
        labelPrefix.Text = prefix;

        // The form takes the panel foreground colour while panelMain takes the panel background,
        // so any form area outside panelMain shows as a contrasting border.
        BackColor = App.Pal.Panel_Foreground;
        
        panelMain.BackColor = App.Pal.Panel_Background;
        panelMain.ForeColor = App.Pal.Panel_Foreground;
        
        buttonOk.BackColor = App.Pal.Highlight_Background;
        buttonOk.ForeColor = App.Pal.Highlight_Foreground;
        buttonCancel.BackColor = App.Pal.Highlight_Background;
        buttonCancel.ForeColor = App.Pal.Highlight_Foreground;
        
        Icon = App.AppIcon;
        // Called last, after InitializeComponent has created the controls it works on.
        ApplyLanguage();
	}

	#endregion

	#region Dispose Clean-up
	
	protected override void Dispose( bool disposing )
	{
		if( disposing && ( components != null ) )
		{
			components.Dispose();
		}
		
		base.Dispose( disposing );
	}
	
	#endregion
	
}
