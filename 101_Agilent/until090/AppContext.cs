// Holds the place of part 090's AppContext (only the members the main program sets) while part 090 is not in the build; 101_Agilent.csproj compiles it only then, and references part 090 once that exists.
using System.ComponentModel;

namespace Agilent.ChemStation.RapidControl.Common
{
    public class AppContext
    {
        /// <summary>The invoker through which the instrument host reaches the core's thread.</summary>
        public static ISynchronizeInvoke DefaultCoreInvoker { get; set; }

        /// <summary>The invoker through which the instrument host reaches the main window's thread.</summary>
        public static ISynchronizeInvoke DefaultUIInvoker { get; set; }
    }
}
