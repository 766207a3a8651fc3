/*
 * Binds the generic automation engine to configuration data. The config BO held by the engine
 * supplies the default configuration and property names, and the driver-item resource name comes
 * from the current device capabilities' XML resources.
 */
using System;
using Agilent.DriverBase.BaseObjects;
using Agilent.DriverBase.BaseTypes;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.DriverBase.DriverItems
{
    /// <summary>
    /// Automation engine for Configuration type object values. 
    /// Supports all user interface features like reading values, writing values, obtaining limits, defaults, available item descriptors and more.
    /// </summary>
    public class ConfigAutomationEngine<
                                            TConfigBO,
                                            TConfObj,
                                            TItemsBO> :
                    AutomationEngine<   TConfigBO,
                                        TConfObj,
                                        TItemsBO>
                    where TConfigBO : class, IGenericConfigBO
                    where TConfObj : ConfigBaseType
                    where TItemsBO : DriverItemsBaseBO
    {
        public ConfigAutomationEngine(IGenericConfigBO configBO, AutomationEngineMode mode, object category) : base(configBO, mode, category) { }

        protected override string DriverItemsXmlResource
        {
            // The getter is evaluated on every read, so it uses whichever capabilities object is
            // current at that moment.
            get { return ConfigBO.DeviceCapabilitiesBO.Current.XMLResources.ConfigDriverItems; }
        }

        protected override TConfObj GetData(TConfigBO dataBO)
        {
            // The cast throws InvalidCastException if the BO's Config object is not a TConfObj.
            return (TConfObj)dataBO.Config;
        }

        protected override void OnCreateCache()
        {
            base.OnCreateCache();
        }

        protected override TConfObj DataObjectFullDefault
        {
            // The default comes from the engine's own ConfigBO, not from the dataBO passed to
            // GetData.
            get { return (TConfObj)ConfigBO.DefaultConfig; }
        }

        protected override String GetPropertyName(String propertyPath)
        {
            // Name lookup is delegated to the config BO for any property path.
            return ConfigBO.GetPropertyName(propertyPath);
        }

        protected override void ValidateData(TConfObj data)
        {

        }
    }
}
