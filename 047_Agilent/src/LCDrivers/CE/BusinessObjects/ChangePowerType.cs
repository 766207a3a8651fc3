using System;
using Agilent.DriverBase;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Defines all parameters required to create a change power timetable entry
    /// </summary>
    public sealed class ChangePowerType :
#region Base Class and Interface
        TimeTableEntryBaseType, ITTChangePower
#endregion
    {
        #region Construction and Destruction
        //*******************************************

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="root">Reference to the root business object <see cref="CEMethod"/></param>
        /// <param name="type">Type of the method part</param>
        public ChangePowerType(CEMethod root, MethodPart.DataType type)
            : base(root, type)
        {

            // The nested power object uses the same root and method part type as this entry.
            m_power = new PowerType(root, type);
            // Registering the nested object makes the base class handle the power as part of this
            // entry.
            RegisterNestedObject(m_power);
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="root">Reference to the root business object <see cref="CEMethod"/></param>
        /// <param name="lower">Reference to a lower limit business object <see cref="ChangePowerType"/></param>
        /// <param name="upper">Reference to a upper limit business object <see cref="ChangePowerType"/></param>
        /// <param name="fullDefault">Reference to a business object <see cref="ChangePowerType"/></param>
        /// <param name="defaultData">Reference to a business object <see cref="ChangePowerType"/>that holds the current instantiation mode</param>
        public ChangePowerType(CEMethod root, ChangePowerType lower, ChangePowerType upper, ChangePowerType fullDefault, ChangePowerType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // Every argument must hold a Power object; a null argument fails on this line.
            m_power = new PowerType(root, lower.Power, upper.Power, fullDefault.Power, defaultData.Power);
            // The copy constructor creates its own power object, so it is registered as well.
            RegisterNestedObject(m_power);
        }

        #endregion


        #region Public Properties
        //*******************************************


        /// <summary>
        /// Gets the object holding the ChangePower parameter defining all necessary parameters
        /// </summary>
        public PowerType Power
        {
            get
            {
                return m_power;
            }

        }
        /// <summary>
        /// Explicit interface implementation for the power
        /// </summary>
        IPower ITTChangePower.Power
        {
            get
            {
                return Power;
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
            return new Serializer.ChangePowerType();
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
            // power object because the field is readonly.
            Power.CopyFrom(((ChangePowerType)src).Power);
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
            // Serializer.ChangePowerType.
            DriverBaseBO.BusinessObject.FromSerObject(Power, ((Serializer.ChangePowerType)serObj).Power);
        }


        /// <summary>
        /// This method allows the copy of the business object to a serialized object
        /// </summary>
        /// <param name="serObj">A reference to a serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // The base writes the common fields, then the power is stored as its own serializer
            // object.
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangePowerType)serObj).Power = DriverBaseBO.BusinessObject.ToSerObject<Serializer.PowerType>(Power);
        }





        /// <summary>
        /// Gets the item parameter that describes the behavior of the timetableentry. Defined by the time table entry class itself
        /// </summary>
        /// <value>A sting parameter</value>
        protected override String GetParameter()
        {
            String sParam;
            // The value and its unit are passed as separate format arguments to the resource text.
            sParam = String.Format(Resources.CEMethodResources.TT_ChangePower_Parameter, Power.PowerValue, Power.PowerValue_Unit);

            return sParam;

        }



        #endregion


        #region Private Members
        /// <summary>
        /// object holding the power
        /// </summary>
        private readonly PowerType m_power;

        #endregion
    }
}
