/*
 * Declares factory delegates for business objects and the service interfaces that create command,
 * config, device-settings and diag business objects. Every service also exposes the shared
 * capabilities. Config objects are created from a service provider, optionally with a type ID, and
 * device-settings and diag objects are built from an existing config object.
 */
using Agilent.DriverBase.DriverLibrary;
using System;

namespace Agilent.DriverBase.DriverBaseBO
{
    public delegate T CreateBODelegateEx<T, TSource>(TSource sourceObject, int destIndex)
        where T : BusinessObject
        where TSource : class;

    public delegate T CreateBODelegate<T>(Type sourceType, int destIndex)
        where T : BusinessObject;

    public delegate Type GetBOTypeDelegate(Type serializerType);

    public interface IBOService
    {
         ICapabilities Capabilities { get; }
    }

    public interface ICommandBOService : IBOService
    {
        IGenericCommandBO Create(IConfiguration config);
    }

    public interface IConfigBOService : IBOService
    {
        IGenericConfigBO Create(IServiceProvider serviceProvider);
        IGenericConfigBO Create(IServiceProvider serviceProvider, string typeID);

        System.Resources.ResourceManager ResourceManager { get; }
    }

    public interface IDeviceSettingsBOService : IBOService
    {
        IGenericDeviceSettingsBO Create(IGenericConfigBO configBO);
    }

    public interface IDiagBOService : IBOService
    {
        IGenericDiagBO Create(IGenericConfigBO configBO);
    }

    
}
