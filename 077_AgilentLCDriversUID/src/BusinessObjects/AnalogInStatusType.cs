/*
 * Holds the analog-input part of the UID status: two numeric readings, one plain and one in a
 * user-defined unit, each with unit, format-string and input-mask text. Every settable property
 * stores a new value and raises a change notification only when the value differs from the stored
 * one. The user-defined unit text is not stored here but read live from the configuration's
 * AnalogInSource. Each constructor subscribes a handler that re-announces that unit when the
 * source's AnalogInSignalUnit changes. Copying from another instance, or to and from the
 * serializer type, moves only the two numeric readings.
 */
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;

#region Class StatusType

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    #region StatusType

    public sealed
      class AnalogInStatusType
        : StatusPart
        , IAnalogInStatusType
    {
        #region fields

        private double m_currentAnalogInValueUserdefinedUnit;
        private string m_currentAnalogInValueUserdefinedUnitFormatString;
        private string m_currentAnalogInValueUserdefinedUnitInputMask;
        private double m_currentAnalogInValue;
        private string m_currentAnalogInValueUnit;
        private string m_currentAnalogInValueFormatString;
        private string m_currentAnalogInValueInputMask;

        #endregion

        /// <summary>
        /// Root must already carry a UIDConfig with a non-null AnalogInSource, because both the
        /// cast and the event subscription run here. A different configuration type throws
        /// InvalidCastException.
        /// </summary>
        public AnalogInStatusType(UIDStatus root)
            : base(root)
        {
            ((UIDConfig)Root.Configuration).AnalogInSource.PropertyChanged += AnalogInSource_PropertyChanged;
        }
        
        /// <summary>
        /// Same wiring as the single-argument constructor: defaultData goes to the base part, and
        /// the handler is attached for this instance as well.
        /// </summary>
        public AnalogInStatusType(UIDStatus root, AnalogInStatusType defaultData)
            : base(root, defaultData)
        {
            ((UIDConfig)Root.Configuration).AnalogInSource.PropertyChanged += AnalogInSource_PropertyChanged;
        }

        public double CurrentAnalogInValue
        {
            get
            {
                return m_currentAnalogInValue;
            }
            set
            {
                // Doubles are compared here. Setting NaN while NaN is stored raises the
                // notification again, since NaN never equals itself; setting 1.5 over 1.5 raises
                // nothing.
                if (m_currentAnalogInValue != value)
                {
                    m_currentAnalogInValue = value;
                    OnPropertyChanged("CurrentAnalogInValue");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CurrentAnalogInValue_Unit
        {
            get
            {
                return m_currentAnalogInValueUnit;
            }
            set
            {
                if (m_currentAnalogInValueUnit != value)
                {
                    m_currentAnalogInValueUnit = value;
                    OnPropertyChanged("CurrentAnalogInValue_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CurrentAnalogInValue_FormatString
        {
            get
            {
                return m_currentAnalogInValueFormatString;
            }
            set
            {
                if (m_currentAnalogInValueFormatString != value)
                {
                    m_currentAnalogInValueFormatString = value;
                    OnPropertyChanged("CurrentAnalogInValue_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CurrentAnalogInValue_InputMask
        {
            get
            {
                return m_currentAnalogInValueInputMask;
            }
            set
            {
                if (m_currentAnalogInValueInputMask != value)
                {
                    m_currentAnalogInValueInputMask = value;
                    OnPropertyChanged("CurrentAnalogInValue_InputMask");
                }
            }
        }

        public double CurrentAnalogInValueUserdefinedUnit
        {
            get
            {
                return m_currentAnalogInValueUserdefinedUnit;
            }
            set
            {
                if (m_currentAnalogInValueUserdefinedUnit != value)
                {
                    m_currentAnalogInValueUserdefinedUnit = value;
                    OnPropertyChanged("CurrentAnalogInValueUserdefinedUnit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CurrentAnalogInValueUserdefinedUnit_Unit
        {
            get
            {
                // The unit is derived, not stored. Each read goes to the configuration, so a
                // change there shows up immediately, and the handler below only announces it.
                return ((UIDConfig)this.Root.Configuration).AnalogInSource.AnalogInSignalUnit;
            }
            // Assignments are accepted and discarded, so writing any value leaves the getter's
            // result unchanged.
            set
            {
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CurrentAnalogInValueUserdefinedUnit_FormatString
        {
            get
            {
                return m_currentAnalogInValueUserdefinedUnitFormatString;
            }
            set
            {
                if (m_currentAnalogInValueUserdefinedUnitFormatString != value)
                {
                    m_currentAnalogInValueUserdefinedUnitFormatString = value;
                    OnPropertyChanged("CurrentAnalogInValueUserdefinedUnit_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CurrentAnalogInValueUserdefinedUnit_InputMask
        {
            get
            {
                return m_currentAnalogInValueUserdefinedUnitInputMask;
            }
            set
            {
                if (m_currentAnalogInValueUserdefinedUnitInputMask != value)
                {
                    m_currentAnalogInValueUserdefinedUnitInputMask = value;
                    OnPropertyChanged("CurrentAnalogInValueUserdefinedUnit_InputMask");
                }
            }
        }
        /// <summary>
        /// Forwards one configuration change as a change of the derived unit property, so listeners
        /// on CurrentAnalogInValueUserdefinedUnit_Unit see the new text. Changes to any other
        /// AnalogInSource property are ignored.
        /// </summary>
        private void AnalogInSource_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            

            switch (e.PropertyName)
            {
                case "AnalogInSignalUnit":
                    OnPropertyChanged("CurrentAnalogInValueUserdefinedUnit_Unit");
                    break;
            }
        }

        #region Serializer
        protected override object CreateSerializerObject()
        {
            // The type returned here must match the casts in OnCopyFromSerializer and
            // OnCopyToSerializer, or those casts throw.
            return new Serializer.AnalogInStatusType();
        }

        /// <summary>
        /// Copy object value from another instance
        /// </summary>
        /// <param name="src"></param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base copy runs first, then the cast throws if src is not an AnalogInStatusType.
            // Only the two readings are assigned, through the setters, so each raises a
            // notification only if it changed. The unit, format and mask strings keep this
            // instance's values.
            base.OnCopyFrom(src);
            var bObj = (AnalogInStatusType)src;
            CurrentAnalogInValueUserdefinedUnit = bObj.CurrentAnalogInValueUserdefinedUnit;
            CurrentAnalogInValue = bObj.CurrentAnalogInValue;
        }

        /// <summary>
        /// copy object value from serializer type
        /// </summary>
        /// <param name="serObj"></param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var bObj = (Serializer.AnalogInStatusType)serObj;
            
            // FromSerDouble converts the serializer's field into the double held here. Assigning
            // through the setter keeps change notifications consistent with the other copy paths.
            CurrentAnalogInValueUserdefinedUnit = BusinessObject .FromSerDouble(bObj.CurrentAnalogInValueUserdefinedUnit);
            CurrentAnalogInValue = BusinessObject.FromSerDouble(bObj.CurrentAnalogInValue);
        }

        /// <summary>
        /// Copy object value to serializer type
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var bObj = (Serializer.AnalogInStatusType)serObj;
            // Written straight from the properties with no conversion helper, mirroring the two
            // readings read back in OnCopyFromSerializer.
            bObj.CurrentAnalogInValueUserdefinedUnit = CurrentAnalogInValueUserdefinedUnit;
            bObj.CurrentAnalogInValue = CurrentAnalogInValue;
            
        }
        #endregion
    }
    #endregion
}

#endregion
