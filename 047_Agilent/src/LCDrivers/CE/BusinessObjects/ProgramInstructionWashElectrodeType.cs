/*
 * Represents a wash-electrode instruction of a CE program, which owns one inlet vial and one
 * outlet vial. Each constructor builds both vials and registers them as nested objects. Copying
 * and serialization delegate each vial to VialType. GetParameter turns the two vial numbers into
 * names and formats them with a resource string.
 */
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using ASZS = Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    public sealed class ProgramInstructionWashElectrodeType : CEProgramInstructionBaseType, IProgramInstructionWashElectrode
    {       
        /// <summary>
        /// Readonly: each instruction creates its vials once, and later copies change the vials'
        /// contents instead of replacing them.
        /// </summary>
        private readonly VialType m_inletVial;
        private readonly VialType m_outletVial;

        public ProgramInstructionWashElectrodeType(CEMethod root, CEProgramType program, MethodPart.DataType type)
            : base(root, program, type)
        {         
            m_inletVial = new VialType(root, type);
            m_outletVial = new VialType(root, type);
            
            RegisterNestedObject(m_inletVial);
            RegisterNestedObject(m_outletVial);
        }

        public ProgramInstructionWashElectrodeType(CEMethod root, CEProgramType program, ProgramInstructionWashElectrodeType lower, ProgramInstructionWashElectrodeType upper, ProgramInstructionWashElectrodeType fullDefault, ProgramInstructionWashElectrodeType defaultData)
            : base(root, program, lower, upper, fullDefault, defaultData)
        {
            // Each vial is built from the matching vial of the lower, upper, full-default and
            // default instructions. A null instruction here throws NullReferenceException.
            m_inletVial = new VialType(root, lower.InletVial, upper.InletVial, fullDefault.InletVial, defaultData.InletVial);
            m_outletVial = new VialType(root, lower.OutletVial, upper.OutletVial, fullDefault.OutletVial, defaultData.OutletVial);
            
            RegisterNestedObject(m_inletVial);
            RegisterNestedObject(m_outletVial);                               
        }

        public VialType InletVial 
        { 
            get { return m_inletVial;}
        }

        /// <summary>
        /// The explicit interface members expose the vials as IVial, while the public properties
        /// return the concrete VialType.
        /// </summary>
        IVial IProgramInstructionWashElectrode.InletVial
        {
            get { return InletVial; }
        }        

        public VialType OutletVial
        {
            get { return m_outletVial; }
        }

        IVial IProgramInstructionWashElectrode.OutletVial
        {
            get { return OutletVial; }
        }
 
        protected override object CreateSerializerObject()
        {
            return new ASZS.ProgramInstructionWashElectrodeType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ProgramInstructionWashElectrodeType type = (ProgramInstructionWashElectrodeType) src;
            // Copies into the existing vial objects, which the readonly fields require.
            InletVial.CopyFrom(type.InletVial);
            OutletVial.CopyFrom(type.OutletVial);
        }
        
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            ASZS.ProgramInstructionWashElectrodeType type = (ASZS.ProgramInstructionWashElectrodeType)serObj;
            // Fills the existing vials in place from the serializer's inlet and outlet vial
            // objects.
            BusinessObject.FromSerObject(InletVial, type.InletVial);
            BusinessObject.FromSerObject(OutletVial, type.OutletVial);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ASZS.ProgramInstructionWashElectrodeType type = (ASZS.ProgramInstructionWashElectrodeType)serObj;
            type.InletVial = BusinessObject.ToSerObject<ASZS.VialType>(InletVial, true);
            type.OutletVial = BusinessObject.ToSerObject<ASZS.VialType>(OutletVial, true);
        }

        protected override string GetParameter()
        {
            List<object> parameter = new List<object>();
            // The list order, inlet first and then outlet, fixes which format argument each vial
            // name fills.
            parameter.Add(VialResolver.GetVialName(InletVial.Vialnumber));
            parameter.Add(VialResolver.GetVialName(OutletVial.Vialnumber));

            return string.Format(CEMethodResources.PI_WashElectrode_Parameter, parameter.ToArray());
        }
    }
}
