// Stand-in for the core's plug-in manager: finds the [Plugin] classes in the assemblies of the plug-in folder, creates them and calls Install.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Agilent.ChemStation.Util.PluginServices
{
    public static class PluginManager
    {
        private static readonly TraceSource trace = new TraceSource("PluginManager");
        private static readonly Dictionary<Type, ICommandPlugin> installed = new Dictionary<Type, ICommandPlugin>();

        /// <summary>The plug-ins installed so far.</summary>
        public static ICollection<ICommandPlugin> Plugins
        {
            get
            {
                lock (installed)
                {
                    return installed.Values.ToArray();
                }
            }
        }

        /// <summary>
        /// Installs each [Plugin] class of the folder's assemblies that is not installed yet. A class with a static
        /// LoadValidation() that answers false is left out. Gives the number of plug-ins installed by this call.
        /// </summary>
        public static int InstallPlugins(string folder)
        {
            var count = 0;
            var ownName = typeof(PluginAttribute).Assembly.GetName().Name;
            foreach (var file in Directory.GetFiles(folder, "*.dll"))
            {
                Assembly assembly;
                try
                {
                    assembly = Assembly.LoadFrom(file);
                    if (!assembly.GetReferencedAssemblies().Any(a => a.Name == ownName))
                    {
                        continue;
                    }
                }
                catch (Exception ex)
                {
                    trace.TraceEvent(TraceEventType.Warning, 0, "{0}: {1}", file, ex.Message);
                    continue;
                }
                foreach (var type in assembly.GetExportedTypes())
                {
                    if (type.IsAbstract || !typeof(ICommandPlugin).IsAssignableFrom(type) || !type.IsDefined(typeof(PluginAttribute), false))
                    {
                        continue;
                    }
                    lock (installed)
                    {
                        if (installed.ContainsKey(type))
                        {
                            continue;
                        }
                    }
                    var validation = type.GetMethod("LoadValidation", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null);
                    if (validation != null && validation.ReturnType == typeof(bool) && !(bool)validation.Invoke(null, null))
                    {
                        trace.TraceEvent(TraceEventType.Information, 0, "{0}: load validation failed", type.FullName);
                        continue;
                    }
                    var plugin = (ICommandPlugin)Activator.CreateInstance(type);
                    plugin.Install();
                    lock (installed)
                    {
                        installed[type] = plugin;
                    }
                    count++;
                }
            }
            return count;
        }

        /// <summary>Removes every installed plug-in.</summary>
        public static void RemovePlugins()
        {
            ICommandPlugin[] plugins;
            lock (installed)
            {
                plugins = installed.Values.ToArray();
                installed.Clear();
            }
            foreach (var plugin in plugins)
            {
                plugin.Remove();
            }
        }
    }
}
