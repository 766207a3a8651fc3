// Stand-in for the core's host of GCI drivers (COM classes in the real core): creates a GCI class by its ProgId or full type name from the program folder's assemblies; at start it runs the instrument's configuration module ([PCS,n] GCIConfiguration=<ProgId>) and creates and initializes a driver for each device it detects; at quit it uninitializes them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.Instrument.Utils.ChemStationIni;

namespace Agilent.ChemStation.hpcoreApiInternal
{
    public static class GciDriverHost
    {
        private static readonly List<IGCINetDriver> drivers = new List<IGCINetDriver>();

        /// <summary>The drivers of the configured devices, in device order.</summary>
        public static IList<IGCINetDriver> Drivers
        {
            get
            {
                lock (drivers)
                {
                    return drivers.ToArray();
                }
            }
        }

        /// <summary>Creates the class registered under that ProgId (or with that full name).</summary>
        public static object Create(string progId)
        {
            var type = FindType(progId);
            if (type == null)
            {
                throw new COMException("Class not registered: " + progId);
            }
            return Activator.CreateInstance(type);
        }

        /// <summary>
        /// Runs the instrument's configuration module; when it detects its devices, creates and
        /// initializes their drivers. Returns the number of drivers started.
        /// </summary>
        public static int Start(int instrumentNumber, bool online)
        {
            var progId = new IniSection(Util.netutil.FileSystem.GetChemIniFile(), "PCS," + instrumentNumber).ReadValue("GCIConfiguration");
            if (string.IsNullOrEmpty(progId))
            {
                return 0;
            }
            var configuration = (IGCINetModuleConfig)Create(progId);
            try
            {
                configuration.Initialize(new CONFIG_PARAMS { nInstrumentID = instrumentNumber, strConnectionInfo = string.Empty },
                    online ? CONFIG_INITIALIZATION_MODE.CONFIG_ONLINE : CONFIG_INITIALIZATION_MODE.CONFIG_OFFLINE);
                string connectionInfo;
                if (!configuration.DetectDevices(out connectionInfo))
                {
                    return 0;
                }
                int count = configuration.GetDeviceCount();
                for (int device = 0; device < count; device++)
                {
                    CONFIG_DEVICEINFO info;
                    configuration.GetDeviceInfo(device, out info);
                    if (string.IsNullOrEmpty(info.strProgID))
                    {
                        continue;
                    }
                    StartDevice(info.strProgID, new DEVICEPARAMS
                    {
                        nDeviceID = device + 1,
                        nGCIInstanceNumber = info.nDriverInstance,
                        nInstrumentID = instrumentNumber,
                        strConnectionInfo = info.strConnectionInfo,
                        strExtendedParam = info.strExtendedParam,
                        strProductID = info.strProductID,
                    }, online);
                }
                return count;
            }
            finally
            {
                configuration.Uninitialize();
                var disposable = configuration as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        /// <summary>Creates the driver of a device by its ProgId and initializes it for analysis; Stop uninitializes it.</summary>
        public static IGCINetDriver StartDevice(string progId, DEVICEPARAMS device, bool online)
        {
            var driver = (IGCINetDriver)Create(progId);
            driver.Initialize(device, online ? INITIALIZATION_MODE.ANALYSIS_ONLINE : INITIALIZATION_MODE.ANALYSIS_OFFLINE);
            lock (drivers)
            {
                drivers.Add(driver);
            }
            return driver;
        }

        /// <summary>Uninitializes and releases the drivers, last first.</summary>
        public static void Stop()
        {
            IGCINetDriver[] started;
            lock (drivers)
            {
                started = drivers.ToArray();
                drivers.Clear();
            }
            foreach (var driver in started.Reverse())
            {
                driver.Uninitialize();
                var disposable = driver as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        private static Type FindType(string progId)
        {
            var type = FindIn(AppDomain.CurrentDomain.GetAssemblies(), progId);
            if (type != null)
            {
                return type;
            }
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            // A ProgId names the class with its namespace, and the assembly is mostly named after a
            // leading part of it: try those files first, then every assembly of the folder.
            var parts = progId.Split('.');
            var candidates = new List<string>();
            for (int length = parts.Length - 1; length > 0; length--)
            {
                candidates.Add(Path.Combine(folder, string.Join(".", parts, 0, length) + ".dll"));
            }
            candidates.AddRange(Directory.GetFiles(folder, "*.dll"));
            foreach (var file in candidates.Distinct(StringComparer.OrdinalIgnoreCase).Where(File.Exists))
            {
                Assembly assembly;
                try
                {
                    assembly = Assembly.LoadFrom(file);
                }
                catch (BadImageFormatException)
                {
                    continue;
                }
                catch (FileLoadException)
                {
                    continue;
                }
                type = FindIn(new[] { assembly }, progId);
                if (type != null)
                {
                    return type;
                }
            }
            return null;
        }

        private static Type FindIn(IEnumerable<Assembly> assemblies, string progId)
        {
            foreach (var assembly in assemblies)
            {
                if (assembly.IsDynamic)
                {
                    continue;
                }
                var type = assembly.GetType(progId, false);
                if (type != null)
                {
                    return type;
                }
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types.Where(t => t != null).ToArray();
                }
                foreach (var candidate in types)
                {
                    var attribute = (ProgIdAttribute)Attribute.GetCustomAttribute(candidate, typeof(ProgIdAttribute));
                    if (attribute != null && string.Equals(attribute.Value, progId, StringComparison.OrdinalIgnoreCase))
                    {
                        return candidate;
                    }
                }
            }
            return null;
        }
    }
}
