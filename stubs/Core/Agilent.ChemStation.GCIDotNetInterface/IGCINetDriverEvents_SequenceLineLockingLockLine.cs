// Stand-in for the core's driver event delegate IGCINetDriverEvents_SequenceLineLockingLockLine.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_SequenceLineLockingLockLine(int nLine1, int nLine2);
}
