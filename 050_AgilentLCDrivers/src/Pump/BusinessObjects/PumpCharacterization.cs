using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// LC-Driver implementation of the <see cref="IPumpCharacterization">pump characterization</see> for ISET files.
    /// </summary>
    public sealed class PumpCharacterization : BaseCharacterization, IPumpCharacterization
    {
        #region Inherited from IPumpCharacterization.

        /// <summary>
        /// Name of solvent 1. Used to distinguish between two solvents used on a binary pump or
        /// in a mixer installed with a capillary pump or nano pump.
        /// </summary>
        public string Solvent1
        {
            get
            {
                return m_solvent1;
            }

            set
            {
                if (m_solvent1 != value)
                {
                    m_solvent1 = value;
                    OnPropertyChanged("Solvent1");
                }
            }
        }

        /// <summary>
        /// Name of solvent 2. Used to distinguish between two solvents used on a binary pump or
        /// in a mixer installed with a capillary pump or nano pump.
        /// </summary>
        public string Solvent2
        {
            get
            {
                return m_solvent2;
            }

            set
            {
                if (m_solvent2 != value)
                {
                    m_solvent2 = value;
                    OnPropertyChanged("Solvent2");
                }
            }
        }

        /// <summary>
        /// Name of the mixer as known by the pump, the detector and ChemStation (e.g. 0.1ul).
        /// </summary>
        public string Mixer
        {
            get
            {
                return m_mixer;
            }

            set
            {
                if (m_mixer != value)
                {
                    m_mixer = value;
                    OnPropertyChanged("Mixer");
                }
            }
        }

        #endregion

        private string m_solvent1;
        private string m_solvent2;
        private string m_mixer;

        /// <summary>
        /// CreateSerializerObject method.
        /// This method must create a corresponding object for <see cref="BusinessObject.m_serObject">BusinessObjects internal serializer object</see>.
        /// </summary>
        /// <returns>
        /// <see cref="SerializedObject">The serialized object type</see>
        /// </returns>
        protected override object CreateSerializerObject()
        {
            return new ISETBase.Serializer.PumpCharacterization ();
        }

        /// <summary>
        /// OnCopyFrom method. This method must be overridden and used to create a copy of the business object. 
        /// The source object is always of the same type as the source object.
        /// </summary>
        /// <param name="src">Source object.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base call copies ModuleCharacterization first; then the three pump strings
            // follow.
            base.OnCopyFrom(src);
            PumpCharacterization copyObject = (PumpCharacterization)src;
            this.Solvent1 = copyObject.Solvent1;
            this.Solvent2 = copyObject.Solvent2;
            this.Mixer = copyObject.Mixer;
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
            ISETBase.Serializer.PumpCharacterization serObject = (ISETBase.Serializer.PumpCharacterization)serObj;
            // All three strings go through FromSerString, so missing elements are handled the same
            // way for each.
            this.Solvent1 = FromSerString(serObject.Solvent1);
            this.Solvent2 = FromSerString(serObject.Solvent2);
            this.Mixer = FromSerString(serObject.Mixer);
        }

        /// <summary>
        /// OnCopyToSerializer method. This virtual method is responsible for conversion from the business objects internal representation to 
        /// a serialized object. It should be overridden.
        /// </summary>
        /// <param name="serObj">The serialized value.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ISETBase.Serializer.PumpCharacterization serObject = (ISETBase.Serializer.PumpCharacterization)serObj;
            // Written with the one-argument ToSerString, unlike the defaulted DescriptionID
            // strings, so no value here is treated as a default to leave out.
            serObject.Solvent1 = ToSerString(this.Solvent1);
            serObject.Solvent2 = ToSerString(this.Solvent2);
            serObject.Mixer = ToSerString(this.Mixer);
        }

        /// <summary>
        /// Copy Object tree from transportation object into business object model.
        /// </summary>
        /// <param name="pumpChar">Transportation object to copy from.</param>
        public void CopyFromMethod(MethodPumpCharacterization pumpChar)
        {
            // Fills all four fields, including the inherited one, because this path does not go
            // through OnCopyFrom.
            this.ModuleCharacterization = pumpChar.ModuleCharacterization;
            this.Solvent1               = pumpChar.Solvent1;
            this.Solvent2               = pumpChar.Solvent2;
            this.Mixer                  = pumpChar.Mixer;
        }

      /// <summary>
        /// Copy Object tree from transportation object into business object model.
        /// </summary>
        /// <param name="pumpChar">Transportation object to copy from.</param>
        public void CopyFromMethod(MethodPumpCharacterizationBase pumpChar)
        {
            this.ModuleCharacterization = pumpChar.ModuleCharacterization;
            this.Solvent1 = pumpChar.Solvent1;
            this.Solvent2 = pumpChar.Solvent2;
            this.Mixer = pumpChar.Mixer;
        }
    }
}
