namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public enum CollectionModeEnum
    {
        Discrete_Fractions,
        /// <summary>
        /// The member name is spelled this way; renaming it would change the enum name that callers
        /// and serialized data see.
        /// </summary>
        Continous_Flow,
        // Names the module access uses for the firmware codes 0 and 1.
        None = Discrete_Fractions, SingleShot = Continous_Flow
    }
}
