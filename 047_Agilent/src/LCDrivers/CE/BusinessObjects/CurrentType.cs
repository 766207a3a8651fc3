/*
 * Holds a CE method's current value together with its unit, format string and input mask. For
 * objects of the Default or FullDefault data type, the value is chosen from the configuration: 50
 * when the root configuration reports MS installed, otherwise 300. Both constructors run Init,
 * which caches the MS flag and then applies that default. OnConfigChange refreshes the cached
 * flag, and OnAdaptToConfig reapplies the default. Only CurrentValue travels to and from the
 * serializer object.
 */
using Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using ASZS = Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Defines the CurrentType.
    /// </summary>   
    public sealed class CurrentType : MethodPart, ICurrent
    {
        private double m_currentValue;

        /// <summary>
        /// The order matters: the flag must be cached before AdaptLimitsAndDefault reads it.
        /// Reversed, the field would still hold false, and a Default object would get 300 even with
        /// MS installed.
        /// </summary>
        private void Init()
        {
            UpdateConfigBackingFields();
            AdaptLimitsAndDefault();
        }

        /// <summary>
        /// Constructor to create a new object of the given data type.
        /// </summary>
        public CurrentType(CEMethod root, MethodPart.DataType type)
            : base(root, type)
        {
            Init();
        }

        /// <summary>
        /// Constructor to create fully prepared DefaultSettings object.
        /// </summary>
        public CurrentType(CEMethod root, CurrentType lower, CurrentType upper, CurrentType fullDefault, CurrentType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            Init();
        }

        private void UpdateConfigBackingFields()
        {
            // Reads the configuration through Root. This requires Root to be a CEMethod with a
            // Configuration.
            IsMSInstalled = ((CEMethod)Root).Configuration.IsMSInstalled;
        }

        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            // This override only refreshes the cached flag. It does not itself reset CurrentValue;
            // OnAdaptToConfig does that.
            UpdateConfigBackingFields();
        }
       
        private bool m_isMSInstalled;
        /// <summary>
        /// Private and raises no notification, so a change of this flag is seen only when the
        /// default is next applied.
        /// </summary>
        private bool IsMSInstalled
        {
            get { return m_isMSInstalled; }
            set
            {
                if (value != m_isMSInstalled)
                {
                    m_isMSInstalled = value;
                }
            }
        }

        /// <summary>
        /// Dynamic default adaptions.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();
            AdaptLimitsAndDefault();
        }
        
        public double CurrentValue
        {
            get { return m_currentValue; }
            set
            {
                if (m_currentValue != value)
                {
                    m_currentValue = value;
                    OnPropertyChanged("CurrentValue");
                }
            }
        }

        private string m_currentValueUnit;
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CurrentValue_Unit
        {
            get { return m_currentValueUnit; }
            set
            {
                if (m_currentValueUnit != value)
                {
                    m_currentValueUnit = value;
                    OnPropertyChanged("CurrentValue_Unit");
                }
            }
        }

        private string m_currentValueFormatString;
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CurrentValue_FormatString
        {
            get { return m_currentValueFormatString; }
            set
            {
                if (m_currentValueFormatString != value)
                {
                    m_currentValueFormatString = value;
                    OnPropertyChanged("CurrentValue_FormatString");
                }
            }
        }

        private string m_currentValueInputMask;
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CurrentValue_InputMask
        {
            get { return m_currentValueInputMask; }
            set
            {
                if (m_currentValueInputMask != value)
                {
                    m_currentValueInputMask = value;
                    OnPropertyChanged("CurrentValue_InputMask");
                }
            }
        }
     
        /// <summary>
        /// Adapts the default value to the configuration.
        /// </summary>
        private void AdaptLimitsAndDefault()
        {
            // Only Default and FullDefault get a configured value; any other data type keeps its
            // current value. For example, a FullDefault object on a configuration with MS
            // installed gets 50, and without MS it gets 300.
            switch (TypeOfData)
            {
                case MethodPart.DataType.Default:
                case MethodPart.DataType.FullDefault:
                    CurrentValue = IsMSInstalled ? 50 : 300;
                    break;
            }
        }

        #region Generated code
        protected override object CreateSerializerObject()
        {
            return new ASZS.CurrentType();
        }

        /// <summary> 
        /// Copy all properties from another object.
        /// </summary>        
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            CurrentType type = (CurrentType)src;
            CurrentValue = type.CurrentValue;
            // The unit, format string and input mask are copied between business objects but are
            // not serialized.
            CurrentValue_Unit = type.CurrentValue_Unit;
            CurrentValue_FormatString = type.CurrentValue_FormatString;
            CurrentValue_InputMask = type.CurrentValue_InputMask;
        }

        // De-serialize all values from the passed serializer object. 
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            ASZS.CurrentType type = (ASZS.CurrentType)serObj;            
            // Overwrites whatever default Init set, so a loaded value replaces the configured 50
            // or 300.
            CurrentValue = BusinessObject.FromSerDouble(type.CurrentValue);
        }

        // Serialize all values to the passed serializer object.        
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ASZS.CurrentType type = (ASZS.CurrentType)serObj;           
            type.CurrentValue = CurrentValue;
        }
        #endregion Generated code
    }
}
