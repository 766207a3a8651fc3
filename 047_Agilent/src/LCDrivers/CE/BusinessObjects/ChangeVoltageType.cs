using System;
using Agilent.DriverBase;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Defines all parameters required to create a change voltage timetable entry
    /// </summary>
    public sealed class ChangeVoltageType :
#region Base Class and Interface
        TimeTableEntryBaseType, ITTChangeVoltage
#endregion
    {
        #region Construction and Destruction
        //*******************************************

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="root">Reference to the root business object <see cref="CEMethod"/></param>
        /// <param name="type">Type of the method part</param>
        public ChangeVoltageType(CEMethod root, MethodPart.DataType type)
            : base(root, type)
        {

            // The nested voltage object uses the same root and method part type as this entry.
            m_voltage = new VoltageType(root, type);
            // Registering the nested object makes the base class handle the voltage as part of
            // this entry.
            RegisterNestedObject(m_voltage);
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="root">Reference to the root business object <see cref="CEMethod"/></param>
        /// <param name="lower">Reference to a lower limit business object <see cref="ChangeVoltageType"/></param>
        /// <param name="upper">Reference to a upper limit business object <see cref="ChangeVoltageType"/></param>
        /// <param name="fullDefault">Reference to a business object <see cref="ChangeVoltageType"/></param>
        /// <param name="defaultData">Reference to a business object <see cref="ChangeVoltageType"/>that holds the current instantiation mode</param>
        public ChangeVoltageType(CEMethod root, ChangeVoltageType lower, ChangeVoltageType upper, ChangeVoltageType fullDefault, ChangeVoltageType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // Every argument must hold a Voltage object; a null argument fails on this line.
            m_voltage = new VoltageType(root, lower.Voltage, upper.Voltage, fullDefault.Voltage, defaultData.Voltage);
            // The copy constructor creates its own voltage object, so it is registered as well.
            RegisterNestedObject(m_voltage);
        }

        #endregion


        #region Public Properties
        //*******************************************


        /// <summary>
        /// Gets the object holding the ChangeVoltage parameter defining all necessary parameters
        /// </summary>
        public VoltageType Voltage
        {
            get
            {
                return m_voltage;
            }

        }
        /// <summary>
        /// Explicit interface implementation for the voltage
        /// </summary>
        IVoltage ITTChangeVoltage.Voltage
        {
            get
            {
                return Voltage;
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
            return new Serializer.ChangeVoltageType();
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
            // voltage object because the field is readonly.
            Voltage.CopyFrom(((ChangeVoltageType)src).Voltage);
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
            // Serializer.ChangeVoltageType.
            DriverBaseBO.BusinessObject.FromSerObject(Voltage, ((Serializer.ChangeVoltageType)serObj).Voltage);
        }


        /// <summary>
        /// This method allows the copy of the business object to a serialized object
        /// </summary>
        /// <param name="serObj">A reference to a serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // The base writes the common fields, then the voltage is stored as its own serializer
            // object.
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangeVoltageType)serObj).Voltage = DriverBaseBO.BusinessObject.ToSerObject<Serializer.VoltageType>(Voltage);
        }





        /// <summary>
        /// Gets the item parameter that describes the behavior of the timetableentry. Defined by the time table entry class itself
        /// </summary>
        /// <value>A sting parameter</value>
        protected override String GetParameter()
        {
            String sParam;
            // The value and its unit are passed as separate format arguments to the resource text.
            sParam = String.Format(Resources.CEMethodResources.TT_ChangeVoltage_Parameter, Voltage.VoltageValue, Voltage.VoltageValue_Unit);

            return sParam;

        }



        #endregion


        #region Private Members
        /// <summary>
        /// object holding the voltage
        /// </summary>
        private readonly VoltageType m_voltage;

        #endregion
    }
}
