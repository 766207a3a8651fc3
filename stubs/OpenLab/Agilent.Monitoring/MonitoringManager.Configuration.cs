// Stand-in for the monitoring framework's manager (continued): monitors and notifiers created from a configuration file, each monitor's notifications handed to its own notifiers, monitors run at their frequency, shutdown notifiers told when monitoring stops.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Agilent.Monitoring.Monitors;

namespace Agilent.Monitoring
{
    public static partial class MonitoringManager
    {
        private static readonly Dictionary<MonitorBase, List<INotifier>> monitorNotifiers = new Dictionary<MonitorBase, List<INotifier>>();
        private static readonly List<INotifier> shutdownNotifiers = new List<INotifier>();
        private static readonly List<Timer> timers = new List<Timer>();

        /// <summary>The monitors that are registered, in registration order.</summary>
        public static IList<MonitorBase> Monitors
        {
            get
            {
                lock (monitorNotifiers)
                {
                    return monitorNotifiers.Keys.ToList();
                }
            }
        }

        /// <summary>The monitor's notifications go to these notifiers (besides the ones registered for all).</summary>
        public static void Register(MonitorBase monitor, params INotifier[] notifiers)
        {
            lock (monitorNotifiers)
            {
                List<INotifier> list;
                if (!monitorNotifiers.TryGetValue(monitor, out list))
                {
                    monitorNotifiers[monitor] = list = new List<INotifier>();
                }
                list.AddRange(notifiers);
            }
        }

        /// <summary>
        /// Reads &lt;Monitoring&gt;&lt;Monitor type="..."&gt;&lt;Notifier type="..."&gt;&lt;Setting name="" value=""/&gt;...
        /// &lt;/Notifier&gt;&lt;/Monitor&gt;&lt;Shutdown&gt;&lt;Notifier .../&gt;&lt;/Shutdown&gt;&lt;/Monitoring&gt;, creates each
        /// monitor and notifier (constructor arguments are taken from the services), initializes each
        /// notifier with its settings, and runs each monitor at its frequency.
        /// </summary>
        public static void Load(IServiceProvider services, string configurationFile)
        {
            var root = XDocument.Load(configurationFile).Root;
            foreach (var monitorElement in root.Elements("Monitor"))
            {
                var monitor = (MonitorBase)Create(services, (string)monitorElement.Attribute("type"));
                Register(monitor, monitorElement.Elements("Notifier").Select(n => CreateNotifier(services, n)).ToArray());
                var frequency = monitor.RunFrequency;
                lock (timers)
                {
                    timers.Add(new Timer(state => Run(monitor), null, frequency, frequency));
                }
            }
            foreach (var notifierElement in root.Elements("Shutdown").Elements("Notifier"))
            {
                var notifier = CreateNotifier(services, notifierElement);
                lock (shutdownNotifiers)
                {
                    shutdownNotifiers.Add(notifier);
                }
            }
        }

        /// <summary>Stops running the monitors and tells the shutdown notifiers, with the message given.</summary>
        public static void Stop(string message)
        {
            lock (timers)
            {
                timers.ForEach(t => t.Dispose());
                timers.Clear();
            }
            INotifier[] current;
            lock (shutdownNotifiers)
            {
                current = shutdownNotifiers.ToArray();
            }
            foreach (var notifier in current)
            {
                notifier.Execute("Shutdown", message);
            }
        }

        internal static void Publish(MonitorBase source, string title, string message)
        {
            if (!Enabled)
            {
                return;
            }

            INotifier[] own = new INotifier[0];
            lock (monitorNotifiers)
            {
                List<INotifier> list;
                if (source != null && monitorNotifiers.TryGetValue(source, out list))
                {
                    own = list.ToArray();
                }
            }
            foreach (var notifier in own)
            {
                notifier.Execute(title, message);
            }
            Publish(title, message);
        }

        private static void Run(MonitorBase monitor)
        {
            try
            {
                monitor.Execute();
            }
            catch (Exception)
            {
                // A failing monitor is tried again at its next run.
            }
        }

        private static INotifier CreateNotifier(IServiceProvider services, XElement element)
        {
            var notifier = (INotifier)Create(services, (string)element.Attribute("type"));
            notifier.Initialize(element.Elements("Setting").ToDictionary(s => (string)s.Attribute("name"), s => (string)s.Attribute("value")));
            return notifier;
        }

        private static object Create(IServiceProvider services, string typeName)
        {
            var type = Type.GetType(typeName, true);
            foreach (var constructor in type.GetConstructors().OrderByDescending(c => c.GetParameters().Length))
            {
                var arguments = constructor.GetParameters()
                    .Select(p => p.ParameterType == typeof(IServiceProvider) ? services : services.GetService(p.ParameterType))
                    .ToArray();
                if (arguments.All(a => a != null))
                {
                    return constructor.Invoke(arguments);
                }
            }
            throw new InvalidOperationException("No constructor of " + type + " can be served.");
        }
    }
}
