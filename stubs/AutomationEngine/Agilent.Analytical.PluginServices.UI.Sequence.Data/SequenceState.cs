// Stand-in for whether the host runs a sequence.
namespace Agilent.Analytical.PluginServices.UI.Sequence.Data
{
    public enum SequenceState
    {
        Idle,
        Busy
    }
}
