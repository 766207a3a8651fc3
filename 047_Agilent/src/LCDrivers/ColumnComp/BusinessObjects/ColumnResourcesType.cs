/*
 * Keeps one string of column tag driver items as part of the device capabilities and refreshes it
 * from another instance or from the serializer, raising a change event only when the text differs.
 */
using Agilent.DriverBase.DriverBaseBO;
using Ser = Agilent.LCDrivers.ColumnComp.Serializer;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    #region Column Resources Type [ Devices Capabilities ]
    public sealed class ColumnResourcesType : DeviceCapabilitiesPart
    {
        #region Data Members
        /// <summary>
        /// Null until a copy sets it.
        /// </summary>
        private string m_columnTagsDriverItems;
        #endregion

        public ColumnResourcesType(ColumnCompDeviceCapabilities root)
            : base(root)
        {

        }

        public string ColumnTagsDriverItems
        {
            get { return m_columnTagsDriverItems; }
            // The private setter means the value changes only through the copy overrides below.
            private set
            {
                if (m_columnTagsDriverItems != value)
                {
                    m_columnTagsDriverItems = value;
                    OnPropertyChanged("ColumnTagsDriverItems");
                }
            }
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The source must be a ColumnResourcesType or the cast throws.
            ColumnResourcesType srcColResources = (ColumnResourcesType)src;
            ColumnTagsDriverItems = srcColResources.ColumnTagsDriverItems;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Ser.ColumnResourcesType serColResources = (Ser.ColumnResourcesType)serObj;
            ColumnTagsDriverItems = BusinessObject.FromSerString(serColResources.ColumnTagsDriverItems);
        }
    }

    #endregion
}
