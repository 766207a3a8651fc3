namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Flow and solvent channels shared by the pump timetable entries (on for time, on for volume)
    /// and the pump device settings.
    /// </summary>
    public interface ITTPumpFor
    {
        double Flow { get; set; }
        bool FlowSpecified { get; set; }
        string Flow_Unit { get; }
        TTSolventChannelEnum SolventChannelA { get; set; }
        bool SolventChannelASpecified { get; set; }
        TTSolventChannelEnum SolventChannelB { get; set; }
        bool SolventChannelBSpecified { get; set; }
    }
}
