using System;
using Agilent.DriverBase;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Defines all parameters required to create a change current timetable entry
    /// </summary>
    public sealed class ChangeCurrentType :
#region Base Class and Interface
        TimeTableEntryBaseType, ITTChangeCurrent
#endregion
    {
        #region Construction and Destruction
        //*******************************************

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="root">Reference to the root business object <see cref="CEMethod"/></param>
        /// <param name="type">Type of the method part</param>
        public ChangeCurrentType(CEMethod root, MethodPart.DataType type)
            : base(root, type)
        {

            // The nested current object is built with the same root and method part type as this
            // entry.
            m_current = new CurrentType(root, type);
            // Registering the nested object makes the base class handle the current as part of
            // this entry.
            RegisterNestedObject(m_current);
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="root">Reference to the root business object <see cref="CEMethod"/></param>
        /// <param name="lower">Reference to a lower limit business object <see cref="ChangeCurrentType"/></param>
        /// <param name="upper">Reference to a upper limit business object <see cref="ChangeCurrentType"/></param>
        /// <param name="fullDefault">Reference to a business object <see cref="ChangeCurrentType"/></param>
        /// <param name="defaultData">Reference to a business object <see cref="ChangeCurrentType"/>that holds the current instantiation mode</param>
        public ChangeCurrentType(CEMethod root, ChangeCurrentType lower, ChangeCurrentType upper, ChangeCurrentType fullDefault, ChangeCurrentType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // Every argument must hold a Current object, as its Current is read here; a null
            // argument fails on this line.
            m_current = new CurrentType(root, lower.Current, upper.Current, fullDefault.Current, defaultData.Current);
            // The copy constructor creates its own current object, so it has to be registered as
            // well.
            RegisterNestedObject(m_current);
        }

        #endregion


        #region Public Properties
        //*******************************************


        /// <summary>
        /// Gets the object holding the ChangeCurrent parameter defining all necessary parameters
        /// </summary>
        public CurrentType Current
        {
            get
            {
                return m_current;
            }

        }
        /// <summary>
        /// Explicit interface implementation for the current
        /// </summary>
        ICurrent ITTChangeCurrent.Current
        {
            get
            {
                return Current;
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
            return new Serializer.ChangeCurrentType();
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
            // The cast throws if the source is of another entry type. Values are copied into the
            // existing current object because the field is readonly.
            Current.CopyFrom(((ChangeCurrentType)src).Current);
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
            // The base reads the common entry data first; the serializer object must be a
            // Serializer.ChangeCurrentType.
            DriverBaseBO.BusinessObject.FromSerObject(Current, ((Serializer.ChangeCurrentType)serObj).Current);
        }


        /// <summary>
        /// This method allows the copy of the business object to a serialized object
        /// </summary>
        /// <param name="serObj">A reference to a serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // The base writes the common fields, then the current is stored as its own serializer
            // object.
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangeCurrentType)serObj).Current = DriverBaseBO.BusinessObject.ToSerObject<Serializer.CurrentType>(Current);
        }





        /// <summary>
        /// Gets the item parameter that describes the behavior of the timetableentry. Defined by the time table entry class itself
        /// </summary>
        /// <value>A sting parameter</value>
        protected override String GetParameter()
        {
            String sParam;
            // The value and its unit are passed as separate format arguments to the resource text.
            sParam = String.Format(Resources.CEMethodResources.TT_ChangeCurrent_Parameter, Current.CurrentValue, Current.CurrentValue_Unit);

            return sParam;

        }



        #endregion


        #region Private Members
        /// <summary>
        /// object holding the current
        /// </summary>
        private readonly CurrentType m_current;

        #endregion
    }
}
