// Stand-in for the run state machine of an LC module: idle, run (until stop time), post run.
namespace Agilent.LabDeviceToolkit.IO
{
    public enum LC1100RunSTM
    {
        Undefined = 0,
        Idle,
        Run,
        Postrun,
        Preparerun,
        // Names the module access parts use for the same states.
        NotReady = Idle,
        Notrun = Idle,
        Reserved = Run,
        Test = Postrun,
        PostTime = Postrun
    }
}
