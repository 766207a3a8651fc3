using System;
using Agilent.DriverBase;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Defines all parameters required to create a change cassette temperature timetable entry
    /// </summary>
    public sealed class ChangeCassetteTemperatureType :
#region Base Class and Interface
        TimeTableEntryBaseType, ITTChangeCassetteTemperature
#endregion
    {


        #region Construction and Destruction
        //*******************************************

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="root">Reference to the root business object <see cref="CEMethod"/></param>
        /// <param name="type">Type of the method part</param>
        public ChangeCassetteTemperatureType(CEMethod root, MethodPart.DataType type)
            : base(root, type)
        {
            // The nested temperature object uses the same root and method part type as this entry.
            m_cassetteTemperature = new CassetteTemperatureType(root, type);
            // Registering the nested object makes the base class handle the temperature as part of
            // this entry.
            RegisterNestedObject(m_cassetteTemperature);
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="root">Reference to the root business object <see cref="CEMethod"/></param>
        /// <param name="lower">Reference to a lower limit business object <see cref="ChangeCassetteTemperatureType"/></param>
        /// <param name="upper">Reference to a upper limit business object <see cref="ChangeCassetteTemperatureType"/></param>
        /// <param name="fullDefault">Reference to a business object <see cref="ChangeCassetteTemperatureType"/></param>
        /// <param name="defaultData">Reference to a business object <see cref="ChangeCassetteTemperatureType"/>that holds the current instantiation mode</param>
        public ChangeCassetteTemperatureType(CEMethod root, ChangeCassetteTemperatureType lower, ChangeCassetteTemperatureType upper, ChangeCassetteTemperatureType fullDefault, ChangeCassetteTemperatureType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {

            // Every argument must hold a CassetteTemperature object; a null argument fails on this
            // line.
            m_cassetteTemperature = new CassetteTemperatureType(root, lower.CassetteTemperature, upper.CassetteTemperature, fullDefault.CassetteTemperature, defaultData.CassetteTemperature);
            // The copy constructor creates its own temperature object, so it is registered as
            // well.
            RegisterNestedObject(m_cassetteTemperature);
        }

        #endregion


        #region Public Properties
        //*******************************************


        /// <summary>
        /// Gets the object holding the ChangeCassetteTemperature parameter defining all necessary parameters
        /// </summary>
        public CassetteTemperatureType CassetteTemperature
        {
            get
            {
                return m_cassetteTemperature;
            }

        }
        /// <summary>
        /// Explicit interface implementation for the temperature
        /// </summary>
        ICassetteTemperature ITTChangeCassetteTemperature.CassetteTemperature
        {
            get
            {
                return CassetteTemperature;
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
            return new Serializer.ChangeCassetteTemperatureType();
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
            // temperature object because the field is readonly.
            CassetteTemperature.CopyFrom(((ChangeCassetteTemperatureType)src).CassetteTemperature);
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
            // Serializer.ChangeCassetteTemperatureType.
            DriverBaseBO.BusinessObject.FromSerObject(CassetteTemperature, ((Serializer.ChangeCassetteTemperatureType)serObj).CassetteTemperature);
        }


        /// <summary>
        /// This method allows the copy of the business object to a serialized object
        /// </summary>
        /// <param name="serObj">A reference to a serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // The base writes the common fields, then the temperature is stored as its own
            // serializer object.
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangeCassetteTemperatureType)serObj).CassetteTemperature = DriverBaseBO.BusinessObject.ToSerObject<Serializer.CassetteTemperatureType>(CassetteTemperature);
        }





        /// <summary>
        /// Gets the item parameter that describes the behavior of the timetableentry. Defined by the time table entry class itself
        /// </summary>
        /// <value>A sting parameter</value>
        protected override String GetParameter()
        {
            String sParam;

            // When the temperature is not controlled, the text shows only the mode name and no
            // value, even if a value is stored.
            if (CassetteTemperature.CassetteTemperatureMode == CassetteTemperatureModeEnum.NotControlled)
            {
                sParam = Resources.CEMethodResources.Enum_CassetteTemperatureModeEnum_NotControlled;
            }
            else
            {
                // Any controlled mode shows the temperature value with its unit.
                sParam = String.Format(Resources.CEMethodResources.TT_CassetteTemperature_Parameter, CassetteTemperature.TemperatureValue, CassetteTemperature.TemperatureValue_Unit);
            }

            return sParam;

        }
        #endregion

        #region Private Members
        /// <summary>
        /// object holding the cassette temperature
        /// </summary>
        private readonly CassetteTemperatureType m_cassetteTemperature;

        #endregion
    }
}
