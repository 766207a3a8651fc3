/*
 * Limits on the cluster's sub-modules: the maximum total number of column compartments, the
 * maximum number limited to a 2-position valve, the compartment types that are supported, and the
 * types limited to a 2-position valve. SubModulesContainerLogic reads these values to decide
 * whether a sub-module may be added. The two string lists are readonly fields registered as nested
 * scalar lists, so copying refills their contents instead of replacing the list objects. The
 * interface exposes both lists only as IEnumerable<string>.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    public sealed class SupportedColumnCompClusterCapabilitiesType:
       DeviceCapabilitiesPart, ISupportedColumnCompClusterCapabilities
    {
        private int m_maxNumberOfColumnCompSupportingOnly2PosValve;
        /// <summary>
        /// Upper bound on the total number of sub-modules. SubModulesContainerLogic also uses it as
        /// the highest module id number it will try.
        /// </summary>
        private int m_maxNumberOfColumnComp;

        /// <summary>
        /// Created once with the instance, so the lists are never null and references handed out
        /// earlier stay valid across copies.
        /// </summary>
        private readonly BindingList<string> m_supportedColumnCompTypes =
            new BindingList<string>();

        private readonly BindingList<string> m_columnCompThatSupportsOnly2PosValve =
            new BindingList<string>();

        public SupportedColumnCompClusterCapabilitiesType(ColumnCompClusterCapabilities capabilities)
            : base(capabilities)
        {
            // Registered so the base object treats both lists as part of this capability part.
            RegisterNestedScalarList(m_supportedColumnCompTypes);
            RegisterNestedScalarList(m_columnCompThatSupportsOnly2PosValve);
        }

        public int MaxNumberOfColumnComp
        {
            get
            {
                return m_maxNumberOfColumnComp;
            }
            set
            {
                if (value != m_maxNumberOfColumnComp)
                {
                    m_maxNumberOfColumnComp = value;
                    OnPropertyChanged("MaxNumberOfColumnComp");
                }
            }
        }

        public int MaxNumberOfColumnCompSupportingOnly2PosValve
        {
            get
            {
                return m_maxNumberOfColumnCompSupportingOnly2PosValve;
            }
            set
            {
                if (value != m_maxNumberOfColumnCompSupportingOnly2PosValve)
                {
                    m_maxNumberOfColumnCompSupportingOnly2PosValve = value;
                    OnPropertyChanged("MaxNumberOfColumnCompSupportingOnly2PosValve");
                }
            }
        }

        public BindingList<string> SupportedColumnCompTypes
        {
            get
            {
                return m_supportedColumnCompTypes;
            }
        }

        /// <summary>
        /// The interface view returns the same BindingList typed as IEnumerable&lt;string&gt;, so
        /// it shows later changes to the list.
        /// </summary>
        IEnumerable<string> ISupportedColumnCompClusterCapabilities.SupportedColumnCompTypes
        {
            get
            {
                return SupportedColumnCompTypes;
            }
        }

        public BindingList<string> ColumnCompThatSupportsOnly2PosValve
        {
            get
            {
                return m_columnCompThatSupportsOnly2PosValve;
            }
        }

        IEnumerable<string> ISupportedColumnCompClusterCapabilities.ColumnCompThatSupportsOnly2PosValve
        {
            get
            {
                return ColumnCompThatSupportsOnly2PosValve;
            }
        }


        /// <summary>
        /// The base copy runs first. Then src is cast to this type, which throws for other types,
        /// and the scalars and both lists are copied from it.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            SupportedColumnCompClusterCapabilitiesType srcCaps
                 = (SupportedColumnCompClusterCapabilitiesType)src;


            // The setters raise change events only for values that differ from the current ones.
            MaxNumberOfColumnComp = srcCaps.MaxNumberOfColumnComp;

            MaxNumberOfColumnCompSupportingOnly2PosValve = srcCaps.MaxNumberOfColumnCompSupportingOnly2PosValve;

            ListHelper.Copy(SupportedColumnCompTypes, srcCaps.SupportedColumnCompTypes);
            ListHelper.Copy(ColumnCompThatSupportsOnly2PosValve, srcCaps.ColumnCompThatSupportsOnly2PosValve);
        }

        /// <summary>
        /// Reads a serializer SupportedClusterCapabilitiesType. Note that its type name differs
        /// from this class's name, unlike the other parts.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            SupportedClusterCapabilitiesType serCaps
                = (SupportedClusterCapabilitiesType)serObj;

            MaxNumberOfColumnComp = serCaps.MaxNumberOfColumnComp;
            MaxNumberOfColumnCompSupportingOnly2PosValve = serCaps.MaxNumberOfColumnCompSupportingOnly2PosValve;

            // ListHelper.Copy refills the existing readonly lists from the serializer lists.
            ListHelper.Copy(SupportedColumnCompTypes, serCaps.SupportedColumnCompTypes);
            ListHelper.Copy(ColumnCompThatSupportsOnly2PosValve, serCaps.ColumnCompThatSupportsOnly2PosValve);
        }
    }
}
