// Stand-in for the ready state machine of an LC module.
namespace Agilent.LabDeviceToolkit.IO
{
    public enum LC1100ReadySTM
    {
        Undefined = 0,
        Ready,
        NotReady
    }
}
