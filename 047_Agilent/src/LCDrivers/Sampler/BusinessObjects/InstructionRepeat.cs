using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Pretreatment: Repeat instruction.
    /// </summary>
    public sealed class InstructionRepeat :
        PretreatmentInstrBaseType,
        IPTRepeat
    {
        /// <summary>
        /// Define member variable for 'Repetitions' attribute.
        /// </summary>
        private int m_repetitions;                            // Repetitions

        /// <summary>
        /// Create object with default values.
        /// </summary>
        /// <param name="root"> Root object of the commands tree.</param>
        /// <param name="type"> The type of the data this object can hold.</param>
        public InstructionRepeat(SamplerPretreatment root, PretreatmentPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Create object with limits, fulldefault, and default values.
        /// </summary>
        public InstructionRepeat(SamplerPretreatment root, InstructionRepeat lower, InstructionRepeat upper,
                               InstructionRepeat fullDefault, InstructionRepeat defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        /// <summary>
        /// Gets or sets the acutal 'Repetitions' value.
        /// </summary>
        /// <value>
        /// The actual 'Repetitions' value.
        /// </value>
        public int Repetitions
        {
            get
            {
                return m_repetitions;
            }
            set
            {
                // Only a real change raises the event, so copying or loading the same count
                // notifies no one.
                if (m_repetitions != value)
                {
                    m_repetitions = value;
                    // The name passed must match the property name exactly, or listeners bound to
                    // Repetitions are not told of the change.
                    OnPropertyChanged("Repetitions");
                }
            }
        }
        #region LUN
        /// <summary>   
        /// When overriden in derived classes create derived serializer object and return him.
        /// </summary>
        /// <returns> The created serializer object. </returns>
        protected override object CreateSerializerObject()
        {
            // Must return the type that the serializer copy methods cast serObj to. Any other type
            // makes those casts throw InvalidCastException.
            return new Serializer.InstructionRepeat();
        }

        /// <summary>
        /// Copy instruction specific business object data from src to destination object.
        /// Overrides standard CopyFrom method.
        /// </summary>
        /// <param name="src">Source object that will be copied.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The source must be an InstructionRepeat, otherwise this cast throws
            // InvalidCastException.
            InstructionRepeat obj = (InstructionRepeat)src;
            Repetitions = obj.Repetitions;
        }
        #endregion // LUN
        #region Serializer handling

        /// <summary>
        /// Copy instruction specific business object data from serializer to business object.
        /// Overrides standard CopyFromSerializer method.
        /// </summary>
        /// <param name="serObj">Serializer type object.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The count is taken as stored, with no range check here, so zero or negative values
            // pass through unchanged.
            Repetitions = ((Serializer.InstructionRepeat)serObj).Repetitions;
        }

        /// <summary>
        /// Copy instruction specific business object data from business object to serializer.
        /// Overrides standard CopyToSerializer  method.
        /// </summary>
        /// <param name="serObj">Serializer type object.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            // Copy prepared Repetitions value from it's temporary presentation
            ((Serializer.InstructionRepeat)serObj).Repetitions = Repetitions;
        }
        #endregion

        /// <summary>
        /// Formats parameter.
        /// </summary>
        /// <returns>Formatted parameter</returns>
        protected override string GetParameter()
        {
            // The count fills placeholder {0} of the resource format under the current culture.
            // For example, 3 puts "3" in place of {0}.
            string rep = string.Format(
                SamplerPretreatmentResources.PT_InstructionRepeat_Parameter,
                Repetitions
                );
            return rep;
        }
    }
}
