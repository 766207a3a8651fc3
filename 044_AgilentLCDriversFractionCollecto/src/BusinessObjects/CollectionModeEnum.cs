namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public enum CollectionModeEnum
    {
        Discrete_Fractions,
        /// <summary>
        /// The member name is spelled this way; renaming it would change the enum name that callers
        /// and serialized data see.
        /// </summary>
        Continous_Flow
    }
}
