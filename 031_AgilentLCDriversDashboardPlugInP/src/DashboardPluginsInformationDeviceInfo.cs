using System.Xml.Serialization;

namespace Agilent.LCDrivers.Dashboard.PlugInProvider
{
    /// <summary>
    /// One row of the plug-in mapping table: the module it serves, the plug-in's assembly file and
    /// class, and where and how large the plug-in first shows.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public partial class DashboardPluginsInformationDeviceInfo
    {
        [XmlAttribute]
        public string ModuleId { get; set; }

        [XmlAttribute]
        public string AssemblyNameControl { get; set; }

        [XmlAttribute]
        public string ClassNameControl { get; set; }

        [XmlAttribute]
        public int DefaultColumn { get; set; }

        [XmlAttribute]
        public InitialSizeEnum InitialSize { get; set; }
    }

    /// <summary>
    /// The size a plug-in first shows in.
    /// </summary>
    public enum InitialSizeEnum
    {
        FullSize,
        HalfSize,
        Iconized,
    }
}
