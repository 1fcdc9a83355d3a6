/*
 * Builds a window showing a news article. At construction its title joins the translated news
 * caption with the Title of the article that ArticleControl finds for the ID returned by
 * BuildNewsHTML. It also sets the application icon and restores its position from NewsWindow.xml.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

using galsaRio;
using static galsaRio.Language;

public sealed partial class NewsForm : Form {

    #region Load

    private System.ComponentModel.IContainer components;
    private Panel panelMain;
    private Panel panelTitle;
    private PictureBox pictureBoxIcon;
    private Label labelNewsTitle;
    private PictureBox pictureBoxClose;
    private Panel panelContent;
    private WebBrowser webBrowserNews;

    [DllImport("User32.dll")]
    public static extern bool ReleaseCapture();

    [DllImport("User32.dll")]
    public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

    FormPosition window = new FormPosition();

    int fontsize;

    public NewsForm() {
        InitializeComponent();

        Text = Trans.TabTitle_News;
        // BuildNewsHTML runs inside this expression during construction, and its return value is
        // the key passed to FindBy_ID. If that lookup returns null, reading Title throws and the
        // form is not created.
        labelNewsTitle.Text = Trans.TabTitle_News + " - " + ArticleControl.FindBy_ID(BuildNewsHTML()).Title;

        pictureBoxIcon.Image = App.AppIcon.ToBitmap();
        Icon = App.AppIcon;

        window.FileName = "NewsWindow.xml";
        // The loaded FormPosition replaces the default instance, so later position changes apply
        // to the state read from NewsWindow.xml.
        window = (FormPosition)window.Load();
    }

    #endregion

    #region Dispose Clean-up

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #endregion

}
