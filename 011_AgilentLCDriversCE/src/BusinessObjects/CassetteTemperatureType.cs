/*
 * Holds the cassette temperature part of a CE method: a mode that says whether the temperature is
 * controlled, a set value, and display metadata for that value. Values come in from another object
 * of the same type through OnCopyFrom, or from the serializer object through OnCopyFromSerializer,
 * and go out through OnCopyToSerializer. The two MapTemperatureMode overloads translate the mode
 * between the serializer enum and this namespace's enum, one for each direction.
 * TemperatureValueSpecified is not stored but derived from the mode, so every mode change also
 * raises a change notification for it.
 */
using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.Serializer;
using System.Diagnostics;



namespace Agilent.LCDrivers.CE.BusinessObjects
{
    public sealed class CassetteTemperatureType : Agilent.DriverBase.DriverBaseBO.MethodPart, ICassetteTemperature
    {
        //***************************
        //members
        private CassetteTemperatureModeEnum m_cassetteTemperatureMode;
        private double m_temperatureValue;
        private string m_temperatureValueUnit;
        private string m_temperatureValueFormatString;
        private string m_temperatureValueInputMask;

        /// <summary>
        /// Converts the serializer's mode enum to the business-object enum. The unqualified
        /// CassetteTemperatureModeEnum resolves to the type in this namespace, which wins over the
        /// one imported by the using directive. Any value besides the two named members trips a
        /// debug assertion and then throws, so an unknown mode in loaded data stops the copy
        /// instead of falling back to a default.
        /// </summary>
        private static CassetteTemperatureModeEnum MapTemperatureMode(Agilent.LCDrivers.CE.Serializer.CassetteTemperatureModeEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.CE.Serializer.CassetteTemperatureModeEnum.NotControlled:
                    return CassetteTemperatureModeEnum.NotControlled;
                case  Agilent.LCDrivers.CE.Serializer.CassetteTemperatureModeEnum.TemperatureSet:
                    return CassetteTemperatureModeEnum.TemperatureSet;
                default:
                    Debug.Assert(false, "invalid CassetteTemperatureModeEnum");
                    throw new Exception("invalid CassetteTemperatureModeEnum");
            }
        }

        /// <summary>
        /// Reverse mapping used when writing out. Overload resolution picks it because the argument
        /// is the business-object enum, and it fails the same way on an unmapped value.
        /// </summary>
        private static Agilent.LCDrivers.CE.Serializer.CassetteTemperatureModeEnum MapTemperatureMode(CassetteTemperatureModeEnum src)
        {
            switch (src)
            {
                case CassetteTemperatureModeEnum.NotControlled:
                    return Agilent.LCDrivers.CE.Serializer.CassetteTemperatureModeEnum.NotControlled;
                case CassetteTemperatureModeEnum.TemperatureSet:
                    return Agilent.LCDrivers.CE.Serializer.CassetteTemperatureModeEnum.TemperatureSet;
                default:
                    Debug.Assert(false, "invalid CassetteTemperatureModeEnum");
                    throw new Exception("invalid CassetteTemperatureModeEnum");
            }
        }

        //***************************
        //constructor
        public CassetteTemperatureType(CEMethod root, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type)
            : base(root, type)
        {

        }

        public CassetteTemperatureType(CEMethod root, CassetteTemperatureType lower, CassetteTemperatureType upper, CassetteTemperatureType fullDefault, CassetteTemperatureType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {

        }

        #region ICassetteTemperature Members
                
        public CassetteTemperatureModeEnum CassetteTemperatureMode
        {
            get { return m_cassetteTemperatureMode; }
            set
            {
                if (m_cassetteTemperatureMode != value)
                {
                    m_cassetteTemperatureMode = value;
                    OnPropertyChanged("CassetteTemperatureMode");
                }
            }
        }


        public double TemperatureValue
        {
            get { return m_temperatureValue; }
            set
            {
                if (m_temperatureValue != value)
                {
                    m_temperatureValue = value;
                    OnPropertyChanged("TemperatureValue");
                }
            }
        }

        /// <summary>
        /// True only in TemperatureSet mode. There is no setter or field, so callers change it by
        /// changing CassetteTemperatureMode. In NotControlled mode the stored TemperatureValue is
        /// kept but reported as unspecified.
        /// </summary>
        public bool TemperatureValueSpecified
        {
            get
            {
                return (CassetteTemperatureMode == CassetteTemperatureModeEnum.TemperatureSet);
            }
        }

        /// <summary>
        /// The unit, format string and input mask are display data only. The attributes exclude
        /// them from limit checks and reports, and OnCopyFrom copies them while the serializer
        /// routines neither read nor write them.
        /// </summary>
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        public string TemperatureValue_Unit
        {
            get { return m_temperatureValueUnit; }
            set
            {
                if (m_temperatureValueUnit != value)
                {
                    m_temperatureValueUnit = value;
                    OnPropertyChanged("TemperatureValue_Unit");
                }
            }
        }
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        public string TemperatureValue_FormatString
        {
            get { return m_temperatureValueFormatString; }
            set
            {
                if (m_temperatureValueFormatString != value)
                {
                    m_temperatureValueFormatString = value;
                    OnPropertyChanged("TemperatureValue_FormatString");
                }
            }
        }
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        public string TemperatureValue_InputMask
        {
            get { return m_temperatureValueInputMask; }
            set
            {
                if (m_temperatureValueInputMask != value)
                {
                    m_temperatureValueInputMask = value;
                    OnPropertyChanged("TemperatureValue_InputMask");
                }
            }
        }
        #endregion ICassetteTemperature Members

        /// <summary>
        /// Raises the notification for the property itself first. If the mode changed, it raises a
        /// second one for TemperatureValueSpecified, which depends on the mode. The nested call
        /// re-enters this override with a different name, so it stops after one extra notification.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "CassetteTemperatureMode")
                OnPropertyChanged("TemperatureValueSpecified");
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.CE.Serializer.CassetteTemperatureType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws if src is a different business object type.
            CassetteTemperatureType srcCT = (CassetteTemperatureType)src;
            this.CassetteTemperatureMode = srcCT.CassetteTemperatureMode;
            this.TemperatureValue = srcCT.TemperatureValue;
            this.TemperatureValue_Unit = srcCT.TemperatureValue_Unit;
            this.TemperatureValue_FormatString = srcCT.TemperatureValue_FormatString;
            this.TemperatureValue_InputMask = srcCT.TemperatureValue_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.CE.Serializer.CassetteTemperatureType srcCT = (Agilent.LCDrivers.CE.Serializer.CassetteTemperatureType)serObj;
            // The mode is set before the temperature value because the branch below reads
            // TemperatureValueSpecified, which must already reflect the mode just loaded.
            this.CassetteTemperatureMode = FromSerEnum<CassetteTemperatureModeEnum>(MapTemperatureMode(srcCT.CassetteTemperatureMode));
            // When ContainsInfrastructureData is false, the call also receives the FullDefault
            // object's TemperatureValue and this object's TemperatureValueSpecified. For example,
            // data loaded in TemperatureSet mode passes true as the last argument, and
            // NotControlled passes false. FullDefault must be a CassetteTemperatureType or the
            // cast throws.
            if (ContainsInfrastructureData)
                this.TemperatureValue = FromSerDouble(srcCT.TemperatureValue, srcCT.TemperatureValueSpecified);
            else
                this.TemperatureValue = FromSerDouble(srcCT.TemperatureValue, srcCT.TemperatureValueSpecified,
                    ((CassetteTemperatureType)this.FullDefault).TemperatureValue, TemperatureValueSpecified);

        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.CE.Serializer.CassetteTemperatureType tgtCT = (Agilent.LCDrivers.CE.Serializer.CassetteTemperatureType)serObj;
            tgtCT.CassetteTemperatureMode = MapTemperatureMode(this.CassetteTemperatureMode);
            // The specified flag is written from the derived mode check, so the serializer object
            // always agrees with the mode written on the line above.
            tgtCT.TemperatureValueSpecified = this.TemperatureValueSpecified;
            tgtCT.TemperatureValue = this.TemperatureValue;


        }
    }



}
