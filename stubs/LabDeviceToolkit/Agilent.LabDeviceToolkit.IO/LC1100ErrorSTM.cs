// Stand-in for the error state machine of an LC module.
namespace Agilent.LabDeviceToolkit.IO
{
    public enum LC1100ErrorSTM
    {
        Undefined = 0,
        NoError,
        Error
    }
}
