// Stand-in for the ACAML data binding class SeparationMediumColumnType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class SeparationMediumColumnType : AcamlElement
    {
        public string BatchNo { get; set; }
        public string SerialNo { get; set; }
        public string ProdNo { get; set; }
        public DoubleUnitType Diameter { get; set; }
        public DoubleUnitType Length { get; set; }
        public DoubleUnitType ParticleSize { get; set; }
        public DoubleUnitType MaxTemp { get; set; }
        public DoubleUnitType MaxPressure { get; set; }
        public DoubleType MaxPH { get; set; }
        public TimePeriodType VoidTime { get; set; }
        public DoubleUnitType DeadVolume { get; set; }
    }
}
