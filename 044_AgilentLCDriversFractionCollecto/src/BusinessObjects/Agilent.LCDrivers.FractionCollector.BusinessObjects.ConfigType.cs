/*
 * Holds one peak detector entry of the fraction collector configuration: its module type and
 * serial number, a delay volume handled by a DelayVolumeValueHelper, and UIB flags that are
 * derived rather than stored. Setting ModuleType upper-cases it and raises change events. The
 * OnPropertyChanged override then copies the UIB flags from the first matching entry in
 * Root.DeviceCapability.SupportedPeakDetectors. DetectorType and DetectorOrdinal are recomputed
 * from that same capability list on every read. Only ModuleType, SerialNumber and DelayVolume
 * travel through OnCopyFrom and the serializer object, so the capability list must be reachable
 * through Root whenever ModuleType is assigned.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using je = Agilent.DriverBase.DriverBaseBO;
using dl = Agilent.DriverBase.DriverLibrary;
using lb = Agilent.LCDrivers.LCBaseBO;

using ese = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects {     
    /// <summary>
    /// An entry is identified by the pair of ModuleType and SerialNumber, both kept in upper case,
    /// which is how DetectorOrdinal finds this instance inside Root.PeakDetectors.
    /// </summary>
    public sealed class PeakDetectorType : je.ConfigPart, IPeakDetector
    {        
        // member variable backing for: ModuleType
        private string m_moduleTypeField = default(string);
        
        // member variable backing for: SerialNumber
        private string m_serialNumberField = default(string);
        
        // member variable backing for: IsUIB
        private bool m_isUIBField = default(bool);
        
        // member variable backing for: IsUIBSignalHosted
        private bool m_isUIBSignalHostedField = default(bool);
        
        // member variable backing for: IsUIBSignalHostedSpecified
        private bool m_isUIBSignalHostedSpecifiedField = default(bool);
        
        // member variable backing for: UIBDigitalTriggerPinForMSD
        private int m_UIBDigitalTriggerPinForMSDField = default(int);
        
        // member variable backing for: UIBDigitalTriggerPinForMSDSpecified
        private bool m_UIBDigitalTriggerPinForMSDSpecifiedField = default(bool);
        
        // member variable backing for: DelayVolume
        private DelayVolumeValueHelper m_delayVolumeValueHelper;
        
        public PeakDetectorType(bool isInfrastructure, FractionCollectorConfig root, PeakDetectorType defaultData)
            : base(isInfrastructure, root, defaultData)
        {
            // The helper is built after the base constructor has run, and Init is given
            // OnPropertyChanged, which resolves to the override in this class rather than the base
            // method.
            m_delayVolumeValueHelper = new DelayVolumeValueHelper(root, this, "DelayVolume");
            m_delayVolumeValueHelper.Init(OnPropertyChanged);
        }
        
        #region Peak Detector Capability information
        /// <summary>
        /// Matches by prefix: the first capability whose ModuleType is a prefix of this ModuleType
        /// decides the type, so list order matters when prefixes overlap. With capabilities "AB"
        /// then "ABC", module "ABCD" takes the "AB" entry. With no match it throws a plain
        /// Exception, and a null ModuleType throws NullReferenceException from StartsWith.
        /// </summary>
        private DetectorTypeEnum FindPeakDetectorTypeFromCapability()
        {
            foreach (PeakDetectorCapabilityType item in Root.DeviceCapability.SupportedPeakDetectors)
            {
                if (ModuleType.StartsWith(item.ModuleType))
                    return item.DetectorType;
            }

            //the module type is not found in the device Capability, something wrong
            throw new Exception("found unsupported detector for fraction collection");
        }
        /// <summary>
        /// Returns the 1-based position of this detector among the entries of Root.PeakDetectors
        /// that map to the same DetectorTypeEnum, counted in list order. With entries P, Q, R where
        /// P and R map to this detector's type and Q to another, P gets 1 and R gets 2. This
        /// instance is recognised by equal ModuleType and SerialNumber, not by reference.
        /// </summary>
        private int FindPeakDetectorOrdinalFromCapability()
        {
            int ordinal = 0;
            // Resolving this detector's own type first makes the method throw early when its
            // ModuleType has no capability entry.
            DetectorTypeEnum detectorType = FindPeakDetectorTypeFromCapability();
            FractionCollectorConfig root = Root;
            foreach (PeakDetectorType peakDetector in root.PeakDetectors)
            {
                foreach (PeakDetectorCapabilityType cap in root.DeviceCapability.SupportedPeakDetectors)
                {
                    if (cap.DetectorType == detectorType && peakDetector.ModuleType.StartsWith(cap.ModuleType))
                    {
                        ordinal++;
                        if (peakDetector.ModuleType == this.ModuleType && peakDetector.SerialNumber == this.SerialNumber)
                            return ordinal;
                    }

                }
                
            }

            //we should not reach this point
            throw new Exception("found unsupported detector for fraction collection");
        }
        #endregion
        [je.NoLimitCheck(false), je.IncludeIntoReport(true)]
        public string ModuleDescription
        {
            // Returns "TYPE:SERIAL", for example "ABC:X01", only when both parts are non-empty;
            // otherwise it returns an empty string, so a half-filled entry reports nothing.
            get 
            {
                if ( string.IsNullOrEmpty(m_moduleTypeField) || string.IsNullOrEmpty(m_serialNumberField) )
                    return string.Empty;
                else
                    return m_moduleTypeField + ":" + m_serialNumberField; 
            }
        }
        
        [je.NoLimitCheck(true), je.IncludeIntoReport(false)]
        public new string ModuleType
        {
            get { return m_moduleTypeField;}

            // The comparison is against the upper-cased value, so assigning "abc" when "ABC" is
            // stored raises no events; a null value throws from ToUpperInvariant.
            set 
            {
                if(m_moduleTypeField != value.ToUpperInvariant())
                    {
                        // The field is written before the events fire because the ModuleType event
                        // runs UpdateUIBProperties, which reads the new value; ModuleDescription
                        // is raised too because it is built from this field.
                        m_moduleTypeField = value.ToUpperInvariant();
                        OnPropertyChanged("ModuleType");
                        OnPropertyChanged("ModuleDescription");
                    }
                    
                return;
            }
        }
        
        [je.NoLimitCheck(true), je.IncludeIntoReport(false)]
        public new string SerialNumber
        {
            get { return m_serialNumberField;}

            set 
            {
                // Uses the same case folding and change check as ModuleType. A change here does
                // not refresh the UIB flags, but SerialNumber is part of ModuleDescription and of
                // the identity DetectorOrdinal matches on.
                if(m_serialNumberField != value.ToUpperInvariant())
                    {
                        m_serialNumberField = value.ToUpperInvariant();
                        OnPropertyChanged("SerialNumber");
                        OnPropertyChanged("ModuleDescription");
                    }
                    
                return;
            }
        }
        
        /// <summary>
        /// The stored Value is what OnCopyFrom and the serializer copy methods carry; the display
        /// value, unit, format string and input mask are all served by the same helper.
        /// </summary>
        [je.NoLimitCheck(false), je.IncludeIntoReport(false)]
        public double DelayVolume
        {         
            get { return m_delayVolumeValueHelper.Value; }
            set { m_delayVolumeValueHelper.Value = value; }
        }
        
        [je.NoLimitCheck(false), je.IncludeIntoReport(true)]        
        public double DelayVolume_DisplayValue 
        {
            get { return m_delayVolumeValueHelper.DisplayValue;}
            set { m_delayVolumeValueHelper.DisplayValue = value; }
        }
        
        [je.NoLimitCheck(false), je.IncludeIntoReport(true)]
        public string DelayVolume_Unit 
        { 
            // The unit, format string and input mask setters below discard the value, so these
            // three properties only ever return what the helper provides.
            get { return m_delayVolumeValueHelper.Unit;}
            set {}
        }
        
        [je.NoLimitCheck(true), je.IncludeIntoReport(false)]
        public string DelayVolume_FormatString 
        {
            get { return m_delayVolumeValueHelper.FormatString;}
            set {}
        }
        
        [je.NoLimitCheck(true), je.IncludeIntoReport(false)]
        public string DelayVolume_InputMask 
        {
            get { return m_delayVolumeValueHelper.InputMask;}
            set {}
        }
        
        #region support UIB related data
        //update UIB properties based on moduleType
        private void UpdateUIBProperties()
        {
            // Copies the UIB settings of the first capability whose ModuleType is a prefix of this
            // one. If none matches, the flags keep their previous values and nothing is thrown,
            // unlike FindPeakDetectorTypeFromCapability. Each assignment raises its own event only
            // when the value actually changes.
            foreach (PeakDetectorCapabilityType item in Root.DeviceCapability.SupportedPeakDetectors)
            {
                if (ModuleType.StartsWith(item.ModuleType))
                {
                    this.IsUIB = item.IsUIB;
                    this.IsUIBSignalHostedSpecified = item.IsUIBSignalHostedSpecified;
                    this.IsUIBSignalHosted = item.IsUIBSignalHosted;
                    this.UIBDigitalTriggerPinForMSDSpecified = item.UIBDigitalTriggerPinForMSDSpecified;
                    this.UIBDigitalTriggerPinForMSD = item.UIBDigitalTriggerPinForMSD;
                    break;
                }                
            }
        }
        /// <summary>
        /// The UIB properties have private setters filled only by UpdateUIBProperties, so they are
        /// never copied or serialized directly and instead follow ModuleType through the capability
        /// entry.
        /// </summary>
        [je.NoLimitCheck(true), je.IncludeIntoReport(false)]
        public bool IsUIB 
        {
            get { return m_isUIBField;}

            private set 
            {
                if(m_isUIBField != value)
                    {
                        m_isUIBField = value;
                        OnPropertyChanged("IsUIB");
                    }
                return;
            }
        }
        
        [je.NoLimitCheck(true), je.IncludeIntoReport(false)]
        public bool IsUIBSignalHosted 
        {
            get { return m_isUIBSignalHostedField;}

            private set 
            {
                if(m_isUIBSignalHostedField != value)
                    {
                        m_isUIBSignalHostedField = value;
                        OnPropertyChanged("IsUIBSignalHosted");
                    }
                return;
            }
        }
        
        [je.NoLimitCheck(true), je.IncludeIntoReport(false)]
        public bool IsUIBSignalHostedSpecified 
        {
            get { return m_isUIBSignalHostedSpecifiedField;}

            private set 
            {
                if(m_isUIBSignalHostedSpecifiedField != value)
                    {
                        m_isUIBSignalHostedSpecifiedField = value;
                        OnPropertyChanged("IsUIBSignalHostedSpecified");
                    }
                return;
            }
        }
        
        [je.NoLimitCheck(true), je.IncludeIntoReport(false)]
        public int UIBDigitalTriggerPinForMSD 
        {
            get { return m_UIBDigitalTriggerPinForMSDField;}

            private set 
            {
                if(m_UIBDigitalTriggerPinForMSDField != value)
                    {
                        m_UIBDigitalTriggerPinForMSDField = value;
                        OnPropertyChanged("UIBDigitalTriggerPinForMSD");
                    }
                return;
            }
        }
        
        [je.NoLimitCheck(true), je.IncludeIntoReport(false)]
        public bool UIBDigitalTriggerPinForMSDSpecified 
        {
            get { return m_UIBDigitalTriggerPinForMSDSpecifiedField;}

            private set 
            {
                if(m_UIBDigitalTriggerPinForMSDSpecifiedField != value)
                    {
                        m_UIBDigitalTriggerPinForMSDSpecifiedField = value;
                        OnPropertyChanged("UIBDigitalTriggerPinForMSDSpecified");
                    }
                return;
            }
        }
        #endregion

        /// <summary>
        /// Expose Detector Type, This type is only used in device capability. 
        /// This property is designed mainly for fraction collectors to know which type of peak detector they are getting
        /// </summary>
        [je.NoLimitCheck(true), je.IncludeIntoReport(false)]
        public DetectorTypeEnum DetectorType
        {
            get
            {
                // Recomputed from the capability list on each read, so reading it throws when
                // ModuleType has no matching capability.
                return FindPeakDetectorTypeFromCapability();
            }
        }

        /// <summary>
        /// Expose instance number, used for fraction collection
        /// This type is only used in device capability. 
        /// This property is designed mainly for fraction collectors to know which type of peak detector they are getting
        /// </summary>
        [je.NoLimitCheck(true), je.IncludeIntoReport(false)]
        public int DetectorOrdinal
        {
            get
            {
                // Walks Root.PeakDetectors and the capability list on each read, so the cost grows
                // with the size of both lists and the result follows any later change to either.
                return FindPeakDetectorOrdinalFromCapability();
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
 	        // The base notification runs first. A ModuleType change then refreshes the UIB flags,
 	        // whose own events re-enter this method under other names and fall through the switch.
 	        base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case "ModuleType":
                    UpdateUIBProperties();
                    break;
            }
        }
        
        protected override object CreateSerializerObject()
        {
            // The two serializer copy methods below cast their argument to ese.PeakDetectorType,
            // the same type created here.
            return new ese.PeakDetectorType();
        }

        protected override void OnCopyFrom(je.IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The source must be a PeakDetectorType or the cast throws. ModuleType is assigned
            // through its setter, which recomputes the UIB flags for this object, so those flags
            // need no separate copy.
            PeakDetectorType that = (PeakDetectorType) src;
            
        
            this.ModuleType = that.ModuleType;
        
            this.SerialNumber = that.SerialNumber;
        
            this.DelayVolume = that.DelayVolume;
            this.DelayVolume_Unit = that.DelayVolume_Unit;
            this.DelayVolume_FormatString = that.DelayVolume_FormatString;
            this.DelayVolume_InputMask = that.DelayVolume_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            
            // Only ModuleType, SerialNumber and DelayVolume are read back. The strings pass
            // through their setters and so are upper-cased, and the UIB flags are rebuilt there,
            // which needs Root.DeviceCapability to be set.
            ese.PeakDetectorType that = (ese.PeakDetectorType) serObj;
        
            this.ModuleType = je.BusinessObject.FromSerString(that.ModuleType);
        
            this.SerialNumber = je.BusinessObject.FromSerString(that.SerialNumber);
        
            this.DelayVolume = je.BusinessObject.FromSerDouble(that.DelayVolume);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            
            // Writes the same three values that OnCopyFromSerializer reads, so a round trip keeps
            // them; DelayVolume goes out as the stored Value, not the display value.
            ese.PeakDetectorType that = (ese.PeakDetectorType) serObj;
        
            that.ModuleType = this.ModuleType;
        
            that.SerialNumber = this.SerialNumber;
        
            that.DelayVolume = this.DelayVolume;
        }

			 

        #region File Properties
		
		// root node of config file
        
        [je.NoLimitCheck(true), je.IncludeIntoReport(false)]
        public new FractionCollectorConfig Root
        {
            // Narrows the base Root to the concrete config type; the cast throws
            // InvalidCastException if the base root is of another type.
            get { return (FractionCollectorConfig)base.Root; }
        }
        
        [je.NoLimitCheck(true), je.IncludeIntoReport(false)]
        public new PeakDetectorType Default
        {
            // Returns the base Default as a PeakDetectorType; casting a null reference yields null
            // rather than throwing.
            get { return (PeakDetectorType)base.Default; }
        }
        
        #endregion
        
    }
}
