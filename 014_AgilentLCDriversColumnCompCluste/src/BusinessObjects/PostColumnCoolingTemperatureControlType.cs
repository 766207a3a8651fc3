/*
 * Models the temperature setting of a post-column cooling device as one of three modes plus a
 * temperature, with a unit, format string and input mask kept for display and entry. Static
 * mappers translate the mode between the serializer enum, the business enum and the column
 * compartment's TemperatureControlModeEnum, throwing on any value outside the three named members.
 * The temperature counts as specified only in TemperatureSet mode, and that rule decides what the
 * serializer methods write. OnCopyFrom copies between instances, while CopyToColumnComp pushes the
 * setting into a column compartment temperature control, setting the mode before it decides
 * whether to pass the temperature on.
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
    /// None of the five fields is marked [NonSerialized], so binary serialization carries the unit,
    /// format string and input mask, which the serializer-object methods below never write.
    /// </summary>
    [Serializable()]
    public sealed class PostColumnCoolingTemperatureControlType : ConfigPart, IPostColumnCoolingTemperatureControlType
    {
        #region Mapping
        /// <summary>
        /// MapTemperatureControlModeSerializer
        /// </summary>
        internal static PostColumnCoolingTemperatureControlModeEnum MapTemperatureControlModeSerializer(PostColumnCoolingTemperatureControlMode src)
        {
            // Serializer mode to business mode; the overload below goes the other way, and the
            // compiler picks between them by argument type, so when a mode is added both overloads
            // need the new case.
            switch (src)
            {
                case PostColumnCoolingTemperatureControlMode.AsDetectorCell:
                    return PostColumnCoolingTemperatureControlModeEnum.AsDetectorCell;
                case PostColumnCoolingTemperatureControlMode.NotControlled:
                    return PostColumnCoolingTemperatureControlModeEnum.NotControlled;
                case PostColumnCoolingTemperatureControlMode.TemperatureSet:
                    return PostColumnCoolingTemperatureControlModeEnum.TemperatureSet;
                default:
                    // Reached only for a numeric value that matches none of the three named
                    // members, for example one cast from an integer; such a value stops the load
                    // instead of being mapped to a default.
                    throw new Exception("invalid PostColumnCoolingTemperatureControlModeEnum");
            }//switch
        }

        /// <summary>
        /// MapTemperatureControlModeSerializer
        /// </summary>
        internal static PostColumnCoolingTemperatureControlMode MapTemperatureControlModeSerializer(PostColumnCoolingTemperatureControlModeEnum src)
        {
            // Business mode to serializer mode, used when this object is written in
            // OnCopyToSerializer.
            switch (src)
            {
                case PostColumnCoolingTemperatureControlModeEnum.AsDetectorCell:
                    return PostColumnCoolingTemperatureControlMode.AsDetectorCell;
                case PostColumnCoolingTemperatureControlModeEnum.NotControlled:
                    return PostColumnCoolingTemperatureControlMode.NotControlled;
                case PostColumnCoolingTemperatureControlModeEnum.TemperatureSet:
                    return PostColumnCoolingTemperatureControlMode.TemperatureSet;
                default:
                    throw new Exception("invalid PostColumnCoolingTemperatureControlModeEnum");
            }//switch
        }

        /// <summary>
        /// MapTemperatureControlMode
        /// </summary>
        internal static TemperatureControlModeEnum MapTemperatureControlMode(PostColumnCoolingTemperatureControlModeEnum src)
        {
            // Converts to the column compartment's own mode enum for CopyToColumnComp; the cases
            // are listed in another order than above, but each member still maps to the member of
            // the same name.
            switch (src)
            {
                case PostColumnCoolingTemperatureControlModeEnum.NotControlled:
                    return TemperatureControlModeEnum.NotControlled;
                case PostColumnCoolingTemperatureControlModeEnum.TemperatureSet:
                    return TemperatureControlModeEnum.TemperatureSet;
                case PostColumnCoolingTemperatureControlModeEnum.AsDetectorCell:
                    return TemperatureControlModeEnum.AsDetectorCell;
                default:
                    // String.Format puts the offending value into the message, so a value without
                    // a named member shows up there as its plain number.
                    throw new Exception(String.Format("received enum {0} is not supported", src));
            }//switch
        }

        /// <summary>
        /// returns a list of possible column compartment temperature control methods (all programmable)
        /// </summary>
        public static List<EnumerationValue> GetTemperatureControlModeEnumStringList(ColumnCompClusterConfig configuration, bool isRightHeatExchanger)
        {
            // fixed variant for this switch
            return new List<EnumerationValue>(new EnumerationValue[] {
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_PostColumnCoolingTemperatureControlModeEnum_NotControlled, 
                    PostColumnCoolingTemperatureControlModeEnum.NotControlled),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_PostColumnCoolingTemperatureControlModeEnum_TemperatureSet, 
                    PostColumnCoolingTemperatureControlModeEnum.TemperatureSet),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_PostColumnCoolingTemperatureControlModeEnum_AsDetectorCell, 
                    PostColumnCoolingTemperatureControlModeEnum.AsDetectorCell)});
        }
        #endregion

        #region private fields
        /// <summary>
        /// The mode and temperature are the state that the serializer methods and OnCopyFrom carry;
        /// the three strings beneath are display data that only CopyToColumnComp passes on.
        /// </summary>
        private PostColumnCoolingTemperatureControlModeEnum m_temperatureControlMode;
        /// <summary>
        /// Keeps its last value even when the mode is not TemperatureSet; it is only written to the
        /// serializer object and passed to the column compartment while the temperature counts as
        /// specified.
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
        public PostColumnCoolingTemperatureControlType(bool isInfrastructure, ColumnCompClusterConfig configuration,
            PostColumnCoolingTemperatureControlType defaultData)
            : base(isInfrastructure, configuration, defaultData)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// TemperatureControlMode
        /// </summary>
        public PostColumnCoolingTemperatureControlModeEnum TemperatureControlMode
        {
            get
            {
                return m_temperatureControlMode;
            }
            set
            {
                // Only a real change raises TemperatureControlMode, which OnPropertyChanged turns
                // into a second notification for TemperatureSpecified.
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
                // Compared with !=, so assigning NaN raises a notification every time, because NaN
                // never equals itself.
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
                // Computed from the mode with no field or setter behind it: true only for
                // TemperatureSet, false for NotControlled and AsDetectorCell.
                return (TemperatureControlMode == PostColumnCoolingTemperatureControlModeEnum.TemperatureSet);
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
                // The string != operator compares by value, so assigning an equal string held in a
                // different instance raises no notification.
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

            // TemperatureSpecified has no setter that could announce it, so it is raised here on
            // every mode change; a switch from NotControlled to AsDetectorCell still raises it
            // although its value stays false.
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
            // The serializer counterpart shares this class name but lives in the serializer
            // namespace; it is the type the serializer methods below cast to.
            return new Serializer.PostColumnCoolingTemperatureControlType();
        }

        /// <summary>
        /// copies data from given source object into this object
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // Only the mode and temperature are copied; the unit, format string and input mask
            // keep whatever this instance already holds.
            PostColumnCoolingTemperatureControlType s = (PostColumnCoolingTemperatureControlType)src;

            TemperatureControlMode = s.TemperatureControlMode;
            Temperature = s.Temperature;
        }

        /// <summary>
        /// copies all data from serializer object into this object.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.PostColumnCoolingTemperatureControlType serType = (Serializer.PostColumnCoolingTemperatureControlType)serObj;

            // The serializer value is first mapped to the business enum, which throws for an
            // unnamed value, and the result is then handed to FromSerEnum.
            TemperatureControlMode = BusinessObject.FromSerEnum<PostColumnCoolingTemperatureControlModeEnum>(MapTemperatureControlModeSerializer(serType.TemperatureControlMode));
            // The mode is assigned on the line above before this call so that the last argument,
            // TemperatureSpecified, already reflects the mode just read; it is passed together
            // with the serialized value, its specified flag and the literal 20.0.
            Temperature = BusinessObject.FromSerDouble(serType.Temperature, serType.TemperatureSpecified,
                20.0, TemperatureSpecified);
        }

        /// <summary>
        /// Copies all properties of this object into the serializer object
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.PostColumnCoolingTemperatureControlType serType = (Serializer.PostColumnCoolingTemperatureControlType)serObj;

            // The flag comes from the computed property, so in NotControlled or AsDetectorCell
            // mode it is written as false even when a temperature is stored here.
            serType.TemperatureSpecified = TemperatureSpecified;
            serType.TemperatureControlMode = MapTemperatureControlModeSerializer(TemperatureControlMode);


            // Outside TemperatureSet the serializer object's Temperature is not assigned, so it
            // keeps whatever value it already had and goes out next to a false specified flag.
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
            // The destination mode is set first because the check below reads the destination's
            // own TemperatureSpecified, which has to reflect the mode just mapped.
            destTemperatureControl.TemperatureControlMode = MapTemperatureControlMode(TemperatureControlMode);

            // When the destination does not count its temperature as specified, its temperature
            // and display strings are left as they were rather than cleared.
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
