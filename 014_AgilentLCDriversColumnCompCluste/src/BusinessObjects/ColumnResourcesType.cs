/*
 * Capability part holding a single string, ColumnTagsDriverItems. Because its setter is private,
 * the value can only be filled by copying from another ColumnResourcesType or from the serializer
 * type of the same name.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    public sealed class ColumnResourcesType : DeviceCapabilitiesPart
    {
        public ColumnResourcesType(ColumnCompClusterCapabilities root)
            : base(root)
        {
        }

        private string m_columnTagsDriverItems;

        public string ColumnTagsDriverItems
        {
            get
            {
                return m_columnTagsDriverItems;
            }
            private set
            {
                if (m_columnTagsDriverItems != value)
                {
                    m_columnTagsDriverItems = value;
                    OnPropertyChanged("ColumnTagsDriverItems");
                }
            }
        }

        /// <summary>
        /// The base copy runs first. The cast throws InvalidCastException if src is not a
        /// ColumnResourcesType.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ColumnResourcesType srcCaps
                 = (ColumnResourcesType)src;
            ColumnTagsDriverItems = srcCaps.ColumnTagsDriverItems;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // Fully qualified because this class has the same name as the serializer type.
            Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnResourcesType serCaps
                 = (Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnResourcesType)serObj;
            // The serializer string passes through FromSerString. The property raises
            // ColumnTagsDriverItems only if the result differs from the current value.
            ColumnTagsDriverItems = BusinessObject.FromSerString(serCaps.ColumnTagsDriverItems);
        }
    }
}
