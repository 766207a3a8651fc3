/*
 * Holds the detector's status (signals, UV lamp state, balancing and scan-running flags, and
 * optional cell and lamp tags) as a business object that raises property-change notifications. It
 * moves data in both directions with the serializer type sobj.VwdStatus, converting the lamp state
 * between two separate enum types. It can also copy from another VwdStatus. The constructors
 * create the signal and tag objects once and register them with the base class. The copy and
 * serializer methods then fill those same instances rather than replacing them. Whether each tag
 * counts as present depends on both a stored flag and the device capability reached through
 * Configuration.
 */
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;

using Agilent.LCDrivers.LCBaseBO;
using sobj = Agilent.LCDrivers.Vwd.Serializer;
using resx = Agilent.LCDrivers.Vwd.BusinessObjects.Resources.VwdStatusResources;
using SerBO = Agilent.DriverBase.DriverBaseBO.BusinessObject;
using Param_RootObject = System.Collections.Generic.KeyValuePair<string, object>;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    public sealed class VwdStatus : LCStatusBaseType, IVwdStatus
    {
        #region Member fields

        /// <summary>
        /// Assigned only in the constructors and exposed through getter-only properties, so every
        /// copy operation writes into these existing instances.
        /// </summary>
        private VwdStatusSignals signalsField;
        private VwdLampStateEnum uVLampStateField;
        private bool balancingField;
        private CellTagType cellTagField;
        /// <summary>
        /// Records only whether the cell tag was set; callers read it through CellTagSpecified,
        /// which also checks device support.
        /// </summary>
        private bool m_cellTagValid;
        private LampTagType lampTagField;
        private bool m_lampTagValid;
        private bool isScanRunningField;

        #endregion Member fields

        #region Private methods

        // Mapping function from VwdLampStateEnum enum used by the driver to VwdLampStateEnum enum used by emulation of driver
        private VwdLampStateEnum MapLampState (sobj.VwdLampStateEnum src)
        {
            // Any value other than Off, WarmUp or Ignition falls through to On, so an undefined
            // numeric enum value arriving from the serializer is reported as On.
            switch (src)
            {
                case sobj.VwdLampStateEnum.Off:
                    return VwdLampStateEnum.Off;
                case sobj.VwdLampStateEnum.WarmUp:
                    return VwdLampStateEnum.WarmUp;
                case sobj.VwdLampStateEnum.Ignition:
                    return VwdLampStateEnum.Ignition;
                case sobj.VwdLampStateEnum.On:
                default:
                    return VwdLampStateEnum.On;
            }
        }

        // Mapping function from VwdLampStateEnum enum used by emulation of driver to VwdLampStateEnum enum used by the driver
        private sobj.VwdLampStateEnum MapLampState(VwdLampStateEnum src)
        {
            // Mirror of the mapping above; again anything not matched explicitly becomes On.
            switch (src)
            {
                case VwdLampStateEnum.Off:
                    return sobj.VwdLampStateEnum.Off;
                case VwdLampStateEnum.WarmUp:
                    return sobj.VwdLampStateEnum.WarmUp;
                case VwdLampStateEnum.Ignition:
                    return sobj.VwdLampStateEnum.Ignition;
                case VwdLampStateEnum.On:
                default:
                    return sobj.VwdLampStateEnum.On;
            }
        }

        #endregion Private methods

        #region Constructors

        public VwdStatus(VwdConfig config)
            : base(config)
        {
            // Each nested object is given this instance as its owner before being handed to
            // RegisterNestedObject below.
            this.signalsField = new VwdStatusSignals(this);
            this.cellTagField = new CellTagType(this);
            this.lampTagField = new LampTagType(this);

            RegisterNestedObject(this.signalsField);
            RegisterNestedObject(this.cellTagField);
            RegisterNestedObject(this.lampTagField);
        }

        public VwdStatus(VwdConfig config, VwdStatus defaultValue)
                    : base(config, defaultValue)
        {
            // Seeds the nested objects from the matching members of defaultValue, so defaultValue
            // must not be null.
            this.signalsField = new VwdStatusSignals(this, defaultValue.Signals);
            this.cellTagField = new CellTagType(this, defaultValue.CellTag);
            this.lampTagField = new LampTagType(this, defaultValue.LampTag);

            RegisterNestedObject(this.signalsField);
            RegisterNestedObject(this.cellTagField);
            RegisterNestedObject(this.lampTagField);
        }

        #endregion Constructors

        #region Public methods

        // Get List of selectable values based on  type ChannelEnum used by Driver for composition of item VwdStatus.Signals.Channel 
        // for visualization with UI Automation framework. 
        public static List<EnumerationValue> GetChannelEnumStringList()
        {
            // Pairs each resource string with a channel, A through H, in that order.
            return new List<EnumerationValue> {
                    	new EnumerationValue (resx.String_SignalA, ChannelEnum.ChannelA ),
	new EnumerationValue (resx.String_SignalB, ChannelEnum.ChannelB ),
	new EnumerationValue (resx.String_SignalC, ChannelEnum.ChannelC ),
	new EnumerationValue (resx.String_SignalD, ChannelEnum.ChannelD ),
	new EnumerationValue (resx.String_SignalE, ChannelEnum.ChannelE ),
	new EnumerationValue (resx.String_SignalF, ChannelEnum.ChannelF ),
	new EnumerationValue (resx.String_SignalG, ChannelEnum.ChannelG ),
	new EnumerationValue (resx.String_SignalH, ChannelEnum.ChannelH ),
                        };
        }

        // Get List of selectable values based on  type VwdLampStateEnum used by Driver for composition of item VwdStatus.UVLampState 
        // for visualization with UI Automation framework. 
        public static List<EnumerationValue> GetVwdLampStateEnumStringList()
        {
            // List order is Off, On, Ignition, WarmUp, which is the order a UI would show them in.
            return new List<EnumerationValue> {
                    	new EnumerationValue (resx.Enum_VwdLampState_LampState_Off, VwdLampStateEnum.Off ),
	new EnumerationValue (resx.Enum_VwdLampState_LampState_On, VwdLampStateEnum.On ),
	new EnumerationValue (resx.Enum_VwdLampState_LampState_Ignition, VwdLampStateEnum.Ignition ),
	new EnumerationValue (resx.Enum_VwdLampState_LampState_WarmUp, VwdLampStateEnum.WarmUp ),
                        };
        }

        #region overrides

        protected override object CreateSerializerObject()
        {
            // Both serializer overrides below cast their argument to sobj.VwdStatus, so the object
            // made here has to be of that type.
            return new sobj.VwdStatus();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Throws InvalidCastException if src is any other business object type.
            VwdStatus my = (VwdStatus)src;

            this.Signals.CopyFrom(my.Signals);
            this.UVLampState = my.UVLampState;
            this.Balancing = my.Balancing;
            this.CellTag.CopyFrom(my.CellTag);
            // Copying the flag after the tag contents keeps the data even when this instance's
            // device does not support tags; in that case the setter ignores the flag.
            this.CellTagSpecified = my.CellTagSpecified;
            this.LampTag.CopyFrom(my.LampTag);
            this.LampTagSpecified = my.LampTagSpecified;
            this.IsScanRunning = my.IsScanRunning;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            sobj.VwdStatus src = (sobj.VwdStatus)serObj;

            this.Signals.FromSerObject(src.Signals);
            // The serialized value is first read as the serializer enum, then mapped to this
            // class's enum by the overload that takes sobj.VwdLampStateEnum.
            this.UVLampState = this.MapLampState(SerBO.FromSerEnum<sobj.VwdLampStateEnum>(src.UVLampState));
            this.Balancing = SerBO.FromSerBool(src.Balancing);
                      
            this.IsScanRunning = SerBO.FromSerBool(src.IsScanRunning);

            // A tag counts as specified only when the serializer object carries it; the setter
            // still ignores true if the capability is missing.
            CellTagSpecified = !(src.CellTag == null);
            LampTagSpecified = !(src.LampTag == null);

            // With infrastructure data, only tags actually present are loaded and absent ones are
            // left untouched.
            if (this.ContainsInfrastructureData == true)
            {
                if (CellTagSpecified)
                    this.CellTag.FromSerObject(src.CellTag);

                if (LampTagSpecified)
                    this.LampTag.FromSerObject(src.LampTag);
            }
            else
            {
                // Otherwise each tag is always passed to the three-argument overload, together
                // with the matching tag of Default and the presence flag; Default must be a
                // VwdStatus or this cast throws.
                this.CellTag.FromSerObject(src.CellTag, ((VwdStatus)this.Default).CellTag, CellTagSpecified);
                this.LampTag.FromSerObject(src.LampTag, ((VwdStatus)this.Default).LampTag, LampTagSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            sobj.VwdStatus dest = (sobj.VwdStatus)serObj;

            dest.Signals = this.Signals.ToSerObject<sobj.VwdStatusSignals>();
            // Converts back through the overload that takes this class's enum, so an unmatched
            // value is written as On.
            dest.UVLampState = this.MapLampState(this.UVLampState);
            dest.Balancing = this.Balancing;
            
            dest.IsScanRunning = this.IsScanRunning;

            // The specified flag goes along with each tag so ToSerObject can decide how to emit
            // it.
            dest.CellTag = this.CellTag.ToSerObject<sobj.CellTagType>(this.CellTagSpecified);
            dest.LampTag = this.LampTag.ToSerObject<sobj.LampTagType>(this.LampTagSpecified);
        }

       #endregion overrides

        #endregion Public methods
        #region Properties

        // Status information of the UV-Vis lamp.
         public VwdStatusSignals Signals { get { return this.signalsField; } }
        /// <summary>
        /// Explicit interface member that returns the same Signals instance, not a copy.
        /// </summary>
        IVwdStatusSignals IVwdStatus.Signals
        {
            get
            {
                return Signals;
            }
        }

        // Indicates optionally the UV-Vis lamp status.
        public VwdLampStateEnum UVLampState
        {
            get
            {
                return this.uVLampStateField;
            }
            set
            {
                // Notification fires only on an actual change, so repeated status updates with the
                // same lamp state raise no events.
                if (this.uVLampStateField != value)
                {
                    this.uVLampStateField = value;

                    OnPropertyChanged("UVLampState");
                }
            }
        }

        // Indicates if the balancing of the signals is actually running (baseline drift compensation).
        // The baseline drift compensation asynchronously balances all signals to bring the signals to zero.
        public bool Balancing
        {
            get
            {
                return this.balancingField;
            }
            set
            {
                // Same change-only notification rule as UVLampState.
                if (this.balancingField != value)
                {
                    this.balancingField = value;

                    OnPropertyChanged("Balancing");
                }
            }
        }

        // Indicates if a UV spectrum scan is running.
        public bool IsScanRunning
        {
            get
            {
                return this.isScanRunningField;
            }
            set
            {
                // Same change-only notification rule as UVLampState.
                if (this.isScanRunningField != value)
                {
                    this.isScanRunningField = value;

                    OnPropertyChanged("IsScanRunning");
                }
            }
        }

        // Optional tag information of the cell. The cell tag is supported by this model.
        public CellTagType CellTag { get { return this.cellTagField; } }
        /// <summary>
        /// Explicit interface member returning the same CellTag instance.
        /// </summary>
        ICellTag IVwdStatus.CellTag
        {
            get
            {
                return CellTag;
            }
        }

        /// <summary>
        /// Reads true only when both conditions hold. For example, if m_cellTagValid is true on a
        /// device whose IsCellTagSupported is false, the result is still false.
        /// </summary>
        public bool CellTagSpecified
        {
            get
            {
                // 1.) value has been set && 2.) feature is supported
                return this.m_cellTagValid && ((VwdDeviceCapabilityType)Configuration.DeviceCapability).SupportedVwdCapabilities.IsCellTagSupported;
            }
            set
            {
                // skip, if feature is not supported
                if (!((VwdDeviceCapabilityType)Configuration.DeviceCapability).SupportedVwdCapabilities.IsCellTagSupported)
                    return;

                // The comparison is against the stored field, not the getter, so the capability
                // check above is what keeps the two consistent.
                if (value != this.m_cellTagValid)
                {
                    this.m_cellTagValid = value;

                    OnPropertyChanged("CellTagSpecified");
                }
            }
        }

        // Optional tag information of the gas lamp. The lamp tag is supported by this model.
        public LampTagType LampTag { get { return this.lampTagField; } }
        /// <summary>
        /// Explicit interface member returning the same LampTag instance.
        /// </summary>
        ILampTag IVwdStatus.LampTag
        {
            get
            {
                return LampTag;
            }
        }

        /// <summary>
        /// Same two-condition rule as CellTagSpecified, checked against IsLampTagSupported.
        /// </summary>
        public bool LampTagSpecified
        {
            get
            {
                // 1.) value has been set && 2.) feature is supported
                return this.m_lampTagValid && ((VwdDeviceCapabilityType)Configuration.DeviceCapability).SupportedVwdCapabilities.IsLampTagSupported;
            }
            set
            {
                // skip, if feature is not supported
                if (!((VwdDeviceCapabilityType)Configuration.DeviceCapability).SupportedVwdCapabilities.IsLampTagSupported)
                    return;

                // Notification fires only when the stored flag actually flips.
                if (value != this.m_lampTagValid)
                {
                    this.m_lampTagValid = value;

                    OnPropertyChanged("LampTagSpecified");
                }
            }
        }

        #endregion Properties
    }
}
