/*
 * Declares what the detector supports, with only get-only members. It reports whether an external
 * contacts board is supported and whether the acquisition mode uses SingleCommands (0) or
 * CombinedCommand (1). It also holds a read-only list of peakwidth entries.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using LCBase = Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Fld.Serializer;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// SupportedCapabilities Business Object interface for Fld.
    /// </summary>
    public interface ISupportedFldCapabilities : IDeviceCapabilitiesPart, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        bool IsExternalContactsBoardSupported { get; }

        FWAcquisitionModeCommand FWAcquisitionModeCommand { get; }

        IReadOnlyBindingList<LCBase.IDetectorPeakwidthEntry> PeakwidthEntries { get; }
    }
}
