namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// enumBaselineBehaviourModeEnum top level enum type.
    /// </summary>
    public enum BaselineBehaviourModeEnum
    {
        /// <summary>
        /// How the baseline behaves.
        /// </summary>
        Append,
        Free,
        Zero,
        // Names the module access (firmware codes 0, 1, 2 of BBEH and of the timetable) and the
        // method migration use.
        Active = Append, Silent = Free, Depending = Zero,
        CorrectAutomatically = Append, ZeroMean = Free, Fixed = Zero,
        BaselineBehaviourModeAuto = Append, BaselineBehaviourModeOffset = Free, BaselineBehaviourModeZero = Zero,
    }
}
