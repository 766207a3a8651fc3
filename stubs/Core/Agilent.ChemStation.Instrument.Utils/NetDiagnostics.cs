// Stand-in for the error numbers of the core's diagnostics that drivers' log entries carry.
namespace Agilent.ChemStation.Instrument.Utils
{
    public static class NetDiagnostics
    {
        public const int APPLICATION_ERROR = 10000;

        public const int APPLICATION_WARNING1 = 10001;

        public const int REMOTE_PROXY_SPECIFIC_ERROR = 10002;
    }
}
