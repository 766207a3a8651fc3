// Stand-in for why a sequence of the host started or ended.
namespace Agilent.Analytical.PluginServices.UI.Sequence.Data
{
    public enum SequenceStateChangeReason
    {
        Started,
        Completed,
        Aborted,
        Error,
        LicenceError
    }
}
