/*
 * Holds the fill-volume settings of a fraction collector method part: a mode, plus a maximum fill
 * volume with its unit, format string and input mask. Each setter raises a property-changed event
 * only when the value really changes. The MaximumFillVolumeSpecified flag is never set from
 * outside. It is re-derived from Mode in the constructors, on config change, in the Mode setter
 * and in the Mode property-changed handler, and it is true only in VolumeSet mode.
 * OnCopyFromSerializer and OnCopyToSerializer translate to and from the serializer FillVolumeType,
 * mapping the mode through the two MapControlMode overloads, while OnCopyFrom copies another
 * instance property by property.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Ser = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public sealed class FillVolumeType : MethodPart, IFillVolume
    {
        #region Constructors
        /// <summary>
        /// Shared by both constructors and run after the base constructor, so the derived flag
        /// already matches the initial mode before any caller reads it.
        /// </summary>
        private void Init()
        {
            UpdateConfigBackingFields();
            UpdateMaximumFillVolumeSpecified();
        }

        public FillVolumeType(FractionCollectorMethod root, DataType type)
            : base(root, type)
        {
            Init();
        }

        public FillVolumeType(FractionCollectorMethod root,
            FillVolumeType lower, FillVolumeType upper, FillVolumeType fullDefault,
            FillVolumeType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            Init();
        }

        #endregion // Constructors

        #region Custom Code
        /// <summary>
        /// Has no body; Init and OnConfigChange still call it before re-deriving the Specified
        /// flag.
        /// </summary>
        private void UpdateConfigBackingFields()
        {
        }

        /// <summary>
        /// Base handling runs first, then the Specified flag is recomputed so that it stays
        /// consistent with Mode after a configuration change.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateConfigBackingFields();
            UpdateMaximumFillVolumeSpecified();
        }

        /// <summary>
        /// Converts the serializer enum to the business enum; only As_Configured and Volume_Set are
        /// mapped, and any other value throws a plain Exception, which aborts OnCopyFromSerializer.
        /// </summary>
        private static FractionCollectorFillVolumeEnum MapControlMode(Ser.FillVolumeEnum src)
        {
            switch (src)
            {
                case Ser.FillVolumeEnum.As_Configured:
                    return FractionCollectorFillVolumeEnum.AsConfigured;
                case Ser.FillVolumeEnum.Volume_Set:
                    return FractionCollectorFillVolumeEnum.VolumeSet;
                default:
                    throw new Exception("invalid FractionCollectorFillVolumeEnum");
            }
        }

		/// <summary>
		/// Reverse mapping used by OnCopyToSerializer; a Mode other than AsConfigured or VolumeSet
		/// throws rather than being written out.
		/// </summary>
		private static Ser.FillVolumeEnum MapControlMode(FractionCollectorFillVolumeEnum src)
        {
            switch (src)
            {
                case FractionCollectorFillVolumeEnum.AsConfigured:
                    return Ser.FillVolumeEnum.As_Configured;
                case FractionCollectorFillVolumeEnum.VolumeSet:
                    return Ser.FillVolumeEnum.Volume_Set;
                default:
                    throw new Exception("invalid FractionCollectorFillVolumeEnum");
            }
        }
        #endregion // Custom Code

        #region Public properties

        public FractionCollectorFillVolumeEnum Mode
        {
            get { return m_modeField; }
            set
            {
                // The equality guard means that assigning the current mode again raises no events.
                if (m_modeField != value)
                {
                    m_modeField = value;
                    // The flag is refreshed before the Mode event fires, so handlers of Mode
                    // already see the new flag. Example: AsConfigured to VolumeSet first raises
                    // MaximumFillVolumeSpecified (false to true), then Mode.
                    UpdateMaximumFillVolumeSpecified();
                    OnPropertyChanged("Mode");
                }
            }
        }

        public double MaximumFillVolume
        {
            get { return m_maximumFillVolumeField; }
            set
            {
                if (m_maximumFillVolumeField != value)
                {
                    m_maximumFillVolumeField = value;
                    OnPropertyChanged("MaximumFillVolume");
                }
            }
        }

        /// <summary>
        /// The flag's only source: true exactly when Mode is VolumeSet, and false for AsConfigured.
        /// </summary>
        private void UpdateMaximumFillVolumeSpecified()
        {
            MaximumFillVolumeSpecified = (m_modeField == FractionCollectorFillVolumeEnum.VolumeSet);
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool MaximumFillVolumeSpecified
        {
            get { return m_maximumFillVolumeSpecifiedField; }
            // Private setter, so outside code changes this flag only by changing Mode.
            private set
            {
                if (m_maximumFillVolumeSpecifiedField != value)
                {
                    m_maximumFillVolumeSpecifiedField = value;
                    OnPropertyChanged("MaximumFillVolumeSpecified");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaximumFillVolume_Unit
        {
            get { return m_maximumFillVolume_UnitField; }
            set
            {
                if (m_maximumFillVolume_UnitField != value)
                {
                    m_maximumFillVolume_UnitField = value;
                    OnPropertyChanged("MaximumFillVolume_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaximumFillVolume_FormatString
        {
            get { return m_maximumFillVolume_FormatStringField; }
            set
            {
                if (m_maximumFillVolume_FormatStringField != value)
                {
                    m_maximumFillVolume_FormatStringField = value;
                    OnPropertyChanged("MaximumFillVolume_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaximumFillVolume_InputMask
        {
            get { return m_maximumFillVolume_InputMaskField; }
            set
            {
                if (m_maximumFillVolume_InputMaskField != value)
                {
                    m_maximumFillVolume_InputMaskField = value;
                    OnPropertyChanged("MaximumFillVolume_InputMask");
                }
            }
        }

        #endregion // Public properties

        /// <summary>
        /// Handle property changed events for properties that have special handling
        /// </summary>
        /// <param name="propertyName">Property that changed.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // Repeats the flag update whenever a Mode change is announced. After the Mode setter
            // has already updated the flag, the guarded setter finds the same value and raises
            // nothing further.
            if (propertyName == "Mode")
            {
                UpdateMaximumFillVolumeSpecified();
            }
        }

        #region IBusinessObject implementation and support functions


        protected override object CreateSerializerObject()
        {
            return new Ser.FillVolumeType();
        }

        #endregion  // IBusinessObject implementation and support functions

        #region BusinessObjectPart virtual method overrides

        /// <summary>
        /// The cast throws InvalidCastException if src is not a FillVolumeType. Mode is assigned
        /// first so the Specified flag is re-derived from the source's mode. The valid flag has no
        /// property, so it is copied through its field directly.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            FillVolumeType bsrc = (FillVolumeType) src;
            Mode = bsrc.Mode;
            MaximumFillVolume = bsrc.MaximumFillVolume;
            m_maximumFillVolumeValid = bsrc.m_maximumFillVolumeValid;
            MaximumFillVolume_Unit = bsrc.MaximumFillVolume_Unit;
            MaximumFillVolume_FormatString = bsrc.MaximumFillVolume_FormatString;
            MaximumFillVolume_InputMask = bsrc.MaximumFillVolume_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Ser.FillVolumeType s = (Ser.FillVolumeType) serObj;

            // Mode is set before the value so the Specified flag reflects the incoming mode; the
            // serialized Specified flag is kept separately in m_maximumFillVolumeValid.
            Mode = (BusinessObject.FromSerEnum<FractionCollectorFillVolumeEnum>(
                MapControlMode(s.Mode)));
            m_maximumFillVolumeValid = s.MaximumFillVolumeSpecified;
            // With infrastructure data, the value is read from the serializer alone. Otherwise,
            // the FullDefault instance's MaximumFillVolume and the stored valid flag are also
            // passed to the helper.
            if (ContainsInfrastructureData)
            {
                MaximumFillVolume = BusinessObject.FromSerDouble(s.MaximumFillVolume,
                    s.MaximumFillVolumeSpecified);
            }
            else
            {
                FillVolumeType ffullDefault = (FillVolumeType)FullDefault;
                MaximumFillVolume = BusinessObject.FromSerDouble(s.MaximumFillVolume,
                    s.MaximumFillVolumeSpecified,
                    ffullDefault.MaximumFillVolume,
                    m_maximumFillVolumeValid);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Ser.FillVolumeType s = (Ser.FillVolumeType) serObj;

            // The Specified flag written here comes from the current Mode, not from the valid flag
            // read in, so VolumeSet mode always marks the volume as present.
            s.Mode = MapControlMode(Mode);
            s.MaximumFillVolume = MaximumFillVolume;
            s.MaximumFillVolumeSpecified = MaximumFillVolumeSpecified;
        }
        #endregion // BusinessObjectPart virtual method overrides

        #region Backing fields
        private FractionCollectorFillVolumeEnum m_modeField;
        private double m_maximumFillVolumeField;
        /// <summary>
        /// Holds the Specified flag as read from the serializer; OnCopyFrom copies it and
        /// FromSerDouble receives it. It is separate from the Mode-derived
        /// MaximumFillVolumeSpecified.
        /// </summary>
        private bool m_maximumFillVolumeValid;
        private string m_maximumFillVolume_UnitField;
        private string m_maximumFillVolume_FormatStringField;
        private string m_maximumFillVolume_InputMaskField;
        private bool m_maximumFillVolumeSpecifiedField;
        #endregion
    }
}
