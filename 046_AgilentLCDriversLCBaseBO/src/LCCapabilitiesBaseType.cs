using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Driver capabilities that are provisional for implementing the integration tests and kept separate of the already documented driver capabilities.
    /// </summary>
    public abstract class LCCapabilitiesBaseType : CapabilitiesBaseType, ILCCapabilities
    {
        #region Fields
        /// <summary>
        /// Readonly, so the instance registered in the constructor stays the one in use. Copies go
        /// into its inner list.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<int,int> m_emfEventsField =
            new BindingListWithReadOnlyInterface<int,int>();
        #endregion

        protected LCCapabilitiesBaseType(IBOService service) : base(service)
        {
            // register nested parts (in nested lists) at the root
            RegisterNestedScalarList(m_emfEventsField);
        }

        public System.ComponentModel.BindingList<int> EMFEvents
        {
            // The mutable inner list. The interface view returns the read-only wrapper instead.
            get { return m_emfEventsField.InnerList; }
        }
        IReadOnlyBindingList<int> ILCCapabilities.EMFEvents
        {
            get { return m_emfEventsField; }
        }
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Content is copied into the existing inner list, so the registered list object stays
            // the same.
            ListHelper.Copy(m_emfEventsField.InnerList, ((LCCapabilitiesBaseType)(src)).EMFEvents);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            ListHelper.Copy(m_emfEventsField.InnerList, ((Serializer.LCCapabilitiesBaseType) (serObj)).EMFEvents);
        }

    }
} // eof namespace Agilent.LCDrivers.LCBaseBO
