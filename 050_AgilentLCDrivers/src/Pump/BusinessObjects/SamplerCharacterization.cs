using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// LC-Driver implementation of the <see cref="ISamplerCharacterization">sampler characterization</see> for ISET files.
    /// </summary>
    public sealed class SamplerCharacterization : BaseCharacterization, ISamplerCharacterization
    {
        #region Inherited from ISamplerCharacterization.

        /// <summary>
        /// Indicates the volume of the syringe in microliters.
        /// </summary>
        public double SyringeVolume
        {
            get
            {
                return this.m_syringeVolume;
            }

            set
            {
                // The != test on doubles means NaN never compares equal, so assigning NaN raises
                // PropertyChanged every time.
                if (this.m_syringeVolume != value)
                {
                    this.m_syringeVolume = value;
                    this.OnPropertyChanged("SyringeVolume");
                }
            }
        }

        #endregion

        private double m_syringeVolume;

        /// <summary>
        /// CreateSerializerObject method.
        /// This method must create a corresponding object for <see cref="BusinessObject.m_serObject">BusinessObjects internal serializer object</see>.
        /// </summary>
        /// <returns>
        /// <see cref="SerializedObject">The serialized object type</see>
        /// </returns>
        protected override object CreateSerializerObject()
        {
            return new ISETBase.Serializer.SamplerCharacterization ();
        }

        /// <summary>
        /// OnCopyFrom method. This method must be overridden and used to create a copy of the business object. 
        /// The source object is always of the same type as the source object.
        /// </summary>
        /// <param name="src">Source object.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base call copies ModuleCharacterization before the syringe volume is set.
            base.OnCopyFrom(src);
            SamplerCharacterization copyObject = (SamplerCharacterization)src;
            this.SyringeVolume = copyObject.SyringeVolume;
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
            ISETBase.Serializer.SamplerCharacterization serObject = (ISETBase.Serializer.SamplerCharacterization)serObj;
            // The volume is read directly, without FromSerDouble, unlike SeatCapVolume in
            // SamplerParameterType.
            this.SyringeVolume = serObject.SyringeVolume;
        }

        /// <summary>
        /// OnCopyToSerializer method. This virtual method is responsible for conversion from the business objects internal representation to 
        /// a serialized object. It should be overridden.
        /// </summary>
        /// <param name="serObj">The serialized value.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ISETBase.Serializer.SamplerCharacterization serObject = (ISETBase.Serializer.SamplerCharacterization)serObj;
            serObject.SyringeVolume = this.SyringeVolume;
        }

        /// <summary>
        /// Copy object tree from transportation object into business object model.
        /// </summary>
        /// <param name="samplerChar">Transportation object to copy from.</param>
        public void CopyFromMethod(MethodSamplerCharacterization samplerChar)
        {
            // Both fields are set without validation; any double, including zero or a negative
            // value, is accepted as the volume.
            this.ModuleCharacterization = samplerChar.ModuleCharacterization;
            this.SyringeVolume          = samplerChar.SyringeVolume;
        }

       /// <summary>
        /// Copy object tree from transportation object into business object model.
        /// </summary>
        /// <param name="samplerChar">Transportation object to copy from.</param>
        public void CopyFromMethod(MethodSamplerCharacterizationBase samplerChar)
        {
            this.ModuleCharacterization = samplerChar.ModuleCharacterization;
            this.SyringeVolume = samplerChar.SyringeVolume;
        }
    }
}
