/*
 * Stores the program's persisted user options as a configuration section, covering the start
 * directory, image drawing and zoom, the close confirmation and the proxy connection. Each
 * property reads and writes its value through the base ConfigurationSection indexer, using the
 * same name as its ConfigurationProperty attribute. Setting a property changes only the in-memory
 * section; the value reaches the file when the owning Configuration is saved.
 */
using System.Configuration;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZalnoFen.AstutePictureManager.Alpha {
    /// <summary>
    /// A DefaultValue in an attribute is what the getter returns when the stored configuration has
    /// no such value. Each getter's cast depends on the attribute's property type matching the C#
    /// property type.
    /// </summary>
    public class AppSetting : ConfigurationSection {
        [ConfigurationProperty("IsLoadHomeDirectoryWhenStart", DefaultValue = true)]
        public bool IsLoadHomeDirectoryWhenStart {
            // The indexer key must be the same string as the attribute name above, or the getter
            // and setter will not reach this declared property.
            get { return (bool)this["IsLoadHomeDirectoryWhenStart"]; }
            set { this["IsLoadHomeDirectoryWhenStart"] = value; }
        }

        [ConfigurationProperty("LastLoadDirectoryPath")]
        public string LastLoadDirectoryPath {
            // No DefaultValue is declared for this string, so nothing in this class sets its value
            // before one is stored.
            get { return (string)this["LastLoadDirectoryPath"]; }
            set { this["LastLoadDirectoryPath"] = value; }
        }

        [ConfigurationProperty("IsMyPictureHomeDirectory", DefaultValue = true)]
        public bool IsMyPictureHomeDirectory {
            get { return (bool)this["IsMyPictureHomeDirectory"]; }
            set { this["IsMyPictureHomeDirectory"] = value; }
        }

        [ConfigurationProperty("HomeDirectoryPath")]
        public string HomeDirectoryPath {
            get { return (string)this["HomeDirectoryPath"]; }
            set { this["HomeDirectoryPath"] = value; }
        }

        [ConfigurationProperty("IsFitOrInnerToDrawArea", DefaultValue = true)]
        public bool IsFitOrInnerToDrawArea {
            get { return (bool)this["IsFitOrInnerToDrawArea"]; }
            set { this["IsFitOrInnerToDrawArea"] = value; }
        }

        /// <summary>
        /// Holds a GDI+ InterpolationMode enumeration value, with HighQualityBicubic as the
        /// default.
        /// </summary>
        [ConfigurationProperty("InterpolateMethod", DefaultValue = InterpolationMode.HighQualityBicubic)]
        public InterpolationMode InterpolateMethod {
            get { return (InterpolationMode)this["InterpolateMethod"]; }
            set { this["InterpolateMethod"] = value; }
        }

        [ConfigurationProperty("IsFitDrawAreaWhenZoom", DefaultValue = false)]
        public bool IsFitDrawAreaWhenZoom {
            get { return (bool)this["IsFitDrawAreaWhenZoom"]; }
            set { this["IsFitDrawAreaWhenZoom"] = value; }
        }

        [ConfigurationProperty("IsInnerDrawAreaWhenResized", DefaultValue = false)]
        public bool IsInnerDrawAreaWhenResized {
            get { return (bool)this["IsInnerDrawAreaWhenResized"]; }
            set { this["IsInnerDrawAreaWhenResized"] = value; }
        }

        [ConfigurationProperty("IsConfirmCloseWithoutSaving", DefaultValue = true)]
        public bool IsConfirmCloseWithoutSaving {
            get { return (bool)this["IsConfirmCloseWithoutSaving"]; }
            set { this["IsConfirmCloseWithoutSaving"] = value; }
        }

        /// <summary>
        /// Uses the ProxyMode enumeration from Alpha.Utility, with Direct as the default.
        /// </summary>
        [ConfigurationProperty("ProxyConnectionMode", DefaultValue = Alpha.Utility.ProxyMode.Direct)]
        public Alpha.Utility.ProxyMode ProxyConnectionMode {
            get { return (Alpha.Utility.ProxyMode)this["ProxyConnectionMode"]; }
            set { this["ProxyConnectionMode"] = value; }
        }

        [ConfigurationProperty("ProxyServerAddress")]
        public string ProxyServerAddress {
            get { return (string)this["ProxyServerAddress"]; }
            set { this["ProxyServerAddress"] = value; }
        }

        /// <summary>
        /// Defaults to 80. No validator attribute is declared, so any int value is accepted.
        /// </summary>
        [ConfigurationProperty("ProxyServerPort", DefaultValue = 80)]
        public int ProxyServerPort {
            get { return (int)this["ProxyServerPort"]; }
            set { this["ProxyServerPort"] = value; }
        }

        [ConfigurationProperty("ProxyLoginUserName")]
        public string ProxyLoginUserName {
            get { return (string)this["ProxyLoginUserName"]; }
            set { this["ProxyLoginUserName"] = value; }
        }
    }
}
