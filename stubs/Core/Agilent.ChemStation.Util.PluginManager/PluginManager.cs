// Stand-in for the core's plug-in manager: finds the [Plugin] classes in the assemblies of the plug-in folder (the program's folder), creates them and calls Install.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.PluginServices;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.Util.PluginManager
{
    public static class PluginManager
    {
        private static readonly List<ICommandPlugin> plugins = new List<ICommandPlugin>();

        /// <summary>
        /// Installs each plug-in of the plug-in folder once; false when one of them failed to install
        /// (its error goes to the command processor's output).
        /// </summary>
        public static bool LoadPlugins(string product)
        {
            var ok = true;
            var coreAssembly = typeof(PluginAttribute).Assembly.GetName().Name;
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            foreach (var file in Directory.GetFiles(folder, "*.dll").OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
            {
                Assembly assembly;
                try
                {
                    var name = AssemblyName.GetAssemblyName(file);
                    assembly = Assembly.Load(name);
                }
                catch (BadImageFormatException)
                {
                    continue;
                }
                catch (FileLoadException)
                {
                    continue;
                }
                if (!assembly.GetReferencedAssemblies().Any(r => r.Name == coreAssembly))
                {
                    continue;
                }
                foreach (var type in ExportedTypes(assembly))
                {
                    if (type.IsAbstract || !typeof(ICommandPlugin).IsAssignableFrom(type) || type.GetCustomAttributes(typeof(PluginAttribute), false).Length == 0)
                    {
                        continue;
                    }
                    lock (plugins)
                    {
                        if (plugins.Any(p => p.GetType() == type))
                        {
                            continue;
                        }
                    }
                    try
                    {
                        var plugin = (ICommandPlugin)Activator.CreateInstance(type);
                        plugin.Install();
                        lock (plugins)
                        {
                            plugins.Add(plugin);
                        }
                    }
                    catch (Exception ex)
                    {
                        var error = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                        CommandProcessor.Main.WriteOutput(ECpMsgKind.ECPMSG_ERROR, "Plug-in " + type.FullName + " not installed: " + error.Message);
                        ok = false;
                    }
                }
            }
            return ok;
        }

        private static IEnumerable<Type> ExportedTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetExportedTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                return ex.Types.Where(t => t != null && t.IsPublic);
            }
        }
    }
}
