using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects {
    /// <summary>
    /// Represents a data structure for an instructon of the type move. 
    /// </summary>
    public sealed class InstructionMove : PretreatmentInstrBaseType, IPTMove {
        #region Private part
        /// <summary>
        /// A user variable. This is the source vial.
        /// </summary>
        private readonly VialLocationType m_fromVial = new VialLocationType();

        /// <summary>
        /// A user variable. This is the destination vial.
        /// </summary>
        private readonly VialLocationType m_toVial = new VialLocationType();
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor of the Instruction move business object
        /// </summary>
        /// <param name="root">The root of the business object</param>
        /// <param name="type">The type of the business oject</param>
        public InstructionMove(SamplerPretreatment root, PretreatmentPart.DataType type)
            : base(root, type) {
            // Both vials are created once with the object and registered before any copy or
            // serialization runs, so the base class can treat them as parts of this instruction.
            RegisterNestedObject(m_fromVial);
            RegisterNestedObject(m_toVial);
        }

        /// <summary>
        /// This overload passes the limit, full default and default instructions on to the base;
        /// the vials still need registering here because they are not passed in.
        /// </summary>
        public InstructionMove(SamplerPretreatment root, InstructionMove lower, InstructionMove upper,
            InstructionMove fullDefault, InstructionMove defaultData)
            : base(root, lower, upper, fullDefault, defaultData) {
            RegisterNestedObject(m_fromVial);
            RegisterNestedObject(m_toVial);
        }

        #endregion

        #region Public access

        /// <summary>
        /// Property to access the from vial of the move
        /// </summary>
        public VialLocationType FromVial {
            get { return m_fromVial; }
        }

        /// <summary>
        /// Property to access the from vial of the move
        /// </summary>
        IVialLocation IPTMove.FromVial {
            get { return FromVial; }
        }
        
        /// <summary>
        ///  Property to access the to vial of the move
        /// </summary>
        public VialLocationType ToVial {
            get { return m_toVial; }
        }

        /// <summary>
        /// Property to access the to vial of the move
        /// </summary>
        IVialLocation IPTMove.ToVial {
            get { return ToVial; }
        }
        #endregion

        #region BasePart Members

        /// <summary>
        /// Create the serializer object
        /// </summary>
        /// <returns>The serializer object</returns>
        protected override object CreateSerializerObject() {
            return new Serializer.InstructionMove();
        }

        /// <summary>
        /// Copy this business object from another one.
        /// </summary>
        /// <param name="src">The source business object 
        /// for coping.</param>
        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src) {
            base.OnCopyFrom(src);
            // The cast assumes the source is also an InstructionMove; any other type throws here.
            // Vial values are copied into the existing objects, never replaced.
            FromVial.CopyFrom(((InstructionMove)src).FromVial);
            ToVial.CopyFrom(((InstructionMove)src).ToVial);
        }

        /// <summary>
        /// Copy the object business to the serializer business object
        /// </summary>
        /// <param name="serObj">Serializer object</param>
        protected override void OnCopyToSerializer(object serObj) {
            // The base fields are written first; then each vial's saved form is cast to the
            // serializer vial type the serializer instruction expects.
            base.OnCopyToSerializer(serObj);
            ((Serializer.InstructionMove)serObj).FromVial = (LCBaseBO.Serializer.VialLocationType)FromVial.ToSerializer();
            ((Serializer.InstructionMove)serObj).ToVial = (LCBaseBO.Serializer.VialLocationType)ToVial.ToSerializer();
        }

        /// <summary>
        /// Copy the serializer business object to the business object
        /// </summary>
        /// <param name="serObj">Serializer object</param>
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            // The vials are filled in place from the saved form, so references held through
            // FromVial and ToVial stay valid after loading.
            FromVial.FromSerializer(((Serializer.InstructionMove)serObj).FromVial);
            ToVial.FromSerializer(((Serializer.InstructionMove)serObj).ToVial);
        }

        /// <summary>
        /// Return the status parameter of the move instruction.
        /// </summary>
        /// <returns>Parameter of the instruction as a string.</returns>
        protected override string GetParameter() {
            // Both vials are readonly and set at construction, so this check only guards the
            // formatting call.
            if (FromVial != null && ToVial != null) {
                // The resource text receives the source vial number as argument 0 and the
                // destination vial number as argument 1.
                return
                    string.Format(
                        Resources.SamplerPretreatmentResources.PT_InstructionMove_Parameter,
                        FromVial.VialNumber,
                        ToVial.VialNumber
                        );
            }
            return "";
        }
        #endregion
    }
}
