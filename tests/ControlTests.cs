using System.Linq;
using System.Windows.Forms;
using galsaRio;
using kACARSII_CustomControls;
using Xunit;

public class ControlTests
{
    // Sound settings: the volume slider moved half way stores a volume of 0.5 in the settings at once.
    [Fact]
    public void VolumeSliderHalfWaySetsVolumeToHalf()
    {
        using (SoundSettingsForm form = new SoundSettingsForm())
        {
            form.Show();
            TrackBar slider = FindAll(form).OfType<VolumeControl>().Single().Controls.OfType<TrackBar>().Single();
            slider.Value = slider.Maximum / 2;
            Assert.Equal(0.5, App.Settings.Volume, 3);
        }
    }

    private static System.Collections.Generic.IEnumerable<Control> FindAll(Control parent)
    {
        foreach (Control child in parent.Controls)
        {
            yield return child;
            foreach (Control inner in FindAll(child))
            {
                yield return inner;
            }
        }
    }
}
