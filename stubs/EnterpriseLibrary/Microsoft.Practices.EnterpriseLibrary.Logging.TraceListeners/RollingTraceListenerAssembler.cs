// Stand-in for the assembler that builds a rolling flat file trace listener from its configuration data.
using System.Diagnostics;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ObjectBuilder;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;
using Microsoft.Practices.ObjectBuilder;

namespace Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners
{
    public class RollingTraceListenerAssembler
    {
        public virtual TraceListener Assemble(IBuilderContext context, TraceListenerData objectConfiguration,
            IConfigurationSource configurationSource, ConfigurationReflectionCache reflectionCache)
        {
            RollingFlatFileTraceListenerData data = (RollingFlatFileTraceListenerData)objectConfiguration;
            return new RollingFlatFileTraceListener(data.FileName, data.Header, data.Footer,
                GetFormatter(context, data.Formatter, configurationSource, reflectionCache),
                data.RollSizeKB, data.TimeStampPattern, data.RollFileExistsBehavior, data.RollInterval);
        }

        protected ILogFormatter GetFormatter(IBuilderContext context, string formatterName,
            IConfigurationSource configurationSource, ConfigurationReflectionCache reflectionCache)
        {
            // The context and reflectionCache are ignored here. The formatter is looked up by name
            // in the loggingConfiguration section instead of being built through the object
            // builder.
            return LogWriterFactory.CreateFormatter(configurationSource, formatterName);
        }
    }
}
