/*
 * Holds a window's position, size, state and font settings and turns them into XML bytes and back
 * with XmlSerializer. ToByteArray stamps the current version before writing. FromByteArray reads
 * the bytes and then passes the object through CheckDimensions. For data that carries no version,
 * CheckDimensions clears any non-positive height or width and then stamps the version, so these
 * settings can still be loaded.
 */
using System.IO;
using System.Windows;
using System.Xml.Serialization;

namespace JournalModule.Infrastructure
{
    /// <summary>
    /// I store items

    /// </summary>
    public class ModuleConfiguration
    {
        /// <summary>
        /// The version that ToByteArray writes and CheckDimensions upgrades to.
        /// </summary>
        private const int CurrentVersion = 1;

        /// <summary>
        /// The nullable fields let a value that is absent from the XML, or cleared on load, stay
        /// null instead of becoming zero.
        /// </summary>
        private double? _left;
        private double? _top;
        private double? _height;
        private double? _width;
        private WindowState _windowState;
        private string _fontFamily;
        private double? _fontSize;
        /// <summary>
        /// This stays null when the deserialized XML has no Version element, and CheckDimensions
        /// uses that to recognise older data.
        /// </summary>
        private int? _version;

        public int? Version
        {
            get { return _version; }
            set { _version = value; }
        }

        public double? Left
        {
            get { return _left; }
            set { _left = value; }
        }

        public double? Top
        {
            get { return _top; }
            set { _top = value; }
        }

        public double? Height
        {
            get { return _height; }
            set { _height = value; }
        }

        public double? Width
        {
            get { return _width; }
            set { _width = value; }
        }

        public WindowState WindowState
        {
            get { return _windowState; }
            set { _windowState = value; }
        }

        public string FontFamily
        {
            get { return _fontFamily; }
            set { _fontFamily = value; }
        }

        public double? FontSize
        {
            get { return _fontSize; }
            set { _fontSize = value; }
        }

        /// <summary>
        /// I create a binary array
        /// </summary>
        /// <returns></returns>
        public byte[] ToByteArray()
        {
            // Setting the version on this instance changes the caller's object as a side effect,
            // and it means the output always carries CurrentVersion.
            Version = CurrentVersion;
            using (MemoryStream stream = new MemoryStream())
            {
                new XmlSerializer(typeof(ModuleConfiguration)).Serialize(stream, this);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// I parse a binary array
        /// </summary>
        /// <param name="byteArray"></param>
        /// <returns></returns>
        public static ModuleConfiguration FromByteArray(byte[] byteArray)
        {
            using (MemoryStream stream = new MemoryStream(byteArray))
            {
                ModuleConfiguration configuration = (ModuleConfiguration)new XmlSerializer(typeof(ModuleConfiguration)).Deserialize(stream);
                // This runs right after deserialization, so data written before versioning is
                // normalized before any caller sees it.
                configuration.CheckDimensions();
                return configuration;
            }
        }

        /// <summary>
        /// I upgrade the version of a binary array created with 
        /// a previous version
        /// </summary>
        private void CheckDimensions()
        {
            if (Version == null)
            {
                // A lifted comparison with null is false, so a null Height stays null, while 0 or
                // -5 becomes null.
                if (Height <= 0)
                {
                    Height = null;
                }
                if (Width <= 0)
                {
                    Width = null;
                }
                // Once the version is stamped, the check is skipped for this object, and data that
                // already has a Version is left untouched, even if its Height is 0.
                Version = CurrentVersion;
            }
        }
    }
}
