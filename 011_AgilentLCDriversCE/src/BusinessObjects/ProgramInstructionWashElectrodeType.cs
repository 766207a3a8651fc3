/*
 * Represents a wash-electrode step in a CE program, defined only by an inlet vial and an outlet
 * vial. It follows the flush instruction's pattern without a duration. Two nested VialType objects
 * are created once and registered in the constructor, then copied in place by the copy routines.
 * They are converted to and from the serializer's own vial type, and named through VialResolver
 * when the parameter text is built.
 */
using System.Xml.Serialization;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.Serializer;
using System.Collections.Generic;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    public sealed class ProgramInstructionWashElectrodeType : CEProgramInstructionBaseType, IProgramInstructionWashElectrode
    {
        //***************************
        //members
        private readonly VialType m_inletVial;
        private readonly VialType m_outletVial;
        
        //***************************
        //constructor

        public ProgramInstructionWashElectrodeType(CEMethod root, CEProgramType program, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type)
            : base(root, program, type)
        {  
            m_inletVial = new VialType(root, type);
            m_outletVial = new VialType(root, type);
            this.RegisterNestedObject(m_inletVial);
            this.RegisterNestedObject(m_outletVial);
        }

        public ProgramInstructionWashElectrodeType(CEMethod root, CEProgramType program, ProgramInstructionWashElectrodeType lower, ProgramInstructionWashElectrodeType upper, ProgramInstructionWashElectrodeType fullDefault, ProgramInstructionWashElectrodeType defaultData)
                : base(root, program, lower, upper, fullDefault, defaultData)
        {
            // Both vials derive from the matching vials of the lower, upper, full default and
            // default instructions, so none of those four may be null.
            m_inletVial = new VialType(root, lower.InletVial, upper.InletVial, fullDefault.InletVial, defaultData.InletVial);
            m_outletVial = new VialType(root, lower.OutletVial, upper.OutletVial, fullDefault.OutletVial, defaultData.OutletVial);
            this.RegisterNestedObject(m_inletVial);
            this.RegisterNestedObject(m_outletVial);
        }
        #region IProgramInstructionWashElectrode members

        public VialType InletVial
        {
            get
            {
                return m_inletVial;
            }
        }

        /// <summary>
        /// The explicit interface members return the same objects as InletVial and OutletVial, only
        /// typed as IVial.
        /// </summary>
        IVial IProgramInstructionWashElectrode.InletVial
        {
            get { return InletVial; }
        }

        public VialType OutletVial
        {
            get
            {
                return m_outletVial;
            }
        }

        IVial IProgramInstructionWashElectrode.OutletVial
        {
            get { return OutletVial; }
        }

        #endregion IProgramInstructionWashElectrode members

       protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.CE.Serializer.ProgramInstructionWashElectrodeType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ProgramInstructionWashElectrodeType srcPIFlush = (ProgramInstructionWashElectrodeType)src;
            // Vials are copied into the existing readonly objects through their own CopyFrom,
            // which runs the VialType copy logic for the vial number.
            this.InletVial.CopyFrom(srcPIFlush.InletVial);
            this.OutletVial.CopyFrom(srcPIFlush.OutletVial);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.CE.Serializer.ProgramInstructionWashElectrodeType srcPIFlush = (Agilent.LCDrivers.CE.Serializer.ProgramInstructionWashElectrodeType)serObj;
            // Each serializer vial is handed to the base helper together with the matching nested
            // object to fill.
            FromSerObject(this.InletVial, srcPIFlush.InletVial);
            FromSerObject(this.OutletVial, srcPIFlush.OutletVial);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.CE.Serializer.ProgramInstructionWashElectrodeType tgtPIWEL = (Agilent.LCDrivers.CE.Serializer.ProgramInstructionWashElectrodeType)serObj;
            // The base copy above runs first, so inherited instruction data is written before the
            // two vials.
            tgtPIWEL.InletVial = ToSerObject<Agilent.LCDrivers.CE.Serializer.VialType>(this.InletVial, true);
            tgtPIWEL.OutletVial = ToSerObject<Agilent.LCDrivers.CE.Serializer.VialType>(this.OutletVial, true);
        }

        protected override string GetParameter()
        {
            // The two vial names go into a list whose array becomes the params argument of
            // string.Format. The resource text therefore sees the inlet name as argument 0 and the
            // outlet name as argument 1.
            List<object> objs = new List<object>
                                                       {
                                                           VialResolver.GetVialName(this.InletVial.Vialnumber), 
                                                           VialResolver.GetVialName(this.OutletVial.Vialnumber)
                                                       };
            return string.Format(CEMethodResources.PI_WashElectrode_Parameter, objs.ToArray());
        }
    }
}
