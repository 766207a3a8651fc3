/*
 * Declares a COM-visible contract made of element-by-element Add calls, five Create calls and
 * Initialize and Save calls. Every Add method returns nothing and takes its values as positional
 * arguments, so swapping two same-typed arguments still compiles. Each Create method returns an
 * int and takes a path string first. The fixed Guid gives COM clients a stable interface identity,
 * and the members form its vtable in declaration order, so reordering, inserting or changing a
 * member breaks clients built against it.
 */
namespace Agilent.AcamlWriter
{
    using System;
    using System.Collections.ObjectModel;
    using System.Runtime.InteropServices;

    [Guid("E77B779E-5DAF-491b-B5B9-B262073F0E1B")]
    [ComVisible(true)]
    public interface IAcamlGenericWriter
    {
        /// <summary>
        /// AddDAMethod below takes this same list. The four adjacent strings, path,
        /// commonConfiguration, configurationFile and configuration, are matched only by position.
        /// The quantitationType parameter is typed QuantitationMethod, whose Percent alias equals
        /// ResponsePercent, 1.
        /// </summary>
        void AddAcqMethod(string name, DateTime lastModified, string path, string commonConfiguration, string configurationFile, string configuration, QuantitationBase quantitationBase, QuantitationMethod quantitationType, string integrator);
        void AddDAMethod(string name, DateTime lastModified, string path, string commonConfiguration, string configurationFile, string configuration, QuantitationBase quantitationBase, QuantitationMethod quantitationType, string integrator);
        /// <summary>
        /// Both binary-data calls take the path before the name, unlike AddInjectionSignal, which
        /// takes signalName first and filePath last.
        /// </summary>
        void AddBinaryDataDirectory(string path, string name);
        void AddBinaryDataItem(string path, string name);
        /// <summary>
        /// Each measured double is followed directly by its unit. The unit is a string for all of
        /// them except voidTime, which takes a TimeUnit such as Minutes, 3. The maximumPH and
        /// numberOfInjection doubles take no unit.
        /// </summary>
        void AddColumn(string mediumName, string batchNumber, string productNumber, string serialNumber, double diameter, string diameterUnit, double length, string lengthUnit, double particleSize, string particleSizeUnit, double voidVolume, string voidVolumeUnit, double voidTime, TimeUnit voidTimeUnit, double maximumTemperature, string temperatureUnit, double maximumPressure, string pressureUnit, double maximumPH, ColumnPosition position, double numberOfInjection, bool isTagged, bool usedForInjection);
        /// <summary>
        /// Hidden from COM, so only .NET callers can reach it. Calibration curves and their points
        /// arrive together in the final collection argument.
        /// </summary>
        [ComVisible(false)]
        void AddCompoundWithPeak(string compoundName, double amount, string amountUnits, double concentration, string concentrationUnits, double amountPerResponse, double expectedRetentionTime, int calibratedCompound, int compoundGroup, string internalStandardName, CompoundType compoundType, QuantitationBase quantitationBase, bool isInternalStandard, double peakSumArea, double peakSumTimeStart, double peakSumTimeEnd, double height, bool isTimeReference, Collection<PeakCalibrationCurve> calibrationCurveAndPoints);
        /// <summary>
        /// Compared with AddCompoundWithPeak, this adds normalizedAmount, responseFactor with its
        /// ResponseFactorCalculationMode, averageResponseFactor and detection and quantitation
        /// limits. It drops concentrationUnits, amountPerResponse, calibratedCompound and the curve
        /// collection.
        /// </summary>
        void AddCompound(string compoundName, double amount, string amountUnits, double concentration, double normalizedAmount, double responseFactor, ResponseFactorCalculationMode responseFactorCalculationMode, double expectedRetentionTime, int compoundGroup, string internalStandardName, CompoundType compoundType, double averageResponseFactor, QuantitationBase quantitationBase, double limitOfDetection, double limitOfQuantitation, bool isInternalStandard, double peakSumArea, double peakSumTimeStart, double peakSumTimeEnd, double height, bool isTimeReference);
        /// <summary>
        /// The peak is named by a peakGuid string, the same kind of key AddPeak takes first. The
        /// six curve parameters and the correlation coefficient are plain positional doubles. Any
        /// CompoundPeakType alias, such as Largest or ByTime, arrives as Main, 4.
        /// </summary>
        void AddCompoundPeakReference(string peakGuid, CompoundPeakType compoundPeakType, CalibrationCurveType calibrationCurveType, CalibrationCurveOrigin calibrationCurveOrigin, double calibrationCurveParameter1, double calibrationCurveParameter2, double calibrationCurveParameter3, double calibrationCurveParameter4, double calibrationCurveParameter5, double calibrationCurveParameter6, double calibrationCurveCorrelationCoefficient, CalibrationCurveWeight calibrationCurveWeight, double responseFactorStandardDeviation, double responseFactorRelativeStandardDeviationPercent, double residual);
        /// <summary>
        /// The group is given by the same int that the compound methods take as compoundGroup.
        /// </summary>
        void AddCompoundGroupReference(int compoundGroup);
        /// <summary>
        /// The simple custom field carries an index and the complex one does not; sample-result
        /// custom fields follow the same split.
        /// </summary>
        void AddCompoundSimpleCustomField(string name, string value, int index);
        void AddCompoundComplexCustomField(string name, string value);
        void AddCalibrationLevel(int level, double amount, double averageResponse, double responseFactor, double residual);
        /// <summary>
        /// Each history entry records one amount and response pair, together with its sample, data
        /// file, processor and processing time.
        /// </summary>
        void AddCalibrationLevelHistory(double amount, double response, string sampleName, string dataFileName, string processedBy, DateTime processedDate);
        /// <summary>
        /// All fractions come in one collection rather than one call per item.
        /// </summary>
        void AddFraction(Collection<AcamlFraction> fractions);
        /// <summary>
        /// The value is passed as a string, with its System.Type given separately.
        /// </summary>
        void AddInjectionDiagnosticData(string name, Type objectType, string value);
        void AddInjectionMeasurementData(DateTime createdTime, string operatorName, double actualInjectionVolume, string acquisitionSoftware);
        /// <summary>
        /// Takes exactly the same parameter list as AddInjectionSignal.
        /// </summary>
        void AddInjectionMeasurementDataSignal(string signalName, double beginTime, double endTime, string signalType, string signalDescription, string fileName, string filePath);
        void AddInjectionResult(DateTime timeCreated, string operatorLastModified, DateTime timeLastModified, bool isAreaCorrectedValid, bool isAreaCorrected);
        void AddInjectionSetup(int injectionNumber);
        /// <summary>
        /// Combines the setup's injectionNumber, the measurement data's operator, volume and
        /// software, and the result's last-modifying operator and time; it has no area-correction
        /// flags.
        /// </summary>
        void AddInjection(int injectionNumber, DateTime timeCreated, DateTime timeModified, string operatorName, double actualInjectionVolume, string acquisitionSoftware, string operatorLastModified);
        void AddInjectionSignalResult();
        void AddInjectionSignal(string signalName, double beginTime, double endTime, string signalType, string signalDescription, string fileName, string filePath);
        void AddInstrument(string name, InstrumentTechnique technique);
        void AddModule(string name, string partNumber, string serialNumber, string firmwareRevision, string moduleType);
        /// <summary>
        /// All values besides the peakGuid key, baselineCode and timeReferenceCompound are
        /// positional doubles. The three signal-to-noise values differ only by their name suffix.
        /// </summary>
        void AddPeak(string peakGuid, double retentionTime, double area, double height, double widthBase, double symmetry, string baselineCode, double startTime, double endTime, double correctedExpectedRetentionTime, double areaPercent, double heightPercent, double signalToNoise, double signalToNoise6Sigma, double signalToNoiseUSP, double capacityFactor, double inflectionTime, double inflectionY, double centroidTime, double relativeRetentionTime, string timeReferenceCompound, double downSlopeSimilarity, double upslopeSimilarity, double expectedMobility, double measuredMobility, double threePointPurity, double purity);
        /// <summary>
        /// All 14 parameters are doubles, so order alone decides which shape value lands where.
        /// </summary>
        void AddPeakShape(double width5Sigma, double width5Percent, double width10Percent, double tangentWidth, double width50Percent, double skew, double excess, double moment0, double moment1, double moment2, double moment3, double moment4, double tailFactor, double asymmetry10Percent);
        /// <summary>
        /// All 23 parameters are doubles, grouped as plate counts, resolutions, selectivity and
        /// similarity, lambdaMax and plates per meter.
        /// </summary>
        void AddPeakPerformance(double theoreticalPlatesEP, double theoreticalPlatesUSP, double theoreticalPlatesEMG, double theoreticalPlatesAOH, double theoreticalPlatesJP, double plate5Sigma, double resolutionEP, double resolutionUSP, double resolutionEMG, double resolutionDAB, double resolutionAOH, double resolutionJP, double resolution5Sigma, double resolutionStatistical, double selectivity, double similarityIndex, double lambdaMax, double platesPerMeterEP, double platesPerMeterUSP, double platesPerMeterEMG, double platesPerMeterAOH, double platesPerMeterJP, double platesStatistical);
        /// <summary>
        /// peakType takes any IntegrationPeakType, including aliases such as TangentSkimmedPeak,
        /// which is 26. The five baseline parameters are plain doubles.
        /// </summary>
        void AddPeakBaselineValues(IntegrationPeakType peakType, double baselineStart, double baselineEnd, double baselineRetentionHeight, double levelStart, double levelEnd, PeakBaselineModel baselineModel, double baselineParameter1, double baselineParameter2, double baselineParameter3, double baselineParameter4, double baselineParameter5);
        void AddSampleCompoundAmount(string name, double amount);
        void AddSampleContextMeasurementData(string operatorCreated, DateTime timeCreated, string operatorLastModified, DateTime timeLastModified);
        void AddSampleContextResult(string operatorName, DateTime timeLastModified, string dataAnalysisSoftware);
        void AddSampleContextSetup(string name, string description, bool isSequence, BracketingMode bracketMode);
        /// <summary>
        /// Merges the setup's four values, the measurement data's creator and modifier with their
        /// times, and the result's dataAnalysisSoftware into one call.
        /// </summary>
        void AddSampleContext(string name, string description, bool isSequence, BracketingMode bracketMode, string operatorCreated, DateTime timeCreated, string operatorLastModified, DateTime timeLastModified, string dataAnalysisSoftware);
        void AddSampleMeasurementData(string operatorCreated, DateTime timeCreated);
        void AddSampleParameterIdentityProject(string project);
        /// <summary>
        /// A subset of AddSampleSetup's values without name, LIMS ids, location, injection details
        /// or internalStandardAmount. Internal standards go through
        /// AddSampleResultInternalStandardValues.
        /// </summary>
        void AddSampleResult(SampleType sampleType, double sampleAmount, double multiplier1, double multiplier2, double multiplier3, double multiplier4, double multiplier5, double dilution1, double dilution2, double dilution3, double dilution4, double dilution5, int sequenceLine, int calibrationLevel, CalibrationUpdateMode updateResponseFactor, CalibrationUpdateMode updateRetentionTime, int recalibrationInterval);
        /// <summary>
        /// Each internal standard is keyed by an int number and carries a name and an amount.
        /// </summary>
        void AddSampleResultInternalStandardValues(int internalStandardNumber, string internalStandardName, double internalStandardAmount);
        void AddSampleResultSimpleCustomField(string name, string value, int index);
        void AddSampleResultComplexCustomField(string name, string value);
        void AddSampleSetup(string name, SampleType sampleType, string limsId1, string limsId2, string limsId3, string barcode, string location, int numberOfInjections, double injectionVolume, string description, double sampleAmount, double internalStandardAmount, double multiplier1, double multiplier2, double multiplier3, double multiplier4, double multiplier5, double dilution1, double dilution2, double dilution3, double dilution4, double dilution5, int sequenceLine, int calibrationLevel, CalibrationUpdateMode updateResponseFactor, CalibrationUpdateMode updateRetentionTime, int recalibrationInterval, InjectorLocation injectorLocation);
        /// <summary>
        /// Takes every AddSampleSetup parameter in the same order, followed by
        /// AddSampleMeasurementData's operatorCreated and timeCreated.
        /// </summary>
        void AddSample(string name, SampleType sampleType, string limsId1, string limsId2, string limsId3, string barcode, string location, int numberOfInjections, double injectionVolume, string description, double sampleAmount, double internalStandardAmount, double multiplier1, double multiplier2, double multiplier3, double multiplier4, double multiplier5, double dilution1, double dilution2, double dilution3, double dilution4, double dilution5, int sequenceLine, int calibrationLevel, CalibrationUpdateMode updateResponseFactor, CalibrationUpdateMode updateRetentionTime, int recalibrationInterval, InjectorLocation injectorLocation, string operatorCreated, DateTime timeCreated);
        /// <summary>
        /// The noise window runs from timeFrom to timeTo, and the call reports three noise measures
        /// plus wander and drift.
        /// </summary>
        void AddSignalNoise(double timeFrom, double timeTo, double noise6SD, double noisePeakToPeak, double noiseAstm, double wander, double drift);
        void AddStudy(string name);
        /// <summary>
        /// CreateSequence selects inputs with a search pattern, while the other Create calls take
        /// explicit folder or file arrays.
        /// </summary>
        int CreateSequence(string path, string searchPattern, string[] sampleContextBinaryFiles);
        int CreateNonResultSetSequence(string path, string[] folders, string logFile);
        /// <summary>
        /// Shares the operator, name, description and software strings with CreateSequenceFromFiles
        /// but has no bracketMode, file lists or linkEqualMethodName flag.
        /// </summary>
        int CreateSequenceFromInjections(string path, string operatorName, string sequenceName,
            string sequenceDescription, string dataAnalysisSoftware, string[] folders);
        int CreateSequenceFromFiles(string path, string operatorName, string sequenceName, string sequenceDescription, string dataAnalysisSoftware, BracketingMode bracketMode, string[] files, string[] sampleContextBinaryFiles, bool linkEqualMethodName);
        int CreateMultipleSequencesAcaml(string path, string[] folders);
        /// <summary>
        /// The version is passed as a string, and the application as an AgilentApplication value.
        /// </summary>
        void Initialize(string version, string userCreated, AgilentApplication application);
        void Save(string destination);
    }
}
