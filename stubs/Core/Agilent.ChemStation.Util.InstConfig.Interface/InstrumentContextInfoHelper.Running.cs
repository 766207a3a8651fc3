// Stand-in for the plain instrument context (continued): whether the instrument runs while it is configured.
namespace Agilent.ChemStation.Util.InstConfig.Interface
{
    public partial class InstrumentContextInfoHelper
    {
        public bool IsRunning { get; set; }
    }
}
