using Agilent.Shared.CustomEnterpriseLogging;
using System.IO;
using System.Reflection;

namespace Agilent.DriverBase.DriverLibrary
{
    public static class StaticAppLogger
    {
        /// <summary>
        /// The static constructor runs once, on first use of the class, and points the logger at
        /// RCDriver.config beside this assembly.
        /// </summary>
        static StaticAppLogger()
        {
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\";
           
            CustomLogger.ChangeConfigFile(path + "RCDriver.config");
        }
        
        /// <summary>
        /// Calling this merely triggers the static constructor.
        /// </summary>
        public static void Init()
        {
            //no-op, just need to force init, done in the static ctor.   
        }

    }
}
