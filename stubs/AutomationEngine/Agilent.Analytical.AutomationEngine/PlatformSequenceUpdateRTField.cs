// Stand-in for the retention time update column of the sample-set rows.
namespace Agilent.Analytical.AutomationEngine
{
    public class PlatformSequenceUpdateRTField : PlatformSequenceChoiceField
    {
        public PlatformSequenceUpdateRTField(string name, PlatformFieldRole role, SequenceXml.CalibrationUpdateRetentionTime[] values, string[] titles, int group, bool required, bool readOnly)
            : base(name, role, values, titles, group, required, readOnly)
        {
        }
    }
}
