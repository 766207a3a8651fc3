// Stand-in for the control panel, the host program of the console modules: it sets up its services on a shared-services connection, finds the modules in the given assemblies and initializes them in the order of their dependencies.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Agilent.OpenLab.SharedServices;
using Agilent.OpenLab.UI.Infrastructure;
using Agilent.OpenLab.UI.Infrastructure.Modules;
using Agilent.OpenLab.UI.Infrastructure.Services;
using Agilent.OpenLab.UI.Instruments;
using Agilent.OpenLab.UI.Services;

namespace Agilent.OpenLab.UI
{
    public class ControlPanel : IDisposable
    {
        /// <summary>The modules the host itself provides.</summary>
        private static readonly string[] HostModules = { "InstrumentsModule" };

        private readonly List<IConsoleModule> modules = new List<IConsoleModule>();

        public ControlPanel(Connection connection, StartupModeEnum startupMode)
        {
            ServiceFactory.Reset();
            ConnectionPool.SetConnection(connection);
            ServiceFactory.Register<ICommandLineService>(new CommandLineService(startupMode));
            ServiceFactory.Register<IInstrumentService>(new InstrumentService());
            ServiceFactory.Register<IExtensionService>(new ExtensionService());
            ServiceFactory.Register<IContextMenuService>(new ContextMenuService());
            ServiceFactory.Register<IRibbonService>(new RibbonService());
        }

        public IList<IConsoleModule> Modules
        {
            get { return modules.AsReadOnly(); }
        }

        /// <summary>Creates and initializes the console modules of the assemblies, each after the modules it depends on.</summary>
        public void LoadModules(params Assembly[] assemblies)
        {
            var pending = assemblies.SelectMany(assembly => assembly.GetTypes())
                .Where(type => typeof(IConsoleModule).IsAssignableFrom(type) && type.IsDefined(typeof(ConsoleModuleAttribute), false))
                .ToList();
            var loaded = new HashSet<string>(HostModules);
            while (pending.Count > 0)
            {
                var next = pending.FirstOrDefault(type => type.GetCustomAttributes(typeof(ConsoleModuleDependencyAttribute), false)
                    .Cast<ConsoleModuleDependencyAttribute>().All(dependency => loaded.Contains(dependency.ModuleName)));
                if (next == null)
                {
                    throw new InvalidOperationException("The modules " + string.Join(", ", pending.Select(type => type.Name)) + " depend on modules that are missing.");
                }
                pending.Remove(next);
                var module = (IConsoleModule)Activator.CreateInstance(next);
                modules.Add(module);
                module.Initialize();
                loaded.Add(((ConsoleModuleAttribute)next.GetCustomAttributes(typeof(ConsoleModuleAttribute), false)[0]).ModuleName);
            }
        }

        public void Dispose()
        {
            for (var i = modules.Count - 1; i >= 0; i--)
            {
                modules[i].Dispose();
            }
            modules.Clear();
        }
    }
}
