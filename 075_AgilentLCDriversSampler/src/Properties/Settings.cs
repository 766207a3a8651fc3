/*
 * Keeps the pretreatment instruction property names as constants, so a property change handler can
 * compare the reported name against one shared string.
 */
namespace Agilent.LCDrivers.Sampler.Properties
{
    /// <summary>
    /// Names of the pretreatment instruction properties, as their change notifications give them.
    /// </summary>
    internal static class Settings
    {
        internal const string PropertyNameComment = "Comment";
        internal const string PropertyNameContact = "Contact";
        internal const string PropertyNameContactMode = "ContactMode";
        internal const string PropertyNameOutputValue = "OutputValue";
        /// <summary>
        /// The unit, format string and input mask names join OutputValue with an underscore, so
        /// comparisons must use these exact spellings.
        /// </summary>
        internal const string PropertyNameOutputValueUnit = "OutputValue_Unit";
        internal const string PropertyNameOutputValueFormatString = "OutputValue_FormatString";
        internal const string PropertyNameOutputValueInputMask = "OutputValue_InputMask";
        internal const string PropertyNameRepetitions = "Repetitions";
    }
}
