/*
 * Models a program instruction that names one vial, held as a nested VialType and exposed both
 * directly and through IProgramInstructionEmptyVial. Both constructors create the vial together
 * with the instruction and register it with the base class, one from plain method data and one
 * from the matching vials of limit and default instances. Copying from another instance, loading
 * from a serializer object and saving to one each run the base step first and then handle the
 * vial. GetParameter turns the vial number into a vial name for the localized parameter text.
 */
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Business layer class 
    /// </summary>
    public sealed class ProgramInstructionEmptyVialType : CEProgramInstructionBaseType, IProgramInstructionEmptyVial
    {
        #region Fields

        /// <summary>
        /// Created once in each constructor and never replaced; later copies and loads write into
        /// this same instance.
        /// </summary>
        private readonly VialType m_vial;
        
        #endregion

        #region Constructors

        internal ProgramInstructionEmptyVialType(CEMethod root, CEProgramType program, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type)
            : base(root, program, type)
        {
            // Built from the same root and data type as the instruction, so the vial belongs to
            // the same method.
            m_vial = new VialType(root, type);
            RegisterNestedObject(m_vial);

        }

        /// <summary>
        /// All four limit and default arguments must be non-null, because their Vial properties are
        /// read without a check.
        /// </summary>
        internal ProgramInstructionEmptyVialType(CEMethod root, CEProgramType program, ProgramInstructionEmptyVialType lower, ProgramInstructionEmptyVialType upper, ProgramInstructionEmptyVialType fullDefault, ProgramInstructionEmptyVialType defaultData)
            : base(root, program, lower, upper, fullDefault, defaultData)
        {
            // Each role of the vial (lower, upper, fullest default, default) comes from the vial
            // of the instruction in the same role.
            m_vial = new VialType(root, lower.Vial, upper.Vial, fullDefault.Vial, defaultData.Vial);
            RegisterNestedObject(m_vial);
        }


#endregion

        #region Properties
        /// <summary>
        /// Vial
        /// </summary>
        public VialType Vial
        {
            get { return m_vial; }
        }
        #endregion

        #region IProgramInstructionEmptyVial Members

        IVial IProgramInstructionEmptyVial.Vial
        {
            get { return Vial; }
        }

        #endregion

        #region BusinessObject Members
        /// <see cref="Agilent.DriverBase.DriverBaseBO.BusinessObject.CreateSerializerObject"/>
        protected override object CreateSerializerObject()
        { return new Agilent.LCDrivers.CE.Serializer.ProgramInstructionEmptyVialType(); }


        /// <see cref="Agilent.DriverBase.DriverBaseBO.BusinessObject.OnCopyFrom"/>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // A source of any other concrete instruction type makes this cast throw
            // InvalidCastException.
            ProgramInstructionEmptyVialType srcObj = (ProgramInstructionEmptyVialType)src;
            Vial.CopyFrom(srcObj.Vial);
        }
        #endregion

        #region SerObject Members

        /// <see cref="Agilent.DriverBase.DriverBaseBO.BusinessObject.OnCopyFromSerializer"/>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The cast expects the serializer type that CreateSerializerObject creates; any other
            // object throws InvalidCastException.
            Agilent.LCDrivers.CE.Serializer.ProgramInstructionEmptyVialType serializer = (Agilent.LCDrivers.CE.Serializer.ProgramInstructionEmptyVialType)serObj;
           FromSerObject(Vial, serializer.Vial);

        }

        /// <see cref="Agilent.DriverBase.DriverBaseBO.BusinessObject.OnCopyToSerializer"/>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
          
            Agilent.LCDrivers.CE.Serializer.ProgramInstructionEmptyVialType serializer = (Agilent.LCDrivers.CE.Serializer.ProgramInstructionEmptyVialType)serObj;

            serializer.Vial = ToSerObject<Agilent.LCDrivers.CE.Serializer.VialType>(Vial);
        }
        #endregion

        #region ProgramInstructionReplenishmentType Members

        /// <see cref="Agilent.DriverBase.DriverBaseBO.ProgramInstructionBaseType.GetParameter"/>
        protected override string GetParameter()
        {
            // The vial name is the only format argument, so it fills placeholder {0} of the
            // resource pattern, formatted with the current culture.
            return string.Format(System.Globalization.CultureInfo.CurrentCulture,
                                CEMethodResources.PI_EmptyVial_Parameter,
                                VialResolver.GetVialName(Vial.Vialnumber)
                                );
        }
        #endregion
    }
}
