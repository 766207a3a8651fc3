/*
 * Service creating configuration business objects from a service provider, optionally with a type
 * ID, and exposing its resource manager.
 */
using System;
using System.Resources;
using Agilent.DriverBase.BaseObjects;

namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IConfigBOService : IBOService
    {
        IGenericConfigBO Create(IServiceProvider serviceProvider);
        IGenericConfigBO Create(IServiceProvider serviceProvider, string typeID);

        System.Resources.ResourceManager ResourceManager { get;}
    }
}
