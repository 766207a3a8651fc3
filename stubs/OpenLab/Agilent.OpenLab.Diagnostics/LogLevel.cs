// Stand-in for the log levels of the OpenLab diagnostics library; a logger writes the entries up to its level.
namespace Agilent.OpenLab.Diagnostics
{
    public enum LogLevel
    {
        Error,
        Info,
        Verbose
    }
}
