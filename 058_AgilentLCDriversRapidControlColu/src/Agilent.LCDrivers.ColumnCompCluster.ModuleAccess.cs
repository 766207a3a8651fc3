using System;
using System.Drawing;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    #region Global Types/enums

    /// <summary>
    /// ENUM of the Valve Position
    /// </summary>
    public enum ColumnPosition
    {
        /// <summary>
        /// i.e. ["1"]
        /// </summary>
        Upper_left = 1,
        /// <summary>
        /// i.e. ["2"]
        /// </summary>
        Upper_right = 2,
        /// <summary>
        /// i.e. ["7"]
        /// </summary>
        Upper_left_right = 7,
        /// <summary>
        /// i.e. ["3"]
        /// </summary>
        Middle_left = 3,
        /// <summary>
        /// i.e. ["4"]
        /// </summary>
        Middle_right = 4,
        /// <summary>
        /// i.e. ["8"]
        /// </summary>
        Middle_left_right = 8,
        /// <summary>
        /// i.e. ["5"]
        /// </summary>
        Lower_left = 5,
        /// <summary>
        /// i.e. ["6"]
        /// </summary>
        Lower_right = 6,
        /// <summary>
        /// i.e. ["9"]
        /// </summary>
        Lower_left_right = 9
    }

    /// <summary>
    /// ENUM of the Valve Highlighting
    /// </summary>
    public enum ValvePosColor
    {
        /// <summary>
        /// i.e. ["-1"]
        /// </summary>
        Invisible = -1,
        /// <summary>
        /// i.e. ["0"]
        /// </summary>
        Control = 0,
        /// <summary>
        /// i.e. ["1"]
        /// </summary>
        Higlighted = 1
    }
    /// <summary>
    /// defines Method/Config/Control/Status combination for xmlsettings balkey
    /// </summary>
    public enum EnumXmlSettingsID
    {
        /// <summary>
        /// METHOD
        /// </summary>
        METHOD = 0,
        /// <summary>
        /// CONFIG
        /// </summary>
        CONFIG = 1,
        /// <summary>
        /// CONTROL
        /// </summary>
        CONTROL = 2,
        /// <summary>
        /// STATUS
        /// </summary>
        STATUS = 3,
        /// <summary>
        /// DEFMETHOD
        /// </summary>
        DEFMETHOD = 4,
        /// <summary>
        /// DEFCONFIG
        /// </summary>
        DEFCONFIG = 5,
        /// <summary>
        /// DEFCONTROL
        /// </summary>
        DEFCONTROL = 6,
        /// <summary>
        /// DEFSTATUS
        /// </summary>
        DEFSTATUS = 7
    }

    /// <summary>
    /// Color-Code Enum
    /// </summary>
    public enum ColorCodeEnum
    {
        /// <summary>
        /// Each value is 0xRRGGBB with no alpha byte. For example, 0xC4161C is R=196, G=22, B=28.
        /// Leading zero bytes drop out of the literal, so 0x5381 is "#005381" and black is 0.
        /// </summary>
        red = 0xC4161C,     // "#C4161C"
        blue = 0x5381,      // "#005381"
        green = 0x8562,     // "#008562"
        lightblue = 0xA9DDEA,   // "#A9DDEA"
        yellow = 0xFFF450,  // "#FFF450"
        black = 0,          // "#000000"
        white = 0xFFFFFF,   // "#FFFFFF"
        gray = 0x808080,    // "#808080"
    }

    /// <summary>
    /// Color-Enum
    /// </summary>
    public enum ColumnColor
    {
        /// <summary>
        /// These carry the same RGB numbers as ColorCodeEnum, so a colour changed in one enum does
        /// not change the other.
        /// </summary>
        Red = 0xC4161C,             // "#C4161C"
        Blue = 0x5381,              // "#005381"
        Green = 0x8562,             // "#008562"
        Lightblue = 0xA9DDEA,       // "#A9DDEA"
        Yellow = 0xFFF450,          // "#FFF450"
        Black = 0,                  // "#000000"
        White = 0xFFFFFF,           // "#FFFFFF"
        Gray = 0x808080             // "#808080"
    }
    #endregion

        /// <summary>
    /// Report Record
    /// </summary>
    public struct ReportEntry
    {
        /// <summary>
        /// Double Value for Report
        /// </summary>
        [System.Xml.Serialization.XmlElement("Value")]
        public double dValue;
        /// <summary>
        /// String Value for Report (only used if dValue is not set)
        /// </summary>
        [System.Xml.Serialization.XmlElement("sValue")]
        public string sValue;
    }
}
