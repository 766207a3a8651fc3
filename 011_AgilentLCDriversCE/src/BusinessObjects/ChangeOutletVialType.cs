using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Serializer = Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Capillary electrophoresis method part type: Change outlet vial / voltage table value.
    /// </summary>
    public sealed class ChangeOutletVialType:TimeTableEntryBaseType, ITTChangeOutletVial
    {
        #region Data

        /// <summary>
        /// Set once in each constructor and registered as a nested object, so copy, serialization
        /// and limit handling reach the vial through the base type.
        /// </summary>
        private readonly VialType m_outletVial;

        #endregion

        /// <summary>
        /// Default Constructor
        /// It's also used by the system when loading methods from disk.
        /// This constructor creates the sub-datatype object - it's responsibility to do this.
        /// </summary>
        /// <param name="root">Root business object</param>
        public ChangeOutletVialType(CEMethod root, DataType type)
            : base(root, type)
        {
            // Create sub-datatype objects here
            m_outletVial = new VialType(root, type);

            // Register sub-datatype objects
            RegisterNestedObject(m_outletVial);
        }

        // Used to create lower, upper, full and default configuration.
        public ChangeOutletVialType(CEMethod root, ChangeOutletVialType lower, ChangeOutletVialType upper, ChangeOutletVialType fullDefault, ChangeOutletVialType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // Create sub-datatype objects here
            m_outletVial = new VialType(root, lower.OutletVial, upper.OutletVial, fullDefault.OutletVial, defaultData.OutletVial);

            // Register sub-datatype objects
            RegisterNestedObject(m_outletVial);
        }

        #region Sub types and Nested Business Objects

        /// <summary>
        /// Outlet vial position.
        /// </summary>
        public VialType OutletVial
        {
            get { return m_outletVial; }
        }

        #endregion

        #region ITTChangeOutletVial Members

        /// <summary>
        /// Outlet vial. (from ITTChangeOutletVial)
        /// </summary>
        IVial ITTChangeOutletVial.OutletVial
        {
            get { return OutletVial; }
        }

        #endregion

        #region BO overrides

        /// <summary>
        /// Supplies the empty serializer instance that OnCopyToSerializer fills, so the two must
        /// name the same serializer class.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangeOutletVialType();
        }

        #region Copy & serialization

        /// <summary>
        /// The base call copies the shared entry fields first; the cast assumes the source is the
        /// same entry type and throws otherwise.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src); // Time + Notes etc. base
            OutletVial.CopyFrom(((ChangeOutletVialType)src).OutletVial);
        }

        /// <summary>
        /// Loads shared fields through the base, then fills the existing vial object in place
        /// rather than replacing the registered instance.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            BusinessObject.FromSerObject(OutletVial, ((Serializer.ChangeOutletVialType)serObj).OutletVial);
        }

        /// <summary>
        /// Mirrors OnCopyFromSerializer; a field written here but not read there is lost on reload.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangeOutletVialType)serObj).OutletVial = ToSerObject<Serializer.VialType>(OutletVial);
        }

        #endregion

        /// <summary>
        /// Shows the vial by its resolved name rather than the raw number, so the text follows
        /// whatever VialResolver returns.
        /// </summary>
        protected override string GetParameter()
        {
            return string.Format(Resources.CEMethodResources.TT_ChangeOutletVialType_Parameter,
                                 VialResolver.GetVialName(OutletVial.Vialnumber));
        }

        #endregion
    }
}
