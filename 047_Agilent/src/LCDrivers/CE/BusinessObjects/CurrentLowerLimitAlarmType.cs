/*
 * Holds a CE method's lower-current-limit alarm setting: an alarm mode and a limit value, plus
 * unit, format-string and input-mask strings for that value. Each setter raises a change
 * notification only when the value actually differs. A mode change also notifies the derived
 * CurrentLowerLimitValueSpecified, which depends as well on the root method's UseElectric. The
 * constructor taking lower, upper and default instances subscribes to the root's changes so that
 * those changes also reach listeners of that flag. Data moves to and from a serializer object
 * through the two MapAlarmMode overloads, which translate between the serializer enum and this
 * enum.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.CE.BusinessObjects.Resources;

using ASZS = Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    public sealed class CurrentLowerLimitAlarmType : MethodPart, ICurrentLowerLimitAlarm
    {
        private CurrentLowerLimitAlarmModeEnum m_currentLowerLimitAlarmMode;

        /// <summary>
        /// Converts a serializer mode to the business mode. Any value other than Off or LimitSet
        /// throws, so deserializing a mode outside these two fails.
        /// </summary>
        private static CurrentLowerLimitAlarmModeEnum MapAlarmMode(ASZS.CurrentLowerLimitAlarmModeEnum src)
        {
            switch (src)
            {
                case ASZS.CurrentLowerLimitAlarmModeEnum.Off:
                    return CurrentLowerLimitAlarmModeEnum.Off;
                case ASZS.CurrentLowerLimitAlarmModeEnum.LimitSet:
                    return CurrentLowerLimitAlarmModeEnum.LimitSet;
                default:
                    throw new Exception("invalid CurrentLowerLimitAlarmModeEnum");
            }
        }

        /// <summary>
        /// Reverse of the overload above, with the same rule: only Off and LimitSet map, and
        /// anything else throws.
        /// </summary>
        private static ASZS.CurrentLowerLimitAlarmModeEnum MapAlarmMode(CurrentLowerLimitAlarmModeEnum src)
        {
            switch (src)
            {
                case CurrentLowerLimitAlarmModeEnum.Off:
                    return ASZS.CurrentLowerLimitAlarmModeEnum.Off;
                case CurrentLowerLimitAlarmModeEnum.LimitSet:
                    return ASZS.CurrentLowerLimitAlarmModeEnum.LimitSet;
                default:
                    throw new Exception("invalid CurrentLowerLimitAlarmModeEnum");
            }
        }

        public CurrentLowerLimitAlarmType(CEMethod root, MethodPart.DataType type)
            : base(root, type)
        { }

        public CurrentLowerLimitAlarmType(CEMethod root, CurrentLowerLimitAlarmType lower, CurrentLowerLimitAlarmType upper, CurrentLowerLimitAlarmType fullDefault, CurrentLowerLimitAlarmType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // The root now holds a reference to this object through its event, so this instance
            // stays reachable as long as the root does.
            root.PropertyChanged += root_PropertyChanged;
        }

        private void root_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Every root property change, whatever its name, re-announces the mode. Through
            // OnPropertyChanged this also re-announces CurrentLowerLimitValueSpecified, which is
            // how a change of the root's UseElectric reaches listeners of that flag.
            OnPropertyChanged("CurrentLowerLimitAlarmMode");
        }

        public CurrentLowerLimitAlarmModeEnum CurrentLowerLimitAlarmMode
        {
            get { return m_currentLowerLimitAlarmMode; }
            set
            {
                if (m_currentLowerLimitAlarmMode != value)
                {
                    m_currentLowerLimitAlarmMode = value;
                    OnPropertyChanged("CurrentLowerLimitAlarmMode");
                }
            }
        }

        private double m_currentLowerLimitValue;

        public double CurrentLowerLimitValue
        {
            get { return m_currentLowerLimitValue; }
            set
            {
                if (m_currentLowerLimitValue != value)
                {
                    m_currentLowerLimitValue = value;
                    OnPropertyChanged("CurrentLowerLimitValue");
                }
            }
        }

        public bool CurrentLowerLimitValueSpecified
        {
            // Computed on each read, with no backing field. For example, mode LimitSet with
            // UseElectric false yields false, and so does mode Off with UseElectric true. If Root
            // is not a CEMethod, the cast throws InvalidCastException.
            get { return CurrentLowerLimitAlarmMode == CurrentLowerLimitAlarmModeEnum.LimitSet && ((CEMethod)Root).UseElectric; }
        }

        private string m_currentLowerLimitValueUnit;
        /// <summary>
        /// OnCopyFrom copies the unit, format-string and input-mask properties, but they are never
        /// written to or read from the serializer object.
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string CurrentLowerLimitValue_Unit
        {
            get { return m_currentLowerLimitValueUnit; }
            set
            {
                if (m_currentLowerLimitValueUnit != value)
                {
                    m_currentLowerLimitValueUnit = value;
                    OnPropertyChanged("CurrentLowerLimitValue_Unit");
                }
            }
        }

        private string m_currentLowerLimitValueFormatString;
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string CurrentLowerLimitValue_FormatString
        {
            get { return m_currentLowerLimitValueFormatString; }
            set
            {
                if (m_currentLowerLimitValueFormatString != value)
                {
                    m_currentLowerLimitValueFormatString = value;
                    OnPropertyChanged("CurrentLowerLimitValue_FormatString");
                }
            }
        }

        private string m_currentLowerLimitValueInputMask;
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string CurrentLowerLimitValue_InputMask
        {
            get { return m_currentLowerLimitValueInputMask; }
            set
            {
                if (m_currentLowerLimitValueInputMask != value)
                {
                    m_currentLowerLimitValueInputMask = value;
                    OnPropertyChanged("CurrentLowerLimitValue_InputMask");
                }
            }
        }
        
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // CurrentLowerLimitValueSpecified has no setter, so its notification is derived here.
            // It runs after the base call, so listeners see the mode change before the flag
            // change.
            if (propertyName == "CurrentLowerLimitAlarmMode")
            {
                OnPropertyChanged("CurrentLowerLimitValueSpecified");
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Throws InvalidCastException if src is not a CurrentLowerLimitAlarmType.
            CurrentLowerLimitAlarmType type = (CurrentLowerLimitAlarmType)src;
            CurrentLowerLimitAlarmMode = type.CurrentLowerLimitAlarmMode;
            CurrentLowerLimitValue = type.CurrentLowerLimitValue;
            CurrentLowerLimitValue_Unit = type.CurrentLowerLimitValue_Unit;
            CurrentLowerLimitValue_FormatString = type.CurrentLowerLimitValue_FormatString;
            CurrentLowerLimitValue_InputMask = type.CurrentLowerLimitValue_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmType t =
                (Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmType)serObj;
                      
            // The raw serializer mode passes through MapAlarmMode before FromSerEnum, so an
            // unknown mode throws here, before any value is read.
            CurrentLowerLimitAlarmMode = BusinessObject.FromSerEnum<CurrentLowerLimitAlarmModeEnum>(MapAlarmMode(t.CurrentLowerLimitAlarmMode)); 
            // The mode must be assigned before this branch. In the else branch, this object's
            // CurrentLowerLimitValueSpecified is passed along, and it is computed from the mode
            // just read. With ContainsInfrastructureData set, only the serialized value and its
            // flag are used.
            if (ContainsInfrastructureData)
            {
                CurrentLowerLimitValue = BusinessObject.FromSerDouble(t.CurrentLowerLimitValue, t.CurrentLowerLimitValueSpecified);
            }
            else
            {
                // Also hands FromSerDouble the FullDefault object's value. This requires
                // FullDefault to be a CurrentLowerLimitAlarmType.
                CurrentLowerLimitValue = BusinessObject.FromSerDouble(t.CurrentLowerLimitValue, t.CurrentLowerLimitValueSpecified, ((CurrentLowerLimitAlarmType)FullDefault).CurrentLowerLimitValue, CurrentLowerLimitValueSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ASZS.CurrentLowerLimitAlarmType t = (ASZS.CurrentLowerLimitAlarmType)serObj;
            t.CurrentLowerLimitAlarmMode = MapAlarmMode(CurrentLowerLimitAlarmMode);
            // The flag is computed from mode and UseElectric. The value itself is written whether
            // or not the flag is true.
            t.CurrentLowerLimitValueSpecified = CurrentLowerLimitValueSpecified;
            t.CurrentLowerLimitValue = CurrentLowerLimitValue;
        }
    }
}
