// Stand-in for the core's plug-in manager: installs the [Plugin] classes of the assemblies in the Plugins folder of the program (or in a folder it is given).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Agilent.ChemStation.Util.PluginServices;
using Agilent.ChemStation.hpcoreApiInternal;

namespace Agilent.ChemStation.Util.PluginManager
{
    public static class PluginManager
    {
        public const string FolderName = "Plugins";

        private static readonly TraceSource traceSource = new TraceSource("PluginManager");
        private static readonly List<KeyValuePair<PluginAttribute, ICommandPlugin>> plugins = new List<KeyValuePair<PluginAttribute, ICommandPlugin>>();

        public static HpcoreInternal m_coreinternal;

        /// <summary>The installed plug-ins: their description and instance.</summary>
        public static IList<KeyValuePair<PluginAttribute, ICommandPlugin>> Plugins
        {
            get
            {
                lock (plugins)
                {
                    return plugins.ToList().AsReadOnly();
                }
            }
        }

        /// <summary>
        /// Installs every [Plugin] class of the assemblies in the plug-in folder whose static
        /// LoadValidation (where it has one) agrees; false when a plug-in failed to load.
        /// </summary>
        public static bool LoadPlugins(string product)
        {
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FolderName);
            if (!Directory.Exists(folder))
            {
                return true;
            }
            var loaded = true;
            foreach (var file in Directory.GetFiles(folder, "*.dll").OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
            {
                try
                {
                    foreach (var type in Assembly.LoadFrom(file).GetTypes())
                    {
                        Install(type);
                    }
                }
                catch (Exception ex)
                {
                    traceSource.TraceEvent(TraceEventType.Error, 0, "Plug-in {0} failed to load: {1}", file, ex);
                    loaded = false;
                }
            }
            return loaded;
        }

        /// <summary>
        /// Installs each [Plugin] class of the folder's assemblies (those that use the core) that is not
        /// installed yet; gives the number of plug-ins installed by this call.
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
                    traceSource.TraceEvent(TraceEventType.Warning, 0, "{0}: {1}", file, ex.Message);
                    continue;
                }
                foreach (var type in assembly.GetExportedTypes())
                {
                    if (Install(type))
                    {
                        count++;
                    }
                }
            }
            return count;
        }

        /// <summary>Shows the installed plug-ins; with all, also their assemblies.</summary>
        public static void ShowPluginInfo(IWin32Window owner, bool all)
        {
            var text = new StringBuilder();
            foreach (var plugin in Plugins)
            {
                text.AppendFormat("{0} {1}.{2}: {3}", plugin.Key.Name, plugin.Key.MajorVersion, plugin.Key.MinorVersion, plugin.Key.Description);
                if (all)
                {
                    text.Append(" (" + plugin.Value.GetType().Assembly.Location + ")");
                }
                text.AppendLine();
            }
            MessageBox.Show(owner, text.Length > 0 ? text.ToString() : "No plug-ins installed.", "Plug-ins");
        }

        /// <summary>
        /// Creates and installs a [Plugin] class that is not installed yet, unless its static
        /// LoadValidation() answers false.
        /// </summary>
        private static bool Install(Type type)
        {
            var attribute = (PluginAttribute)Attribute.GetCustomAttribute(type, typeof(PluginAttribute));
            if (attribute == null || !typeof(ICommandPlugin).IsAssignableFrom(type) || type.IsAbstract)
            {
                return false;
            }
            lock (plugins)
            {
                if (plugins.Any(p => p.Value.GetType() == type))
                {
                    return false;
                }
            }
            var validation = type.GetMethod("LoadValidation", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null);
            if (validation != null && validation.ReturnType == typeof(bool) && !(bool)validation.Invoke(null, null))
            {
                traceSource.TraceInformation("Plug-in {0} declined to load.", attribute.Name);
                return false;
            }
            var plugin = (ICommandPlugin)Activator.CreateInstance(type);
            plugin.Install();
            lock (plugins)
            {
                plugins.Add(new KeyValuePair<PluginAttribute, ICommandPlugin>(attribute, plugin));
            }
            return true;
        }
    }
}
