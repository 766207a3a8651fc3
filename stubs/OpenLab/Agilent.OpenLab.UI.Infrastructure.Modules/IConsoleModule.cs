// Stand-in for the control panel's module contract: initialized when loaded, disposed when the host closes.
using System;
using Microsoft.Practices.Composite.Modularity;

namespace Agilent.OpenLab.UI.Infrastructure.Modules
{
    public interface IConsoleModule : IModule, IDisposable
    {
    }
}
