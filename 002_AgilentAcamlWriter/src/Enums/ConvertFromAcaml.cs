/*
 * Maps ACAML enums back to the writer's enums, reversing ConvertToAcaml for the bracketing mode
 * and the calibration update modes.
 */
namespace Agilent.AcamlWriter.Enums
{
    using Agilent.Acaml13.Databinding.Enumerations;

    /// <summary>
    /// Converts ACAML enums back into the enums of the writer.
    /// </summary>
    internal static class ConvertFromAcaml
    {
        public static BracketingMode CalibrationBracketingMode(BracketingModeEnum mode)
        {
            // Any mode other than Standard, including Off, becomes None.
            return mode == BracketingModeEnum.Standard ? BracketingMode.Standard : BracketingMode.None;
        }

        public static CalibrationUpdateMode CalibrationUpdateResponseFactor(ResponseFactorUpdateEnum update)
        {
            return CalibrationUpdate(update.ToString());
        }

        public static CalibrationUpdateMode CalibrationUpdateRetentionTime(RetentionTimeUpdateEnum update)
        {
            return CalibrationUpdate(update.ToString());
        }

        private static CalibrationUpdateMode CalibrationUpdate(string update)
        {
            // Matches the names that ConvertToAcaml.CalibrationUpdate produces, ordinally. Any
            // other member name, such as Undefined, gives CalibrationUpdateMode.Undefined.
            switch (update)
            {
                case "NoUpdate":
                    return CalibrationUpdateMode.No;
                case "Average":
                    return CalibrationUpdateMode.Average;
                case "Replace":
                    return CalibrationUpdateMode.Replace;
                case "Bracketing":
                    return CalibrationUpdateMode.Bracket;
                case "DeltaPercent":
                    return CalibrationUpdateMode.DeltaPercent;
                default:
                    return CalibrationUpdateMode.Undefined;
            }
        }
    }
}
