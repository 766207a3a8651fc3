// Stand-in for the ACAML data binding class PeakType (serialized with XmlSerializer).
using System.Xml.Serialization;
using Agilent.Acaml13.Databinding.Enumerations;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class PeakType : AcamlElement
    {
        [XmlAttribute]
        public string Id { get; set; }
        public PeakTypeEnum Type { get; set; }
        public string BaselineCode { get; set; }
        public TimePeriodType RetentionTime { get; set; }
        public TimePeriodType BeginTime { get; set; }
        public TimePeriodType EndTime { get; set; }
        public TimePeriodType CorrExpRetTime { get; set; }
        public TimePeriodType InflectionTime { get; set; }
        public TimePeriodType CentroidTime { get; set; }
        public TimePeriodType RelativeRetentionTime { get; set; }
        public DoubleUnitType Area { get; set; }
        public DoubleUnitType Height { get; set; }
        public DoubleUnitType InflectionY { get; set; }
        public DoubleUnitType Selectivity { get; set; }
        public DoubleUnitType LevelStart { get; set; }
        public DoubleUnitType LevelEnd { get; set; }
        public string ReferencePeakIdentifier { get; set; }
        public PeakTechSpecType TechSpec { get; set; }
        public BaselineModelEnum BaselineModel { get; set; }
        public BaselineParametersType BaselineParameters { get; set; }
        public DoubleType WidthBase { get; set; }
        public DoubleType Symmetry { get; set; }
        public DoubleType AreaPercent { get; set; }
        public DoubleType HeightPercent { get; set; }
        public DoubleType SignalToNoise { get; set; }
        public DoubleType SignalToNoise6Sigma { get; set; }
        public DoubleType SignalToNoiseUSP { get; set; }
        public DoubleType CapacityFactor { get; set; }
        public DoubleType DownSlopeSimilarity { get; set; }
        public DoubleType UpSlopeSimilarity { get; set; }
        public DoubleType ThreePointPurity { get; set; }
        public DoubleType Purity { get; set; }
        public DoubleType Width5Sigma { get; set; }
        public DoubleType Width_5Perc { get; set; }
        public DoubleType Width_10Perc { get; set; }
        public DoubleType WidthTangent { get; set; }
        public DoubleType Width_50Perc { get; set; }
        public DoubleType Skew { get; set; }
        public DoubleType Excess { get; set; }
        public DoubleType StatisticalMoment0 { get; set; }
        public DoubleType StatisticalMoment1 { get; set; }
        public DoubleType StatisticalMoment2 { get; set; }
        public DoubleType StatisticalMoment3 { get; set; }
        public DoubleType StatisticalMoment4 { get; set; }
        public DoubleType TailingFactor { get; set; }
        public DoubleType Asymmetry_10Perc { get; set; }
        public DoubleType TheoreticalPlates_EP { get; set; }
        public DoubleType TheoreticalPlates_USP { get; set; }
        public DoubleType TheoreticalPlates_EMG { get; set; }
        public DoubleType TheoreticalPlates_AOH { get; set; }
        public DoubleType TheoreticalPlates_JP { get; set; }
        public DoubleType Plate5Sigma { get; set; }
        public DoubleType Resolution_EP { get; set; }
        public DoubleType Resolution_USP { get; set; }
        public DoubleType Resolution_EMG { get; set; }
        public DoubleType Resolution_DAB { get; set; }
        public DoubleType Resolution_AOH { get; set; }
        public DoubleType Resolution_JP { get; set; }
        public DoubleType Resolution5Sigma { get; set; }
        public DoubleType ResolutionStatistical { get; set; }
        public DoubleType SimilarityIndex { get; set; }
        public DoubleType LambdaMax { get; set; }
        public DoubleType PlatesPerMeter_EP { get; set; }
        public DoubleType PlatesPerMeter_USP { get; set; }
        public DoubleType PlatesPerMeter_EMG { get; set; }
        public DoubleType PlatesPerMeter_AOH { get; set; }
        public DoubleType PlatesPerMeter_JP { get; set; }
        public DoubleType PlatesStatistical { get; set; }
        public DoubleType BaselineStart { get; set; }
        public DoubleType BaselineEnd { get; set; }
        public DoubleType BaselineRetentionHeight { get; set; }
    }
}
