using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Serializer = Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Capillary electrophoresis method part type: Change inlet vial / voltage table value.
    /// </summary>
    public sealed class ChangeInletVialType : TimeTableEntryBaseType, ITTChangeInletVial
    {
        #region Data

        /// <summary>
        /// Created and registered in each constructor; being readonly, copy and load must update
        /// this instance, never swap it.
        /// </summary>
        private readonly VialType m_inletVial;

        #endregion

        /// <summary>
        /// Default Constructor
        /// It's also used by the system when loading methods from disk.
        /// This constructor creates the sub-datatype object - it's responsibility to do this.
        /// </summary>
        /// <param name="root">Root business object</param>
        public ChangeInletVialType(CEMethod root, DataType type)
            : base(root, type)
        {
            // Create sub-datatype objects here
            m_inletVial = new VialType(root, type);

            // Register sub-datatype objects
            RegisterNestedObject(m_inletVial);
        }

        // Used to create lower, upper, full and default configuration.
        public ChangeInletVialType(CEMethod root, ChangeInletVialType lower, ChangeInletVialType upper, ChangeInletVialType fullDefault, ChangeInletVialType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // Create sub-datatype objects here
            m_inletVial = new VialType(root, lower.InletVial, upper.InletVial, fullDefault.InletVial, defaultData.InletVial);

            // Register sub-datatype objects
            RegisterNestedObject(m_inletVial);
        }

        #region Sub types and Nested Business Objects

        /// <summary>
        /// Inlet vial position.
        /// </summary>
        public VialType InletVial
        {
            get { return m_inletVial; }
        }

        #endregion

        #region ITTChangeInletVial Members

        /// <summary>
        /// Inlet vial. (from ITTChangeInletVial)
        /// </summary>
        IVial ITTChangeInletVial.InletVial
        {
            get { return InletVial; }
        }

        #endregion

        #region BO overrides

        /// <summary>
        /// The serializer class created here must match the cast in OnCopyToSerializer and
        /// OnCopyFromSerializer.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangeInletVialType();
        }

        #region Copy & serialization

        /// <summary>
        /// Base fields are copied before the vial; the cast requires src to be a
        /// ChangeInletVialType.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src); // Time + Notes etc. base
            InletVial.CopyFrom(((ChangeInletVialType)src).InletVial);
        }

        /// <summary>
        /// Reads into the existing registered vial object so the nested registration stays valid
        /// after loading.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            BusinessObject.FromSerObject(InletVial, ((Serializer.ChangeInletVialType)serObj).InletVial);
        }

        /// <summary>
        /// Keep in step with OnCopyFromSerializer so a saved entry reloads with the same inlet
        /// vial.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangeInletVialType)serObj).InletVial = ToSerObject<Serializer.VialType>(InletVial);
        }

        #endregion

        /// <summary>
        /// Vial number is turned into a display name through VialResolver before formatting.
        /// </summary>
        protected override string GetParameter()
        {
            return string.Format(Resources.CEMethodResources.TT_ChangeInletVialType_Parameter,
                                 VialResolver.GetVialName(InletVial.Vialnumber));
        }

        #endregion
    }
}
