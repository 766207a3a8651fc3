// Stand-in for the sample type column of the sample-set rows.
namespace Agilent.Analytical.AutomationEngine
{
    public class PlatformSequenceSampleTypeField : PlatformSequenceChoiceField
    {
        public PlatformSequenceSampleTypeField(string name, PlatformFieldRole role, SequenceXml.SampleType[] values, string[] titles, int group, bool required, bool readOnly)
            : base(name, role, values, titles, group, required, readOnly)
        {
        }
    }
}
