/*
 * Returns a LogFile built either in the caller's own application domain or, by creating a helper
 * instance inside another AppDomain and calling it there, in that domain.
 */
using System;
using System.Reflection;

namespace Agilent.ChemStation.RapidControl.Diagnostics
{
    /// <summary>
    /// Creates a log file inside the application domain a driver interface is loaded into.
    /// </summary>
    internal class CreateLogFileHelper : MarshalByRefObject
    {
        public static LogFile CreateLogFile(string fileName, int maxLines, AppDomain appDomain)
        {
            // With no domain given, or with the current one, the LogFile is constructed directly
            // and no cross-domain call is made.
            if (appDomain == null || appDomain == AppDomain.CurrentDomain)
            {
                return new LogFile(fileName, maxLines);
            }
            // Loads this assembly into the target domain from its file location and creates the
            // helper there; because the class derives from MarshalByRefObject, the caller gets a
            // proxy and the Create call below runs inside that domain.
            CreateLogFileHelper helper = (CreateLogFileHelper)appDomain.CreateInstanceFromAndUnwrap(
                Assembly.GetExecutingAssembly().Location, typeof(CreateLogFileHelper).FullName);
            return helper.Create(fileName, maxLines);
        }

        /// <summary>
        /// Builds the LogFile in whichever domain this helper instance lives in.
        /// </summary>
        public LogFile Create(string fileName, int maxLines)
        {
            return new LogFile(fileName, maxLines);
        }
    }
}
