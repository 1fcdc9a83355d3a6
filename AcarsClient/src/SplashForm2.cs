/*
 * Builds a window that holds a map picture box. At construction it sets the application icon on
 * the form and the title picture box, then restores its saved position from MapWindow.xml.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using galsaRio;

public sealed partial class SplashForm2 : Form {

    #region Load

    private System.ComponentModel.IContainer components;
    private Panel panelTitle;
    private PictureBox pictureBoxIcon;
    private Label labelTitle;
    private PictureBox pictureBoxClose;
    private Panel panelMap;
    private PictureBox pictureBoxMap;
    private string mapSource;

    [DllImport("User32.dll")]
    public static extern bool ReleaseCapture();

    [DllImport("User32.dll")]
    public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

    FormPosition window = new FormPosition();

    public SplashForm2() {
        InitializeComponent();

        Icon = App.AppIcon;
        // The title picture box needs a Bitmap, so the icon is converted to show the same image
        // there as on the window.
        pictureBoxIcon.Image = App.AppIcon.ToBitmap();

        window.FileName = "MapWindow.xml";
        // FileName is set before Load, and the returned object replaces the default FormPosition,
        // so later saves go to MapWindow.xml with the loaded values.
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
