/*
 * Holds the analog input reading of the device status, both as a raw value and as a value in a
 * user-defined unit, each with unit, format-string and input-mask strings. Setters raise a
 * property-changed notification only when the stored value actually changes. Both constructors
 * subscribe to the configuration's AnalogInSource, so a change of its AnalogInSignalUnit is
 * re-raised as a change of CurrentAnalogInValueUserdefinedUnit_Unit, whose getter reads that
 * configuration directly. Copying from another instance or to and from a serializer object moves
 * only the two numeric values; the unit, format and mask strings stay as they are.
 */
namespace Agilent.LCDrivers.UID.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    
    public sealed class AnalogInStatusType : StatusPart, IAnalogInStatusType
    {
        private double m_currentAnalogInValueUserdefinedUnit;
        
        private string m_currentAnalogInValueUserdefinedUnitFormatString;
    
        private string m_currentAnalogInValueUserdefinedUnitInputMask;
    
        private double m_currentAnalogInValue;
        
        private string m_currentAnalogInValueUnit;
        
        private string m_currentAnalogInValueFormatString;
        
        private string m_currentAnalogInValueInputMask;
        
                
        /// <summary>
        /// Root.Configuration is reached through a cast to UIDConfig, which throws
        /// InvalidCastException if the configuration is of any other type. The subscription is what
        /// keeps CurrentAnalogInValueUserdefinedUnit_Unit notifications in step with the
        /// configuration.
        /// </summary>
        public AnalogInStatusType(UIDStatus root) : base(root)
        {
            ((UIDConfig)(object)Root.Configuration).AnalogInSource.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(AnalogInSource_PropertyChanged);
        }
        
        /// <summary>
        /// Same subscription as the other constructor, so an instance seeded from defaultData also
        /// reports unit changes of its own root's configuration.
        /// </summary>
        public AnalogInStatusType(UIDStatus root, AnalogInStatusType defaultData) : base(root, defaultData)
        {
            ((UIDConfig)(object)Root.Configuration).AnalogInSource.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(AnalogInSource_PropertyChanged);
        }
        
        
        public double CurrentAnalogInValue
        {
            get {
                return this.m_currentAnalogInValue;
            }
            set {
                // The inequality check avoids redundant notifications; because NaN != NaN is true,
                // assigning NaN raises a notification every time.
                if (this.m_currentAnalogInValue != value)
                {
                    this.m_currentAnalogInValue = value;
                    OnPropertyChanged("CurrentAnalogInValue");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string CurrentAnalogInValue_Unit
        {
            get
            {
                return this.m_currentAnalogInValueUnit;
            }
            set
            {
                // String != compares by value, so changing null to an empty string still counts as
                // a change and notifies.
                if (this.m_currentAnalogInValueUnit != value)
                {
                    this.m_currentAnalogInValueUnit = value;
                    OnPropertyChanged("CurrentAnalogInValue_Unit");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string CurrentAnalogInValue_FormatString
        {
            get
            {
                return this.m_currentAnalogInValueFormatString;
            }
            set
            {
                if (this.m_currentAnalogInValueFormatString != value)
                {
                    this.m_currentAnalogInValueFormatString = value;
                    OnPropertyChanged("CurrentAnalogInValue_FormatString");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string CurrentAnalogInValue_InputMask
        {
            get
            {
                return this.m_currentAnalogInValueInputMask;
            }
            set
            {
                if (this.m_currentAnalogInValueInputMask != value)
                {
                    this.m_currentAnalogInValueInputMask = value;
                    OnPropertyChanged("CurrentAnalogInValue_InputMask");
                }
            }
        }

        public double CurrentAnalogInValueUserdefinedUnit
        {
            get {
                return this.m_currentAnalogInValueUserdefinedUnit;
            }
            set {
                if (this.m_currentAnalogInValueUserdefinedUnit != value)
                {
                    this.m_currentAnalogInValueUserdefinedUnit = value;
                    OnPropertyChanged("CurrentAnalogInValueUserdefinedUnit");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string CurrentAnalogInValueUserdefinedUnit_Unit
        {
            // The unit is not stored here; each read fetches AnalogInSignalUnit from the
            // configuration, so it cannot drift from it.
            get
            {
                return ((UIDConfig)(object)this.Root.Configuration).AnalogInSource.AnalogInSignalUnit;
            }
            // Assignments are discarded and raise no notification; the change event for this
            // property comes only from AnalogInSource_PropertyChanged.
            set
            {
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string CurrentAnalogInValueUserdefinedUnit_FormatString
        {
            get
            {
                return this.m_currentAnalogInValueUserdefinedUnitFormatString;
            }
            set
            {
                if (this.m_currentAnalogInValueUserdefinedUnitFormatString != value)
                {
                    this.m_currentAnalogInValueUserdefinedUnitFormatString = value;
                    OnPropertyChanged("CurrentAnalogInValueUserdefinedUnit_FormatString");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string CurrentAnalogInValueUserdefinedUnit_InputMask
        {
            get
            {
                return this.m_currentAnalogInValueUserdefinedUnitInputMask;
            }
            set
            {
                if (this.m_currentAnalogInValueUserdefinedUnitInputMask != value)
                {
                    this.m_currentAnalogInValueUserdefinedUnitInputMask = value;
                    OnPropertyChanged("CurrentAnalogInValueUserdefinedUnit_InputMask");
                }
            }
        }

        /// <summary>
        /// Only AnalogInSignalUnit is mapped; changes to every other property of AnalogInSource are
        /// ignored.
        /// </summary>
        private void AnalogInSource_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "AnalogInSignalUnit":
                    OnPropertyChanged("CurrentAnalogInValueUserdefinedUnit_Unit");
                    break;
            }

        }
       
        protected override object CreateSerializerObject()
        {
            return new Serializer.AnalogInStatusType();
        }
        
        /// <summary>
        /// The base part is copied first. The cast throws InvalidCastException if src is not an
        /// AnalogInStatusType. Values go through the setters, so subscribers are notified only for
        /// values that differ.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            
            var specificSrc = (AnalogInStatusType)src;
            this.CurrentAnalogInValueUserdefinedUnit = specificSrc.CurrentAnalogInValueUserdefinedUnit;
            this.CurrentAnalogInValue = specificSrc.CurrentAnalogInValue;

        }
        
        /// <summary>
        /// Same order as OnCopyFrom: base fields first, then the two doubles, converted by
        /// FromSerDouble and assigned through the setters.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj) 
        {
            base.OnCopyFromSerializer(serObj);
    
            Serializer.AnalogInStatusType specificSerObj = (Serializer.AnalogInStatusType)serObj;
            this.CurrentAnalogInValueUserdefinedUnit =  FromSerDouble(specificSerObj.CurrentAnalogInValueUserdefinedUnit);
            this.CurrentAnalogInValue = FromSerDouble(specificSerObj.CurrentAnalogInValue);

        }
        
        /// <summary>
        /// The serializer object receives the two doubles as they stand; the string members of this
        /// class have no counterpart written here.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj) 
        {
            base.OnCopyToSerializer(serObj);
            
            Serializer.AnalogInStatusType specificSerObj = (Serializer.AnalogInStatusType)serObj;
            specificSerObj.CurrentAnalogInValueUserdefinedUnit = this.CurrentAnalogInValueUserdefinedUnit;
            specificSerObj.CurrentAnalogInValue = this.CurrentAnalogInValue;
        }

    }
}
