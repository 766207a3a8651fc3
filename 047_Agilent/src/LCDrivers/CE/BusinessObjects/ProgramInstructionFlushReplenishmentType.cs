/*
 * Models a program instruction that targets a single vial, which it holds as a nested VialType and
 * also exposes through IProgramInstructionFlushReplenishment. The vial is created and registered
 * in each constructor, either from plain method data or from the vials of the lower, upper,
 * fullest default and default instances. Copy, serializer load and serializer save all call the
 * base implementation first and then move only the vial. GetParameter resolves the vial number to
 * a display name and places it in a localized parameter string.
 */
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Business layer class 
    /// </summary>
    public sealed class ProgramInstructionFlushReplenishmentType : CEProgramInstructionBaseType, IProgramInstructionFlushReplenishment
    {
      #region Fields

        /// <summary>
        /// Readonly: the vial object lives as long as the instruction, and new values arrive
        /// through CopyFrom or FromSerObject instead of a new instance.
        /// </summary>
        private readonly VialType m_vial;
  
        #endregion

        #region Constructors

        internal ProgramInstructionFlushReplenishmentType(CEMethod root, CEProgramType program, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type)
            : base(root, program, type)
        {
            // The vial gets the same root and data type as the instruction it belongs to.
            m_vial = new VialType(root, type);
            // Hands the vial to the base class's nested-object registration right after it is
            // built.
            RegisterNestedObject(m_vial);
        }

        /// <summary>
        /// Reads lower.Vial, upper.Vial, fullDefault.Vial and defaultData.Vial directly, so a null
        /// argument throws NullReferenceException.
        /// </summary>
        internal ProgramInstructionFlushReplenishmentType(CEMethod root, CEProgramType program, ProgramInstructionFlushReplenishmentType lower, ProgramInstructionFlushReplenishmentType upper, ProgramInstructionFlushReplenishmentType fullDefault, ProgramInstructionFlushReplenishmentType defaultData)
            : base(root, program, lower, upper, fullDefault, defaultData)
        {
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

        #region IProgramInstructionFlushReplenishment Members

        IVial IProgramInstructionFlushReplenishment.Vial
        {
            get { return Vial; }
        }
        #endregion

        #region BusinessObject Members

        /// <see cref="Agilent.DriverBase.DriverBaseBO.BusinessObject.CreateSerializerObject"/>
        protected override object CreateSerializerObject()
        { return new Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushReplenishmentType(); }

        /// <see cref="Agilent.DriverBase.DriverBaseBO.BusinessObject.OnCopyFrom"/>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // Only another ProgramInstructionFlushReplenishmentType is accepted; any other source
            // type throws InvalidCastException here.
            ProgramInstructionFlushReplenishmentType srcObj = (ProgramInstructionFlushReplenishmentType)src;
            // Values go into the existing vial rather than sharing the source's vial object.
            Vial.CopyFrom(srcObj.Vial);
        }
        #endregion

        #region SerObject Members

        /// <see cref="Agilent.DriverBase.DriverBaseBO.BusinessObject.OnCopyFromSerializer"/>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // Throws InvalidCastException unless serObj is the serializer type this class creates
            // in CreateSerializerObject.
            Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushReplenishmentType serializer = (Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushReplenishmentType)serObj;
            FromSerObject(Vial, serializer.Vial);
         }

        /// <see cref="Agilent.DriverBase.DriverBaseBO.BusinessObject.OnCopyToSerializer"/>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            
            Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushReplenishmentType serializer = (Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushReplenishmentType)serObj;

            // The vial is converted into a new serializer VialType and stored on the serializer
            // object.
            serializer.Vial = ToSerObject<Agilent.LCDrivers.CE.Serializer.VialType>(Vial);
           
        }
        #endregion

        #region ProgramInstructionReplenishmentType Members

        /// <see cref="Agilent.DriverBase.DriverBaseBO.ProgramInstructionBaseType.GetParameter"/>
        protected override string GetParameter()
        {
            // string of the parameter
            return string.Format(System.Globalization.CultureInfo.CurrentCulture,
                                CEMethodResources.PI_FlushReplenishment_Parameter,
                                VialResolver.GetVialName(Vial.Vialnumber)
                                );
        }
        #endregion
    }
}
