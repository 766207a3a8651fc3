// Stand-in for the core's host of GCI drivers (COM classes in the real core): creates a GCI class by its ProgId or full type name from the program folder's assemblies connects to its events (keeping its actuals and raw data, answering its questions for the instrument's folders and name) and enters the "GCI" module in the module info table; at start it runs the instrument's configuration module ([PCS,n] GCIConfiguration=<ProgId>) and creates and initializes a driver for each device it detects; at quit it uninitializes them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.Instrument.Utils;
using Agilent.ChemStation.Instrument.Utils.ChemStationIni;

namespace Agilent.ChemStation.hpcoreApiInternal
{
    public static class GciDriverHost
    {
        private static readonly List<IGCINetDriver> drivers = new List<IGCINetDriver>();
        private static readonly Dictionary<object, Dictionary<ACTUAL_TYPE, List<object>>> actuals = new Dictionary<object, Dictionary<ACTUAL_TYPE, List<object>>>();

        /// <summary>The actuals of that type the driver sent, oldest first.</summary>
        public static IList<object> GetActuals(IGCINetDriver driver, ACTUAL_TYPE type)
        {
            lock (actuals)
            {
                Dictionary<ACTUAL_TYPE, List<object>> values;
                List<object> history;
                return actuals.TryGetValue(driver, out values) && values.TryGetValue(type, out history) ? history.ToArray() : new object[0];
            }
        }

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
            EnterGciModule();
            var driver = (IGCINetDriver)Create(progId);
            ConnectEvents(driver);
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
            Stop(started.Reverse().ToList(), SynchronizationContext.Current ?? new WindowsFormsSynchronizationContext());
        }

        /// <summary>
        /// A driver's release waits, pumping the thread's messages, until the last driver is
        /// released (the drivers share one event queue): the next drivers are stopped from a
        /// message posted before, or after the release when it did not wait.
        /// </summary>
        private static void Stop(IList<IGCINetDriver> started, SynchronizationContext context)
        {
            if (started.Count == 0)
            {
                return;
            }
            var rest = started.Skip(1).ToList();
            var restStopped = false;
            SendOrPostCallback stopRest = state =>
            {
                if (!restStopped)
                {
                    restStopped = true;
                    Stop(rest, context);
                }
            };
            started[0].Uninitialize();
            if (rest.Count > 0)
            {
                context.Post(stopRest, null);
            }
            var disposable = started[0] as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
            stopRest(null);
        }

        /// <summary>
        /// Connects the core to the driver's events (its COM connection point): every event of an
        /// IGCINetDriverEvents_* delegate type, public or not, reaches OnDriverEvent.
        /// </summary>
        private static void ConnectEvents(object driver)
        {
            foreach (var driverEvent in driver.GetType().GetEvents(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                var handlerType = driverEvent.EventHandlerType;
                if (!handlerType.Name.StartsWith("IGCINetDriverEvents_", StringComparison.Ordinal))
                {
                    continue;
                }
                var invoke = handlerType.GetMethod("Invoke");
                var parameters = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
                // The arguments go to OnDriverEvent as an array; what it puts back in the array
                // for a ref parameter is the core's answer.
                var arguments = Expression.Variable(typeof(object[]), "arguments");
                var body = new List<Expression>
                {
                    Expression.Assign(arguments, Expression.NewArrayInit(typeof(object), parameters.Select(p => (Expression)Expression.Convert(p, typeof(object))))),
                    Expression.Call(typeof(GciDriverHost).GetMethod("OnDriverEvent", BindingFlags.Static | BindingFlags.NonPublic),
                        Expression.Constant(driver), Expression.Constant(driverEvent.Name), arguments),
                };
                for (int i = 0; i < parameters.Length; i++)
                {
                    if (parameters[i].IsByRef)
                    {
                        body.Add(Expression.Assign(parameters[i], Expression.Convert(Expression.ArrayIndex(arguments, Expression.Constant(i)), parameters[i].Type)));
                    }
                }
                body.Add(invoke.ReturnType == typeof(void) ? (Expression)Expression.Empty() : Expression.Default(invoke.ReturnType));
                var handler = Expression.Lambda(handlerType, Expression.Block(new[] { arguments }, body), parameters).Compile();
                driverEvent.GetAddMethod(true).Invoke(driver, new object[] { handler });
            }
        }

        /// <summary>Keeps what the core shows of a driver (its actuals, its raw data) and answers its questions.</summary>
        private static object OnDriverEvent(object driver, string name, object[] arguments)
        {
            if (name == "SendActual" && arguments.Length == 2)
            {
                lock (actuals)
                {
                    Dictionary<ACTUAL_TYPE, List<object>> values;
                    if (!actuals.TryGetValue(driver, out values))
                    {
                        actuals[driver] = values = new Dictionary<ACTUAL_TYPE, List<object>>();
                    }
                    var type = (ACTUAL_TYPE)Convert.ToInt32(arguments[0]);
                    List<object> history;
                    if (!values.TryGetValue(type, out history))
                    {
                        values[type] = history = new List<object>();
                    }
                    history.Add(arguments[1]);
                }
                GciRunControl.OnActual();
            }
            else if (name.StartsWith("Rawdata", StringComparison.Ordinal))
            {
                // The raw data of the devices goes to the run's data file.
                GciRunControl.OnRawdata(driver, name, arguments);
            }
            else if (name == "EnableInjectionSource" && arguments.Length == 2)
            {
                // The core makes the injection source that the driver enables its active one.
                ((IGCINetDriver)driver).SwitchInjectionSource(false, Convert.ToInt32(arguments[0]), Convert.ToBoolean(arguments[1]));
            }
            else if (name == "QueryInformation" && arguments.Length == 2)
            {
                // The core answers the driver's question about its folders and name.
                string variable;
                switch ((QUERY_CODE)Convert.ToInt32(arguments[0]))
                {
                    case QUERY_CODE.QUERY_DATADIR:
                        variable = "_DATAPATH$";
                        break;
                    case QUERY_CODE.QUERY_METHODDIR:
                        variable = "_METHPATH$";
                        break;
                    default:
                        variable = "_INSTNAME$";
                        break;
                }
                object value;
                if (Util.CpProxyLib.CommandProcessor.Main.TryGetVariable(variable, out value))
                {
                    arguments[1] = value;
                }
            }
            return null;
        }

        /// <summary>The core hosts its GCI drivers as one module of the module info table, "GCI"; the drivers enter their modules below it.</summary>
        private static void EnterGciModule()
        {
            int address, platform;
            if (!new ModuleInfoTable().GetModuleParams("GCI", "GCI", "GCI", out address, out platform))
            {
                ModuleInfoTable.Add("GCI", 0, string.Empty, string.Empty, string.Empty, "GCI");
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
