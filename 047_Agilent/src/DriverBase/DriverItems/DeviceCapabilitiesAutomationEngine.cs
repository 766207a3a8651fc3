/*
 * Binds the generic automation engine to device capability data. The data is the current object of
 * the BO passed to GetData, and the driver-item resource name comes from the capabilities' XML
 * resources, reached through the engine's config BO.
 */
using System;
using Agilent.DriverBase.BaseObjects;
using Agilent.DriverBase.BaseTypes;

namespace Agilent.DriverBase.DriverItems
{
    /// <summary>
    /// Automation engine for DeviceCapabilities type values. 
    /// Supports all user interface features like reading values, writing values, obtaining limits, defaults, available item descriptors and more.
    /// </summary>
    public class DeviceCapabilitiesAutomationEngine<TCapabilitiesBO, 
                                                    TCapabilityObj,
                                                    TItemsBO> :  
                    AutomationEngine<   TCapabilitiesBO, 
                                        TCapabilityObj,
                                        TItemsBO> 
                    where TCapabilitiesBO : class, IDeviceCapabilitiesBO
                    where TCapabilityObj : DeviceCapabilityBaseType
                    where TItemsBO : DriverItemsBaseBO
    {
        public DeviceCapabilitiesAutomationEngine(IGenericConfigBO configBO, AutomationEngineMode mode, object category) : base(configBO, mode, category) { }

        protected override string DriverItemsXmlResource
        {
            // Selects the capability driver-item entry of the resource set; the getter is
            // evaluated on every read.
            get { return ConfigBO.DeviceCapabilitiesBO.Current.XMLResources.DeviceCapabilityDriverItems; }
        }

        protected override TCapabilityObj GetData(TCapabilitiesBO dataBO)
        {
            // The cast throws InvalidCastException when the current capability object is not a
            // TCapabilityObj.
            return (TCapabilityObj)dataBO.Current;
        }

        protected override void OnCreateCache()
        {
            base.OnCreateCache();
        }

        protected override String GetPropertyName(String propertyPath)
        {
            // Returns the same fixed text for every property path, so capability items get no
            // per-property name from this engine.
            return "<name unavailable>";
        }

        protected override void ValidateData(TCapabilityObj data)
        {
            
        }

    }
}
