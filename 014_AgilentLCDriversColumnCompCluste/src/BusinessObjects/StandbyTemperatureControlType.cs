/*
 * Models the standby temperature setting as one of two modes, NotControlled or TemperatureSet,
 * plus a temperature and its unit, format string and input mask. The static mappers translate the
 * mode between the serializer enum, the business enum and the column compartment's
 * TemperatureControlModeEnum, and throw on anything else, so AsDetectorCell is never produced
 * here. Reading from and writing to the serializer object handle the mode first, because the
 * temperature counts as specified only in TemperatureSet. CopyToColumnComp sets the destination's
 * mode and then checks the destination's own TemperatureSpecified to decide whether to hand over
 * the temperature and its display strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// Every field here is serializable by the runtime, including the display strings that the
    /// serializer-object path does not write.
    /// </summary>
    [Serializable()]
    public sealed class StandbyTemperatureControlType : ConfigPart, IStandbyTemperatureControlType
    {
        #region Mapping
        /// <summary>
        /// MapTemperatureControlModeSerializer
        /// </summary>
        internal static StandByTemperatureControlModeEnum MapTemperatureControlModeSerializer(StandbyTemperatureControlMode src)
        {
            // Serializer mode to business mode; note the differing spellings,
            // StandbyTemperatureControlMode on the serializer side and
            // StandByTemperatureControlModeEnum on the business side, which is how the two
            // overloads are told apart.
            switch (src)
            {
                case StandbyTemperatureControlMode.NotControlled:
                    return StandByTemperatureControlModeEnum.NotControlled;
                case StandbyTemperatureControlMode.TemperatureSet:
                    return StandByTemperatureControlModeEnum.TemperatureSet;
                default:
                    // Only the two named members map; any other numeric value aborts the
                    // conversion with an exception rather than falling back to NotControlled.
                    throw new Exception("invalid StandByTemperatureControlModeEnum");
            }//switch
        }

        /// <summary>
        /// MapTemperatureControlModeSerializer
        /// </summary>
        internal static StandbyTemperatureControlMode MapTemperatureControlModeSerializer(StandByTemperatureControlModeEnum src)
        {
            // Business mode to serializer mode, called from OnCopyToSerializer.
            switch (src)
            {
                case StandByTemperatureControlModeEnum.NotControlled:
                    return StandbyTemperatureControlMode.NotControlled;
                case StandByTemperatureControlModeEnum.TemperatureSet:
                    return StandbyTemperatureControlMode.TemperatureSet;
                default:
                    throw new Exception("invalid StandByTemperatureControlModeEnum");
            }//switch
        }

        /// <summary>
        /// MapTemperatureControlMode
        /// </summary>
        internal static TemperatureControlModeEnum MapTemperatureControlMode(StandByTemperatureControlModeEnum src)
        {
            // The target enum also has AsDetectorCell, but with only two standby members that
            // value can never come out of this mapping.
            switch (src)
            {
                case StandByTemperatureControlModeEnum.NotControlled:
                    return TemperatureControlModeEnum.NotControlled;
                case StandByTemperatureControlModeEnum.TemperatureSet:
                    return TemperatureControlModeEnum.TemperatureSet;
                default:
                    // The value is formatted into the message, so an unnamed value appears there
                    // as its plain number.
                    throw new Exception(String.Format("received enum {0} is not supported", src));
            }//switch
        }

        /// <summary>
        /// returns a list of possible column compartment temperature control methods (all programmable)
        /// </summary>
        public static List<EnumerationValue> GetTemperatureControlModeEnumStringList(ColumnCompClusterConfig configuration, bool IsRightHeatExchanger)
        {
            // A new list is built on every call, so a caller may change it without affecting
            // others; it holds two entries, NotControlled then TemperatureSet, each paired with
            // its resource text.
            return new List<EnumerationValue>(new EnumerationValue[] {
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_StandByTemperatureControlModeEnum_NotControlled, 
                    StandByTemperatureControlModeEnum.NotControlled),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_StandByTemperatureControlModeEnum_TemperatureSet, 
                    StandByTemperatureControlModeEnum.TemperatureSet)});
        }
        #endregion

        #region private fields
        /// <summary>
        /// The mode drives TemperatureSpecified, and through it what the serializer methods and
        /// CopyToColumnComp pass on.
        /// </summary>
        private StandByTemperatureControlModeEnum m_temperatureControlMode;
        /// <summary>
        /// Retained across mode changes; switching to NotControlled and back to TemperatureSet
        /// leaves the earlier value in place.
        /// </summary>
        private double m_temperature;
        private string m_temperatureUnit;
        private string m_temperatureFormatString;
        private string m_temperatureInputMask;
        #endregion


        #region Constructor
        /// <summary>
        /// constructor
        /// </summary>
        public StandbyTemperatureControlType(bool isInfrastructure, ColumnCompClusterConfig configuration,
            StandbyTemperatureControlType defaultData)
            : base(isInfrastructure, configuration, defaultData)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// TemperatureControlMode
        /// </summary>
        public StandByTemperatureControlModeEnum TemperatureControlMode
        {
            get
            {
                return m_temperatureControlMode;
            }
            set
            {
                // Only an actual change raises a notification, which OnPropertyChanged follows
                // with one for TemperatureSpecified.
                if (m_temperatureControlMode != value)
                {
                    m_temperatureControlMode = value;
                    OnPropertyChanged("TemperatureControlMode");
                }
            }
        }

        /// <summary>
        /// Temperature
        /// </summary>
        public double Temperature
        {
            get
            {
                return m_temperature;
            }
            set
            {
                // The double != comparison treats NaN as always different, so assigning NaN raises
                // a notification on every call.
                if (m_temperature != value)
                {
                    m_temperature = value;
                    OnPropertyChanged("Temperature");
                }
            }
        }

        /// <summary>
        /// TemperatureSpecified
        /// </summary>
        public bool TemperatureSpecified
        {
            get
            {
                // True only for TemperatureSet; with two modes, NotControlled is the only case
                // that yields false.
                return (TemperatureControlMode == StandByTemperatureControlModeEnum.TemperatureSet);
            }
        }

        /// <summary>
        /// Temperature_Unit
        /// </summary>		
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Temperature_Unit
        {
            get
            {
                return m_temperatureUnit;
            }
            set
            {
                // String comparison is by value, so reassigning the same text raises nothing.
                if (m_temperatureUnit != value)
                {
                    m_temperatureUnit = value;
                    OnPropertyChanged("Temperature_Unit");
                }
            }
        }

        /// <summary>
        /// Temperature_FormatString
        /// </summary>		
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Temperature_FormatString
        {
            get
            {
                return m_temperatureFormatString;
            }
            set
            {
                if (m_temperatureFormatString != value)
                {
                    m_temperatureFormatString = value;
                    OnPropertyChanged("Temperature_FormatString");
                }
            }
        }

        /// <summary>
        /// Temperature_InputMask
        /// </summary>		
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Temperature_InputMask
        {
            get
            {
                return m_temperatureInputMask;
            }
            set
            {
                if (m_temperatureInputMask != value)
                {
                    m_temperatureInputMask = value;
                    OnPropertyChanged("Temperature_InputMask");
                }
            }
        }
        #endregion

        #region Member
        /// <summary>
        /// used to inform INotifyPropertyChanged event status
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // TemperatureSpecified is derived and has no setter, so this is the only place its
            // change is announced.
            if (propertyName == "TemperatureControlMode")
            {
                OnPropertyChanged("TemperatureSpecified");
            }
        }
        #endregion

        #region Serializer
        /// <summary>
        /// returns a new instance of the corresponding serializer object for this type
        /// </summary>
        protected override object CreateSerializerObject()
        {
            // Returns an empty serializer counterpart with the same class name from the serializer
            // namespace, the type that the serializer methods below cast to.
            return new Serializer.StandbyTemperatureControlType();
        }

        /// <summary>
        /// copies data from given source object into this object
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // An src of another IBusinessObject type throws InvalidCastException here.
            StandbyTemperatureControlType s = (StandbyTemperatureControlType)src;

            // Only mode and temperature are copied; the unit, format string and input mask of this
            // instance stay as they were.
            TemperatureControlMode = s.TemperatureControlMode;
            Temperature = s.Temperature;
        }

        /// <summary>
        /// copies all data from serializer object into this object.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.StandbyTemperatureControlType serType = (Serializer.StandbyTemperatureControlType)serObj;

            // Mapping runs before FromSerEnum, so an unnamed serializer value throws in the mapper
            // before the helper sees it.
            TemperatureControlMode = BusinessObject.FromSerEnum<StandByTemperatureControlModeEnum>(MapTemperatureControlModeSerializer(serType.TemperatureControlMode));
            // The mode assignment above must stay ahead of this line, because TemperatureSpecified
            // passed as the last argument is computed from it; the serialized value, its specified
            // flag and the literal 20.0 go in alongside.
            Temperature = BusinessObject.FromSerDouble(serType.Temperature, serType.TemperatureSpecified,
                20.0, TemperatureSpecified);
        }

        /// <summary>
        /// Copies all properties of this object into the serializer object
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.StandbyTemperatureControlType serType = (Serializer.StandbyTemperatureControlType)serObj;

            // Written from the computed property, so NotControlled always goes out with the flag
            // false.
            serType.TemperatureSpecified = TemperatureSpecified;
            serType.TemperatureControlMode = MapTemperatureControlModeSerializer(TemperatureControlMode);


            // In NotControlled mode the serializer object's Temperature is never assigned and
            // keeps the value it already had.
            if (TemperatureSpecified)
            {
                serType.Temperature = Temperature;
            }
        }
        #endregion

        #region Clone methods
        /// <summary>
        /// copies current data to another column comp compartment tempCtrlType
        /// </summary>
        public void CopyToColumnComp(ColumnComp.BusinessObjects.ColumnCompTemperatureControlType destTemperatureControl)
        {
            // Mapped and assigned first, because the following check asks the destination whether
            // its temperature is specified under the new mode.
            destTemperatureControl.TemperatureControlMode = MapTemperatureControlMode(TemperatureControlMode);

            // If the destination does not treat the temperature as specified, its temperature and
            // display strings keep their previous values.
            if (destTemperatureControl.TemperatureSpecified)
            {
                destTemperatureControl.Temperature = Temperature;
                destTemperatureControl.Temperature_FormatString = Temperature_FormatString;
                destTemperatureControl.Temperature_InputMask = Temperature_InputMask;
                destTemperatureControl.Temperature_Unit = Temperature_Unit;
            }
        }
        #endregion
    }
}
