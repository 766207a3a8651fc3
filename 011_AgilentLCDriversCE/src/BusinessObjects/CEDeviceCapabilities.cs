using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Describes the capabilities of the overall module. 
    /// </summary>
    /// <remarks>
    /// Constructors, factory methods and other methods that are not mentioned in the file CustomizationGuide.htm must not be modified.
    /// </remarks>
    /// <example>Constructors.
    ///   <code>
    ///     // Use the following code in the CustomizeModule method in your ModuleCustomization class
    ///     // to register your own business objects that inherit from the base business objects provided
    ///     // by the driver.
    ///     ObjectFactory.Register&lt;CEDeviceCapabilities, MyCEDeviceCapabilities&gt;(new
    ///     CECustomizationFactory());
    ///     
    ///     // Defines a constructor in your own business object based on the base business object:
    ///     class MyCEDeviceCapabilities : CEDeviceCapabilities
    ///     {
    ///         public MyCEDeviceCapabilities(IBOService service) : base(service) 
    ///         {
    ///            // Write additional C# code here for initialization if needed.
    ///         }
    ///     }
    ///   </code>
    /// </example>
    /// <example>Methods.
    ///   Use the following code to add your methods:
    ///   <code>
    ///     class MyCEDeviceCapabilities : CEDeviceCapabilities
    ///     {
    ///         // Define your additional methods here.
    ///     }
    ///   </code>
    /// </example>
    public sealed class CEDeviceCapabilities : LCCapabilitiesBaseType
    {
        /// <summary>
        /// Internal so only this assembly creates the module capabilities root.
        /// </summary>
        internal CEDeviceCapabilities(IBOService service) : base(service)
        {
        }

        /// <summary>
        /// Each device capability gets this object as its root, which its constructor then hands to
        /// its nested capabilities.
        /// </summary>
        protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
        {
            return new CEDeviceCapabilityType(this);
        }
    }
}
