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
        // Names the method migration uses for these modes.
        BaselineBehaviourModeZero = Zero, BaselineBehaviourModeOffset = Append, BaselineBehaviourModeAuto = Free
    }
}
