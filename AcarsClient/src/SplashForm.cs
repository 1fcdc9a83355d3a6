/*
 * Shows a borderless, topmost, screen-centred splash image, then hides itself once a one-second
 * timer, started in the constructor, has ticked past the seconds count.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Timers;

public sealed class SplashForm : Form
{
    private IContainer components;
    private System.Timers.Timer timer = new System.Timers.Timer();
    private int time = 0;
    private int seconds = 3;

    public SplashForm()
    {
        InitializeComponent();
        timer.Elapsed += new ElapsedEventHandler(Timer_Elapsed);
        timer.Interval = 1000;
        timer.Enabled = true;
        TopMost = true;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashForm));
        this.SuspendLayout();
        // 
        // SplashForm
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.Black;
        this.BackgroundImage = ImageResources.LoadBitmap41();
        this.ClientSize = new System.Drawing.Size(598, 149);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "CALLEREX_Sound";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "CALLEREX_Sound";
        this.ResumeLayout(false);
    }

    void Timer_Elapsed(object source, ElapsedEventArgs e)
    {
        // With seconds at 3, time counts from 0 up to 4 over the first four ticks, so the fifth
        // tick, about five seconds in, stops the timer and hides the form.
        if (time > seconds)
        {
            galsaRio.CrossThread.UIThread(this, delegate()
            {
                timer.Enabled = false;
                this.Hide();
            });
        }
        else
        {
            time++;
        }
    }
}
