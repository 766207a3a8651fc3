using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// LC-Driver implementation of the <see cref="IBaseCharacterization">sampler characterization</see> for ISET files.
    /// </summary>
    public abstract class BaseCharacterization 
        : BusinessObject, IBaseCharacterization
    {
        #region Inherited from IBaseCharacterization.

        /// <summary>
        /// Module characterization for ISET.
        /// </summary>
        public string ModuleCharacterization 
        { 
            get
            {
                return m_moduleCharacterization;
            }

            set
            {
                if (m_moduleCharacterization != value)
                {
                    m_moduleCharacterization = value;
                    OnPropertyChanged("ModuleCharacterization");
                }
            }
        }

        #endregion

        private string m_moduleCharacterization;

        /// <summary>
        /// CreateSerializerObject method.
        /// This method must create a corresponding object for <see cref="BusinessObject.m_serObject">BusinessObjects internal serializer object</see>.
        /// </summary>
        /// <returns>
        /// <see cref="SerializedObject">The serialized object type</see>
        /// </returns>
        protected override object CreateSerializerObject()
        {
            // Derived classes override this to create their own serializer type; this base version
            // is used only when a subclass does not override it.
            return new ISETBase.Serializer.BaseCharacterization ();
        }

        /// <summary>
        /// OnCopyFrom method. This method must be overridden and used to create a copy of the business object. 
        /// The source object is always of the same type as the source object.
        /// </summary>
        /// <param name="src">Source object.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            BaseCharacterization copyObject = (BaseCharacterization)src;
            // Only the base field is copied here; derived classes copy their own fields after
            // calling this method.
            ModuleCharacterization = copyObject.ModuleCharacterization;
        }

        /// <summary>
        /// OnCopyFromSerializer method. This virtual method is responsible for conversion from a serialized object (which must be of a valid type), 
        /// to the business objects internal representation which does not contain any other conversion or parse methods. 
        /// This method should be overridden.
        /// </summary>
        /// <param name="serObj">The serialized value.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            ISETBase.Serializer.BaseCharacterization serObject = (ISETBase.Serializer.BaseCharacterization)serObj;
            // The derived serializer types are cast to this base serializer type, so they must
            // inherit from it.
            this.ModuleCharacterization = FromSerString(serObject.ModuleCharacterization);
        }

        /// <summary>
        /// OnCopyToSerializer method. This virtual method is responsible for conversion from the business objects internal representation to 
        /// a serialized object. It should be overridden.
        /// </summary>
        /// <param name="serObj">The serialized value.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ISETBase.Serializer.BaseCharacterization serObject = (ISETBase.Serializer.BaseCharacterization)serObj;
            serObject.ModuleCharacterization = ToSerString(this.ModuleCharacterization);
        }
    }
}
