// Stand-in for the state of one run of a sequence.
namespace Agilent.Analytical.PluginServices.UI.Sequence.Data
{
    public enum SequenceRunState
    {
        RunStateChanged,
        Complete,
        Failed
    }
}
