using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Serializer = Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Capillary electrophoresis method part type: Change current / voltage table value.
    /// </summary>
    public sealed class ChangeCurrentType:TimeTableEntryBaseType, ITTChangeCurrent
    {
        /// <summary>
        /// Upper limit typed as this class (the method migration reads the limit values from it).
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new ChangeCurrentType UpperLimit { get { return (ChangeCurrentType)base.UpperLimit; } }

        #region Data

        /// <summary>
        /// Registered as a nested object so base copy and limit logic include the current setting.
        /// </summary>
        private readonly CurrentType m_current;

        #endregion

        /// <summary>
        /// Default Constructor
        /// It's also used by the system when loading methods from disk.
        /// This constructor creates the sub-datatype object - it's responsibility to do this.
        /// </summary>
        /// <param name="root">Root business object</param>
        public ChangeCurrentType(CEMethod root, DataType type)
            : base(root, type)
        {
            // Create sub-datatype objects here
            m_current = new CurrentType(root, type);

            // Register sub-datatype objects
            RegisterNestedObject(m_current);
        }

        // Used to create lower, upper, full and default configuration.
        public ChangeCurrentType(CEMethod root, ChangeCurrentType lower, ChangeCurrentType upper, ChangeCurrentType fullDefault, ChangeCurrentType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // Create sub-datatype objects here
            m_current = new CurrentType(root, lower.Current, upper.Current, fullDefault.Current, defaultData.Current);

            // Register sub-datatype objects
            RegisterNestedObject(m_current);
        }

        #region Sub types and Nested Business Objects

        /// <summary>
        /// Current.
        /// </summary>
        public CurrentType Current
        {
            get { return m_current; }
        }

        #endregion

        #region ITTChangeCurrent Members

        /// <summary>
        /// Current. (from ITTChangeCurrent)
        /// </summary>
        ICurrent ITTChangeCurrent.Current
        {
            get { return Current; }
        }

        #endregion

        #region BO overrides

        /// <summary>
        /// Must return the same serializer class that the copy methods cast to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangeCurrentType();
        }

        #region Copy & serialization

        /// <summary>
        /// Shared entry fields come from the base; the cast expects a ChangeCurrentType source.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src); // Time + Notes etc. base
            Current.CopyFrom(((ChangeCurrentType)src).Current);
        }

        /// <summary>
        /// Fills the existing current object in place; the readonly field is never reassigned.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            BusinessObject.FromSerObject(Current, ((Serializer.ChangeCurrentType)serObj).Current);
        }

        /// <summary>
        /// Counterpart of OnCopyFromSerializer; both must cover the same data.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangeCurrentType)serObj).Current = ToSerObject<Serializer.CurrentType>(Current);
        }

        #endregion

        /// <summary>
        /// Value and unit go into the resource format in this order, so the format string's
        /// placeholders must match.
        /// </summary>
        protected override string GetParameter()
        {
            return string.Format(Resources.CEMethodResources.TT_ChangeCurrent_Parameter,
                                 Current.CurrentValue, Current.CurrentValue_Unit);
        }

        #endregion
    }
}
