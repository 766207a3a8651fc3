// Stand-in for the control panel's log: entries go to the trace listeners.
using System.Diagnostics;
using System.Globalization;

namespace Agilent.OpenLab.UI.Infrastructure
{
    public static class Logger
    {
        public static void Error(string message)
        {
            Write("Error", null, message);
        }

        public static void Warning(string message)
        {
            Write("Warning", null, message);
        }

        public static void Verbose(string message)
        {
            Write("Verbose", null, message);
        }

        public static void ErrorAt(string location, string format, params object[] args)
        {
            Write("Error", location, Format(format, args));
        }

        public static void WarningAt(string location, string format, params object[] args)
        {
            Write("Warning", location, Format(format, args));
        }

        public static void VerboseAt(string location, string format, params object[] args)
        {
            Write("Verbose", location, Format(format, args));
        }

        private static string Format(string format, object[] args)
        {
            return args.Length == 0 ? format : string.Format(CultureInfo.InvariantCulture, format, args);
        }

        private static void Write(string level, string location, string message)
        {
            Trace.WriteLine(location == null ? message : location + ": " + message, level);
        }
    }
}
