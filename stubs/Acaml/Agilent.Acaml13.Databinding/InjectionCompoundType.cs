// Stand-in for the ACAML data binding class InjectionCompoundType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Enumerations;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class InjectionCompoundType : AcamlIdentifiedElement<InjectionCompoundRefType>
    {
        public InjectionCompoundLinkType IdentifiedCompound { get; set; }
        public CompoundTypeEnum Type { get; set; }
        public InjectionCompoundIdentificationType Identification { get; set; }
        public DoubleUnitType Amount { get; set; }
        public DoubleUnitType Concentration { get; set; }
        public DoubleType NormAmount { get; set; }
        public DoubleType ResponseFactor { get; set; }
        public ResponseFactorCalcModeEnum ResponseFactorCalcMode { get; set; }
        public DoubleType AverageResponseFactor { get; set; }
        public DoubleType LOD { get; set; }
        public DoubleType LOQ { get; set; }
        public TimePeriodType ExpectedRetTime { get; set; }
        public QuantitationTypeEnum QuantitationType { get; set; }
        public bool IsInternalStandard { get; set; }
        public bool IsTimeRef { get; set; }
        public DoubleUnitType Area { get; set; }
        public DoubleUnitType Height { get; set; }
        public TimePeriodType BeginTime { get; set; }
        public TimePeriodType EndTime { get; set; }
        public AcamlList<StandardCompoundIdentifierType> UsedInternalStandards { get; } = new AcamlList<StandardCompoundIdentifierType>();
        public SimpleCustomFieldsType SimpleCustomFields { get; set; }
        public ComplexCustomFieldsType ComplexCustomFields { get; set; }
    }
}
