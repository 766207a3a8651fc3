using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Contains device settings that are configured by the user via the Driver user interface.
    /// </summary>
    /// <remarks>
    /// Constructors, factory methods and other methods that are not mentioned in the file CustomizationGuide.htm must not be modified.
    /// </remarks>
    /// <example>Constructors.
    ///   <code>
    ///     // Use the following code in the CustomizeModule method in your ModuleCustomization class
    ///     // to register your own business objects that inherit from the base business objects provided
    ///     // by the driver.
    ///     ObjectFactory.Register&lt;BaseType, MyBaseType&gt;(new CECustomizationFactory());
    ///     ObjectFactory.Register&lt;CEConfigType, MyConfigType&gt;(new CECustomizationFactory());
    ///     ObjectFactory.Register&lt;CEDeviceCapabilityType, MyDeviceCapabilityType&gt;(new CECustomizationFactory());
    ///     ObjectFactory.Register&lt;CEDeviceSettingsType, MyDeviceSettingsType&gt;(new CECustomizationFactory());
    ///     ObjectFactory.Register&lt;FunctionBlockType, MyFunctionBlockType&gt;(new CECustomizationFactory());
    ///     
    ///     // Defines a constructor in your own business object based on the base business object:
    ///     class MyDeviceSettingsType : CEDeviceSettingsType
    ///     {
    ///         public MyDeviceSettingsType(CEConfigType configuration) : base(configuration) 
    ///         {
    ///            // Write additional C# code here for initialization if needed.
    ///         }
    ///     }
    ///   </code>
    /// </example>
    /// <example>Methods.
    ///   Use the following code to add your methods:
    ///   <code>
    ///     class MyDeviceSettingsType : CEDeviceSettingsType
    ///     {
    ///         // Define your additional methods here.
    ///     }
    ///   </code>
    /// </example>
    public class CEDeviceSettings : LCDeviceSettingsType, ICEDeviceSettings
    {
        /// <summary>
        /// Adds no settings beyond the base type; the configuration must be a CEConfig.
        /// </summary>
        public CEDeviceSettings(CEConfig configuration) : base(configuration)
        {
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.CEDeviceSettings();
        }

        /// <summary>
        /// The cast checks that the source is a CEDeviceSettings, so another settings type throws
        /// here even though nothing beyond the base is copied.
        /// </summary>
        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var ceSrc = (CEDeviceSettings)src;
        }

        /// <summary>
        /// Only the base data is read; the cast still requires a CEDeviceSettings serializer
        /// object.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.CEDeviceSettings)serObj;
        }

        /// <summary>
        /// Only base values are written; the object must be the type made by
        /// CreateSerializerObject.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var ser = (Serializer.CEDeviceSettings)serObj;
        }
    }
}
