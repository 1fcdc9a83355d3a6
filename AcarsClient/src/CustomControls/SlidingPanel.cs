using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace kACARSII_CustomControls
{
    /// <summary>
    /// Panel that slides open to its MaximumSize width and closed to its MinimumSize width, by
    /// PanelSpeed pixels per step. A click on it opens or closes it; with AutoSlide it opens when
    /// the mouse comes over it and closes when the mouse has left it.
    /// </summary>
    public class SlidingPanel : Panel
    {
        private readonly Timer slideTimer;
        private bool autoSlide;
        private int panelSpeed = 10;
        private bool open;

        public SlidingPanel()
        {
            slideTimer = new Timer();
            slideTimer.Interval = 15;
            slideTimer.Tick += new EventHandler(SlideTimer_Tick);
        }

        [DefaultValue(false)]
        public bool AutoSlide
        {
            get { return autoSlide; }
            set { autoSlide = value; }
        }

        /// <summary>
        /// Pixels the width changes by on each step of the slide.
        /// </summary>
        [DefaultValue(10)]
        public int PanelSpeed
        {
            get { return panelSpeed; }
            set { panelSpeed = value > 0 ? value : 1; }
        }

        public void ClosePanel()
        {
            open = false;
            slideTimer.Start();
        }

        private void OpenPanel()
        {
            open = true;
            slideTimer.Start();
        }

        private int OpenWidth
        {
            get { return MaximumSize.Width > 0 ? MaximumSize.Width : PreferredSize.Width; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (open)
            {
                ClosePanel();
            }
            else
            {
                OpenPanel();
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (autoSlide)
            {
                OpenPanel();
            }
        }

        private void SlideTimer_Tick(object sender, EventArgs e)
        {
            // The mouse can leave through a child control, which the panel is not told of, so an
            // auto-sliding panel looks for the cursor itself while it is open.
            if (autoSlide && open && !ClientRectangle.Contains(PointToClient(Cursor.Position)))
            {
                open = false;
            }
            int target = open ? OpenWidth : MinimumSize.Width;
            int width = Width < target ? Math.Min(target, Width + panelSpeed) : Math.Max(target, Width - panelSpeed);
            if (width != Width)
            {
                Width = width;
            }
            if (width == target && !(autoSlide && open))
            {
                slideTimer.Stop();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                slideTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
