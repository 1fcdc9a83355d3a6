using System.Drawing;

namespace galsaRio
{
    /// <summary>
    /// Communication Return Class. This is used by the Communication class to return a recieved message
    /// </summary>
    public class CommReturn
    {
        /// <summary>
        /// Returns the string of data
        /// </summary>
        public string Data { get { return m_data; } set { m_data = value; } }
        private string m_data;

        /// <summary>
        /// Determines if there is an error
        /// </summary>
        public bool Error { get { return m_error; } set { m_error = value; } }
        /// <summary>
        /// Communication sets Data to its error text whenever Error is true, so callers should
        /// check Error before using Data.
        /// </summary>
        private bool m_error;

        /// <summary>
        /// Returns the error messages associated with th error
        /// </summary>
        public string Error_Message { get { return m_errmsg; } set { m_errmsg = value; } }
        private string m_errmsg;

        /// <summary>
        /// Returns an image if you use "GetImageFromURL"
        /// </summary>
        public Image Image_Stream { get { return m_image; } set { m_image = value; } }
        /// <summary>
        /// Filled only by GetImageFromURL; the text requests leave it null.
        /// </summary>
        private Image m_image;
    }
}
