namespace Agilent.AcamlWriter
{
  using System;
  using System.IO;
  using System.Linq;
  using Agilent.Acaml13.Databinding;
  using Agilent.Acaml13.Databinding.Enumerations;
  using Agilent.Acaml13.Utilities;
  using LiquidTechnologies.Runtime.Net35;

  /// <summary>
  /// com accessible writing of ACAML files
  /// </summary>
  public partial class AcamlGenericWriter : IAcamlGenericWriter
  {
    #region Acaml File Writing

    #region Injection

    /// <summary>
    /// add signal information into the acaml file
    /// </summary>
    /// <param name="signalName">
    /// name of the signal i.e. A:, PDA, UV Visible
    /// </param>
    /// <param name="beginTime">
    /// start time of chromatogram in minutes
    /// </param>
    /// <param name="endTime">
    /// end time of the chromatogram in minutes
    /// </param>
    /// <param name="signalType">signal type i.e. ADC, UV</param>
    /// <param name="signalDescription">
    /// detailed description of the signal
    /// </param>
    /// <param name="fileName">
    /// name of the ADCH.cdf file containing the cdf
    /// </param>
    /// <param name="filePath">path to the file</param>
    public void AddInjectionMeasurementDataSignal(string signalName, double beginTime, double endTime, string signalType, string signalDescription, string fileName, string filePath)
      {
      // A fresh identifier is generated on every call, so adding the same signal twice yields two
      // separate signals. The signal is also kept as the current one, which
      // AddInjectionSignalResult links to.
      this.mSignal = new SignalType(Guid.NewGuid().ToString(), 0, signalName);
      this.mSignal.BeginTime = ConvertToAcaml.TimePeriod(beginTime);
      this.mSignal.EndTime = ConvertToAcaml.TimePeriod(endTime);
      this.mSignal.Type = signalType;
      this.mSignal.Description = signalDescription;
      // The binary data element is created only when a file name is given. With an empty name,
      // filePath is ignored entirely.
      if (!String.IsNullOrEmpty(fileName))
        {
        BinaryDataItemType fileItem = new BinaryDataItemType();
        fileItem.Name = fileName;
        BinaryDataStorageType storage = new BinaryDataStorageType();
        DataFileRefType file = new DataFileRefType();
        file.Path = filePath;
        storage.DataFileReference = file;
        fileItem.Data = storage;
        // Creates the container on first use so that any items already on the signal are kept.
        if (null == this.mSignal.BinaryData)
          {
          this.mSignal.BinaryData = new BinaryDataType();
          }

        this.mSignal.BinaryData.DataItems.Add(fileItem);
        }

      // The signal goes into the current injection's measurement data, so an injection must have
      // been set up first.
      this.mInjectionMeasData.Signals.Add(this.mSignal);
      }

    /// <summary>
    /// add signal results
    /// </summary>
    public void AddInjectionSignalResult()
      {
      // Links to the signal from the most recent AddInjectionMeasurementDataSignal call, so call
      // this right after it. AddSignalNoise and AddPeak later write into this result.
      this.mInjectionSignalResult = new InjectionSignalResultType();
      this.mInjectionSignalResult.Id = Guid.NewGuid().ToString();
      this.mInjectionResult.SignalResults.Add(this.mInjectionSignalResult);
      this.mInjectionSignalResult.Signal_ID = this.mSignal.CreateRef();
      }

    /// <summary>
    /// Add noise calculations
    /// </summary>
    /// <param name="timeFrom">
    /// time from in minutes
    /// </param>
    /// <param name="timeTo">
    /// time to in minutes
    /// </param> 
    /// <param name="noise6SD">
    /// noise 6 SD
    /// range: 0-infinity
    /// </param>
    /// <param name="noisePeakToPeak">
    /// peak to peak noise value 
    /// range: 0 - infinity
    /// </param>
    /// <param name="noiseAstm">
    /// noise ASTM value
    /// range: 0 - infinity
    /// </param>
    /// <param name="wander">
    /// wander value 
    /// range: 0 - infinity
    /// </param>
    /// <param name="drift">
    /// drift value
    /// </param>
    public void AddSignalNoise(
      double timeFrom,
      double timeTo,
      double noise6SD,
      double noisePeakToPeak,
      double noiseAstm,
      double wander,
      double drift)
      {
      // Applies to the signal result created by the latest AddInjectionSignalResult call.
      NoisePeriodType noisePeriod = new NoisePeriodType();
      noisePeriod.TimeFrom = ConvertToAcaml.TimePeriod(timeFrom);
      noisePeriod.TimeTo = ConvertToAcaml.TimePeriod(timeTo);
      noisePeriod.Noise6SD = ConvertToAcaml.DoubleUnit(noise6SD);
      noisePeriod.NoisePToP = ConvertToAcaml.DoubleUnit(noisePeakToPeak);
      noisePeriod.NoiseASTM = ConvertToAcaml.DoubleUnit(noiseAstm);
      // A wander of exactly -1 means "not calculated", and the element is left out. The other
      // noise values and drift are always written, even when they are -1.
      if (-1 != wander)
        {
        noisePeriod.Wander = ConvertToAcaml.DoubleUnit(wander);
        }

      noisePeriod.Drift = ConvertToAcaml.DoubleUnit(drift);
      this.mInjectionSignalResult.NoisePeriods.Add(noisePeriod);
      }

    #endregion

    #region Peak

    #region Add Peak
    /// <summary>
    /// add peaks data to the acaml file
    /// </summary>
    /// <param name="peakGuid">
    /// id of peak
    /// </param>
    /// <param name="retentionTime">
    /// retention time of peak in minutes
    /// </param>
    /// <param name="area">
    /// area of peak in mAU-sec
    /// </param>
    /// <param name="height">
    /// height of peak in mAU
    /// </param>
    /// <param name="widthBase">
    /// width of base in min
    /// </param>
    /// <param name="symmetry">
    /// symmetry of peak
    /// </param>
    /// <param name="baselineCode">
    /// indicates if the peak is NOT integrated
    /// </param>
    /// <param name="startTime">
    /// start time of peak in minutes
    /// </param>
    /// <param name="endTime">
    /// end time of peak in minutes
    /// </param>
    /// <param name="correctedExpectedRetentionTime">
    /// expected retention time of the peak in minutes
    /// </param>
    /// <param name="areaPercent">
    /// area percentage of peak
    /// </param>
    /// <param name="heightPercent">
    /// height percentage of peak
    /// </param>
    /// <param name="signalToNoise">range: 0 - infinity</param>
    /// <param name="signalToNoise6Sigma">range: 0 - infinity</param>
    /// <param name="signalToNoiseUSP">range: 0 - infinity</param>
    /// <param name="capacityFactor">range: 0 - infinity</param>
    /// <param name="inflectionTime">
    /// inflection time of the peak in minutes
    /// </param>
    /// <param name="inflectionY">
    /// inflection y intensity of the peak
    /// </param>
    /// <param name="centroidTime">
    /// centroid time of the peak in minutes
    /// </param>
    /// <param name="relativeRetentionTime">range: 0 - infinity</param>
    /// <param name="timeReferenceCompound">
    /// the peak container for the reference compound if all activated
    /// </param>
    /// <param name="downSlopeSimilarity">range: 0 - infinity</param>
    /// <param name="upslopeSimilarity">range: 0 - infinity</param>
    /// <param name="expectedMobility">range: 0 - infinity</param>
    /// <param name="measuredMobility">range: 0 - infinity</param>
    /// <param name="threePointPurity">range: 0 - 100</param>
    /// <param name="purity">range: 0 - 100</param>
    public void AddPeak(
      string peakGuid,
      double retentionTime,
      double area,
      double height,
      double widthBase,
      double symmetry,
      string baselineCode,
      double startTime,
      double endTime,
      double correctedExpectedRetentionTime,
      double areaPercent,
      double heightPercent,
      double signalToNoise,
      double signalToNoise6Sigma,
      double signalToNoiseUSP,
      double capacityFactor,
      double inflectionTime,
      double inflectionY,
      double centroidTime,
      double relativeRetentionTime,
      string timeReferenceCompound,
      double downSlopeSimilarity,
      double upslopeSimilarity,
      double expectedMobility,
      double measuredMobility,
      double threePointPurity,
      double purity)
      {
      // remove { and } from string
      string bracketChars = "{}";

      // Becomes the current peak. AddPeakShape, AddPeakPerformance and AddPeakBaselineValues all
      // write into it, so each must follow the AddPeak call for the peak it belongs to.
      this.mPeak = new PeakType();
      // Removes braces only at the ends, e.g. "{1a2b}" becomes "1a2b". A null peakGuid throws
      // here.
      this.mPeak.Id = peakGuid.Trim(bracketChars.ToCharArray());
      this.mPeak.RetentionTime = ConvertToAcaml.TimePeriod(retentionTime);
      this.mPeak.Area = ConvertToAcaml.DoubleUnit(area);
      this.mPeak.Height = ConvertToAcaml.DoubleUnit(height);
      this.mPeak.WidthBase = ConvertToAcaml.Double(widthBase);
      this.mPeak.Symmetry = ConvertToAcaml.Double(symmetry);
      this.mPeak.CorrExpRetTime = ConvertToAcaml.TimePeriod(correctedExpectedRetentionTime);
      this.mPeak.BeginTime = ConvertToAcaml.TimePeriod(startTime);
      this.mPeak.EndTime = ConvertToAcaml.TimePeriod(endTime);
      this.mPeak.AreaPercent = ConvertToAcaml.Double(areaPercent);
      this.mPeak.HeightPercent = ConvertToAcaml.Double(heightPercent);
      this.mPeak.BaselineCode = baselineCode;
      // From here on, a value of exactly -1 means "not available", and that element is omitted
      // from the file. The comparison is an exact double equality.
      if (-1 != signalToNoise)
        {
        this.mPeak.SignalToNoise = ConvertToAcaml.Double(signalToNoise);
        }

      if (-1 != signalToNoise6Sigma)
        {
        this.mPeak.SignalToNoise6Sigma = ConvertToAcaml.Double(signalToNoise6Sigma);
        }

      if (-1 != signalToNoiseUSP)
        {
        this.mPeak.SignalToNoiseUSP = ConvertToAcaml.Double(signalToNoiseUSP);
        }

      if (-1 != capacityFactor)
        {
        this.mPeak.CapacityFactor = ConvertToAcaml.Double(capacityFactor);
        }

      // For the time values inflection, centroid and relative retention time, the "not available"
      // marker is 0 rather than -1. A real value of 0 is therefore never written.
      if (0 != inflectionTime)
        {
        this.mPeak.InflectionTime = ConvertToAcaml.TimePeriod(inflectionTime);
        }

      if (-1 != inflectionY)
        {
        this.mPeak.InflectionY = ConvertToAcaml.DoubleUnit(inflectionY);
        }

      if (0 != centroidTime)
        {
        this.mPeak.CentroidTime = ConvertToAcaml.TimePeriod(centroidTime);
        }

      if (0 != relativeRetentionTime)
        {
        this.mPeak.RelativeRetentionTime = ConvertToAcaml.TimePeriod(relativeRetentionTime);
        }

      // An empty or null reference leaves the element out rather than writing an empty identifier.
      if (!String.IsNullOrEmpty(timeReferenceCompound))
        {
        this.mPeak.ReferencePeakIdentifier = timeReferenceCompound;
        }

      if (-1 != downSlopeSimilarity)
        {
        this.mPeak.DownSlopeSimilarity = ConvertToAcaml.Double(downSlopeSimilarity);
        }

      if (-1 != upslopeSimilarity)
        {
        this.mPeak.UpSlopeSimilarity = ConvertToAcaml.Double(upslopeSimilarity);
        }

      // The CE tech-spec block is created only when at least one mobility value is present. The
      // missing one stays unset inside it.
      if (-1 != expectedMobility || -1 != measuredMobility)
        {
        PeakTechSpecType tech = new PeakTechSpecType();
        CEPeakType ce = new CEPeakType();
        if (-1 != expectedMobility)
          {
          ce.ExpMobility = ConvertToAcaml.DoubleUnit(expectedMobility);
          }

        if (-1 != measuredMobility)
          {
          ce.MeasMobility = ConvertToAcaml.DoubleUnit(measuredMobility);
          }

        tech.CE = ce;
        this.mPeak.TechSpec = tech;
        }

      if (-1 != threePointPurity)
        {
        this.mPeak.ThreePointPurity = ConvertToAcaml.Double(threePointPurity);
        }

      if (-1 != purity)
        {
        this.mPeak.Purity = ConvertToAcaml.Double(purity);
        }

      // The peak is added to the current signal result. Later shape or performance calls change
      // this same object, which is already in the list.
      this.mInjectionSignalResult.Peaks.Add(this.mPeak);
      }

    #endregion

    #region Add PeakShape
    /// <summary>
    /// add peak shape values
    /// </summary>
    /// <param name="width5Sigma">range: 0 - infinity</param>
    /// <param name="width5Percent">range: 0 - infinity</param>
    /// <param name="width10Percent">range: 0 - infinity</param>
    /// <param name="tangentWidth">range: 0 - infinity</param>
    /// <param name="width50Percent">range: 0 - infinity</param>
    /// <param name="skew">range: 0 - infinity</param>
    /// <param name="excess">range: 0 - infinity</param>
    /// <param name="moment0">range: 0 - infinity</param>
    /// <param name="moment1">range: 0 - infinity</param>
    /// <param name="moment2">range: 0 - infinity</param>
    /// <param name="moment3">range: 0 - infinity</param>
    /// <param name="moment4">range: 0 - infinity</param>
    /// <param name="tailFactor">range: 0 - infinity</param>
    /// <param name="asymmetry10Percent">range: 0 - infinity</param>
    public void AddPeakShape(
      double width5Sigma,
      double width5Percent,
      double width10Percent,
      double tangentWidth,
      double width50Percent,
      double skew,
      double excess,
      double moment0,
      double moment1,
      double moment2,
      double moment3,
      double moment4,
      double tailFactor,
      double asymmetry10Percent)
      {
      // Fills the current peak created by AddPeak. Each value of exactly -1 is skipped, leaving
      // that element absent.
      if (-1 != width5Sigma)
        {
        this.mPeak.Width5Sigma = ConvertToAcaml.Double(width5Sigma);
        }

      if (-1 != width5Percent)
        {
        this.mPeak.Width_5Perc = ConvertToAcaml.Double(width5Percent);
        }

      if (-1 != width10Percent)
        {
        this.mPeak.Width_10Perc = ConvertToAcaml.Double(width10Percent);
        }

      if (-1 != tangentWidth)
        {
        this.mPeak.WidthTangent = ConvertToAcaml.Double(tangentWidth);
        }

      if (-1 != width50Percent)
        {
        this.mPeak.Width_50Perc = ConvertToAcaml.Double(width50Percent);
        }

      if (-1 != skew)
        {
        this.mPeak.Skew = ConvertToAcaml.Double(skew);
        }

      if (-1 != excess)
        {
        this.mPeak.Excess = ConvertToAcaml.Double(excess);
        }

      if (-1 != moment0)
        {
        this.mPeak.StatisticalMoment0 = ConvertToAcaml.Double(moment0);
        }

      if (-1 != moment1)
        {
        this.mPeak.StatisticalMoment1 = ConvertToAcaml.Double(moment1);
        }

      if (-1 != moment2)
        {
        this.mPeak.StatisticalMoment2 = ConvertToAcaml.Double(moment2);
        }

      if (-1 != moment3)
        {
        this.mPeak.StatisticalMoment3 = ConvertToAcaml.Double(moment3);
        }

      if (-1 != moment4)
        {
        this.mPeak.StatisticalMoment4 = ConvertToAcaml.Double(moment4);
        }

      if (-1 != tailFactor)
        {
        this.mPeak.TailingFactor = ConvertToAcaml.Double(tailFactor);
        }

      if (-1 != asymmetry10Percent)
        {
        this.mPeak.Asymmetry_10Perc = ConvertToAcaml.Double(asymmetry10Percent);
        }
      }
    #endregion

    #region Add PeakPerformance
    /// <summary>
    /// add peak performance values
    /// </summary>
    /// <param name="theoreticalPlatesEP">range: 0 - infinity</param>
    /// <param name="theoreticalPlatesUSP">range: 0 - infinity</param>
    /// <param name="theoreticalPlatesEMG">range: 0 - infinity</param>
    /// <param name="theoreticalPlatesAOH">range: 0 - infinity</param>
    /// <param name="theoreticalPlatesJP">range: 0 - infinity</param>
    /// <param name="plate5Sigma">range: 0 - infinity</param>
    /// <param name="resolutionEP">range: 0 - infinity</param>
    /// <param name="resolutionUSP">range: 0 - infinity</param>
    /// <param name="resolutionEMG">range: 0 - infinity</param>
    /// <param name="resolutionDAB">range: 0 - infinity</param>
    /// <param name="resolutionAOH">range: 0 - infinity</param>
    /// <param name="resolutionJP">range: 0 - infinity</param>
    /// <param name="resolution5Sigma">range: 0 - infinity</param>
    /// <param name="resolutionStatistical">range: 0 - infinity</param>
    /// <param name="selectivity">range: 0 - infinity</param>
    /// <param name="similarityIndex">range: 0 - infinity</param>
    /// <param name="lambdaMax">lambda: 0 - infinity</param>
    /// <param name="platesPerMeterEP">range: 0 - infinity</param>
    /// <param name="platesPerMeterUSP">range: 0 - infinity</param>
    /// <param name="platesPerMeterEMG">range: 0 - infinity</param>
    /// <param name="platesPerMeterAOH">range: 0 - infinity</param>
    /// <param name="platesPerMeterJP">range: 0 - infinity</param>
    /// <param name="platesStatistical">range: 0 - infinity</param>
    public void AddPeakPerformance(
      double theoreticalPlatesEP,
      double theoreticalPlatesUSP,
      double theoreticalPlatesEMG,
      double theoreticalPlatesAOH,
      double theoreticalPlatesJP,
      double plate5Sigma,
      double resolutionEP,
      double resolutionUSP,
      double resolutionEMG,
      double resolutionDAB,
      double resolutionAOH,
      double resolutionJP,
      double resolution5Sigma,
      double resolutionStatistical,
      double selectivity,
      double similarityIndex,
      double lambdaMax,
      double platesPerMeterEP,
      double platesPerMeterUSP,
      double platesPerMeterEMG,
      double platesPerMeterAOH,
      double platesPerMeterJP,
      double platesStatistical)
      {
      // Fills the current peak created by AddPeak. Each value of exactly -1 is skipped, leaving
      // that element absent.
      if (-1 != theoreticalPlatesEP)
        {
        this.mPeak.TheoreticalPlates_EP = ConvertToAcaml.Double(theoreticalPlatesEP);
        }

      if (-1 != theoreticalPlatesUSP)
        {
        this.mPeak.TheoreticalPlates_USP = ConvertToAcaml.Double(theoreticalPlatesUSP);
        }

      if (-1 != theoreticalPlatesEMG)
        {
        this.mPeak.TheoreticalPlates_EMG = ConvertToAcaml.Double(theoreticalPlatesEMG);
        }

      if (-1 != theoreticalPlatesAOH)
        {
        this.mPeak.TheoreticalPlates_AOH = ConvertToAcaml.Double(theoreticalPlatesAOH);
        }

      if (-1 != theoreticalPlatesJP)
        {
        this.mPeak.TheoreticalPlates_JP = ConvertToAcaml.Double(theoreticalPlatesJP);
        }

      if (-1 != plate5Sigma)
        {
        this.mPeak.Plate5Sigma = ConvertToAcaml.Double(plate5Sigma);
        }

      if (-1 != resolutionEP)
        {
        this.mPeak.Resolution_EP = ConvertToAcaml.Double(resolutionEP);
        }

      if (-1 != resolutionUSP)
        {
        this.mPeak.Resolution_USP = ConvertToAcaml.Double(resolutionUSP);
        }

      if (-1 != resolutionEMG)
        {
        this.mPeak.Resolution_EMG = ConvertToAcaml.Double(resolutionEMG);
        }

      if (-1 != resolutionDAB)
        {
        this.mPeak.Resolution_DAB = ConvertToAcaml.Double(resolutionDAB);
        }

      if (-1 != resolutionAOH)
        {
        this.mPeak.Resolution_AOH = ConvertToAcaml.Double(resolutionAOH);
        }

      if (-1 != resolutionJP)
        {
        this.mPeak.Resolution_JP = ConvertToAcaml.Double(resolutionJP);
        }

      if (-1 != resolution5Sigma)
        {
        this.mPeak.Resolution5Sigma = ConvertToAcaml.Double(resolution5Sigma);
        }

      if (-1 != resolutionStatistical)
        {
        this.mPeak.ResolutionStatistical = ConvertToAcaml.Double(resolutionStatistical);
        }

      if (-1 != selectivity)
        {
        // Selectivity is written with a unit wrapper, unlike the other performance values.
        this.mPeak.Selectivity = ConvertToAcaml.DoubleUnit(selectivity);
        }

      if (-1 != similarityIndex)
        {
        this.mPeak.SimilarityIndex = ConvertToAcaml.Double(similarityIndex);
        }

      if (-1 != lambdaMax)
        {
        this.mPeak.LambdaMax = ConvertToAcaml.Double(lambdaMax);
        }

      if (-1 != platesPerMeterEP)
        {
        this.mPeak.PlatesPerMeter_EP = ConvertToAcaml.Double(platesPerMeterEP);
        }

      if (-1 != platesPerMeterUSP)
        {
        this.mPeak.PlatesPerMeter_USP = ConvertToAcaml.Double(platesPerMeterUSP);
        }

      if (-1 != platesPerMeterEMG)
        {
        this.mPeak.PlatesPerMeter_EMG = ConvertToAcaml.Double(platesPerMeterEMG);
        }

      if (-1 != platesPerMeterAOH)
        {
        this.mPeak.PlatesPerMeter_AOH = ConvertToAcaml.Double(platesPerMeterAOH);
        }

      if (-1 != platesPerMeterJP)
        {
        this.mPeak.PlatesPerMeter_JP = ConvertToAcaml.Double(platesPerMeterJP);
        }

      if (-1 != platesStatistical)
        {
        this.mPeak.PlatesStatistical = ConvertToAcaml.Double(platesStatistical);
        }
      }
    #endregion

    #region AddPeakBaselineValues
    /// <summary>
    /// add baseline values for the peak
    /// </summary>
    /// <param name="peakType">
    /// integration peak type - i.e. unidentified etc
    /// </param>
    /// <param name="baselineStart">
    /// start time of baseline in minutes
    /// </param>
    /// <param name="baselineEnd">
    /// end time of baseline in minutes
    /// </param>
    /// <param name="baselineRetentionHeight">
    /// retention height of the baseline
    /// </param>
    /// <param name="levelStart">
    /// start intensity level of the peak
    /// </param>
    /// <param name="levelEnd">
    /// end intensity level of the peak
    /// </param>
    /// <param name="baselineModel">
    /// baseline model used for this peak
    /// </param>
    /// <param name="baselineParameter1">
    /// baseline parameter 1 i.e. slope changes
    /// </param>
    /// <param name="baselineParameter2">
    /// baseline parameter 2 i.e. slope changes
    /// </param>
    /// <param name="baselineParameter3">
    /// baseline parameter 3 i.e. slope changes
    /// </param>
    /// <param name="baselineParameter4">
    /// baseline parameter 4 i.e. slope changes
    /// </param>
    /// <param name="baselineParameter5">
    /// baseline parameter 5 i.e. slope changes
    /// </param>
    public void AddPeakBaselineValues(
      IntegrationPeakType peakType,
      double baselineStart,
      double baselineEnd,
      double baselineRetentionHeight,
      double levelStart,
      double levelEnd,
      PeakBaselineModel baselineModel,
      double baselineParameter1,
      double baselineParameter2,
      double baselineParameter3,
      double baselineParameter4,
      double baselineParameter5)
      {
      // Fills the current peak created by AddPeak. Only the start, end, retention-height and level
      // values honour the -1 "not available" marker.
      if (-1 != baselineStart)
        {
        this.mPeak.BaselineStart = ConvertToAcaml.Double(baselineStart);
        }

      if (-1 != baselineEnd)
        {
        this.mPeak.BaselineEnd = ConvertToAcaml.Double(baselineEnd);
        }

      if (-1 != baselineRetentionHeight)
        {
        // Stored as a plain double, without an ACAML conversion wrapper.
        this.mPeak.BaselineRetentionHeight = baselineRetentionHeight;
        }

      if (-1 != levelStart)
        {
        this.mPeak.LevelStart = ConvertToAcaml.DoubleUnit(levelStart);
        }

      if (-1 != levelEnd)
        {
        this.mPeak.LevelEnd = ConvertToAcaml.DoubleUnit(levelEnd);
        }

      this.mPeak.BaselineModel = ConvertToAcaml.IntegrationPeakBaseline(baselineModel);
      // All five baseline parameters are always written, in order 1 to 5, including any that are
      // -1. Their position in the list identifies them, so none is dropped.
      BaselineParametersType baselineType = new BaselineParametersType();
      DoubleType param = ConvertToAcaml.Double(baselineParameter1);
      baselineType.BaselineParameters.Add(param);
      param = ConvertToAcaml.Double(baselineParameter2);
      baselineType.BaselineParameters.Add(param);
      param = ConvertToAcaml.Double(baselineParameter3);
      baselineType.BaselineParameters.Add(param);
      param = ConvertToAcaml.Double(baselineParameter4);
      baselineType.BaselineParameters.Add(param);
      param = ConvertToAcaml.Double(baselineParameter5);
      baselineType.BaselineParameters.Add(param);
      this.mPeak.BaselineParameters = baselineType;
      this.mPeak.Type = ConvertToAcaml.IntegrationPeakResult(peakType);
      }
    #endregion

    #endregion

    /// <summary>
    /// add peak diagnostic data
    /// </summary>
    /// <param name="name">diagnostic value name</param>
    /// <param name="objectType">diagnostic value object type</param>
    /// <param name="value">diagnostic value</param>
    public void AddInjectionDiagnosticData(string name, Type objectType, string value)
      {
      // The diagnostic container is created on first use. Later calls append to it.
      if (null == this.mInjectionMeasData.DiagnosticData)
        {
        DiagnosticDataType diagnosticData = new DiagnosticDataType();
        this.mInjectionMeasData.DiagnosticData = diagnosticData;
        }

      CustomFieldType customField = new CustomFieldType();
      customField.Name = name;
      CustomFieldValueType customValue = new CustomFieldValueType();
      // Defaults to String. A null objectType or any type other than System.Double (including
      // Nullable<double>, whose Name differs) is recorded as String.
      customValue.Type = DataTypeEnum.String;
      if (null != objectType)
        {
        switch (objectType.Name)
          {
          case "Double":
            customValue.Type = DataTypeEnum.Double;
            break;
          default:
            customValue.Type = DataTypeEnum.String;
            break;
          }
        }

      // The value is stored as text whatever the declared type, so a Double entry must already be
      // a formatted number string.
      customValue.Text = value;
      customField.Value = customValue;
      this.mInjectionMeasData.DiagnosticData.Items.Add(customField);
      }

    #endregion

    #region Sample
    /// <summary>
    /// Add sample context
    /// </summary>
    /// <param name="name">sample context name</param>
    /// <param name="description">sample context description</param>
    /// <param name="isSequence">is the sample context a sequence file</param>
    /// <param name="bracketMode">the sequence bracket mode</param>
    /// <param name="operatorCreated">operator who created the sample context</param>
    /// <param name="timeCreated">the time the sample context was created</param>
    /// <param name="operatorLastModified">
    /// the operator who last modified the sample context
    /// </param>
    /// <param name="timeLastModified">
    /// the last time the sample context was modified
    /// </param>
    /// <param name="dataAnalysisSoftware">
    /// data analysis software responsible for writing the acaml file
    /// </param>
    public void AddSampleContext(
      string name,
      string description,
      bool isSequence,
      BracketingMode bracketMode,
      string operatorCreated,
      DateTime timeCreated,
      string operatorLastModified,
      DateTime timeLastModified,
      string dataAnalysisSoftware)
      {
      // Setup, measurement data and result are added in this order. The result part reuses the
      // last-modified operator and time as its own creation details.
      this.AddSampleContextSetup(name, description, isSequence, bracketMode);
      this.AddSampleContextMeasurementData(
        operatorCreated,
        timeCreated,
        operatorLastModified,
        timeLastModified);
      this.AddSampleContextResult(operatorLastModified, timeLastModified, dataAnalysisSoftware);
      }

    /// <summary>
    /// add data to be used for all samples
    /// </summary>
    /// <param name="name">sample name</param>
    /// <param name="sampleType">sample type</param>
    /// <param name="limsId1">lims id 1</param>
    /// <param name="limsId2">lims id 2</param>
    /// <param name="limsId3">lims id 3</param>
    /// <param name="barcode">sample barcode</param>
    /// <param name="location">sample location</param>
    /// <param name="numberOfInjections">number of injections</param>
    /// <param name="injectionVolume">injection volume</param>
    /// <param name="description">sample description</param>
    /// <param name="sampleAmount">
    /// the amount of the active components in the samples
    /// </param>
    /// <param name="internalStandardAmount">
    /// the amount of the internal standards in the samples
    /// </param>
    /// <param name="multiplier1">
    /// the first user defined multiplier used in the analysis
    /// </param>
    /// <param name="multiplier2">
    /// the second user defined multiplier used in the analysis
    /// </param>
    /// <param name="multiplier3">
    /// the third user defined multiplier used in the analysis
    /// </param>
    /// <param name="multiplier4">
    /// the forth user defined multiplier used in the analysis
    /// </param>
    /// <param name="multiplier5">
    /// the fifth user defined multiplier used in the analysis
    /// </param>
    /// <param name="dilution1">
    /// the first user defined dilution used in the analysis
    /// </param>
    /// <param name="dilution2">
    /// the second user defined dilution used in the analysis
    /// </param>
    /// <param name="dilution3">
    /// the third user defined dilution used in the analysis
    /// </param>
    /// <param name="dilution4">
    /// the forth user defined dilution used in the analysis
    /// </param>
    /// <param name="dilution5">
    /// the fifth user defined dilution used in the analysis
    /// </param>
    /// <param name="sequenceLine">sample sequence line number</param>
    /// <param name="calibrationLevel">calibration level of the sample</param>
    /// <param name="updateResponseFactor">
    /// indicates how to update the calibration level response factor
    /// </param>
    /// <param name="updateRetentionTime">
    /// indicates how to update the calibration level retention time
    /// </param>
    /// <param name="recalibrationInterval">
    /// indicates how often the system checks to see if the calibration
    /// level response factors are within the outlier criteria
    /// </param>
    /// <param name="injectorLocation">
    /// indicator for the type of sample vial
    /// </param>
    /// <param name="operatorCreated">operator who created the method</param>
    /// <param name="timeCreated">time created processing method</param>
    public void AddSample(
      string name,
      SampleType sampleType,
      string limsId1,
      string limsId2,
      string limsId3,
      string barcode,
      string location,
      int numberOfInjections,
      double injectionVolume,
      string description,
      double sampleAmount,
      double internalStandardAmount,
      double multiplier1,
      double multiplier2,
      double multiplier3,
      double multiplier4,
      double multiplier5,
      double dilution1,
      double dilution2,
      double dilution3,
      double dilution4,
      double dilution5,
      int sequenceLine,
      int calibrationLevel,
      CalibrationUpdateMode updateResponseFactor,
      CalibrationUpdateMode updateRetentionTime,
      int recalibrationInterval,
      InjectorLocation injectorLocation,
      string operatorCreated,
      DateTime timeCreated)
      {
      this.AddSampleSetup(
        name,
        sampleType,
        limsId1,
        limsId2,
        limsId3,
        barcode,
        location,
        numberOfInjections,
        injectionVolume,
        description,
        sampleAmount,
        internalStandardAmount,
        multiplier1,
        multiplier2,
        multiplier3,
        multiplier4,
        multiplier5,
        dilution1,
        dilution2,
        dilution3,
        dilution4,
        dilution5,
        sequenceLine,
        calibrationLevel,
        updateResponseFactor,
        updateRetentionTime,
        recalibrationInterval,
        injectorLocation);
      this.AddSampleMeasurementData(operatorCreated, timeCreated);
      this.AddSampleResult(
        sampleType,
        sampleAmount,
        multiplier1,
        multiplier2,
        multiplier3,
        multiplier4,
        multiplier5,
        dilution1,
        dilution2,
        dilution3,
        dilution4,
        dilution5,
        sequenceLine,
        calibrationLevel,
        updateResponseFactor,
        updateRetentionTime,
        recalibrationInterval);
      // The internal standard amount is recorded as entry 1 with an empty name.
      this.AddSampleResultInternalStandardValues(1, string.Empty, internalStandardAmount);
      }
    #endregion

    #region Injection
    /// <summary>
    /// add injection level data
    /// </summary>
    /// <param name="injectionNumber">injection number</param>
    /// <param name="timeCreated">time injection was created</param>
    /// <param name="timeModified">time injection was last modified</param>
    /// <param name="operatorName">operator name</param>
    /// <param name="actualInjectionVolume">actual injection volume</param>
    /// <param name="acquisitionSoftware">acquisition software</param>
    /// <param name="operatorLastModified">operator last modified</param>
    public void AddInjection(
      int injectionNumber,
      DateTime timeCreated,
      DateTime timeModified,
      string operatorName,
      double actualInjectionVolume,
      string acquisitionSoftware,
      string operatorLastModified)
      {
      // Setup, measurement data and result are created together. The two false flags are passed
      // fixed for every injection.
      this.AddInjectionSetup(injectionNumber);
      this.AddInjectionMeasurementData(timeCreated, operatorName, actualInjectionVolume, acquisitionSoftware);
      this.AddInjectionResult(timeCreated, operatorLastModified, timeModified, false, false);
      }

    /// <summary>
    /// add one signal and signal result level data
    /// </summary>
    /// <param name="signalName">signal name</param>
    /// <param name="beginTime">begin time of the signal</param>
    /// <param name="endTime">end time of the signal</param>
    /// <param name="signalType">signal type</param>
    /// <param name="signalDescription">signal description</param>
    /// <param name="fileName">signal file name</param>
    /// <param name="filePath">signal file path</param>
    public void AddInjectionSignal(
      string signalName,
      double beginTime,
      double endTime,
      string signalType,
      string signalDescription,
      string fileName,
      string filePath)
      {
      // Adds the signal and then its result, so the result always links to this signal.
      this.AddInjectionMeasurementDataSignal(
        signalName,
        beginTime,
        endTime,
        signalType,
        signalDescription,
        fileName,
        filePath);
      this.AddInjectionSignalResult();
      }

    #endregion

    #region Save
    /// <summary>
    /// Gets the acaml dataset
    /// </summary>
    [System.CLSCompliant(false)]
    public ACAML DataSet
      {
      get
        {
        return this.mAcaml;
        }
      }

    /// <summary>
    /// save the acaml file to disk
    /// </summary>
    /// <param name="destination">
    /// destination to save the acaml file
    /// </param>
    public void Save(string destination)
      {
      try
        {
        // An existing file is removed before anything is written. If serialization then fails, the
        // destination is left without a file.
        if (File.Exists(destination))
          {
          File.Delete(destination);
          }

        // The document is serialized into a temporary stream and then saved from it, so the
        // destination file is held open only during the final save.
        using (var tmpFileStream = new AcamlFileStreamProxy())
          {
          // first to a temporary stream then save that stream to the 
          // acaml file - this ensures that anyone that has write
          // lock on the acaml will not prevent the processing software
          // to update writing its 'write complete' status to the file
          this.mAcaml.ToXmlStream(tmpFileStream.Stream);
          AcamlFile.Save(tmpFileStream.Stream, destination, true, true, true);
          }
        }
      catch (System.Xml.XmlException)
        {
        // do not log the message
        Logging.LogWarning("XmlException occured during Acaml save - exception message not logged");
        throw;
        }
      catch (Exception exception)
        {
        // Errors are logged and rethrown, so callers learn that Save failed.
        Logging.LogError(exception);
        throw;
        }
      }
    #endregion

    #region Common
    #region AcqMethod
    /// <summary>
    /// add information about the acquisition processing method
    /// </summary>
    /// <param name="name">
    /// name of acquisition method without any file extensions
    /// </param>
    /// <param name="lastModified">
    /// date the acq method was last modified
    /// </param>
    /// <param name="path">path to the method file</param>
    /// <param name="commonConfiguration">
    /// the common configuration that is to be forced into a configuration
    /// element - this is copied into the configuration
    /// </param>
    /// <param name="configurationFile">
    /// configuration to be copied to MethodConfiguration
    /// </param>
    /// <param name="configuration">
    /// the configuration xml to be copied to a configuration element
    /// </param>
    /// <param name="quantitationBase">External Standard or Sample Code</param>
    /// <param name="quantitationType">Normalized, External Standard, etc</param>
    /// <param name="integrator">the integrator used to record method data</param>
    /// <remarks>
    /// Ensure Method, Configuration, Configuration File or ConfigurationType are
    /// set accordingly.
    /// </remarks>
    public void AddAcqMethod(
      string name,
      DateTime lastModified,
      string path,
      string commonConfiguration,
      string configurationFile,
      string configuration,
      QuantitationBase quantitationBase,
      QuantitationMethod quantitationType,
      string integrator)
      {
      // check if the method exists already
      foreach (MethodType method in this.mContent.Methods)
        {
        // A method with the same name and last-modified date is reused. The configuration
        // arguments passed on this call are then ignored and no new method configuration is added.
        if (MethodEquals(method, name, lastModified))
          {
          this.mInjectionParamAcq.Method_ID = method.CreateRef();
          return;
          }
        }

      this.mAcqMethod = this.CreateMethod(
          name,
          lastModified,
          path,
          commonConfiguration,
          configurationFile,
          configuration,
          quantitationBase,
          quantitationType,
          integrator);
      this.mInjectionParamAcq.Method_ID = this.mAcqMethod.CreateRef();
      }

    /// <summary>
    /// add information about the data analysis method
    /// </summary>
    /// <param name="name">
    /// name of data analysis method without any file extensions
    /// </param>
    /// <param name="lastModified">
    /// date the method was last modified
    /// </param>
    /// <param name="path">path to the method file</param>
    /// <param name="commonConfiguration">
    /// the common configuration that is to be forced into a configuration
    /// element - this is copied into the configuration xml file
    /// </param>
    /// <param name="configurationFile">
    /// configuration to be copied to MethodConfiguration
    /// </param>
    /// <param name="configuration">
    /// configuration xml to be copied to File configuration xml element
    /// </param>
    /// <param name="quantitationBase">External Standard or Sample Code</param>
    /// <param name="quantitationType">Normalized, External Standard, etc</param>
    /// <param name="integrator">the integrator used to record method data</param>
    /// <remarks>
    /// Ensure Method, Configuration, Configuration File or ConfigurationType are
    /// set accordingly.
    /// </remarks>
    public void AddDAMethod(
      string name,
      DateTime lastModified,
      string path,
      string commonConfiguration,
      string configurationFile,
      string configuration,
      QuantitationBase quantitationBase,
      QuantitationMethod quantitationType,
      string integrator)
      {
      // check if the method exists already
      foreach (MethodType method in this.mContent.Methods)
        {
        // On a match the existing method is reused, and only a missing or invalid last-modified
        // date is filled in. Other arguments are ignored.
        if (MethodEquals(method, name, lastModified))
          {
          this.mInjectionParamDa.Method_ID = method.CreateRef();
          if (!method.Info.IsValidLastModifiedDate)
            {
            method.Info.LastModifiedDate = CreateDateTimeType(lastModified);
            }

          return;
          }
        }

      this.mDAMethod = this.CreateMethod(
          name,
          lastModified,
          path,
          commonConfiguration,
          configurationFile,
          configuration,
          quantitationBase,
          quantitationType,
          integrator);
      this.mInjectionParamDa.Method_ID = this.mDAMethod.CreateRef();
      }

    /// <summary>
    /// creates a method
    /// </summary>
    /// <param name="name">
    /// name of acquisition method without any file extensions
    /// </param>
    /// <param name="lastModified">
    /// date the acq method was last modified
    /// </param>
    /// <param name="path">path to the method file</param>
    /// <param name="commonConfiguration">
    /// the common configuration that is to be forced into a configuration
    /// element - this is copied into the configuration
    /// </param>
    /// <param name="configurationFile">
    /// configuration to be copied to MethodConfiguration
    /// </param>
    /// <param name="configuration">
    /// the configuration xml to be copied to a configuration element
    /// </param>
    /// <param name="quantitationBase">External Standard or Sample Code</param>
    /// <param name="quantitationType">Normalized, External Standard, etc</param>
    /// <param name="integrator">the integrator used to record method data</param>
    /// <returns>method</returns>
    internal MethodType CreateMethod(
      string name,
      DateTime lastModified,
      string path,
      string commonConfiguration,
      string configurationFile,
      string configuration,
      QuantitationBase quantitationBase,
      QuantitationMethod quantitationType,
      string integrator)
      {
      // AcqMethod extension is removed
      var method = new MethodType(Guid.NewGuid().ToString(), 0, name);
      // The creator is left empty; only the last-modified date is recorded.
      method.Info = CreateObjectInfoTypeLastModified(string.Empty, lastModified);
      if (!string.IsNullOrEmpty(path))
        {
        // binary directory item
        var directory = CreateBinaryDirectoryItem(Path.Combine(path, name), name);
        if (null == method.BinaryData)
          {
          method.BinaryData = new BinaryDataType();
          }

        method.BinaryData.DirItems.Add(directory);
        }

      method.QuantitationMethod = ConvertToAcaml.QuantitationMode(quantitationType, quantitationBase);
      if (!String.IsNullOrEmpty(integrator))
        {
        method.Integrator = integrator;
        }

      // Returns null when no configuration source is usable. The method then has no configuration
      // link.
      MethodConfigurationType methodConfig = CreateMethodConfiguration(
            commonConfiguration,
            configurationFile,
            configuration);
      if (null != methodConfig)
        {
        // add the MethodConfiguration to the actual result file
        this.mAcaml.Doc.Content.MethodConfigurations.Add(methodConfig);
        method.MethodConfigurationLink = new MethodConfigurationLinkType();
        method.MethodConfigurationLink.MethodConfiguration_ID = methodConfig.CreateRef();
        }

      // Added after the configuration so the new method is visible to later duplicate checks in
      // AddAcqMethod and AddDAMethod.
      this.mContent.Methods.Add(method);
      return method;
      }
    #endregion
    #endregion

    #region Utilities
    /// <summary>
    /// creates a method configuration from the parameters
    /// </summary>
    /// <param name="commonConfiguration">
    /// the common configuration that is to be forced into a configuration
    /// element - this is copied into the configuration
    /// </param>
    /// <param name="configurationFile">
    /// configuration to be copied to MethodConfiguration
    /// </param>
    /// <param name="configuration">
    /// the configuration xml to be copied to a configuration element
    /// </param>
    /// <returns>method configuration type</returns>
    private static MethodConfigurationType CreateMethodConfiguration(
      string commonConfiguration,
      string configurationFile,
      string configuration)
      {
      // && binds tighter than ||, so a configuration file counts only if it is non-empty and
      // exists on disk. A missing file alone yields null.
      if (!String.IsNullOrEmpty(commonConfiguration) ||
        !string.IsNullOrEmpty(configuration) ||
        !string.IsNullOrEmpty(configurationFile) && File.Exists(configurationFile))
        {
        var result = new MethodConfigurationType();
        result.Id = Guid.NewGuid().ToString();
        result.Ver = 0;
        // Sources are merged in a fixed order: common configuration first, then the file, then the
        // raw configuration. Each later source appends its sections, tables and parameters to what
        // is already there.
        if (!string.IsNullOrEmpty(commonConfiguration))
          {
          result.SetMethodDescriptionXml(commonConfiguration);
          }

        if (!string.IsNullOrEmpty(configurationFile) && File.Exists(configurationFile))
          {
          using (AcamlFileStreamProxy acamlFileStream = new AcamlFileStreamProxy(configurationFile, true, true))
            {
            ACAML resultMethodConfig = new ACAML();
            resultMethodConfig.FromXmlStream(acamlFileStream.Stream);
            // Only the first method configuration in the file is used; any others are ignored.
            if (null != resultMethodConfig &&
              null != resultMethodConfig.Doc.Content.MethodConfigurations &&
              resultMethodConfig.Doc.Content.MethodConfigurations.Count > 0)
              {
              if (result.MethodDescription != null)
                {
                CopyMethodConfigurationContent(result, resultMethodConfig.Doc.Content.MethodConfigurations[0].MethodDescription);
                }
              else
                {
                // With no common configuration, the file's description object is taken over as is
                // rather than copied item by item.
                result.MethodDescription = resultMethodConfig.Doc.Content.MethodConfigurations[0].MethodDescription;
                }
              }
            }
          }

        if (!string.IsNullOrEmpty(configuration))
          {
          // create a background MethodDescription
          if (result.MethodDescription != null)
            {
            // The raw xml is parsed through a throwaway configuration only so its content can be
            // appended. That holder is never added to any document.
            var backgroundMethodConfig = new MethodConfigurationType();
            backgroundMethodConfig.Id = Guid.NewGuid().ToString();
            backgroundMethodConfig.Ver = 0;
            backgroundMethodConfig.SetMethodDescriptionXml(configuration);
            CopyMethodConfigurationContent(result, backgroundMethodConfig.MethodDescription);
            }
          else
            {
            result.SetMethodDescriptionXml(configuration);
            }
          }

        return result;
        }

      // nothing was passed in, no method configuration can be made
      return null;
      }

    /// <summary>
    /// copies the method configuration content from one method to another
    /// </summary>
    /// <param name="methodConfig">destination method configuration</param>
    /// <param name="sourceSection">source method section</param>
    private static void CopyMethodConfigurationContent(MethodConfigurationType methodConfig, MethodSectionType sourceSection)
      {
        // Items are appended as the same object instances without duplicate checks. Merging
        // overlapping sources therefore repeats entries.
        foreach (var section in sourceSection.Sections)
        {
            methodConfig.MethodDescription.Sections.Add(section);
        }

        foreach (var table in sourceSection.Tables)
        {
            methodConfig.MethodDescription.Tables.Add(table);
        }

        foreach (var parameter in sourceSection.Parameters)
        {
            methodConfig.MethodDescription.Parameters.Add(parameter);
        }
      }

    /// <summary>
    /// exports method configuration with an anchor back to the acqmethod
    /// xml
    /// </summary>
    /// <param name="path">path to export to</param>
    /// <param name="fileName">export file name</param>
    /// <param name="configuration">raw configuration xml</param>
    /// <remarks>
    /// makes empty method configuration, which is exported to file. This file is a stand alone 
    /// file, not attached to any other configuration xml file via anchors
    /// </remarks>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static void ExportMethodConfiguration(
      string path,
      string fileName,
      string configuration)
      {
      // An empty configuration writes no file; only a warning is logged.
      if (!String.IsNullOrEmpty(configuration))
        {
        Guid guid = Guid.NewGuid();
        // A new standalone document is built, independent of the writer's current document, so
        // exporting does not change mAcaml.
        ACAML acaml = new ACAML(
          guid.ToString(),
          "Method ACAML",
          Environment.UserName,
          new AgilentAppType(AgilentApplicationEnum.DataAcq, "C.01.01"),
          XmlDateTime.GetCurrentTime(),
          Environment.MachineName);
        MethodConfigurationType methodConfig = new MethodConfigurationType();
        methodConfig.Id = Guid.NewGuid().ToString();
        methodConfig.Ver = 0;
        methodConfig.SetMethodDescriptionXml(configuration);
        acaml.Doc.Content.MethodConfigurations.Add(methodConfig);

        string resultFileName = Path.Combine(path, fileName);
        using (AcamlFileStreamProxy tempStream = new AcamlFileStreamProxy())
          {
          acaml.ToXmlStream(tempStream.Stream);
          // Written through a temporary stream, as in Save. An existing file of the same name is
          // not deleted first here.
          AcamlFile.Save(tempStream.Stream, resultFileName, true);
          }
        }
      else
        {
        Logging.LogWarning("Did not create empty method configuration " + fileName + " to " + path);
        }
      }
    #endregion
    }
}
