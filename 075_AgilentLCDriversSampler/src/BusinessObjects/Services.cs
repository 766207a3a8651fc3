/*
 * Provides one shared sampler service object that acts as the factory for every sampler business
 * object. The private MyService class implements each factory interface explicitly, so its members
 * can only be reached through those interfaces. Each Create returns the sampler-specific type and
 * casts the generic argument to the sampler type, which throws InvalidCastException if the
 * argument is of another type. The same instance is passed to every SamplerConfigBO and also owns
 * the device-capabilities object.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.LCDrivers.Sampler.Serializer;
using GeneratedSerializers;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Sampler Services
    /// </summary>
    public static class Services
    {
        /// <summary>
        /// Contains the BO Service interface object
        /// </summary>
        static public IBOService Service
        {
            get
            {
                return m_service;
            }
        }
        
        /// <summary>
        /// Created once, when the Services type is initialized. The Service property always returns
        /// this same instance.
        /// </summary>
        static readonly private IBOService m_service = new MyService();

        class MyService : IConfigBOService, IStatusBOService, IMethodBOService, ICommandBOService, IDeviceSettingsBOService, IDiagBOService, IPretreatmentBOService, IGetXmlResourceManagerService, IBOService
        {
            readonly private SamplerDeviceCapabilitiesBO m_capabilitiesBO;

            public MyService()
            {
                // The capabilities object receives this service, so it is created inside the
                // service's own constructor.
                m_capabilitiesBO = new SamplerDeviceCapabilitiesBO(this);
            }
         
            /// <summary>
            /// The value comes from the capabilities object built in the constructor on each read.
            /// </summary>
            ICapabilities IBOService.Capabilities
            {
                get 
                {
                    return m_capabilitiesBO.DeviceCapabilities;
                }
            }

            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider, string moduleType)
            {
                return new SamplerConfigBO(serviceprovider, moduleType);
            }

            // For compatibility reason, any reference that does not specify the module type
            // will get the default module type
            IGenericConfigBO IConfigBOService.Create(IServiceProvider serviceprovider)
            {
                return new SamplerConfigBO(serviceprovider);
            }

            System.Resources.ResourceManager IConfigBOService.ResourceManager
            {
                get 
                {
                    return SamplerConfigResources.ResourceManager;
                }
            }

            /// <summary>
            /// The status, device-settings and diagnostics factories expect a SamplerConfigBO. The
            /// method, command and pretreatment factories expect the SamplerConfig data object
            /// instead.
            /// </summary>
            IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO)
            {
                return new SamplerStatusBO((SamplerConfigBO)configBO);
            }

            IGenericMethodBO IMethodBOService.Create(IConfiguration config)
            {
                return new SamplerMethodBO((SamplerConfig)config);
            }


            /// <summary>
            /// The method area pairs this resolution engine with SamplerMethodResources, and the
            /// pretreatment area below pairs its own engine with SamplerPretreatmentResources.
            /// </summary>
            Agilent.DriverBase.DriverLibrary.ISchemaResolutionEngine IMethodBOService.CreateSchemaResolutionEngine()
            {
                return new SamplerMethodResolutionEngine();
            }

            System.Resources.ResourceManager IMethodBOService.ResourceManager
            {
                get
                {
                    return SamplerMethodResources.ResourceManager;
                }
            }

            IGenericCommandBO ICommandBOService.Create(IConfiguration config)
            {
                return new SamplerCommandBO((SamplerConfig)config);
            }

            IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO)
            {
                return new SamplerDeviceSettingsBO((SamplerConfigBO)configBO);
            }

            IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO)
            {

                return new SamplerDiagBO((SamplerConfigBO)configBO);
            }

            IGenericLCPretreatmentBO IPretreatmentBOService.Create(ILCConfiguration config)
            {
                return new SamplerPretreatmentBO((SamplerConfig)config);
            }

            Agilent.DriverBase.DriverLibrary.ISchemaResolutionEngine IPretreatmentBOService.CreateSchemaResolutionEngine()
            {
                return new SamplerPretreatmentResolutionEngine();
            }
            
            System.Resources.ResourceManager IPretreatmentBOService.ResourceManager
            {
                get
                {
                    return SamplerPretreatmentResources.ResourceManager;
                }
            }

            /// <summary>
            /// This returns the same XmlResources manager that SamplerConfigBO and SamplerDiagBO
            /// return from GetXmlResourceManager.
            /// </summary>
            System.Resources.ResourceManager IGetXmlResourceManagerService.XmlResourceManager
            {
                get
                {
                    return XmlResources.ResourceManager;
                }
            }
        }
    }
}
