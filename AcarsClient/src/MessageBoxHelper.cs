using System.Windows.Forms;

/// <summary>
/// Asks an OK/Cancel question in the program's MessageForm and tells whether OK was chosen.
/// </summary>
public static class MessageBoxHelper
{
    public static bool Show(string title, string message)
    {
        using (MessageForm form = new MessageForm(message, title))
        {
            return form.ShowDialog() == DialogResult.OK;
        }
    }
}
