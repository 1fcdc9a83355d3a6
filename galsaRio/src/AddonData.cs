/*
 * Holds a label and a data string as a plain pair. With XmlSerializer, the elements take the
 * property names Label and Data because no attribute renames them.
 */
using System.Xml.Serialization;

namespace galsaRio
{
    /// <summary>
    /// AddonData
    /// </summary>
    public class AddonData
    {
        private string _label;
        private string _data;

        /// <summary>
        /// AddonData
        /// </summary>
        public AddonData()
        {
        }

        /// <summary>
        /// Label
        /// </summary>
        public string Label
        {
            get => _label;
            set => _label = value;
        }

        /// <summary>
        /// Data
        /// </summary>
        public string Data
        {
            get => _data;
            set => _data = value;
        }
    }
}
