/*
 * Holds the Vwd flags for which optional features a device supports, plus its list of supported
 * peakwidth entries, as one nested part of a VwdDeviceCapabilities tree. Every flag has a private
 * setter, so values arrive only through OnCopyFrom, which clones another instance, or through
 * OnCopyFromSerializer, which reads a Serializer.SupportedVwdCapabilitiesType. Each setter raises
 * a change notification only when the value really changes. The OnPropertyChanged override adds a
 * second notification for the derived analog-output count.
 */
using System;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Supported Vwd capabilities
    /// </summary>
    public sealed class SupportedVwdCapabilitiesType : DeviceCapabilitiesPart, ISupportedVwdCapabilities
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SupportedVwdCapabilitiesType(VwdDeviceCapabilities root)
            : base(root)
        {
            // Field initializers run before the constructor body, so m_peakwidthEntries already
            // exists here and can be handed to the base as a nested list of this object.
            RegisterNestedObjectList(m_peakwidthEntries);
        }

        /// <summary>
        /// All flags start false, so a freshly built part reports no optional feature until values
        /// are copied in.
        /// </summary>
        private bool m_isExternalContactsBoardSupported = false;

        /// <summary>
        /// property for IsExternalContactsBoardSupported
        /// </summary>
        public bool IsExternalContactsBoardSupported
        {
            get { return m_isExternalContactsBoardSupported; }
            private set
            {
                // The comparison keeps a copy that brings the same value from raising a change
                // notification; every flag below repeats this pattern.
                if (m_isExternalContactsBoardSupported != value)
                {
                    m_isExternalContactsBoardSupported = value;
                    OnPropertyChanged("IsExternalContactsBoardSupported");
                }
            }
        }
        /// <summary>
        /// One list is exposed two ways: the class property returns InnerList as an editable
        /// BindingList, while the ISupportedVwdCapabilities property returns the wrapper itself as
        /// IReadOnlyBindingList over the same entries.
        /// </summary>
        private BindingListWithReadOnlyInterface<DetectorPeakwidthEntry, IDetectorPeakwidthEntry> m_peakwidthEntries = new BindingListWithReadOnlyInterface<DetectorPeakwidthEntry, IDetectorPeakwidthEntry>();

        /// <summary>
        /// Supported peakwidth settings
        /// </summary>
        public BindingList<DetectorPeakwidthEntry> PeakwidthEntries { get { return (m_peakwidthEntries.InnerList); } }
        IReadOnlyBindingList<IDetectorPeakwidthEntry> ISupportedVwdCapabilities.PeakwidthEntries { get { return (m_peakwidthEntries); } }

        private bool m_isAnalogOutputSupported = false;

        /// <summary>
        /// property for IsAnalogOutputSupported
        /// </summary>
        public bool IsAnalogOutputSupported
        {
            get { return m_isAnalogOutputSupported; }
            private set
            {
                if (m_isAnalogOutputSupported != value)
                {
                    m_isAnalogOutputSupported = value;
                    OnPropertyChanged("IsAnalogOutputSupported");
                }
            }
        }

        /// <summary>
        /// Return the number of Analog outputs supported
        /// </summary>
        public int NumberOfAnalogOutputsSupported
        {
            get
            {
                // Derived rather than stored: false gives 0 and true gives 1, so at most one
                // analog output is reported. Its change notification comes from OnPropertyChanged
                // when the flag changes.
                if (this.IsAnalogOutputSupported == false)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
        }

        private bool m_isOutputDataDelaySupported = false;
        
        /// <summary>
        /// property for IsOutputDataDelaySupported
        /// </summary>
        public bool IsOutputDataDelaySupported
        {
            get { return m_isOutputDataDelaySupported; }
            private set
            {
                if (m_isOutputDataDelaySupported != value)
                {
                    m_isOutputDataDelaySupported = value;
                    OnPropertyChanged("IsOutputDataDelaySupported");
                }
            }
        }
        
        private bool m_isOutputDataRateSupported = false;
        
        /// <summary>
        /// property for IsOutputDataRateSupported
        /// </summary>
        public bool IsOutputDataRateSupported
        {
            get { return m_isOutputDataRateSupported; }
            private set
            {
                if (m_isOutputDataRateSupported != value)
                {
                    m_isOutputDataRateSupported = value;
                    OnPropertyChanged("IsOutputDataRateSupported");
                }
            }
        }
        
        private bool m_isLampTagSupported = false;

        /// <summary>
        /// property for IsLampTagSupported
        /// </summary>
        public bool IsLampTagSupported
        {
            get { return m_isLampTagSupported; }
            private set
            {
                if (m_isLampTagSupported != value)
                {
                    m_isLampTagSupported = value;
                    OnPropertyChanged("IsLampTagSupported");
                }
            }
        }

        private bool m_isCellTagSupported = false;

        /// <summary>
        /// property for IsCellTagSupported
        /// </summary>
        public bool IsCellTagSupported
        {
            get { return m_isCellTagSupported; }
            private set
            {
                if (m_isCellTagSupported != value)
                {
                    m_isCellTagSupported = value;
                    OnPropertyChanged("IsCellTagSupported");
                }
            }
        }


        private bool m_isTemperatureControlSupported = false;

        /// <summary>
        /// property for IsTemperatureControlSupported
        /// </summary>
        public bool IsTemperatureControlSupported
        {
            get { return m_isTemperatureControlSupported; }
            private set
            {
                if (m_isTemperatureControlSupported != value)
                {
                    m_isTemperatureControlSupported = value;
                    OnPropertyChanged("IsTemperatureControlSupported");
                }
            }
        }
        
        private bool m_isPrepareModeSupported = false;

        /// <summary>
        /// property for IsPrepareModeSupported
        /// </summary>
        public bool IsPrepareModeSupported
        {
            get { return m_isPrepareModeSupported; }
            private set
            {
                if (m_isPrepareModeSupported != value)
                {
                    m_isPrepareModeSupported = value;
                    OnPropertyChanged("IsPrepareModeSupported");
                }
            }
        }

        /// <summary>
        /// The base notification goes first, then any dependent property gets its own. Example:
        /// IsAnalogOutputSupported going from false to true raises that name and then
        /// NumberOfAnalogOutputsSupported (0 to 1). The second call re-enters this override but
        /// matches no case, so the chain stops there.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "IsAnalogOutputSupported":
                    OnPropertyChanged("NumberOfAnalogOutputsSupported");
                    break;
            }
        }


        /// <summary>
        /// This is the factory passed to ListHelper for peakwidth entries. It ignores the type and
        /// index it receives and builds a new DetectorPeakwidthEntry on this part's root.
        /// </summary>
        private DetectorPeakwidthEntry CreatePeakwidth(Type type, Int32 index)
        {
            return (new DetectorPeakwidthEntry(this.Root));
        }

        /// <summary>
        /// The cast throws InvalidCastException when src is not a SupportedVwdCapabilitiesType.
        /// Flags go through the private setters, so only those that differ from the source raise
        /// notifications. The peakwidth list is then copied by ListHelper, with CreatePeakwidth as
        /// the factory.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            SupportedVwdCapabilitiesType srcObj = ((SupportedVwdCapabilitiesType)src);

            this.IsAnalogOutputSupported = srcObj.IsAnalogOutputSupported;
            this.IsCellTagSupported = srcObj.IsCellTagSupported;
            this.IsExternalContactsBoardSupported = srcObj.IsExternalContactsBoardSupported;
            this.IsLampTagSupported = srcObj.IsLampTagSupported;
            this.IsOutputDataDelaySupported = srcObj.IsOutputDataDelaySupported;
            this.IsOutputDataRateSupported = srcObj.IsOutputDataRateSupported;
            this.IsPrepareModeSupported = srcObj.IsPrepareModeSupported;
            this.IsTemperatureControlSupported = srcObj.IsTemperatureControlSupported;

            ListHelper.CopyFrom(this.PeakwidthEntries, srcObj.PeakwidthEntries, CreatePeakwidth);
        }

        /// <summary>
        /// Follows the same order as OnCopyFrom but reads a serializer object, and the cast throws
        /// InvalidCastException for any other type. Serializer peakwidth entries are turned into
        /// business entries through ListHelper.CopyFromSerializer, with CreatePeakwidth as the
        /// factory.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.SupportedVwdCapabilitiesType serVwdCap = (Serializer.SupportedVwdCapabilitiesType)serObj;

            this.IsAnalogOutputSupported = serVwdCap.IsAnalogOutputSupported;
            this.IsCellTagSupported = serVwdCap.IsCellTagSupported;
            this.IsExternalContactsBoardSupported = serVwdCap.IsExternalContactsBoardSupported;
            this.IsLampTagSupported = serVwdCap.IsLampTagSupported;
            this.IsOutputDataDelaySupported = serVwdCap.IsOutputDataDelaySupported;
            this.IsOutputDataRateSupported = serVwdCap.IsOutputDataRateSupported;
            this.IsPrepareModeSupported = serVwdCap.IsPrepareModeSupported;
            this.IsTemperatureControlSupported = serVwdCap.IsTemperatureControlSupported;
            
            ListHelper.CopyFromSerializer(this.PeakwidthEntries, serVwdCap.PeakwidthEntries, CreatePeakwidth);
        }

        /// <summary>
        /// Access to root object
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new VwdDeviceCapabilities Root
        {
            get
            {
                // Hides the base Root with a VwdDeviceCapabilities-typed view of the same object;
                // the cast throws InvalidCastException if the base root is some other type.
                return ((VwdDeviceCapabilities)base.Root);
            }
        }
    }
}
