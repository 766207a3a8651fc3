/*
 * Describes which optional FLD features the device reports: whether an external contacts board is
 * present, how firmware acquisition-mode commands are issued, and a list of detector peak-width
 * entries. Both flags have private setters, so within this class only the two copy methods change
 * them. Those methods take the values either from another object of this type or from the
 * serializer model. MapFWAcquisitionModeCommand translates the serializer's acquisition-mode enum.
 * ListHelper fills the peak-width list, with CreatePeakwidth supplying each new entry.
 */
using System;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Fld.Serializer;
using Agilent.DriverBase.DriverLibrary;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    public sealed class SupportedFldCapabilitiesType :
        DeviceCapabilitiesPart, 
        ISupportedFldCapabilities
    {
        #region FWAcquisitionModeCommand

        private FWAcquisitionModeCommand m_fwAcquisitionModeCommand;
        /// <summary>
        /// Map serializer enum to business-object enum
        /// </summary>
        public FWAcquisitionModeCommand MapFWAcquisitionModeCommand(Serializer.FWAcquisitionModeCommand value)
        {
            // Maps by name; for example, Serializer CombinedCommand becomes CombinedCommand. Any
            // other value, including one not declared in the serializer enum, throws.
            switch(value)
            {
                case Serializer.FWAcquisitionModeCommand.CombinedCommand:
                    return FWAcquisitionModeCommand.CombinedCommand;
                case Serializer.FWAcquisitionModeCommand.SingleCommands:
                    return FWAcquisitionModeCommand.SingleCommands;
                default:
                    throw new Exception("Unknown enum value in MapFWAcquisitionModeCommand");
            }
        }
        #endregion

        /// <summary>
        /// list that holds all peak width entries
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<DetectorPeakwidthEntry, IDetectorPeakwidthEntry> m_peakwidthEntries
            = new BindingListWithReadOnlyInterface<DetectorPeakwidthEntry, IDetectorPeakwidthEntry>();

        private bool m_isExternalContactsBoardSupported;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="root">root capabilities object</param>
        public SupportedFldCapabilitiesType(FldDeviceCapabilities root) : 
            base(root)
        {
            // Only the peak-width list is registered as nested; the two flags are plain values
            // held in fields.
            RegisterNestedObjectList(m_peakwidthEntries);  
        }

        public bool IsExternalContactsBoardSupported
        {
            get { return m_isExternalContactsBoardSupported; }
            private set 
            {
                // The notification fires only on an actual change, so copying an equal value stays
                // silent.
                if (m_isExternalContactsBoardSupported != value)
                {
                    m_isExternalContactsBoardSupported = value;
                    OnPropertyChanged("IsExternalContactsBoardSupported");
                }
            }
        }

        public FWAcquisitionModeCommand FWAcquisitionModeCommand
        {
            get { return m_fwAcquisitionModeCommand; }
            private set
            {
                if(m_fwAcquisitionModeCommand != value)
                {
                    m_fwAcquisitionModeCommand = value;
                    OnPropertyChanged("FWAcquisitionModeCommand");
                }
            }
        }

        /// <summary>
        /// list that holds all peak width entries
        /// </summary>
        public BindingList<DetectorPeakwidthEntry> PeakwidthEntries
        {
            // Returns the editable inner list, while the interface property below returns the
            // read-only wrapper over the same list, so edits made here show through it.
            get { return m_peakwidthEntries.InnerList; }
        }

        IReadOnlyBindingList<IDetectorPeakwidthEntry> ISupportedFldCapabilities.PeakwidthEntries
        {
            get{ return m_peakwidthEntries; }
        }

        #region Copy methods for the F,E model data (business object)

        private DetectorPeakwidthEntry CreatePeakwidth(Type type, int index)
        {
            // Ignores the type and index it receives and creates each new entry on the shared
            // root.
            return new DetectorPeakwidthEntry(Root);
        }
                
        /// <summary>
        /// Copies from specified BO to this object
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Throws InvalidCastException if src is any other type, after the base copy has run.
            SupportedFldCapabilitiesType data = (SupportedFldCapabilitiesType)src;
            IsExternalContactsBoardSupported = data.IsExternalContactsBoardSupported;
            FWAcquisitionModeCommand = data.FWAcquisitionModeCommand;
            ListHelper.CopyFrom(PeakwidthEntries, data.PeakwidthEntries, CreatePeakwidth);
        }

        /// <summary>
        /// Copies from specified model object to this object
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.SupportedFldCapabilitiesType devCapSerializer = (Serializer.SupportedFldCapabilitiesType)serObj;

            IsExternalContactsBoardSupported = devCapSerializer.IsExternalContactsBoardSupported;
            // The mapping runs before the setter, so an unknown serializer value throws and leaves
            // the previous mode in place, even though the contacts-board flag above has already
            // been updated.
            FWAcquisitionModeCommand = MapFWAcquisitionModeCommand(devCapSerializer.FWAcquisitionModeCommand);
            ListHelper.CopyFromSerializer(PeakwidthEntries, devCapSerializer.PeakwidthEntries, CreatePeakwidth);
        }
        #endregion
    }
}
