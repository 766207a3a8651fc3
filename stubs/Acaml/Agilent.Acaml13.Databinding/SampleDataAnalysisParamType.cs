// Stand-in for the ACAML data binding class SampleDataAnalysisParamType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Enumerations;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class SampleDataAnalysisParamType : AcamlIdentifiedElement<SampleDataAnalysisParamRefType>
    {
        public SampleTypeEnum Type { get; set; }
        public IntegerType CalibrationLevel { get; set; }
        public ResponseFactorUpdateEnum ResponseFactorUpdate { get; set; }
        public RetentionTimeUpdateEnum RetentionTimeUpdate { get; set; }
        public IntegerType UpdateInterval { get; set; }
        public DoubleUnitType SampleAmount { get; set; }
        public AcamlList<StandardCompoundAmountType> InternalStandards { get; } = new AcamlList<StandardCompoundAmountType>();
        public AcamlList<StandardCompoundAmountType> CalibrationStandards { get; } = new AcamlList<StandardCompoundAmountType>();
        public AcamlList<CorrectionFactorType> Multipliers { get; } = new AcamlList<CorrectionFactorType>();
        public AcamlList<CorrectionFactorType> DilutionFactors { get; } = new AcamlList<CorrectionFactorType>();
        public IntegerType OrderNo { get; set; }
        public MethodRefType Method_ID { get; set; }
    }
}
