// Stand-in for the RapidControl contract delegate Agilent.RapidControl.SequenceInterfaces.SequenceLockEventHandler (members as the project calls them).
namespace Agilent.RapidControl.SequenceInterfaces
{
    public delegate void SequenceLockEventHandler(int lockedLineNumber);
}
