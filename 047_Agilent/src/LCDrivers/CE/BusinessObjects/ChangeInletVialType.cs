using System;
using Agilent.DriverBase;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Defines all parameters required to create a change inlet vial timetable entry
    /// </summary>
    public sealed class ChangeInletVialType :
#region Base Class and Interface
        TimeTableEntryBaseType, ITTChangeInletVial
#endregion
    {
        #region Construction and Destruction
        //*******************************************

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="root">Reference to the root business object <see cref="CEMethod"/></param>
        /// <param name="type">Type of the method part</param>
        public ChangeInletVialType(CEMethod root, MethodPart.DataType type)
            : base(root, type)
        {

            // The nested vial object is built with the same root and method part type as this
            // entry, so it follows the same instantiation mode.
            m_inletVial = new VialType(root, type);
            // Registering the nested object lets the base class treat the vial as part of this
            // entry; without it the vial would sit outside the base class handling of nested
            // objects.
            RegisterNestedObject(m_inletVial);
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="root">Reference to the root business object <see cref="CEMethod"/></param>
        /// <param name="lower">Reference to a lower limit business object <see cref="ChangeInletVialType"/></param>
        /// <param name="upper">Reference to a upper limit business object <see cref="ChangeInletVialType"/></param>
        /// <param name="fullDefault">Reference to a business object <see cref="ChangeInletVialType"/></param>
        /// <param name="defaultData">Reference to a business object <see cref="ChangeInletVialType"/>that holds the current instantiation mode</param>
        public ChangeInletVialType(CEMethod root, ChangeInletVialType lower, ChangeInletVialType upper, ChangeInletVialType fullDefault, ChangeInletVialType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // Each limit and default object must itself hold an inlet vial, since its InletVial is
            // read here; a null argument fails on this line.
            m_inletVial = new VialType(root, lower.InletVial, upper.InletVial, fullDefault.InletVial, defaultData.InletVial);
            // Registered again here because the copy constructor builds its own vial object rather
            // than sharing the one from the arguments.
            RegisterNestedObject(m_inletVial);
        }

        #endregion


        #region Public Properties
        //*******************************************


        /// <summary>
        /// Gets the object holding the ChangeInletVial parameter defining all necessary parameters
        /// </summary>
        public VialType InletVial
        {
            get
            {
                return m_inletVial;
            }

        }
        /// <summary>
        /// Explicit interface implementation for the inlet vial
        /// </summary>
        IVial ITTChangeInletVial.InletVial
        {
            get
            {
                return InletVial;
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
            return new Serializer.ChangeInletVialType();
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
            // The base copies the common entry data first; the cast throws if the source is not a
            // ChangeInletVialType. The vial is copied into the existing object, since the field is
            // readonly and cannot be replaced.
            InletVial.CopyFrom(((ChangeInletVialType)src).InletVial);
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
            // The common entry data is read before the vial; the serializer object must be a
            // Serializer.ChangeInletVialType or the cast throws.
            DriverBaseBO.BusinessObject.FromSerObject(InletVial, ((Serializer.ChangeInletVialType)serObj).InletVial);
        }


        /// <summary>
        /// This method allows the copy of the business object to a serialized object
        /// </summary>
        /// <param name="serObj">A reference to a serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // The base fills the common entry fields, then the vial is written as its own
            // serializer object.
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangeInletVialType)serObj).InletVial = DriverBaseBO.BusinessObject.ToSerObject<Serializer.VialType>(InletVial);
        }





        /// <summary>
        /// Gets the item parameter that describes the behavior of the timetableentry. Defined by the time table entry class itself
        /// </summary>
        /// <value>A sting parameter</value>
        protected override String GetParameter()
        {
            // The parameter text shows the vial name as resolved from its number, not the raw
            // number.
            return String.Format(Resources.CEMethodResources.TT_ChangeInletVialType_Parameter, VialResolver.GetVialName(InletVial.Vialnumber));
        }



        #endregion


        #region Private Members
        /// <summary>
        /// object holding the inlet vial position
        /// </summary>
        private readonly VialType m_inletVial; 
        #endregion
    }
}
