// Stand-in for the values the automation engine writes into the sample-set XML.
namespace Agilent.Analytical.AutomationEngine
{
    public static class SequenceXml
    {
        public enum SampleType
        {
            Sample,
            CalibrationStandard,
            QualityControl,
            Blank
        }

        public enum CalibrationUpdateRetentionTime
        {
            NoUpdate,
            Average,
            Replace
        }

        public enum CalibrationUpdateResponseFactor
        {
            NoUpdate,
            Average,
            Bracket,
            DeltaPercent,
            Replace
        }
    }
}
