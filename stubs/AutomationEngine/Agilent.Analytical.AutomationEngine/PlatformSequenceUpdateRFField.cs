// Stand-in for the response factor update column of the sample-set rows.
namespace Agilent.Analytical.AutomationEngine
{
    public class PlatformSequenceUpdateRFField : PlatformSequenceChoiceField
    {
        public PlatformSequenceUpdateRFField(string name, PlatformFieldRole role, SequenceXml.CalibrationUpdateResponseFactor[] values, string[] titles, int group, bool required, bool readOnly)
            : base(name, role, values, titles, group, required, readOnly)
        {
        }
    }
}
