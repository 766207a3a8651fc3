/*
 * Describes which optional VWD features a device offers: eight boolean flags plus a table of
 * detector peak-width entries. Each flag has a private setter that raises a change notification
 * only when the value really changes, and in this class only the two copy routines call those
 * setters, one reading another instance and one reading the serializer object of the same name.
 * The peak-width table lives in a wrapper that gives out its inner BindingList publicly and a
 * read-only view through ISupportedVwdCapabilities, so both views show the same entries.
 * NumberOfAnalogOutputsSupported is derived from the analog-output flag, and OnPropertyChanged
 * keeps its notification in step.
 */
using System;
using System.ComponentModel;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
	public sealed class SupportedVwdCapabilitiesType : Agilent.DriverBase.DriverBaseBO.DeviceCapabilitiesPart, ISupportedVwdCapabilities
    {
        #region Serializeable properties (part of XML-schema)

		/// <summary>
		/// Is this device equipped with the external contacts board?
		/// </summary>
        public Boolean IsExternalContactsBoardSupported
        {
            get { return m_isExternalContactsBoardSupported; }
            private set
            {
                // The equality check means a copy that brings the same value raises no event;
                // every flag setter below follows this pattern.
                if (m_isExternalContactsBoardSupported != value)
                {
                    m_isExternalContactsBoardSupported = value;
                    OnPropertyChanged("IsExternalContactsBoardSupported");
                }
            }
        }

        /// <summary>
        /// Returns the wrapper's inner list itself, so adding or removing entries here changes what
        /// the read-only interface view reports.
        /// </summary>
        public System.ComponentModel.BindingList<Agilent.LCDrivers.LCBaseBO.DetectorPeakwidthEntry> PeakwidthEntries
        {
            get { return m_peakwidthEntries.InnerList; }
        }

        #endregion

        #region Non-Serializeable properties (NOT part of XML-schema)
		/// <summary>
		/// This fetches the peak widths table.
		/// </summary>
        Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<Agilent.LCDrivers.LCBaseBO.IDetectorPeakwidthEntry> ISupportedVwdCapabilities.PeakwidthEntries
        {
            // Explicit interface view over the same wrapper, letting interface callers read the
            // table without getting the mutable BindingList type.
            get { return m_peakwidthEntries; }
        }

		/// <summary>
		/// Is this device equipped with the analog output board?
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
		/// Gets the number of analog outputs this device supports
		/// </summary>
		public int NumberOfAnalogOutputsSupported
        {
            // Derived rather than stored: when the analog output board flag is true the count is
            // 1, otherwise 0, so at most one output is reported.
            get { return (IsAnalogOutputSupported) ? 1 : 0; }
        }

		/// <summary>
		/// Does this device provide the output data delay. 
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

		/// <summary>
		/// Does this device provide the output data rate. 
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

		/// <summary>
		/// Indicates if device support acquisition of additional lamp tag info.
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


        /// <summary>
        /// Indicates if device support acquisition of additional cell tag info.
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

		/// <summary>
		/// Indicates if this device supports temperature control.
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

        /// <summary>
        /// Indicates if this device supports prepare mode.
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

        #endregion

        #region internal implementation

        /// <summary>
        /// Readonly, so the table object is never replaced; the copy routines change its contents
        /// in place.
        /// </summary>
        readonly Agilent.DriverBase.DriverLibrary.BindingListWithReadOnlyInterface<Agilent.LCDrivers.LCBaseBO.DetectorPeakwidthEntry, Agilent.LCDrivers.LCBaseBO.IDetectorPeakwidthEntry>
            m_peakwidthEntries = new Agilent.DriverBase.DriverLibrary.BindingListWithReadOnlyInterface<Agilent.LCDrivers.LCBaseBO.DetectorPeakwidthEntry, Agilent.LCDrivers.LCBaseBO.IDetectorPeakwidthEntry>();


        public SupportedVwdCapabilitiesType(VwdDeviceCapabilities root)
            : base(root)
        {
            // Registers the peak-width list as a nested list of this part, before any copy routine
            // fills it.
            RegisterNestedObjectList(m_peakwidthEntries);
        }

        private Boolean m_isExternalContactsBoardSupported;
        private Boolean m_isAnalogOutputSupported;
        private Boolean m_isOutputDataDelaySupported;
        private Boolean m_isOutputDataRateSupported;
        private Boolean m_isLampTagSupported;
        private Boolean m_isCellTagSupported;
        private Boolean m_isTemperatureControlSupported;
        private Boolean m_isPrepareModeSupported;

        /// <summary>
        /// Entry factory handed to ListHelper for entries it has to create; every new entry is
        /// bound to this part's root, and the type and index arguments do not affect the result.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.DetectorPeakwidthEntry CreatePeakwidth(Type type, Int32 index)
        {
            return new Agilent.LCDrivers.LCBaseBO.DetectorPeakwidthEntry(Root);
        }


        #endregion

        #region overrides

        /// <summary>
        /// Copies base state first, then each flag through its setter so only changed flags raise
        /// notifications, and finally the peak-width table. src must be a
        /// SupportedVwdCapabilitiesType; any other type makes the cast throw InvalidCastException.
        /// </summary>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);

            var other = ((SupportedVwdCapabilitiesType)src);

			IsAnalogOutputSupported = other.IsAnalogOutputSupported;
			IsCellTagSupported = other.IsCellTagSupported;
			IsExternalContactsBoardSupported = other.IsExternalContactsBoardSupported;
			IsLampTagSupported = other.IsLampTagSupported;
			IsOutputDataDelaySupported = other.IsOutputDataDelaySupported;
			IsOutputDataRateSupported = other.IsOutputDataRateSupported;
			IsPrepareModeSupported = other.IsPrepareModeSupported;
			IsTemperatureControlSupported = other.IsTemperatureControlSupported;
			Agilent.DriverBase.DriverBaseBO.ListHelper.CopyFrom(PeakwidthEntries, other.PeakwidthEntries, CreatePeakwidth);
        }

        /// <summary>
        /// Same steps as OnCopyFrom, but the source is the serializer class of the same name; any
        /// other object type makes the cast throw.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
			base.OnCopyFromSerializer(serObj);

            global::Agilent.LCDrivers.Vwd.Serializer.SupportedVwdCapabilitiesType other =
                (global::Agilent.LCDrivers.Vwd.Serializer.SupportedVwdCapabilitiesType)serObj;
			IsAnalogOutputSupported = other.IsAnalogOutputSupported;
			IsCellTagSupported = other.IsCellTagSupported;
			IsExternalContactsBoardSupported = other.IsExternalContactsBoardSupported;
			IsLampTagSupported = other.IsLampTagSupported;
			IsOutputDataDelaySupported = other.IsOutputDataDelaySupported;
			IsOutputDataRateSupported = other.IsOutputDataRateSupported;
			IsPrepareModeSupported = other.IsPrepareModeSupported;
			IsTemperatureControlSupported = other.IsTemperatureControlSupported;
			Agilent.DriverBase.DriverBaseBO.ListHelper.CopyFromSerializer(PeakwidthEntries, other.PeakwidthEntries, CreatePeakwidth);
		}

        /// <summary>
        /// NumberOfAnalogOutputsSupported has no setter, so its notification is raised here
        /// whenever the analog output flag changes. Example: copying true over false raises
        /// IsAnalogOutputSupported, then NumberOfAnalogOutputsSupported as the count goes from 0 to
        /// 1; that nested call re-enters this override but matches no name, so it stops there.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == "IsAnalogOutputSupported")
            {
                OnPropertyChanged("NumberOfAnalogOutputsSupported");
            }
        }

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public VwdDeviceCapabilities Root
        {
            // Narrows the base root to the VWD root type; the constructor accepts only a
            // VwdDeviceCapabilities and passes it to the base.
            get { return (VwdDeviceCapabilities) base.Root; }
        }

        #endregion
    }
}
