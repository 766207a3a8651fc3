// Stand-in for the configuration data of the rolling flat file trace listener.
using System.Diagnostics;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;

namespace Microsoft.Practices.EnterpriseLibrary.Logging.Configuration
{
    [Assembler(typeof(RollingTraceListenerAssembler))]
    public class RollingFlatFileTraceListenerData : TraceListenerData
    {
        public RollingFlatFileTraceListenerData()
        {
        }

        public RollingFlatFileTraceListenerData(string name, string fileName, string header, string footer,
            int rollSizeKB, string timeStampPattern, RollFileExistsBehavior rollFileExistsBehavior, RollInterval rollInterval,
            TraceOptions traceOutputOptions, string formatter)
        {
            Name = name;
            FileName = fileName;
            Header = header;
            Footer = footer;
            RollSizeKB = rollSizeKB;
            TimeStampPattern = timeStampPattern;
            RollFileExistsBehavior = rollFileExistsBehavior;
            RollInterval = rollInterval;
            TraceOutputOptions = traceOutputOptions;
            Formatter = formatter;
            Type = typeof(RollingFlatFileTraceListener);
        }

        [ConfigurationProperty("fileName", DefaultValue = "rolling.log")]
        public string FileName
        {
            get { return (string)this["fileName"]; }
            set { this["fileName"] = value; }
        }

        [ConfigurationProperty("header", DefaultValue = "")]
        public string Header
        {
            get { return (string)this["header"]; }
            set { this["header"] = value; }
        }

        [ConfigurationProperty("footer", DefaultValue = "")]
        public string Footer
        {
            get { return (string)this["footer"]; }
            set { this["footer"] = value; }
        }

        [ConfigurationProperty("rollSizeKB")]
        public int RollSizeKB
        {
            get { return (int)this["rollSizeKB"]; }
            set { this["rollSizeKB"] = value; }
        }

        [ConfigurationProperty("timeStampPattern", DefaultValue = "yyyy-MM-dd")]
        public string TimeStampPattern
        {
            get { return (string)this["timeStampPattern"]; }
            set { this["timeStampPattern"] = value; }
        }

        [ConfigurationProperty("rollFileExistsBehavior", DefaultValue = RollFileExistsBehavior.Overwrite)]
        public RollFileExistsBehavior RollFileExistsBehavior
        {
            get { return (RollFileExistsBehavior)this["rollFileExistsBehavior"]; }
            set { this["rollFileExistsBehavior"] = value; }
        }

        [ConfigurationProperty("rollInterval", DefaultValue = RollInterval.None)]
        public RollInterval RollInterval
        {
            get { return (RollInterval)this["rollInterval"]; }
            set { this["rollInterval"] = value; }
        }
    }
}
