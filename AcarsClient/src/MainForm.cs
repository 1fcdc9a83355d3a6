/*
 * Builds the main window. At construction it creates the components, sets the application icon,
 * loads its saved position from HoppiesWindow.xml and gives the split container the form's
 * foreground colour.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using galsaRio;
using static galsaRio.Language;

public sealed partial class MainForm : Form {

    #region Load

    private System.ComponentModel.IContainer components;
    private SplitContainer splitContainer;
    private Label labelTitle;
    private Label labelStatus;

    [DllImport("User32.dll")]
    public static extern bool ReleaseCapture();

    [DllImport("User32.dll")]
    public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

    FormPosition window = new FormPosition();

    int FORM_WIDTH = 10;
    int FORM_HEIGHT = 20;

    public MainForm() {
        InitializeComponent();

        Icon = App.AppIcon;

        window.FileName = "HoppiesWindow.xml";
        // The loaded FormPosition replaces the default instance, so later changes go to the state
        // read from HoppiesWindow.xml.
        window = (FormPosition)window.Load();

        // The split container is painted in the form's foreground colour, which makes the splitter
        // gap between its panels stand out against the rest of the form.
        splitContainer.BackColor = ForeColor; // reverse them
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
