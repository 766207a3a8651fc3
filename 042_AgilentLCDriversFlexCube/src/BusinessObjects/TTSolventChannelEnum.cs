namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Position of a solvent selection valve channel in a pump timetable entry.
    /// </summary>
    public enum TTSolventChannelEnum
    {
        Position1,
        Position2,
        SOLVENT_A = Position1,
        SOLVENT_B = Position2,
    }
}
