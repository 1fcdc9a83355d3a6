/*
 * Builds a window for searching airports. At construction it puts the application icon on both the
 * form and the title picture box, then replaces its position object with the state loaded from
 * AirportWindow.xml.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using galsaRio;
using static galsaRio.Language;

public sealed partial class AirportSearchForm : Form {

    #region Load

    private System.ComponentModel.IContainer components;
    private Panel panelTitle;
    private PictureBox pictureBoxIcon;
    private Label labelTitle;
    private PictureBox pictureBoxClose;
    private Panel panelMain;
    private Button buttonSearch;
    private Button buttonCancel;
    private TextBox textBoxSearch;
    private Label labelSearch;
    private ComboBox comboBoxAirports;

    /// <summary>
    /// ReleaseCapture frees the mouse capture held by this thread, and SendMessage delivers a raw
    /// window message to a given handle.
    /// </summary>
    [DllImport("User32.dll")]
    public static extern bool ReleaseCapture();

    [DllImport("User32.dll")]
    public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

    string SaveFileName;

    FormPosition window = new FormPosition();

    public AirportSearchForm() {
        InitializeComponent();

        Icon = App.AppIcon;
        // A bitmap copy of the icon lets the small title picture box show the same image as the
        // window.
        pictureBoxIcon.Image = App.AppIcon.ToBitmap();

        window.FileName = "AirportWindow.xml";
        // FileName is set before Load runs so the load reads that file. The returned object, cast
        // to FormPosition, then replaces the default instance, so later changes go to what was
        // loaded.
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
