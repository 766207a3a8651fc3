using System;
using System.Globalization;
using Agilent.DriverBase;
using Agilent.DriverBase.DriverBaseBO;
   

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Defines all parameters required to create a change pressure timetable entry
    /// </summary>
    public sealed class ChangePressureType :
#region Base Class and Interface
        TimeTableEntryBaseType, ITTChangePressure
#endregion
    {
        #region Construction and Destruction
        //*******************************************

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="root">Reference to the root business object <see cref="CEMethod"/></param>
        /// <param name="type">Type of the method part</param>
        public ChangePressureType(CEMethod root, MethodPart.DataType type)
            : base(root, type)
        {

            // The nested pressure object uses the same root and method part type as this entry.
            m_pressure = new PressureType(root, type);
            // Registering the nested object makes the base class handle the pressure as part of
            // this entry.
            RegisterNestedObject(m_pressure);
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="root">Reference to the root business object <see cref="CEMethod"/></param>
        /// <param name="lower">Reference to a lower limit business object <see cref="ChangePressureType"/></param>
        /// <param name="upper">Reference to a upper limit business object <see cref="ChangePressureType"/></param>
        /// <param name="fullDefault">Reference to a business object <see cref="ChangePressureType"/></param>
        /// <param name="defaultData">Reference to a business object <see cref="ChangePressureType"/>that holds the current instantiation mode</param>
        public ChangePressureType(CEMethod root, ChangePressureType lower, ChangePressureType upper, ChangePressureType fullDefault, ChangePressureType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // Every argument must hold a Pressure object; a null argument fails on this line.
            m_pressure = new PressureType(root, lower.Pressure, upper.Pressure, fullDefault.Pressure, defaultData.Pressure);
            // The copy constructor creates its own pressure object, so it is registered as well.
            RegisterNestedObject(m_pressure);
        }

        #endregion


        #region Public Properties
        //*******************************************


        /// <summary>
        /// Gets the object holding the ChangePressure parameter defining all necessary parameters
        /// </summary>
        public PressureType Pressure
        {
            get
            {
                return m_pressure;
            }

        }
        /// <summary>
        /// Explicit interface implementation for the pressure
        /// </summary>
        IPressure ITTChangePressure.Pressure
        {
            get
            {
                return Pressure;
            }
        }


        #endregion


        #region Public Methods
        /// <summary>
        /// Creates an serializer object for saving and loading
        /// </summary>
        /// <returns></returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangePressureType();
        }

        /// <overloads>
        /// Standard assignment method
        /// </overloads>
        /// <summary>
        /// Assigns the object 
        /// </summary>
        /// <param name="src">object to assign = right side of operator=</param>
        protected override void OnCopyFrom(DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws for a source of another entry type. Values go into the existing
            // pressure object because the field is readonly.
            Pressure.CopyFrom(((ChangePressureType)src).Pressure);
        }


        #endregion


        #region Protected Methods

        /// <overloads>
        /// Serializer Support methods
        /// </overloads>
        /// <summary>
        /// This method allows the copy of a serialized object to the business object
        /// </summary>
        /// <param name="serObj">A reference to a serializer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The common entry data is read first; the serializer object must be a
            // Serializer.ChangePressureType.
            DriverBaseBO.BusinessObject.FromSerObject(Pressure, ((Serializer.ChangePressureType)serObj).Pressure);
        }


        /// <summary>
        /// This method allows the copy of the business object to a serialized object
        /// </summary>
        /// <param name="serObj">A reference to a serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // The base writes the common fields, then the pressure is stored as its own serializer
            // object.
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangePressureType)serObj).Pressure = DriverBaseBO.BusinessObject.ToSerObject<Serializer.PressureType>(Pressure);
        }




        /// <summary>
        /// Gets the item parameter that describes the behavior of the timetableentry. Defined by the time table entry class itself
        /// </summary>
        /// <value>A sting parameter</value>
        protected override String GetParameter()
        {
            String sParam;

            // Off and Flush show fixed text; set pressure shows the internal value; every other
            // mode is treated as an external mode.
            if (Pressure.PressureMode == PressureModeEnum.Off)
            {
                sParam = Resources.CEMethodResources.Enum_PressureModeEnum_Off;
            }
            else if (Pressure.PressureMode == PressureModeEnum.PressureSet)
            {
                // Use the display value here and not internal value.
                sParam = String.Format(Resources.CEMethodResources.TT_ChangePressure_ParameterInternal, Pressure.PressureValue_DisplayValue.ToString(Pressure.PressureValue_FormatString,CultureInfo.CurrentCulture), Pressure.PressureValue_Unit);
            }
            else if (Pressure.PressureMode == PressureModeEnum.Flush)
            {
                // Flush carries no value in the text.
                sParam = Resources.CEMethodResources.TT_ChangePressure_ParameterFlush;
            }
            else
            {
                // Stays empty when the external mode matches none of the three cases, so the text
                // then has no target part.
                String sMode = String.Empty;

                switch (Pressure.ExternalPressureMode)
                {
                    case ExternalPressureModeEnum.ApplyToBoth:
                        sMode = Resources.CEMethodResources.ExternalPressureMode_ToBoth;
                        break;
                    case ExternalPressureModeEnum.ApplyToOutlet:
                        sMode = Resources.CEMethodResources.ExternalPressureMode_ToOutlet;
                        break;
                    case ExternalPressureModeEnum.ApplyToInlet:
                        sMode = Resources.CEMethodResources.ExternalPressureMode_ToInlet;
                        break;
                }

                // Only PressureSetExternal shows a number. Other external modes show the raw
                // pressure label with an empty unit in the same format.
                if (Pressure.PressureMode == PressureModeEnum.PressureSetExternal)
                {
                    // The external value is formatted with its own format string in the current
                    // culture, so the decimal separator follows the user's settings.
                    sParam = String.Format(Resources.CEMethodResources.TT_ChangePressure_ParameterExternal, Pressure.PressureValueExternal_DisplayValue.ToString(Pressure.PressureValueExternal_FormatString,CultureInfo.CurrentCulture), Pressure.PressureValueExternal_Unit, sMode);
                }
                else
                {
                    sParam = String.Format(Resources.CEMethodResources.TT_ChangePressure_ParameterExternal, Resources.CEMethodResources.Enum_HighPressureValueModeEnum_RawPressure, String.Empty, sMode);
                }
            }
            return sParam;

        }
        #endregion

        #region Private Members
        /// <summary>
        /// object holding the pressure
        /// </summary>
        private readonly PressureType m_pressure;

        #endregion
    }
}
