// Stand-in for the ACAML data binding class SampleContextDataAnalysisParamType (serialized with XmlSerializer).
using System.Xml.Serialization;
using Agilent.Acaml13.Databinding.Enumerations;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class SampleContextDataAnalysisParamType : AcamlIdentifiedElement<SampleContextDataAnalysisParamRefType>
    {
        private BracketingModeEnum mBracketingMode;
        public BracketingModeEnum BracketingMode { get { return mBracketingMode; } set { mBracketingMode = value; BracketingModeSpecified = true; } }
        [XmlIgnore]
        public bool BracketingModeSpecified { get; set; }
        public bool IsValidBracketingMode { get { return BracketingModeSpecified; } }
    }
}
