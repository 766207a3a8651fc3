//---------------------------------------------------------------------------------------------
//  File:        PrepPumpClusterMethodResourceMapper.cs
//---------------------------------------------------------------------------------------------
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Resources
{
    /// <summary>
    /// Builds localized name and value strings for method properties: it formats solvent entries
    /// and sub-method rows itself and passes every other value to the base ResourceMapper.
    /// </summary>
    public class PrepPumpClusterMethodResourceMapper : ResourceMapper
    {
        /// <summary>
        /// pump cluster config.
        /// </summary>
        private readonly PrepPumpClusterConfig m_config;

        public PrepPumpClusterMethodResourceMapper(ResourceManager resourceManager, PrepPumpClusterConfig config)
            : base(resourceManager)
        {
            m_config = config;
        }

        public override void GetPropertyStrings(string propertyName, 
            object propertyValue, 
            int rowIndex, 
            string formatString, 
            out string localizedName, 
            out string localizedValue)
        {
            // The type tests run in order, and a value of neither type goes to the base mapper
            // with all arguments unchanged.
            if (propertyValue is SolventElementType)
            {
                localizedName = GetPropertyName("SolventComposition");
                var value = propertyValue as SolventElementType;
                // PrepPumpClusterMethod.IndexToChannel turns the row index into a channel label,
                // which is passed with the percentage and the solvent name as format arguments 0,
                // 1 and 2.
                localizedValue = string.Format(PrepPumpClusterMethodResources.AuditTrail_Solvent_Channels,
                    PrepPumpClusterMethod.IndexToChannel(rowIndex), value.Percentage, value.SolventName);
            }
            else if (propertyValue is PrepPumpClusterSubMethodType)
            {
                // A sub-method row gets a fixed resource label, and its value is only the channel
                // label derived from rowIndex, so none of the sub-method's own settings appear in
                // the text.
                localizedName = PrepPumpClusterMethodResources.String_PumpSubMethods_PumpSubMethods;
                localizedValue = PrepPumpClusterMethod.IndexToChannel(rowIndex);
            }
            else
                base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName,
                    out localizedValue);
        }
    }
}
