namespace Agilent.LCDrivers.ColumnComp.DriverItems
{
   using System.Resources;
   using Agilent.DriverBase.DriverBaseBO;
   using Agilent.DriverBase.DriverItems;
   using Agilent.LCDrivers.ColumnComp.BusinessObjects;

   /// <summary>
   /// Definition of the column device specific driver items.
   /// </summary>
   public sealed class ColumnTagsAutomationEngine : AutomationEngine
   {
      /// <summary>
      /// Initializes an instance of <see cref="ColumnTagsAutomationEngine"/>.
      /// </summary>
      /// <param name="config">The device configuration.</param>
      /// <param name="currentDataRoot">The current data root.</param>
      /// <param name="dataRootWriteCache">The new data root.</param>
      /// <param name="mode">Indicates in which mode the driver items will run.</param>
      public ColumnTagsAutomationEngine(ColumnCompConfig config, IColumnTags currentDataRoot, IColumnTags dataRootWriteCache, AutomationEngineMode mode)
         : base(new ColumnTagsDriverItemsXmlSource(config), config, currentDataRoot, dataRootWriteCache, mode)
      {
      }

      /// <see cref="AutomationEngine.GetPropertyName"/>
      protected override bool GetPropertyName(string propertyPath, out string propertyName)
      {
         // Always reports that no property name was resolved here, leaving the base engine to
         // resolve names its own way.
         propertyName = null;
         return false;
      }

      /// <see cref="AutomationEngine.GetValueText"/>
      protected override bool GetValueText(string propertyPath, object value, string formatString, out string valueText)
      {
         // Always reports that no value text was produced, so the base engine formats the value
         // itself.
         valueText = null;
         return false;
      }

      /// <summary>
      /// Xml Source for the column driver items.
      /// </summary>
      private class ColumnTagsDriverItemsXmlSource : AutomationEngine.XmlSource
      {
         /// <summary>
         /// The assigned device configuration.
         /// </summary>
         private ColumnCompConfig m_config;
         /// <summary>
         /// The last read xml.
         /// </summary>
         private string m_lastXml = string.Empty;

         /// <summary>
         /// Initializes an instance of <see cref="ColumnTagsDriverItemsXmlSource"/>.
         /// </summary>
         /// <param name="config">The device configuration.</param>
         public ColumnTagsDriverItemsXmlSource(ColumnCompConfig config)
         {
            // The configuration is read on every GetCurrentXml call, so the resource id reflects
            // the capability at that moment.
            m_config = config;
         }

         /// <see cref="AutomationEngine.XmlSource.GetCurrentXml"/>
         protected override string GetCurrentXml()
         {
            // An empty or missing resource id means this device has no specific driver items.
            var resourceId = m_config.DeviceCapability.ColumnResources.ColumnTagsDriverItems;
            
            if (string.IsNullOrEmpty(resourceId))
            {
               // Fallback to the default driver items.
               return string.Empty;
            }

            // Get the currently used resource manager.
            var resourceManager = ((IGetXmlResourceManagerService)m_config.Service).XmlResourceManager;
            // Without a resource manager there is nothing to read from, so this falls back to the
            // default driver items the same way an empty id does.
            if (resourceManager == null)
            {
               return string.Empty;
            }

            // Returns whatever the resource manager holds for the id; no check is made here on
            // whether the text is well-formed XML.
            return resourceManager.GetString(resourceId);
         }
      }
   }
}
