// Stand-in for the event codes common to all LC modules that the drivers name (numbers of this stand-in).
namespace Agilent.LabDeviceToolkit.IO
{
    public enum LC1100Codes
    {
        /// <summary>
        /// A long-running instruction (e.g. a diagnostic test) has finished.
        /// </summary>
        CommandCompletedSucessfully = 2000
    }
}
