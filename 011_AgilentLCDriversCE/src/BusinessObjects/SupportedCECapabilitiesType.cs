using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Describes the optional supported capabilities of this driver. 
    /// </summary>
    /// <remarks>
    /// Constructors, factory methods and other methods that are not mentioned in the file CustomizationGuide.htm must not be modified.
    /// </remarks>
    /// <example>Constructors.
    ///   <code>
    ///     // Use the following code in the CustomizeModule method in your ModuleCustomization class
    ///     // to register your own business objects that inherit from the base business objects provided
    ///     // by the driver.
    ///     ObjectFactory.Register&lt;SupportedCECapabilitiesType, MySupportedCECapabilitiesType&gt;(new
    ///     CECustomizationFactory());
    ///     
    ///     // Defines a constructor in your own business object based on the base business object:
    ///     class MySupportedCECapabilitiesType : SupportedCECapabilitiesType
    ///     {
    ///         public MySupportedCECapabilitiesType(CEDeviceCapabilities root) : base(root) 
    ///         {
    ///            // Write additional C# code here for initialization if needed.
    ///         }
    ///     }
    ///   </code>
    /// </example>
    /// <example>Methods.
    ///   Use the following code to add your methods:
    ///   <code>
    ///     class MySupportedCECapabilitiesType : SupportedCECapabilitiesType
    ///     {
    ///         // Define your additional methods here.
    ///     }
    ///   </code>
    /// </example>
    public class SupportedCECapabilitiesType : DeviceCapabilitiesPart, ISupportedCECapabilities
    {
        /// <summary>
        /// Declares no capabilities of its own; it only ties the part to the module-level
        /// capabilities root passed in.
        /// </summary>
        public SupportedCECapabilitiesType(CEDeviceCapabilities root): base(root)
        {
        }
    }
}
