/*
 * Device capability contracts, all reachable from an ICapabilities root. IDeviceCapability
 * describes one module type: its XML resources, its chrom, aux and monitor signal lists, its
 * expected traces, a short name, the maximum number of timetable entries and a unit lookup per
 * property. ISignalProperties and IExpectedTracesProperties mirror the configuration-side trace
 * interfaces, except that there is no diagnostic flag.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using Agilent.LCLib.Log;
using System.Windows.Forms;
using Agilent.DriverBase.SharedObjects;


namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IDeviceCapabilitiesPart : IBusinessObject
    {
        ICapabilities Root { get; }
    }

    public interface IDeviceCapability : IDeviceCapabilitiesPart
    {
        string ModuleType { get; }
        IXMLResources XMLResources { get; }

        IReadOnlyBindingList<ISignalProperties>  ChromTraces { get; }
        IReadOnlyBindingList<ISignalProperties>  AuxTraces { get; }
        IReadOnlyBindingList<ISignalProperties>  MonitorTraces { get; }
        IReadOnlyBindingList<IExpectedTracesProperties> ExpectedTraces { get; }

        string ModuleShortName { get; }
        int MaxTimeTableEntries { get; }

        /// <summary>
        /// Looks up unit parameters for one property of a given object within this module.
        /// </summary>
        UnitParameter GetUnitParams(object obj, string propertyName);
    }

    public interface ISignalProperties : IDeviceCapabilitiesPart
    {
        int RawdataChannel { get; }
        int TraceType { get; }
        /// <summary>
        /// Each Specified flag tells whether its paired value is present.
        /// </summary>
        bool TraceTypeSpecified { get; }
        string DetectorName { get; }
        string TraceName { get; }
        UnitEnum YAxisUnit { get; }
        double YAxisMultiplier { get; }
        bool CollectTrace { get; }
        bool CollectTraceSpecified { get; }
        double SampleInterval { get; }
        bool SampleIntervalSpecified { get; }
        int SignalIndex { get; }
        bool SignalIndexSpecified { get; }
    }

    public interface IExpectedTracesProperties : IDeviceCapabilitiesPart
    {
        string TTEntryType { get; }
        string TTEntryProperty { get; }
        string MethodProperty_Home { get; }
        ExpectedTracesRampTypeEnum TraceRampType { get; }
        string TraceName { get; }
        UnitEnum YAxisUnit { get; }
        double YAxisMultiplier { get; }
    }

}
