/*
 * Base for objects stored as XML files under App.BaseFolder + Folder. Save turns the object into
 * XML with Helpers.CreateXMLFromObject, may encrypt it, and writes the file. Load reads the file,
 * may decrypt it, and returns the object built by Helpers.CreateObjectFromXML.
 */
using System;
using System.IO;

namespace galsaRio
{
    public class SaveBase
    {
        private string _FileName;
        public virtual string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        public string Folder = Helpers.DecodeString("act");

        private string Path()
        {
            return App.BaseFolder + Folder;
        }

        /// <summary>
        /// On first use with no name set, fixes FileName to the lowercased runtime type name plus a
        /// suffix, so a subclass named Settings gets "settings" plus that suffix and keeps it.
        /// </summary>
        private string Path(object o)
        {
            if (FileName == null)
            {
                FileName = o.GetType().Name.ToLower() + Helpers.DecodeString("45\t?@?0");
            }

            return (Path() + Helpers.DecodeString("45") + FileName);
        }

        private bool _Encrypt = false;
        public virtual bool Encrypt
        {
            get { return _Encrypt; }
            set { _Encrypt = value; }
        }

        public SaveBase()
        {
        }

        public virtual object Load()
        {
            Logger.Info(FileName);

            string Value = FileSystem.ReadFileToString(Path(this));

            // Encrypt must match the value used when the file was saved; otherwise Decrypt is
            // given plain XML.
            if (Encrypt)
            {
                Value = Encryption.Decrypt(Value);
            }
            // Handle incorrect folder
            FileSystem.CheckFolder(Path());

            return Helpers.CreateObjectFromXML(Value, this);
        }

        public virtual void Save()
        {
            Logger.Info(FileName);

            string Value = Helpers.CreateXMLFromObject(this);

            if (Encrypt)
            {
                Value = Encryption.Encrypt(Value);
            }
            string CurrentPath = Path(this);

            FileSystem.CheckFolder(Path());
            FileSystem.WriteStringToFile(Value, CurrentPath);
        }
    }
}
