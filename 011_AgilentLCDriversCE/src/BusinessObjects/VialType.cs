/*
 * Holds a single vial number as part of a CE method and copies it between business objects and the
 * serializer's VialType. Instruction classes nest it for their inlet and outlet vials and resolve
 * the number to a display name. Until a copy sets it, the number keeps the default of zero.
 */
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.Serializer;
using System.Xml.Serialization;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    public sealed class VialType : Agilent.DriverBase.DriverBaseBO.MethodPart, IVial
    {
        //***************************
        //members
        private int m_vialnumber;


        //***************************
        //constructor
        public VialType(CEMethod root, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type)
            : base(root, type)
        {

        }

        public VialType(CEMethod root, VialType lower, VialType upper, VialType fullDefault, VialType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {

        }

        #region IVial Members

        public int Vialnumber
        {
            get { return m_vialnumber; }
            set
            {
                // The change notification fires only for a different number, so copying an equal
                // value raises nothing.
                if (m_vialnumber != value)
                {
                    m_vialnumber = value;
                    OnPropertyChanged("Vialnumber");
                }
            }
        }

        #endregion IVial Members
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.CE.Serializer.VialType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            VialType srcVialType = (VialType)src;
            this.Vialnumber = srcVialType.Vialnumber;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.CE.Serializer.VialType srcVialType = (Agilent.LCDrivers.CE.Serializer.VialType)serObj;
            // After the base class has copied its own data, the serializer's value passes through
            // the base FromSerInt helper before reaching the setter.
            this.Vialnumber = FromSerInt(srcVialType.Vialnumber);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.CE.Serializer.VialType tgtVialType = (Agilent.LCDrivers.CE.Serializer.VialType)serObj;
            // Written directly with no helper, unlike the read above.
            tgtVialType.Vialnumber = this.Vialnumber;
        }
    }
}
