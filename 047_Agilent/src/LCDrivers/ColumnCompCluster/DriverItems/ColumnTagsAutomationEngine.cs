/*
 * Builds the automation engine for column tag driver items. The constructor passes the base engine
 * the configuration, the current and write-cache data roots, the mode, and a nested XML source.
 * That source reads the item definitions from an XML resource named in the device capabilities.
 * Neither override supplies a property name or value text.
 */
using System.Text;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;

namespace Agilent.LCDrivers.ColumnCompCluster.DriverItems
{
  public sealed class ColumnTagsAutomationEngine
    : DriverItemsAutomationEngine
  {
    #region construction

    public ColumnTagsAutomationEngine(
      IColumnCompClusterConfig config, 
      IColumnTags currentDataRoot, 
      IColumnTags dataRootWriteCache, 
      EngineMode mode)
      : base(new ColumnTagsDriverItemsXmlSource(config), config, currentDataRoot, dataRootWriteCache, mode)
    {
    }

    #endregion construction

    #region interface

    /// <summary>
    /// Sets the out value to null and returns false. GetValueText below does the same, so neither
    /// gives text for any path.
    /// </summary>
    protected override bool GetPropertyName(string propertyPath, out string propertyName)
    {
      propertyName = null;
      return false;
    }

    protected override bool GetValueText(string propertyPath, object value, string formatString, out string valueText)
    {
      valueText = null;
      return false;
    }

    #endregion interface

    #region xml-source

    private class ColumnTagsDriverItemsXmlSource : XmlSource
    {
      private readonly IColumnCompClusterConfig m_config;

      public ColumnTagsDriverItemsXmlSource(IColumnCompClusterConfig config)
      {
        m_config = config;
      }

      /// <summary>
      /// Returns an empty string when the capability has no resource key or the service has no XML
      /// resource manager. Either cast throws InvalidCastException if the config or its Service is
      /// another type.
      /// </summary>
      protected override string GetCurrentXml()
      {
        string resKey = ((ColumnCompClusterConfig)m_config).DeviceCapability.ColumnResources.ColumnTagsDriverItems;
        if (string.IsNullOrEmpty(resKey))
        {
          return string.Empty;
        }

        var xmlResourceManager = ((IGetXmlResourceManagerService)m_config.Service).XmlResourceManager;
        if (xmlResourceManager == null)
        {
          return string.Empty;
        }

        return xmlResourceManager.GetString(resKey);
      }
    }

    #endregion xml-source
  }
}
