/*
 * Sets up an automation item engine for installed-wellplates data, with its item definitions taken
 * from an XML string resource. The nested source reads a resource key from the configuration's
 * device capabilities and looks the string up in the service's XML resource manager. It returns an
 * empty string when the key is null or empty, or when there is no manager. Both overrides set
 * their out value to null and return false.
 */
using System;
using System.Text;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;

namespace Agilent.LCDrivers.FractionCollector.DriverItems
{
   public sealed class InstalledWellplatesAutomationEngine :
      AutomationItemEngine<IFractionCollectorConfiguration, IInstalledWellplates>
   {
      #region Various helper/base classes
      private class InstalledWellplatesDriverItemsXmlSource :
          AutomationItemEngine<IFractionCollectorConfiguration, IInstalledWellplates>.XmlSource
      {
         readonly IFractionCollectorConfiguration m_config;

         public InstalledWellplatesDriverItemsXmlSource(IFractionCollectorConfiguration config)
         {
            m_config = config;
         }

         protected override string GetCurrentXml()
         {
            // The configuration must be a FractionCollectorConfig, and its Service must implement
            // IGetXmlResourceManagerService; otherwise these casts throw InvalidCastException.
            string key = ((FractionCollectorConfig)m_config).DeviceCapability.InstalledWellplatesResources.InstalledWellplatesDriverItems;
            if (String.IsNullOrEmpty(key))
            {
               return (String.Empty);
            }

            IGetXmlResourceManagerService driverResources = (IGetXmlResourceManagerService)m_config.Service;
            System.Resources.ResourceManager resourceManager = driverResources.XmlResourceManager;
            if (resourceManager == null)
            {
               return (String.Empty);
            }

            return (resourceManager.GetString(key));
         }
      }
      #endregion

      #region Constructor
      /// <summary>
      /// The XML source is built from the same configuration that is passed to the base
      /// constructor.
      /// </summary>
      public InstalledWellplatesAutomationEngine(
              IFractionCollectorConfiguration config,
              IInstalledWellplates currentDataRoot,
              IInstalledWellplates dataRootWriteCache,
              AutomationItemOperatingMode mode)
         : base(new InstalledWellplatesDriverItemsXmlSource(config), config, currentDataRoot, dataRootWriteCache, mode)
      {
      }
      #endregion

      #region AutomationItemEngine overrides
      /// <summary>
      /// Provides no property name: the out value is null and the result is false.
      /// </summary>
      protected override bool GetPropertyName(string propertyPath, out string propertyName)
      {
         propertyName = null;
         return (false);
      }

      protected override bool GetValueText(string propertyPath, object value, string formatString, out string valueText)
      {
         valueText = null;
         return (false);
      }
      #endregion
   }
}
