using System;
using System.Windows.Forms;

namespace kACARSII_CustomControls
{
    /// <summary>
    /// Volume slider. VolumeMediaPlayer runs from 0 (silent) to 10 (full) in tenths; the sound
    /// settings window stores a tenth of it as App.Settings.Volume (0 to 1). VolumeChanged is
    /// raised whenever the value changes, by the slider or by code.
    /// </summary>
    public class VolumeControl : UserControl
    {
        private const double MaximumVolume = 10.0;
        private const int SliderSteps = 100;

        private readonly TrackBar volumeSlider;

        public event EventHandler VolumeChanged;

        public VolumeControl()
        {
            volumeSlider = new TrackBar();
            volumeSlider.AutoSize = false;
            volumeSlider.Dock = DockStyle.Fill;
            volumeSlider.Minimum = 0;
            volumeSlider.Maximum = SliderSteps;
            volumeSlider.TickFrequency = SliderSteps / 10;
            volumeSlider.SmallChange = 1;
            volumeSlider.LargeChange = SliderSteps / 10;
            volumeSlider.ValueChanged += new EventHandler(VolumeSlider_ValueChanged);
            Controls.Add(volumeSlider);
        }

        /// <summary>
        /// 0 to 10; a value outside that is taken as the nearest end.
        /// </summary>
        public double VolumeMediaPlayer
        {
            get { return volumeSlider.Value * MaximumVolume / SliderSteps; }
            set
            {
                double steps = Math.Round(value * SliderSteps / MaximumVolume);
                volumeSlider.Value = (int)Math.Max(0, Math.Min(SliderSteps, steps));
            }
        }

        private void VolumeSlider_ValueChanged(object sender, EventArgs e)
        {
            EventHandler handler = VolumeChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
