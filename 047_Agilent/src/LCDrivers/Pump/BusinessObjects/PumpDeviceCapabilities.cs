/*
 * Defines four capability parts that hang under a PumpDeviceCapabilities root: a supported mixer
 * type, a supported flow sensor type, a predefined volume entry, and a pairing of maximum flow
 * with a high pressure limit. Each part is created with its root and is filled in one of two ways.
 * OnCopyFrom copies the values of another instance of the same class. OnCopyFromSerializer reads
 * the matching Serializer class, with enums passed through a mapping helper and then FromSerEnum.
 * Every property setter stores a new value and raises OnPropertyChanged only when the value
 * differs. All setters except PredefinedVolumeIdentifier are private, so the other values change
 * only through these copy methods.
 */
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
   /// <summary>
   /// Holds one mixer kind that the pump supports, together with the firmware string reported for
   /// it.
   /// </summary>
   public sealed class SupportedMixerType : DeviceCapabilitiesPart, ISupportedMixerType
   {
       private MixerTypeEnum m_mixerType;
       public MixerTypeEnum MixerType
       {
           get { return m_mixerType; }
           private set
           {
               // The inequality guard keeps repeated copies of unchanged data from raising events;
               // the string passed to OnPropertyChanged must match the property name for listeners
               // to react.
               if (m_mixerType != value)
               {
                   m_mixerType = value;
                   OnPropertyChanged("MixerType");
               }
           }
       }

       private string m_mixerFwString;
       public string MixerFwString
       {
           get { return m_mixerFwString; }
           private set
           {
               if (m_mixerFwString != value)
               {
                   m_mixerFwString = value;
                   OnPropertyChanged("MixerFwString");
               }
           }
       }

       public SupportedMixerType(PumpDeviceCapabilities root)
            : base(root)
        {
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // base.OnCopyFrom runs first so the inherited state is copied before this part's
            // fields; the cast throws InvalidCastException if src is a different business object
            // class.
            SupportedMixerType s = (SupportedMixerType)src;

            this.MixerType = s.MixerType;
            this.MixerFwString = s.MixerFwString;

        }

        protected override void OnCopyFromSerializer(object serObj)
         {
            base.OnCopyFromSerializer(serObj);
            Serializer.SupportedMixerType ser = (Serializer.SupportedMixerType)serObj;

            // Two steps: Helper.MapMixerType turns the serializer's enum into a value FromSerEnum
            // can convert, and FromSerEnum then produces the business MixerTypeEnum.
            this.MixerType = BusinessObject.FromSerEnum<MixerTypeEnum>(Helper.MapMixerType(ser.MixerType));
            this.MixerFwString = BusinessObject.FromSerString(ser.MixerFwString);
        }

        /// <summary>
        /// The 'root' object of a driver tree.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PumpDeviceCapabilities Root
        {
            // The cast relies on base.Root being the PumpDeviceCapabilities given to the
            // constructor; "new" hides the base Root so callers get the typed root without casting
            // themselves.
            get { return (PumpDeviceCapabilities)base.Root; }
        }
    }

   /// <summary>
   /// Describes one supported flow sensor: its kind, firmware and resource strings, the highest
   /// column flow rate it allows, and the unit used to show that rate.
   /// </summary>
   public sealed class SupportedFlowSensorType : DeviceCapabilitiesPart, ISupportedFlowSensorType
   {
       private FlowSensorEnum m_flowSensorType;
       public FlowSensorEnum FlowSensorType
       {
           get { return m_flowSensorType; }
           private set
           {
               if (m_flowSensorType != value)
               {
                   m_flowSensorType = value;
                   OnPropertyChanged("FlowSensorType");
               }
           }
       }

       private string m_strFlowSensorTypeFwString;
       public string FlowSensorTypeFwString
       {
           get { return m_strFlowSensorTypeFwString; }
           private set
           {
               if (m_strFlowSensorTypeFwString != value)
               {
                   m_strFlowSensorTypeFwString = value;
                   OnPropertyChanged("FlowSensorTypeFwString");
               }
           }
       }

       private string m_strFlowSensorTypeResourceString;
       public string FlowSensorTypeResourceString
       {
           get { return m_strFlowSensorTypeResourceString; }
           private set
           {
               if (m_strFlowSensorTypeResourceString != value)
               {
                   m_strFlowSensorTypeResourceString = value;
                   OnPropertyChanged("FlowSensorTypeResourceString");
               }
           }
       }

       private double m_dMaxColumnFlowRate;
       public double MaxColumnFlowRate
       {
           get { return m_dMaxColumnFlowRate; }
           private set
           {
               // Exact double comparison: any difference, however small, raises the event, and
               // because NaN never equals itself, assigning NaN again still raises it.
               if (m_dMaxColumnFlowRate != value)
               {
                   m_dMaxColumnFlowRate = value;
                   OnPropertyChanged("MaxColumnFlowRate");
               }
           }
       }

       private UnitEnum m_displayUnit;
       public UnitEnum DisplayUnit
       {
           get { return m_displayUnit; }
           private set
           {
               if (m_displayUnit != value)
               {
                   m_displayUnit = value;
                   OnPropertyChanged("DisplayUnit");
               }
           }
       }


       public SupportedFlowSensorType(PumpDeviceCapabilities root)
            : base(root)
        {
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Copies all five values, so the target shows the same sensor, limit and unit as the
            // source.
            SupportedFlowSensorType s = (SupportedFlowSensorType)src;

            this.FlowSensorType = s.FlowSensorType;
            this.FlowSensorTypeFwString = s.FlowSensorTypeFwString;
            this.FlowSensorTypeResourceString = s.FlowSensorTypeResourceString;
            this.MaxColumnFlowRate = s.MaxColumnFlowRate;
            this.DisplayUnit = s.DisplayUnit;

        }

        protected override void OnCopyFromSerializer(object serObj)
         {
            base.OnCopyFromSerializer(serObj);
            Serializer.SupportedFlowSensorType ser = (Serializer.SupportedFlowSensorType)serObj;

            this.FlowSensorType = BusinessObject.FromSerEnum<FlowSensorEnum>(Helper.MapFlowSensorType(ser.FlowSensorType));
            this.FlowSensorTypeFwString = BusinessObject.FromSerString(ser.FlowSensorTypeFwString);
            this.FlowSensorTypeResourceString = BusinessObject.FromSerString(ser.FlowSensorTypeResourceString);
            // FromSerDouble is called without the BusinessObject prefix here; it resolves to the
            // same inherited helper used in the other parts.
            this.MaxColumnFlowRate = FromSerDouble(ser.MaxColumnFlowRate);
            // The unit goes through DeviceCapabilitiesPart.MapUnit before FromSerEnum, the shared
            // unit mapping that PredefinedVolumeType also uses.
            this.DisplayUnit = BusinessObject.FromSerEnum<UnitEnum>(DeviceCapabilitiesPart.MapUnit(ser.DisplayUnit));
        }

        /// <summary>
        /// The 'root' object of a driver tree.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PumpDeviceCapabilities Root
        {
            get { return (PumpDeviceCapabilities)base.Root; }
        }
    }

   /// <summary>
   /// One named volume preset; the identifier is paired with a resource string, and the volume
   /// itself counts only when PredefinedVolumeSpecified is true.
   /// </summary>
   public sealed class PredefinedVolumeType : DeviceCapabilitiesPart, IPredefinedVolumeType
   {
       private string m_predefinedVolumeIdentifier;
       public string PredefinedVolumeIdentifier
       {
           get { return m_predefinedVolumeIdentifier; }
           // Public setter, unlike every other property in these parts, so code outside the copy
           // methods can change the identifier and still trigger change notification.
           set
           {
               if (m_predefinedVolumeIdentifier != value)
               {
                   m_predefinedVolumeIdentifier = value;
                   OnPropertyChanged("PredefinedVolumeIdentifier");
               }
           }
       }

       private string m_predefinedVolumeIdentifierResourceString;
       public string PredefinedVolumeIdentifierResourceString
       {
           get { return m_predefinedVolumeIdentifierResourceString; }
           private set
           {
               if (m_predefinedVolumeIdentifierResourceString != value)
               {
                   m_predefinedVolumeIdentifierResourceString = value;
                   OnPropertyChanged("PredefinedVolumeIdentifierResourceString");
               }
           }
       }

       private double m_predefinedVolume;
       public double PredefinedVolume
       {
           get { return m_predefinedVolume; }
           private set
           {
               if (m_predefinedVolume != value)
               {
                   m_predefinedVolume = value;
                   OnPropertyChanged("PredefinedVolume");
               }
           }
       }

       /// <summary>
       /// Tells whether PredefinedVolume carries a value; readers should check it before trusting
       /// PredefinedVolume.
       /// </summary>
       private bool m_predefinedVolumeSpecified;
       public bool PredefinedVolumeSpecified
       {
           get { return m_predefinedVolumeSpecified; }
           private set
           {
               if (m_predefinedVolumeSpecified != value)
               {
                   m_predefinedVolumeSpecified = value;
                   OnPropertyChanged("PredefinedVolumeSpecified");
               }
           }
       }

       private UnitEnum m_displayUnit;
       public UnitEnum DisplayUnit
       {
           get { return m_displayUnit; }
           private set
           {
               if (m_displayUnit != value)
               {
                   m_displayUnit = value;
                   OnPropertyChanged("DisplayUnit");
               }
           }
       }

       public PredefinedVolumeType(PumpDeviceCapabilities root)
            : base(root)
        {
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PredefinedVolumeType s = (PredefinedVolumeType)src;

            this.PredefinedVolumeIdentifier = s.PredefinedVolumeIdentifier;
            this.PredefinedVolumeIdentifierResourceString = s.PredefinedVolumeIdentifierResourceString;
            // Copies the volume even when the source flag is false, so the target ends up with the
            // same stale or default number as the source.
            this.PredefinedVolume = s.PredefinedVolume;
            this.PredefinedVolumeSpecified = s.PredefinedVolumeSpecified;
            this.DisplayUnit = s.DisplayUnit;

        }

        protected override void OnCopyFromSerializer(object serObj)
         {
            base.OnCopyFromSerializer(serObj);
            Serializer.PredefinedVolumeType ser = (Serializer.PredefinedVolumeType)serObj;

            this.PredefinedVolumeIdentifier = FromSerString(ser.PredefinedVolumeIdentifier);
            this.PredefinedVolumeIdentifierResourceString = FromSerString(ser.PredefinedVolumeIdentifierResourceString);
            // The flag is taken directly from the serializer object without a FromSer conversion.
            this.PredefinedVolumeSpecified = ser.PredefinedVolumeSpecified;
            // The volume is read only when the flag is set. If the flag is false, PredefinedVolume
            // keeps whatever it held before, for example 0.0 on a fresh object or 5.0 left over
            // from an earlier copy; it is not reset.
            if (ser.PredefinedVolumeSpecified)
            {
                this.PredefinedVolume = BusinessObject.FromSerDouble(ser.PredefinedVolume);
            }
            this.DisplayUnit = BusinessObject.FromSerEnum<UnitEnum>(DeviceCapabilitiesPart.MapUnit(ser.DisplayUnit));
        }

        /// <summary>
        /// The 'root' object of a driver tree.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PumpDeviceCapabilities Root
        {
            get { return (PumpDeviceCapabilities)base.Root; }
        }
   }

   /// <summary>
   /// Pairs a maximum flow with a high pressure limit, the two numbers a plausibility check can
   /// compare.
   /// </summary>
   public sealed class HighPressureFlowLimitPlausibilityType : DeviceCapabilitiesPart, IHighPressureFlowLimitPlausibilityType
   {
       private double m_maxFlow;
       public double MaxFlow
       {
           get { return m_maxFlow; }
           private set
           {
               if (m_maxFlow != value)
               {
                   m_maxFlow = value;
                   OnPropertyChanged("MaxFlow");
               }
           }
       }

       private double m_highPressureLimit;
       public double HighPressureLimit
       {
           get { return m_highPressureLimit; }
           private set
           {
               if (m_highPressureLimit != value)
               {
                   m_highPressureLimit = value;
                   OnPropertyChanged("HighPressureLimit");
               }
           }
       }

       public HighPressureFlowLimitPlausibilityType(PumpDeviceCapabilities root)
            : base(root)
        {
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            HighPressureFlowLimitPlausibilityType s = (HighPressureFlowLimitPlausibilityType)src;

            this.MaxFlow = s.MaxFlow;
            this.HighPressureLimit = s.HighPressureLimit;

        }

        protected override void OnCopyFromSerializer(object serObj)
         {
            base.OnCopyFromSerializer(serObj);
            Serializer.HighPressureFlowLimitPlausibilityType ser = (Serializer.HighPressureFlowLimitPlausibilityType)serObj;

            // Both values are read as plain doubles with no enum or unit mapping, so they stay in
            // whatever units the serialized data uses.
            this.MaxFlow = BusinessObject.FromSerDouble(ser.MaxFlow);
            this.HighPressureLimit = BusinessObject.FromSerDouble(ser.HighPressureLimit);
        }

        /// <summary>
        /// The 'root' object of a driver tree.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PumpDeviceCapabilities Root
        {
            // The attributes are listed in a different order than in the other parts; attribute
            // order has no effect on their meaning.
            get { return (PumpDeviceCapabilities)base.Root; }
        }
   }
}
