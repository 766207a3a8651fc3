/*
 * Holds the capability limits for a cluster: the maximum number of column compartments, the
 * maximum number of those that only support two-position valves, the supported types, and the
 * types restricted to two-position valves. The two lists are created once and registered as nested
 * scalar lists. Both copy paths refill them in place with ListHelper.Copy, so list references
 * already handed out stay valid. SubModulesContainerLogic reads these values to decide whether a
 * sub-module may be added.
 */
using System.Collections.Generic;
using System.ComponentModel;

using Agilent.DriverBase.DriverBaseBO;
using SER = Agilent.LCDrivers.ColumnCompCluster.Serializer;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// Business Object for ColumnCompCluster specific capabilities.
    /// </summary>
    public sealed class SupportedColumnCompClusterCapabilitiesType : DeviceCapabilitiesPart, ISupportedColumnCompClusterCapabilities
    {
        private int m_maxNumberOfColumnCompSupportingOnly2PosValve;
        private int m_maxNumberOfColumnComp;

        /// <summary>
        /// Readonly and created inline, so the instance exists before the constructor body
        /// registers it and is never replaced afterwards.
        /// </summary>
        private readonly BindingList<string> m_supportedColumnCompTypes = new BindingList<string>();
        private readonly BindingList<string> m_columnCompThatSupportsOnly2PosValve = new BindingList<string>();

        /// <inheritdoc/>
        public SupportedColumnCompClusterCapabilitiesType(ColumnCompClusterCapabilities capabilities) : base(capabilities)
        {
            // Registration happens in the constructor so both lists are known to the base class
            // from the start.
            RegisterNestedScalarList(m_supportedColumnCompTypes);
            RegisterNestedScalarList(m_columnCompThatSupportsOnly2PosValve);
        }

        /// <inheritdoc/>
        public int MaxNumberOfColumnComp
        {
            set
            {
                // Only a real change raises MaxNumberOfColumnComp, so copying an equal value stays
                // silent.
                if (value != m_maxNumberOfColumnComp)
                {
                    m_maxNumberOfColumnComp = value;
                    OnPropertyChanged("MaxNumberOfColumnComp");
                }
            }
            get { return m_maxNumberOfColumnComp; }
        }

        /// <inheritdoc/>
        public int MaxNumberOfColumnCompSupportingOnly2PosValve
        {
            set
            {
                // Same pattern as MaxNumberOfColumnComp; a value of 0 means no listed
                // two-position-only type can be added.
                if (value != m_maxNumberOfColumnCompSupportingOnly2PosValve)
                {
                    m_maxNumberOfColumnCompSupportingOnly2PosValve = value;
                    OnPropertyChanged("MaxNumberOfColumnCompSupportingOnly2PosValve");
                }
            }
            get { return m_maxNumberOfColumnCompSupportingOnly2PosValve; }
        }

        /// <inheritdoc/>
        public BindingList<string> SupportedColumnCompTypes
        {
            get { return m_supportedColumnCompTypes; }
        }

        /// <summary>
        /// The interface view returns the same BindingList typed as IEnumerable&lt;string&gt;, so
        /// interface callers can enumerate it but, without a cast, cannot add or remove items.
        /// </summary>
        IEnumerable<string> ISupportedColumnCompClusterCapabilities.SupportedColumnCompTypes
        {
            get { return SupportedColumnCompTypes; }
        }

        /// <inheritdoc/>
        public BindingList<string> ColumnCompThatSupportsOnly2PosValve
        {
            get { return m_columnCompThatSupportsOnly2PosValve; }
        }

        IEnumerable<string> ISupportedColumnCompClusterCapabilities.ColumnCompThatSupportsOnly2PosValve
        {
            get { return ColumnCompThatSupportsOnly2PosValve; }
        }

        /// <inheritdoc/>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var srcType = (SupportedColumnCompClusterCapabilitiesType)src;

            // The scalars are copied first and then the lists are replaced through ListHelper.Copy
            // into the existing instances.
            MaxNumberOfColumnComp = srcType.MaxNumberOfColumnComp;
            MaxNumberOfColumnCompSupportingOnly2PosValve = srcType.MaxNumberOfColumnCompSupportingOnly2PosValve;
            ListHelper.Copy(SupportedColumnCompTypes, srcType.SupportedColumnCompTypes);
            ListHelper.Copy(ColumnCompThatSupportsOnly2PosValve, srcType.ColumnCompThatSupportsOnly2PosValve);
        }

        /// <inheritdoc/>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The cast requires SER.SupportedClusterCapabilitiesType and throws for any other
            // serializer object.
            var ser = (SER.SupportedClusterCapabilitiesType)serObj;

            MaxNumberOfColumnComp = ser.MaxNumberOfColumnComp;
            MaxNumberOfColumnCompSupportingOnly2PosValve = ser.MaxNumberOfColumnCompSupportingOnly2PosValve;
            ListHelper.Copy<string>(SupportedColumnCompTypes, ser.SupportedColumnCompTypes);
            ListHelper.Copy<string>(ColumnCompThatSupportsOnly2PosValve, ser.ColumnCompThatSupportsOnly2PosValve);
        }
    }
}
