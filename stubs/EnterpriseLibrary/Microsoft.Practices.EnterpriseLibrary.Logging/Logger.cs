// Stand-in for the static logging facade: its writer comes from the application's own configuration file.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public static class Logger
    {
        private static readonly object s_sync = new object();
        private static LogWriter s_writer;

        /// <summary>Throws when the application's configuration file has no logging section.</summary>
        public static LogWriter Writer
        {
            get
            {
                lock (s_sync)
                {
                    if (s_writer == null)
                    {
                        string appConfig = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
                        s_writer = new LogWriterFactory(new Common.Configuration.FileConfigurationSource(appConfig)).Create();
                    }
                    return s_writer;
                }
            }
        }
    }
}
