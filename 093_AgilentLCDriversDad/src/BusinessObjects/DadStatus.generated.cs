/*
 * Holds the detector's status (UV and VIS lamp state, balancing flag, signals, spectra, cell tag
 * and lamp tag) and copies it to and from a Serializer.DadStatus object. Both constructors build
 * the four nested children with this status as owner and register them with the base class. The
 * DadConfig passed in decides, through its device capabilities, whether spectra, VIS lamp and tag
 * data count as specified. The copy methods read these *Specified properties to decide which
 * children are read or written. The two lamp state enums are converted by hand in both directions.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.Dad.Serializer;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;
using System;
using System.Collections.Generic;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    public sealed class DadStatus : LCStatusBaseType, IDadStatus
    {
        /// <summary>
        /// The property names this status raises PropertyChanged with.
        /// </summary>
        public static class Property
        {
            /// <summary>
            /// Only LampTagSpecified has a constant here; every other setter passes a string
            /// literal to OnPropertyChanged, so renaming a property means updating that literal
            /// too.
            /// </summary>
            public const string LampTagSpecified = "LampTagSpecified";
        }

        private DadStatusSignals signalsField;
        private DadUVLampStateEnum uVLampStateField;
        private bool vISLampOnField;
        private bool balancingField;
        private SpectraStatusType spectraField;
        private CellTagType cellTagField;
        /// <summary>
        /// Records whether the last copy carried cell tag data; it only takes effect through
        /// CellTagSpecified, which also requires device support.
        /// </summary>
        private bool m_cellTagValid;
        private LampTagType lampTagField;
        /// <summary>
        /// Same role as m_cellTagValid, but for the lamp tag and LampTagSpecified.
        /// </summary>
        private bool m_lampTagValid;

        /// <summary>
        /// Builds a new list on each call, pairing the eight channel values, A through H in that
        /// order, with their localized display strings.
        /// </summary>
        public static List<EnumerationValue> GetChannelEnumStringList()
        {
            List<EnumerationValue> enumList = new List<EnumerationValue>();

            enumList.Add(new EnumerationValue( DadStatusResources.STR_SignalA, ChannelEnum.ChannelA));
            enumList.Add(new EnumerationValue( DadStatusResources.STR_SignalB, ChannelEnum.ChannelB));
            enumList.Add(new EnumerationValue( DadStatusResources.STR_SignalC, ChannelEnum.ChannelC));
            enumList.Add(new EnumerationValue( DadStatusResources.STR_SignalD, ChannelEnum.ChannelD));
            enumList.Add(new EnumerationValue( DadStatusResources.STR_SignalE, ChannelEnum.ChannelE));
            enumList.Add(new EnumerationValue( DadStatusResources.STR_SignalF, ChannelEnum.ChannelF));
            enumList.Add(new EnumerationValue( DadStatusResources.STR_SignalG, ChannelEnum.ChannelG));
            enumList.Add(new EnumerationValue( DadStatusResources.STR_SignalH, ChannelEnum.ChannelH));
            return enumList;
        }
        /// <summary>
        /// Builds a new list on each call in the order Off, On, Ignition, pairing each business
        /// lamp state with its localized display string.
        /// </summary>
        public static List<EnumerationValue> GetDadLampStateEnumStringList()
        {
            List<EnumerationValue> enumList = new List<EnumerationValue>();

            enumList.Add(new EnumerationValue( DadStatusResources.Enum_DadLampState_LampState_Off, DadUVLampStateEnum.Off));
            enumList.Add(new EnumerationValue( DadStatusResources.Enum_DadLampState_LampState_On, DadUVLampStateEnum.On));
            enumList.Add(new EnumerationValue( DadStatusResources.Enum_DadLampState_LampState_Ignition, DadUVLampStateEnum.Ignition));
            return enumList;
        }

        /// <summary>
        /// Maps the serializer enum to the business enum by matching names. Any other value throws
        /// a plain Exception, which aborts OnCopyFromSerializer after Signals has already been
        /// copied.
        /// </summary>
        private static DadUVLampStateEnum MapUVLampState(Serializer.DadUVLampStateEnum src)
        {
            switch (src)
            {
                case Serializer.DadUVLampStateEnum.Off:
                    return DadUVLampStateEnum.Off;
                case Serializer.DadUVLampStateEnum.Ignition:
                    return DadUVLampStateEnum.Ignition;
                case Serializer.DadUVLampStateEnum.On:
                    return DadUVLampStateEnum.On;
                default:
                    throw new Exception("Invalid uv lamp state enum");
            }
        }
        /// <summary>
        /// Reverse mapping used by OnCopyToSerializer. An out-of-range business value throws before
        /// any later serializer field is written.
        /// </summary>
        private static Serializer.DadUVLampStateEnum MapUVLampState(DadUVLampStateEnum src)
        {
            switch(src)
            {
                case DadUVLampStateEnum.Off:
                    return Serializer.DadUVLampStateEnum.Off;
                case DadUVLampStateEnum.Ignition:
                    return Serializer.DadUVLampStateEnum.Ignition;
                case DadUVLampStateEnum.On:
                    return Serializer.DadUVLampStateEnum.On;
                 default:
                    throw new Exception("Invalid uv lamp state enum");
            }
        }

        /// <summary>
        /// Each child receives this status as its owner when created, and is then registered with
        /// the base class.
        /// </summary>
        public DadStatus(DadConfig configuration)
            : base(configuration)
        {
            signalsField = new DadStatusSignals(this);
            spectraField = new SpectraStatusType(this);
            cellTagField = new CellTagType(this);
            lampTagField = new LampTagType(this);

            RegisterNestedObject(signalsField);
            RegisterNestedObject(spectraField);
            RegisterNestedObject(cellTagField);
            RegisterNestedObject(lampTagField);
        }

        /// <summary>
        /// Seeds each child from the matching child of defaultData, so defaultData must be non-null
        /// and already have its children built.
        /// </summary>
        public DadStatus(DadConfig configuration, DadStatus defaultData)
            : base(configuration, defaultData)
        {
            signalsField = new DadStatusSignals(this, defaultData.Signals);
            spectraField = new SpectraStatusType(this, defaultData.Spectra);
            cellTagField = new CellTagType(this, defaultData.CellTag);
            lampTagField = new LampTagType(this, defaultData.LampTag);

            RegisterNestedObject(signalsField);
            RegisterNestedObject(spectraField);
            RegisterNestedObject(cellTagField);
            RegisterNestedObject(lampTagField);
        }

        public DadStatusSignals Signals
        {
            get
            {
                return signalsField;
            }
        }

        IDadStatusSignals IDadStatus.Signals
        {
            get { return Signals; }
        }

        /// <summary>
        /// Gets or sets the UV lamp state
        /// </summary>
        public DadUVLampStateEnum UVLampState
        {
            get
            {
                return this.uVLampStateField;
            }
            set
            {
                if ((this.uVLampStateField != value))
                {
                    this.uVLampStateField = value;
                    OnPropertyChanged("UVLampState");
                }
            }
        }

        /// <summary>
        /// Gets or sets the VIS lamp state
        /// </summary>
        public bool VISLampOn
        {
            get
            {
                return this.vISLampOnField;
            }
            set
            {
                if ((this.vISLampOnField != value))
                {
                    this.vISLampOnField = value;
                    OnPropertyChanged("VISLampOn");
                }
            }
        }
        /// <summary>
        /// Depends only on the VIS lamp capability and has no backing flag, unlike the tag
        /// properties. Note the cast here is to DadConfig, not to DadDeviceCapabilityType.
        /// </summary>
        public bool VISLampOnSpecified
        {
            get
            {
                return ((DadConfig)Configuration).DeviceCapability.SupportedDadCapabilities.IsVisLampSupported;
            }
        }

        public bool Balancing
        {
            get
            {
                return this.balancingField;
            }
            set
            {
                if ((this.balancingField != value))
                {
                    this.balancingField = value;
                    OnPropertyChanged("Balancing");
                }
            }
        }

        public SpectraStatusType Spectra
        {
            get
            {
                return this.spectraField;
            }
        }

        ISpectraStatus IDadStatus.Spectra
        {
            get { return Spectra; }
        }
        public bool SpectraSpecified
        {
            get
            {
                // True when the capability lists at least one spectra entry. For example, a Count
                // of 0 gives false, and then spectra are neither read nor written in full.
                return ((DadDeviceCapabilityType)Configuration.DeviceCapability).Spectra.Count > 0;
            }
        }

        public CellTagType CellTag
        {
            get
            {
                return this.cellTagField;
            }
        }

        ICellTag IDadStatus.CellTag
        {
            get { return CellTag; }
        }
        public bool CellTagSpecified
        {
            get
            {
                // Both conditions must hold. For example, if m_cellTagValid is true but the device
                // reports no cell tag support, the result is false.
                return (this.m_cellTagValid && 
                    ((DadDeviceCapabilityType)Configuration.DeviceCapability).SupportedDadCapabilities.IsCellTagSupported);
            }
            set
            {
                // On a device without cell tag support, writes are ignored, so the flag keeps its
                // initial false value and no change notification is raised.
                if (!((DadDeviceCapabilityType)Configuration.DeviceCapability).SupportedDadCapabilities.IsCellTagSupported)
                    return;

                if ((this.m_cellTagValid != value))
                {
                    this.m_cellTagValid = value;
                    OnPropertyChanged("CellTagSpecified");
                }
            }
        }

        public LampTagType LampTag
        {
            get
            {
                return this.lampTagField;
            }
        }

        ILampTag IDadStatus.LampTag
        {
            get { return LampTag; }
        }

        public bool LampTagSpecified
        {
            get
            {
                return (this.m_lampTagValid && 
                    ((DadDeviceCapabilityType)Configuration.DeviceCapability).SupportedDadCapabilities.IsLampTagSupported);
            }
            set
            {
                // Same guard as CellTagSpecified, but against lamp tag support.
                if(!((DadDeviceCapabilityType)Configuration.DeviceCapability).SupportedDadCapabilities.IsLampTagSupported)
                    return;

                if ((this.m_lampTagValid != value))
                {
                    this.m_lampTagValid = value;
                    OnPropertyChanged("LampTagSpecified");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.DadStatus();
        }

        /// <summary>
        /// Copies child contents instead of replacing the child references, so the registered
        /// nested objects stay the same instances. The cast throws if src is not a DadStatus. The
        /// scalar setters raise PropertyChanged only for values that actually differ.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            DadStatus source = (DadStatus)src;
            Signals.CopyFrom(source.Signals);
            UVLampState = source.UVLampState;
            VISLampOn = source.VISLampOn;
            Balancing = source.Balancing;

            Spectra.CopyFrom(source.Spectra);
            CellTag.CopyFrom(source.CellTag);
            // Set after the child contents are copied. Through the setter's guard, the flag is
            // only copied when this device supports cell tags.
            CellTagSpecified = source.CellTagSpecified;

            LampTag.CopyFrom(source.LampTag);
            LampTagSpecified = source.LampTagSpecified;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.DadStatus ser = (Serializer.DadStatus)serObj;
            
            FromSerObject(Signals, ser.Signals);
            // First maps the serializer value to the business enum, which throws on an unknown
            // value, then passes the result to FromSerEnum.
            UVLampState = FromSerEnum<DadUVLampStateEnum>(MapUVLampState(ser.UVLampState));
            VISLampOn = FromSerBool(ser.VISLampOn);
            Balancing = FromSerBool(ser.Balancing);            
            // Presence of the tag in the serializer object decides validity. This must happen
            // before the branches below, because they read CellTagSpecified and LampTagSpecified.
            // On an unsupported device, the setter ignores the write and the property stays false.
            CellTagSpecified = (ser.CellTag != null);
            LampTagSpecified = (ser.LampTag != null);
            // With infrastructure data, a child is copied only when it is specified; otherwise it
            // keeps its current contents.
            if (ContainsInfrastructureData)
            {
                if( SpectraSpecified)
                    FromSerObject(Spectra, ser.Spectra);
                if( CellTagSpecified)
                    FromSerObject(CellTag, ser.CellTag);
                if( LampTagSpecified)
                    FromSerObject(LampTag, ser.LampTag);
            }
            else
            {
                // Hands the helper both the Default status's matching child and the presence flag.
                // Default must be a DadStatus, or the cast throws.
                FromSerObject(CellTag, ser.CellTag,((DadStatus)Default).CellTag, CellTagSpecified);
                FromSerObject(LampTag, ser.LampTag,((DadStatus)Default).LampTag, LampTagSpecified);
                FromSerObject(Spectra, ser.Spectra,((DadStatus)Default).Spectra, SpectraSpecified);
            }
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.DadStatus ser = (Serializer.DadStatus)serObj;
            ser.Signals = ToSerObject<Serializer.DadStatusSignals>(this.Signals);
            // Goes through the reverse MapUVLampState, so an undefined UVLampState throws here,
            // after Signals has already been written.
            ser.UVLampState = MapUVLampState(this.UVLampState);
            ser.VISLampOn = this.VISLampOn;
            ser.Balancing = this.Balancing;

            // Each optional child is passed with its *Specified flag, so the helper knows whether
            // the device supports the data and whether the tag was present.
            ser.Spectra = ToSerObject<Serializer.SpectraStatusType>(Spectra, this.SpectraSpecified);
            ser.CellTag = ToSerObject<Serializer.CellTagType>(CellTag, this.CellTagSpecified);
            ser.LampTag = ToSerObject<Serializer.LampTagType>(LampTag, this.LampTagSpecified);
        }
    }
}
