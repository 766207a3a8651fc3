/*
 * Stores one string of column-tag driver items as a part of the device capabilities, filled either
 * from another instance or from the serializer type SER.ColumnResourcesType.
 */
using Agilent.DriverBase.DriverBaseBO;
using SER = Agilent.LCDrivers.ColumnCompCluster.Serializer;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    public sealed class ColumnResourcesType : DeviceCapabilitiesPart
    {
        private string m_columnTagsDriverItems;

        public ColumnResourcesType(ColumnCompClusterCapabilities root) : base(root) { }

        public string ColumnTagsDriverItems
        {
            get { return m_columnTagsDriverItems; }
            // The setter is private, so outside code can only read the value and only this class's
            // copy methods change it; each real change raises ColumnTagsDriverItems.
            private set
            {
                if (m_columnTagsDriverItems != value)
                {
                    m_columnTagsDriverItems = value;
                    OnPropertyChanged("ColumnTagsDriverItems");
                }
            }
        }

        /// <inheritdoc/>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ColumnResourcesType srcType = (ColumnResourcesType)src;

            this.ColumnTagsDriverItems = srcType.ColumnTagsDriverItems;
        }

        /// <inheritdoc/>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The cast requires a SER.ColumnResourcesType and throws for any other serializer
            // object.
            SER.ColumnResourcesType srcType = (SER.ColumnResourcesType)serObj;

            this.ColumnTagsDriverItems = FromSerString(srcType.ColumnTagsDriverItems);
        }
    }
}
