/*
 * Holds a timetable entry that changes the temperature: a double value with unit, format and
 * input-mask strings. Each property notifies only when its value changes. Business-object copies
 * carry all four values, but the serializer object exchanges only the temperature, so the unit and
 * the two format strings come from whatever was last set or copied. GetParameter builds display
 * text from both the temperature and its unit. Base-class handling runs before the type-specific
 * step in each override.
 */
using System;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    public sealed class ChangeTemperatureType : TimeTableEntryBaseType, ITTChangeTemperature
    {
        //-----------------------------------------------------------------------
        private double m_temperature;
        private string m_temperatureUnit;
        private string m_temperatureFormatString;
        private string m_temperatureInputMask;

        //-----------------------------------------------------------------------
        public ChangeTemperatureType(ElsdMethod root, MethodPart.DataType type) : base(root, type)
        {
        }

        //-----------------------------------------------------------------------
        public ChangeTemperatureType(ElsdMethod root, ChangeTemperatureType lower,
            ChangeTemperatureType upper, ChangeTemperatureType fullDefault,
            ChangeTemperatureType defaultData) : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        //-----------------------------------------------------------------------
        public double Temperature
        {
            get { return m_temperature; }
            set
            {
                // An equal value is ignored, so no notification fires. Because NaN != NaN is true,
                // assigning NaN notifies on every set.
                if (m_temperature != value)
                {
                    m_temperature = value;
                    OnPropertyChanged("Temperature");
                }
            }
        }
        //-----------------------------------------------------------------------
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Temperature_Unit
        {
            get { return m_temperatureUnit; }
            set { if (m_temperatureUnit != value) { m_temperatureUnit = value; OnPropertyChanged("Temperature_Unit"); } }
        }
        //-----------------------------------------------------------------------
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Temperature_FormatString
        {
            get { return m_temperatureFormatString; }
            set { if (m_temperatureFormatString != value) { m_temperatureFormatString = value; OnPropertyChanged("Temperature_FormatString"); } }
        }
        //-----------------------------------------------------------------------
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Temperature_InputMask
        {
            get { return m_temperatureInputMask; }
            set { if (m_temperatureInputMask != value) { m_temperatureInputMask = value; OnPropertyChanged("Temperature_InputMask"); } }
        }
        //-----------------------------------------------------------------------
        protected override Object CreateSerializerObject()
        {
            // The Serializer. qualifier picks the serializer type, because inside this class the
            // plain name ChangeTemperatureType refers to the class itself.
            return new Serializer.ChangeTemperatureType();
        }
        //-----------------------------------------------------------------------
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is not a ChangeTemperatureType, after
            // the base copy has already been applied.
            ChangeTemperatureType data = (ChangeTemperatureType)src;
            Temperature = data.Temperature;
            Temperature_Unit = data.Temperature_Unit;
            Temperature_FormatString = data.Temperature_FormatString;
            Temperature_InputMask = data.Temperature_InputMask;
        }
        //-----------------------------------------------------------------------
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.ChangeTemperatureType data = (Serializer.ChangeTemperatureType)serObj;
            // The serializer value passes through FromSerDouble before assignment, whereas
            // OnCopyToSerializer writes Temperature as it stands.
            Temperature = FromSerDouble(data.Temperature);
        }
        //-----------------------------------------------------------------------
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.ChangeTemperatureType data = (Serializer.ChangeTemperatureType)serObj;
            // Only Temperature reaches the serializer object. Unit, format and mask remain on this
            // business object.
            data.Temperature = Temperature;
        }
        //-----------------------------------------------------------------------
        protected override string GetParameter()
        {
            // Temperature fills format argument 0 and Temperature_Unit fills argument 1. Because
            // the unit is never read from the serializer, it holds whatever was last set or
            // copied, and String.Format renders a null unit as empty text.
            return String.Format(
                ElsdMethodResources.TT_ChangeTemperature_Parameter,
                Temperature, Temperature_Unit);
        }
    }
}
