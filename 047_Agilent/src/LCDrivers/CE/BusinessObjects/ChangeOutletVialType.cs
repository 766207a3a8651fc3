/*
 * Timetable entry of a CE method that changes the outlet vial. It wraps one nested VialType, and
 * copying and serialization first handle the base entry data and then pass the vial to that nested
 * object. The first constructor builds an entry of a given data type. The second builds one from
 * lower and upper limits plus full default and default data, taking the OutletVial of each.
 * GetParameter builds the entry's parameter text from a resource format and the vial name resolved
 * from the vial number.
 */
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    public sealed class ChangeOutletVialType : TimeTableEntryBaseType, ITTChangeOutletVial
    {
        private readonly VialType m_outletVial;

        public ChangeOutletVialType(CEMethod root, MethodPart.DataType type)
            : base(root, type)
        {
            m_outletVial = new VialType(root, type);
            RegisterNestedObject(m_outletVial);
        }

        public ChangeOutletVialType(CEMethod root,
            ChangeOutletVialType lower, ChangeOutletVialType upper,
            ChangeOutletVialType fullDefault, ChangeOutletVialType defaultData) :
            base(root, lower, upper, fullDefault, defaultData)
        {
            // All four source entries must be non-null, because their OutletVial is read directly;
            // a null one throws NullReferenceException.
            m_outletVial = new VialType(root, lower.OutletVial, upper.OutletVial, fullDefault.OutletVial, defaultData.OutletVial);
            RegisterNestedObject(m_outletVial);
        }


        /// <summary>
        /// Specifies at which vial the device must be positioned.
        /// </summary>
        public VialType OutletVial { get { return m_outletVial; } }

        IVial ITTChangeOutletVial.OutletVial { get { return OutletVial; } }

        #region serializer handling

        protected override object CreateSerializerObject() { return new Serializer.ChangeOutletVialType(); }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            OutletVial.CopyFrom(((ChangeOutletVialType)src).OutletVial);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            FromSerObject(OutletVial, ((Serializer.ChangeOutletVialType)serObj).OutletVial);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangeOutletVialType)serObj).OutletVial = ToSerObject<Serializer.VialType>(OutletVial);
        }
        #endregion

        #region IDataErrorInfo Members
        protected override string GetParameter()
        {
            return string.Format(CEMethodResources.TT_ChangeOutletVialType_Parameter,
                VialResolver.GetVialName(OutletVial.Vialnumber));
        }
        #endregion
    }
}
