// Stand-in for the log writer factory: builds the trace listeners of a "loggingConfiguration" section.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ObjectBuilder;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    /// <summary>
    /// Reads &lt;loggingConfiguration tracingEnabled=".."&gt; with &lt;listeners&gt;&lt;add name type [listenerDataType] .../&gt;
    /// and &lt;formatters&gt;&lt;add name type/&gt;. A listener's data type is listenerDataType, else the one its
    /// ConfigurationElementType attribute names; a data type with an Assembler attribute is built by that assembler,
    /// any other listener by its parameterless constructor.
    /// </summary>
    public class LogWriterFactory
    {
        public const string SectionName = "loggingConfiguration";

        private readonly IConfigurationSource m_source;

        public LogWriterFactory(IConfigurationSource configurationSource)
        {
            m_source = configurationSource;
        }

        public LogWriter Create()
        {
            XmlElement section = m_source.GetSection(SectionName);
            if (section == null)
            {
                throw new System.Configuration.ConfigurationErrorsException("The configuration has no " + SectionName + " section.");
            }

            List<TraceListener> listeners = new List<TraceListener>();
            XmlElement listenersElement = section["listeners"];
            if (listenersElement != null)
            {
                foreach (XmlElement add in listenersElement.GetElementsByTagName("add"))
                {
                    listeners.Add(CreateListener(add));
                }
            }

            string tracingEnabled = section.GetAttribute("tracingEnabled");
            return new LogWriter(listeners, tracingEnabled.Length == 0 || XmlConvert.ToBoolean(tracingEnabled));
        }

        private TraceListener CreateListener(XmlElement add)
        {
            Type listenerType = Type.GetType(add.GetAttribute("type"), true);
            Type dataType;
            if (add.HasAttribute("listenerDataType"))
            {
                dataType = Type.GetType(add.GetAttribute("listenerDataType"), true);
            }
            else
            {
                ConfigurationElementTypeAttribute elementType = (ConfigurationElementTypeAttribute)Attribute.GetCustomAttribute(listenerType, typeof(ConfigurationElementTypeAttribute));
                dataType = elementType != null ? elementType.ConfigurationType : typeof(CustomTraceListenerData);
            }

            TraceListenerData data = (TraceListenerData)Activator.CreateInstance(dataType);
            data.Load(add);

            TraceListener listener;
            AssemblerAttribute assembler = (AssemblerAttribute)Attribute.GetCustomAttribute(dataType, typeof(AssemblerAttribute));
            if (assembler != null)
            {
                // Every assembler type is cast to RollingTraceListenerAssembler here, so an
                // Assembler attribute naming any other class throws InvalidCastException. The
                // library accepts any assembler of trace listeners.
                RollingTraceListenerAssembler builder = (RollingTraceListenerAssembler)Activator.CreateInstance(assembler.AssemblerType);
                listener = builder.Assemble(null, data, m_source, new ConfigurationReflectionCache());
            }
            else
            {
                listener = (TraceListener)Activator.CreateInstance(listenerType);
                CustomTraceListener custom = listener as CustomTraceListener;
                if (custom != null)
                {
                    custom.Formatter = CreateFormatter(m_source, data.Formatter);
                }
            }

            listener.Name = data.Name;
            listener.TraceOutputOptions = data.TraceOutputOptions;
            return listener;
        }

        /// <summary>The formatter of that name in the "formatters" list, or null for an empty name.</summary>
        internal static ILogFormatter CreateFormatter(IConfigurationSource source, string formatterName)
        {
            if (string.IsNullOrEmpty(formatterName))
            {
                return null;
            }

            XmlElement formatters = source.GetSection(SectionName)["formatters"];
            if (formatters != null)
            {
                foreach (XmlElement add in formatters.GetElementsByTagName("add"))
                {
                    if (add.GetAttribute("name") == formatterName)
                    {
                        return (ILogFormatter)Activator.CreateInstance(Type.GetType(add.GetAttribute("type"), true));
                    }
                }
            }
            throw new System.Configuration.ConfigurationErrorsException("Formatter " + formatterName + " is not configured.");
        }
    }
}
