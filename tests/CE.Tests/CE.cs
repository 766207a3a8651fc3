using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Xunit;

// The driver base keeps its XML settings per business object type in one shared dictionary, which
// the program fills from one thread; the tests do the same.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CE.Tests
{
    /// <summary>
    /// The CE business objects as the CE driver creates them: through the services of the part's
    /// Services.Service factory.
    /// </summary>
    internal static class CE
    {
        public const string ModuleType = "G7150A";

        public static CEConfigBO CreateConfigBO()
        {
            return (CEConfigBO)((IConfigBOService)Services.Service).Create(null, ModuleType);
        }

        public static CEMethodBO CreateMethodBO(CEConfigBO configBO)
        {
            return (CEMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }

        public static CEStatusBO CreateStatusBO(CEConfigBO configBO)
        {
            return (CEStatusBO)((IStatusBOService)Services.Service).Create(configBO);
        }

        public static CECommandBO CreateCommandBO(CEConfigBO configBO)
        {
            return (CECommandBO)((ICommandBOService)Services.Service).Create(configBO.Config);
        }
    }
}
