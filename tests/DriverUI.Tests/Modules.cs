/*
 * Creates business objects of other module drivers for the UI tests: a CE method, a sampler
 * pretreatment object, and detector configuration, method and device-settings objects. Each object
 * comes from casting that module's part service to the needed service interface. Method and
 * settings objects are built from a configuration made for a fixed module type. Only the sampler
 * configuration is given a service provider, which supplies driver storage and wellplate types.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace DriverUI.Tests
{
    /// <summary>
    /// Business objects of the modules whose method parts the shared controls edit (CE programs,
    /// sampler pretreatment, detector analog outputs), created through each part's service as
    /// their drivers do.
    /// </summary>
    internal static class Modules
    {
        public static Agilent.LCDrivers.CE.BusinessObjects.CEMethod CreateCEMethod()
        {
            var service = Agilent.LCDrivers.CE.BusinessObjects.Services.Service;
            // The CE configuration is made with no service provider (null) for module type G7150A.
            var configBO = (IGenericConfigBO)((IConfigBOService)service).Create(null, "G7150A");
            return (Agilent.LCDrivers.CE.BusinessObjects.CEMethod)((IMethodBOService)service).Create(configBO.Config).Method;
        }

        public static IGenericLCPretreatmentBO CreateSamplerPretreatmentBO()
        {
            var service = Agilent.LCDrivers.Sampler.BusinessObjects.Services.Service;
            var configBO = (IGenericConfigBO)((IConfigBOService)service).Create(new SamplerServices(), "G1313A");
            // The pretreatment object is created from the configuration cast to ILCConfiguration;
            // a configuration of another kind would throw here.
            return ((IPretreatmentBOService)service).Create((ILCConfiguration)configBO.Config);
        }

        public static IGenericConfigBO CreateDadConfigBO()
        {
            return ((IConfigBOService)Agilent.LCDrivers.Dad.BusinessObjects.Services.Service).Create(null, "G1315C");
        }

        public static Agilent.LCDrivers.Dad.BusinessObjects.DadMethodBO CreateDadMethodBO(IGenericConfigBO configBO)
        {
            var service = Agilent.LCDrivers.Dad.BusinessObjects.Services.Service;
            return (Agilent.LCDrivers.Dad.BusinessObjects.DadMethodBO)((IMethodBOService)service).Create(configBO.Config);
        }

        public static Agilent.LCDrivers.Dad.BusinessObjects.DadDeviceSettingsBO CreateDadDeviceSettingsBO(IGenericConfigBO configBO)
        {
            var service = Agilent.LCDrivers.Dad.BusinessObjects.Services.Service;
            return (Agilent.LCDrivers.Dad.BusinessObjects.DadDeviceSettingsBO)((IDeviceSettingsBOService)service).Create(configBO);
        }

        /// <summary>Driver storage and the wellplate types the sampler configuration asks for.</summary>
        private sealed class SamplerServices : IServiceProvider
        {
            /// <summary>
            /// One storage shared by every service this provider hands out.
            /// </summary>
            private readonly IDriverStorageService m_storage = new TransientDriverStorageService();

            /// <summary>
            /// Each request for the wellplate service creates a new WellPlateService over the same
            /// storage; any other type yields null.
            /// </summary>
            public object GetService(Type serviceType)
            {
                if (serviceType == typeof(IDriverStorageService))
                    return m_storage;
                if (serviceType == typeof(Agilent.LCDrivers.Sampler.BusinessObjects.IWellPlateService))
                    return new Agilent.LCDrivers.Sampler.BusinessObjects.WellPlateService(m_storage);
                return null;
            }
        }
    }
}
