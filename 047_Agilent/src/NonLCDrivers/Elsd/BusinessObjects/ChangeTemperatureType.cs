/*
 * Represents a timetable entry that sets a target temperature, holding the value plus a unit,
 * format string and input mask as strings. Each setter raises a property-changed notification only
 * when the new value differs from the stored one. Copying from another entry transfers all four
 * values, but the serializer object made by CreateSerializerObject carries only the temperature,
 * so unit, format string and input mask are not read from or written to it. GetParameter turns
 * temperature and unit into the entry's parameter text.
 */
namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    //***********************************************************************
    // DDL GENERATED CODE
    //***********************************************************************

    // *** DDL-Nodes:
    // DDL (space for custom comments in DDL-file)
    // Method.TimetableEntries.ChangeTemperature (space for custom comments in DDL-file)
    //***********************************************************************
    using System;
    using System.Xml.Serialization;

    using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
    using Agilent.NonLCDrivers.Elsd.Serializer;
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Class for temperature and duration to be added in temperature profile.
    /// </summary>
    public sealed class ChangeTemperatureType : TimeTableEntryBaseType, ITTChangeTemperature
    {
        #region --- private members ---

        //***********************************************************************

        double m_temperature;
        /// <summary>
        /// These three strings accompany the temperature value but are never copied to or from the
        /// serializer object, so they must be set again after loading.
        /// </summary>
        string m_temperatureUnit;
        string m_temperatureFormatString;
        string m_temperatureInputMask;



        #endregion // private members

        //***********************************************************************

        #region --- construction und destruction ---

        public ChangeTemperatureType(ElsdMethod root, DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Passes the bound and default instances straight to the base; this class adds no setup of
        /// its own.
        /// </summary>
        public ChangeTemperatureType(ElsdMethod root, ChangeTemperatureType lower, ChangeTemperatureType upper, ChangeTemperatureType fullDefault, ChangeTemperatureType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        #endregion

        //***********************************************************************
        #region --- public properties ---


        public double Temperature
        {
            get { return m_temperature; }
            set
            {
                // Doubles are compared exactly, so assigning 40.0 twice raises one notification,
                // while 40.0 then 40.0000001 raises two.
                if (m_temperature != value)
                {
                    m_temperature = value;
                    OnPropertyChanged("Temperature");
                }
            }
        }


        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Temperature_Unit
        {
            get { return m_temperatureUnit; }
            set { if (m_temperatureUnit != value) { m_temperatureUnit = value; OnPropertyChanged("Temperature_Unit"); } }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Temperature_FormatString
        {
            get { return m_temperatureFormatString; }
            set { if (m_temperatureFormatString != value) { m_temperatureFormatString = value; OnPropertyChanged("Temperature_FormatString"); } }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Temperature_InputMask
        {
            get { return m_temperatureInputMask; }
            set { if (m_temperatureInputMask != value) { m_temperatureInputMask = value; OnPropertyChanged("Temperature_InputMask"); } }
        }



        #endregion // public properties

        //***********************************************************************
        #region --- protected virtual methods ---

        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangeTemperatureType();
        }

        /// <summary>
        /// Runs the base copy first, then the four temperature members.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The hard cast throws InvalidCastException if the source is any other business object
            // type.
            ChangeTemperatureType _src = (ChangeTemperatureType)src;

            // Assigning through the properties, not the fields, makes each changed value raise its
            // own notification.
            Temperature = _src.Temperature;
            Temperature_Unit = _src.Temperature_Unit;
            Temperature_FormatString = _src.Temperature_FormatString;
            Temperature_InputMask = _src.Temperature_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.NonLCDrivers.Elsd.Serializer.ChangeTemperatureType _serObj = (Agilent.NonLCDrivers.Elsd.Serializer.ChangeTemperatureType)serObj;

            // Only the temperature is restored here; the unit and display strings keep whatever
            // they held before.
            Temperature = BusinessObject.FromSerDouble(_serObj.Temperature);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.NonLCDrivers.Elsd.Serializer.ChangeTemperatureType _serObj = (Agilent.NonLCDrivers.Elsd.Serializer.ChangeTemperatureType)serObj;

            // Only the temperature goes into the serializer object; the three string members are
            // left out.
            _serObj.Temperature = Temperature;
        }

        protected override string GetParameter()
        {
            // Temperature and unit are passed as format arguments 0 and 1 to the resource pattern,
            // which decides layout and number formatting.
            return String.Format(ElsdMethodResources.TT_ChangeTemperature_Parameter, Temperature, Temperature_Unit);
        }

        #endregion // protected virtual methods


    }
    //end of TimetableEntries
}
