using System.Windows.Forms;

/// <summary>
/// Shows a title and a message in the program's MessageDialog and tells whether OK was chosen.
/// </summary>
public static class MessageHelper
{
    public static bool Show(string title, string message)
    {
        using (MessageDialog dialog = new MessageDialog())
        {
            dialog.SetTitle(title);
            dialog.SetMessage(message);
            return dialog.ShowDialog() == DialogResult.OK;
        }
    }
}
