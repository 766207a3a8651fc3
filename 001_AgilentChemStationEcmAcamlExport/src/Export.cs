/*
 * Converts ChemStation analysis data into an ACAML document by feeding it, piece by piece, into
 * the single AcamlGenericWriter held in mCamel, then saving it. DoExport normalises the
 * destination name, computes a log checksum, initialises the writer and opens a ChemDataProxy. It
 * then descends sequence or single sample → instrument → samples → injections → methods, signals
 * with their peaks, compounds, diagnostics, binaries, columns and fractions, issuing the writer's
 * Add calls in that nested order before saving. The Build* methods validate the target path, read
 * an optional specification register, and let the writer assemble a sequence document from
 * existing injection files.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using Agilent.AcamlWriter;
using Agilent.ChemStation.Ecm.AcamlExport.Properties;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.DopFacade;
using ACAML = Agilent.AcamlWriter;

namespace Agilent.ChemStation.Ecm.AcamlExport
{
	/// <summary>
	/// Every public entry point that produces a whole document calls mCamel.Initialize before
	/// adding content; the public ExportCompound/ExportPeak/ExportSignal/ExportCompounds methods do
	/// not, and add to whatever the writer already holds.
	/// </summary>
	public class Export
	{
		/// <summary>
		/// Chosen by ExportMethods from which of the acquisition and data analysis methods carry a
		/// name and whether the two names match; Vain means neither is named, so no method entry is
		/// written.
		/// </summary>
		internal enum MethodDistributionMode
		{
			Vain,
			AcqOnly,
			AcqEqualsDa,
			AcqDifferentDa,
			DaOnly
		}

		/// <summary>
		/// Checked case-sensitively. A name ending in neither suffix gets this one appended, e.g.
		/// "run" becomes "run.acaml".
		/// </summary>
		private const string PostFixAcaml = ".acaml";
		/// <summary>
		/// Accepted as an alternative ending in DoExport and GetInjectorType, and used as the file
		/// pattern in BuildSequenceFile.
		/// </summary>
		private const string PostFixAcam_ = ".acam_";
		/// <summary>
		/// Sample custom field names equal to this, ignoring case, are also written as the study;
		/// see ExportSample.
		/// </summary>
		private const string Study = "study";
		private const string Project = "project";
		/// <summary>
		/// Context name written by ExportSingleSample in place of a sequence name.
		/// </summary>
		private const string SingleSample = "SingleSample";
		/// <summary>
		/// Shared by all export methods; every Add call appends into the one document that Save
		/// later writes.
		/// </summary>
		private AcamlGenericWriter mCamel;

		public Export()
		{
			mCamel = new AcamlGenericWriter();
		}

		#region Export methods

		/// <summary>
		/// The ACAML compound type comes from the ChemStation type. Group and PeakSum map directly.
		/// Any other compound is Regular when CalCompound is 0; otherwise it is External if it has
		/// no peak references and CalibrationSample if it has at least one. Custom fields are added
		/// afterwards.
		/// </summary>
		public void ExportCompound(Compound compound, Collection<PeakCalibrationCurve> peakReferences, string internalStandardName, double expRetTime)
		{
			ACAML.QuantitationBase quantBase = ConvertToWriter.QuantificationBase(compound.QuantitationBase);
			ACAML.CompoundType compoundType = CompoundType.Regular;

			switch (compound.CompoundType)
			{
				case ChemStationCompoundType.Group:
					compoundType = CompoundType.GroupOfCompounds;
					break;
				case ChemStationCompoundType.PeakSum:
					compoundType = CompoundType.PeakSum;
					break;
				default:
					// Example: CalCompound 4 with two peak references gives CalibrationSample;
					// CalCompound 4 with none gives External.
					if (compound.CalCompound == 0)
					{
						compoundType = CompoundType.Regular;
					}
					else
					{
						if (peakReferences.Count == 0)
							compoundType = CompoundType.External;
						else
							compoundType = CompoundType.CalibrationSample;
					}
					break;
			}

			mCamel.AddCompoundWithPeak(compound.Name, compound.Amount, compound.AmountUnit, compound.Concentration, compound.ConcentrationUnit, compound.AmountPerResponse,
							 expRetTime, compound.CalCompound, compound.CompGroup, internalStandardName,
							 compoundType, quantBase, compound.IsInternalStandard,
							 compound.PeakSumArea, compound.PeakSumTimeStart, compound.PeakSumTimeEnd, compound.HeightSum, compound.IsTimeReference, peakReferences);
			// CustomFieldValues is read at the same index as CustomFieldNames, so it must be at
			// least as long. Entries with an empty name or value are skipped, but the original
			// index is still passed, so positions keep gaps.
			for (int Idx = 0; Idx < compound.CustomFieldNames.Count; Idx++)
				if (!string.IsNullOrEmpty(compound.CustomFieldNames[Idx]) && !string.IsNullOrEmpty(compound.CustomFieldValues[Idx]))
					mCamel.AddCompoundSimpleCustomField(compound.CustomFieldNames[Idx], compound.CustomFieldValues[Idx], Idx);
		}

		/// <summary>
		/// Writes one peak as four consecutive writer calls: the peak itself, then its shape,
		/// performance and baseline values. The literal -1.0, 0.0 and empty-string arguments fill
		/// positional parameters that are not taken from Peak.
		/// </summary>
		public void ExportPeak(Peak peak)
		{
			// A retention time of exactly 0 makes the peak produce no output at all;
			// ExportCompounds applies the same test.
			if (peak.RetentionTime != 0)
			{
				mCamel.AddPeak(peak.PeakGuid, peak.RetentionTime, peak.Area, peak.Height, peak.Width,
							 peak.Symmetry, peak.IntegrationPeakType, peak.StartTime, peak.EndTime,
							 peak.CorrectedExpectedRetentionTime, peak.AreaPercent,
							 peak.HeightPercent, -1.0, peak.SignalNoise, peak.SignalNoiseUSP, peak.KPrime, 0.0, -1.0, 0.0, 0.0, string.Empty, -1.0, -1.0,
							 peak.ExpMobility, peak.MeasuredMobility, -1.0, -1.0);
				mCamel.AddPeakShape(peak.SigmaWidth, peak.TailWidth, -1.0, peak.TangentWidth, peak.HalfWidth, peak.Skew, peak.Excess,
						 peak.Moment0, peak.Moment1, peak.Moment2, peak.Moment3, peak.Moment4, peak.TailFact, -1.0);
				mCamel.AddPeakPerformance(peak.HalfWidthPlates, peak.PlateTangent, -1.0, -1.0, -1.0, peak.PlateSigma,
						 peak.HalfWidthResolution, peak.TangentResolution, -1.0, -1.0, -1.0, -1.0, peak.SigmaResolution, peak.StatResolution,
						 peak.Alpha, -1.0, -1.0, -1.0, -1.0, -1.0, -1.0, -1.0, peak.PlateStat);

				// Converts the ChemStation peak type and baseline model to the writer's enums
				// before the baseline values are added.
				ACAML.IntegrationPeakType interpeaktype = ConvertToWriter.IntegrationPeakResult(peak.PeakType);
				PeakBaselineModel basemodel = ConvertToWriter.IntegrationPeakBaseline(peak.BaselineModel);
				mCamel.AddPeakBaselineValues(interpeaktype, peak.BaselineStart, peak.BaselineEnd, peak.Baseline, peak.LevelStart, peak.LevelEnd, basemodel, peak.BaselineParameter1,
							 peak.BaselineParameter2, peak.BaselineParameter3, peak.BaselineParameter4, peak.BaselineParameter5);
			}
		}

		/// <summary>
		/// Adds the signal's measurement data and its result entry. When NoiseCalculated is set, it
		/// adds one entry per noise range. It then exports the signal's peaks by following a
		/// circular chain of 1-based indices into peaks.
		/// </summary>
		public void ExportSignal(Signal signal, Collection<Peak> peaks)
		{
			mCamel.AddInjectionMeasurementDataSignal(signal.SignalName, signal.Start, signal.End, signal.SignalType, signal.SignalDescription,
						 signal.FileName, signal.RawDataDirName);
			mCamel.AddInjectionSignalResult();
			if (signal.NoiseCalculated == true)
			{
				for (int Idx = 0; Idx < signal.Noises.Count; Idx++)
				{
					SignalNoise noise = signal.Noises[Idx];
					mCamel.AddSignalNoise(noise.TimeFrom, noise.TimeTo, noise.Noise, noise.NoisePP, noise.AstmNoise, noise.Wander, noise.Drift);
				}
			}
			// FirstPeak -1 means the signal has no peaks. Otherwise each peak's NextPeakSignal
			// names the next peak, and the walk stops once it returns to FirstPeak. Example:
			// FirstPeak 3, peaks[2].NextPeakSignal 5, peaks[4].NextPeakSignal 3 exports peaks 3
			// and 5.
			int first_peak = 0, tmp_peak = 0;
			try
			{
				first_peak = signal.FirstPeak;
				if (first_peak != -1)
				{
					tmp_peak = first_peak;
					do
					{
						ExportPeak(peaks[tmp_peak - 1]);
						tmp_peak = peaks[tmp_peak - 1].NextPeakSignal;
					} while (tmp_peak != first_peak);
				}
			}
			catch (Exception ex)
			{
				// An exception such as an out-of-range index is logged and not rethrown. Peaks
				// exported before it stay in the document, and the caller goes on with the next
				// signal.
				ErrorLogging.LogError(ex);
			}
		}

		/// <summary>
		/// For each compound, walks its peaks through a circular chain of 1-based indices. The
		/// chain starts at PeakRef (-1 means none) and continues through NextPeakCompound. Each
		/// peak with a non-zero retention time gets a calibration entry. The internal standard's
		/// name and expected retention time are collected, and the result goes to ExportCompound.
		/// </summary>
		public void ExportCompounds(Collection<Peak> peaks, Collection<Compound> compounds,
											 Collection<InternalStandard> internalStandards, Collection<CompoundCalibrationCurve> calibrationCurves,
											 Collection<CompoundCalibrationLevel> calibrationLevels)
		{
			int first_peak_ref = 0, tmp_peak_ref = 0;
			double expRetTime = -1.0;
			foreach (Compound compound in compounds)
			{
				// Reset for each compound; -1.0 is passed on when no level or peak supplies a
				// value.
				expRetTime = -1.0;
				Collection<ACAML.PeakCalibrationCurve> peakReferences = new Collection<ACAML.PeakCalibrationCurve>();
				first_peak_ref = compound.PeakRef;
				if (first_peak_ref != -1)
				{
					tmp_peak_ref = first_peak_ref;
					do
					{
						// Zero retention time marks a peak with no data; it gets no calibration
						// entry and only supplies the expected retention time.
						if (peaks[tmp_peak_ref - 1].RetentionTime != 0)
						{
							ACAML.PeakCalibrationCurve acamlref = null;
							// A curve matches when both its compound id and its signal id match.
							// If several curves match, each builds a new entry and only the last
							// one is kept.
							for (int Idx_curve = 0; Idx_curve < calibrationCurves.Count; Idx_curve++)
							{
								if (compound.CalCompound == calibrationCurves[Idx_curve].CompoundId &&
									 peaks[tmp_peak_ref - 1].SignalId == calibrationCurves[Idx_curve].SignalId)
								{
									// Residual of the first level with the same compound and
									// signal; stays 0 if none matches.
									double res = 0;
									for (int Idx_level = 0; Idx_level < calibrationLevels.Count; Idx_level++)
									{
										if (compound.CalCompound == calibrationLevels[Idx_level].CompoundId &&
											 peaks[tmp_peak_ref - 1].SignalId == calibrationLevels[Idx_level].SignalId)
										{
											res = calibrationLevels[Idx_level].Residual;
											break;
										}
									}
									// Create the PeakCalibrationCurve entry
									acamlref = new PeakCalibrationCurve(
										peaks[tmp_peak_ref - 1].PeakGuid,
										ConvertToWriter.CompoundPeakUsage(peaks[tmp_peak_ref - 1].CalPeakType),
										(CalibrationCurveType)Enum.Parse(typeof(CalibrationCurveType), calibrationCurves[Idx_curve].CurveType.ToString(CultureInfo.InvariantCulture), true),
										(CalibrationCurveOrigin)Enum.Parse(typeof(CalibrationCurveOrigin), calibrationCurves[Idx_curve].CurveOrigin.ToString(CultureInfo.InvariantCulture), true),
										calibrationCurves[Idx_curve].CurveParameter1, calibrationCurves[Idx_curve].CurveParameter2, calibrationCurves[Idx_curve].CurveParameter3, calibrationCurves[Idx_curve].CurveParameter4,
										0.0, 0.0, calibrationCurves[Idx_curve].CorrelationCoefficient, (CalibrationCurveWeight)Enum.Parse(typeof(CalibrationCurveWeight), calibrationCurves[Idx_curve].CurveWeight.ToString(CultureInfo.InvariantCulture), true), res);

									// Add levels
									for (int Idx_level = 0; Idx_level < calibrationLevels.Count; Idx_level++)
									{
										if (compound.CalCompound == calibrationLevels[Idx_level].CompoundId &&
											 peaks[tmp_peak_ref - 1].SignalId == calibrationLevels[Idx_level].SignalId)
										{
											// Overwritten by each matching level, so the last
											// matching level's expected retention time is the one
											// exported.
											expRetTime = calibrationLevels[Idx_level].ExpRetTime;
											CalibrationLevel curveLevel = new CalibrationLevel(
												calibrationLevels[Idx_level].Level, calibrationLevels[Idx_level].Amount,
												calibrationLevels[Idx_level].AverageResponse, calibrationLevels[Idx_level].ResponseFactor,
												calibrationLevels[Idx_level].Residual);
											acamlref.Levels.Add(curveLevel);
										}
									}
								}
							}
							// A peak with no matching curve still appears as a reference, carrying
							// only its GUID and its peak usage.
							if (acamlref == null) // Create a default peak calibration curve entry
							{
								acamlref = new PeakCalibrationCurve(peaks[tmp_peak_ref - 1].PeakGuid,
									ConvertToWriter.CompoundPeakUsage(peaks[tmp_peak_ref - 1].CalPeakType));
							}
							peakReferences.Add(acamlref);
						}
						else
						{
							// Taken from the chain's first peak, not from the current one.
							expRetTime = peaks[first_peak_ref - 1].ExpectedRetentionTime;
						}
						tmp_peak_ref = peaks[tmp_peak_ref - 1].NextPeakCompound;
					} while (tmp_peak_ref != first_peak_ref);
				}

				// Get name of the internal standard
				string istdName = "";
				if (compound.InternalStandard != -1)
				{
					istdName = internalStandards[compound.InternalStandard - 1].Name;
				}

				ExportCompound(compound, peakReferences, istdName, expRetTime);
			}
		}
        #endregion

        /// <summary>
        /// A null or empty fraction list adds nothing. Otherwise all fractions go to the writer in
        /// one AddFraction call, in list order.
        /// </summary>
        private void ExportFractions(Injection inj)
        {
            if (inj.Fractions != null && inj.Fractions.Count > 0)
            {
                Collection<AcamlFraction> fractions = new Collection<AcamlFraction>();
                foreach (Fraction fraction in inj.Fractions)
                {
                    AcamlFraction acamlFraction = new AcamlFraction(
                        Convert.ToInt32(fraction.Number), fraction.Location, fraction.StartTime, fraction.EndTime, fraction.Volume,
                        fraction.Reason, fraction.Well, fraction.Mass);
                    fractions.Add(acamlFraction);
                }
                mCamel.AddFraction(fractions);
            }
        }

		/// <summary>
		/// Writes one injection in a fixed order: setup, measurement data and result, with the
		/// result time stamped now in UTC. Then come the methods, every signal with its peaks, the
		/// compounds, diagnostics, binary data references, columns and fractions.
		/// </summary>
		private void ExportInjection(Injection inj)
		{
			mCamel.AddInjectionSetup(inj.InjectionNumber);
			mCamel.AddInjectionMeasurementData(inj.InjectionTime, inj.AcqOperator, inj.ActVolume, inj.AcquisitionSoftwareVersion);
			mCamel.AddInjectionResult(inj.InjectionTime, inj.CurrentOperator, DateTime.Now.ToUniversalTime(),
				inj.IsAreaCorrectedValid, inj.IsAreaCorrected);
			// The acquisition method's ACAML form is expected at
			// <RawDataFilePath>\<RawDataFileDirectory>\acq.macaml.
			string acq_macaml_file = Path.Combine(Path.Combine(inj.RawDataFilePath, inj.RawDataFileDirectory), "acq.macaml");

			// The file is only created when missing, and it is built from the text read from acq.m
			// in the same folder. When that text is empty, only a warning is logged, and
			// ExportMethods still receives the path of the file that was not created.
			if (!File.Exists(acq_macaml_file))
			{
				string acquisition_method_configuration = Method.ReadAcquisitionMethodFromText(
					Path.Combine(Path.Combine(inj.RawDataFilePath, inj.RawDataFileDirectory), "acq.m")); // Create acq.macaml file in source folder
				if (!string.IsNullOrEmpty(acquisition_method_configuration))
				{
					AcamlGenericWriter.ExportMethodConfiguration(
						Path.Combine(inj.RawDataFilePath, inj.RawDataFileDirectory),
						"acq.macaml", acquisition_method_configuration);
				}
				else
					ErrorLogging.LogWarning("Acquisition method configuration not available for " + Path.Combine(inj.RawDataFilePath, inj.RawDataFileDirectory) +
						". No acq.macaml from RC.net or injection acq.txt. No acq.txt in acq.m folder.");
			}

			ExportMethods(inj.AcqMethod, acq_macaml_file, inj.DAMethod);
			// Every signal reads from the same inj.Peaks collection, since peak chains hold
			// indices into it.
			foreach (Signal signal in inj.Signals)
			{
				ExportSignal(signal, inj.Peaks);
			}
			ExportCompounds(inj.Peaks, inj.Compounds,
							inj.InternalStandards, inj.CalibrationCurves,
							inj.CalibrationLevels);

			if (inj.DiagnosticValues != null && inj.DiagnosticValues.Count > 0)
			{
				foreach (DiagnosticValues value in inj.DiagnosticValues)
				{
					mCamel.AddInjectionDiagnosticData(value.Name, value.ObjectType, value.Value);
				}
			}
			
            // Binary data references are only added when a raw data path exists, one item per
            // binary. Errors are logged, so columns and fractions are still exported afterwards.
            try
            {
                if (!string.IsNullOrEmpty(inj.RawDataFilePath))
                {
                    mCamel.AddBinaryDataDirectory(inj.RawDataFilePath, inj.RawDataFileName);
                    foreach (BinaryData binary in inj.Binaries)
                    {
                        mCamel.AddBinaryDataItem(inj.RawDataFileDirectory, binary.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogging.LogError(ex);
            }
			
			// Length, particle size, temperature and pressure units are fixed resource symbols.
			// The void volume unit is passed as the column's own string, and the void time unit is
			// derived from VoidVolumeUnit.
			if (inj.Columns != null && inj.Columns.Count > 0)
			{
				foreach (Column column in inj.Columns)
				{
					mCamel.AddColumn(column.Description, column.BatchNumber, column.ProductNumber, column.SerialNumber,
						column.ColDiameter, Resources.Unit_Length_MilliMeters_Symbol, column.ColLength, Resources.Unit_Length_MilliMeters_Symbol,
						column.ParticleSize, Resources.Unit_Length_MicroMeters_Symbol, column.VoidVolumeValue, column.VoidVolumeUnitString,
						column.VoidTimeValue, ConvertToWriter.ColumnVoidTimeUnit(column.VoidVolumeUnit), column.MaximumTemperature,
						Resources.Unit_Temperature_Centrigrades_Symbol, column.MaximumPressure, Resources.Unit_Pressure_Bar_Symbol,
						column.MaximumPH, ConvertToWriter.ChromatographicColumnPosition(column.ColumnPosition),
						column.NumberOfInjections, column.IsTagged, column.UsedForInjection);
				}
			}
			ExportFractions(inj);
		}

		/// <summary>
		/// Chooses a mode and writes zero, one or two method entries. The common configuration is
		/// read first, for every mode. The data analysis configuration is read in every mode except
		/// AcqOnly. AcqEqualsDa puts both configurations on the acquisition entry and leaves the DA
		/// entry's configuration fields empty. AcqDifferentDa gives the acquisition entry only the
		/// acq.macaml path and puts both configurations on the DA entry.
		/// </summary>
		private void ExportMethods(Method acqMethod, string acquisitionMethodAcamlFile, Method daMethod)
		{
			string acquisitionMethodConfiguration = string.Empty;
			string dataAnalysisMethodConfiguration = Method.ReadCommonMethodConfiguration();

			MethodDistributionMode mode = MethodDistributionMode.Vain;
			if (acqMethod != null && !string.IsNullOrEmpty(acqMethod.Name))
			{
				if (daMethod != null && !string.IsNullOrEmpty(daMethod.Name))
				{
					// Acq -> da
					if (acqMethod.Name.Equals(daMethod.Name, StringComparison.Ordinal))
					{
						mode = MethodDistributionMode.AcqEqualsDa;
					}
					else
					{
						mode = MethodDistributionMode.AcqDifferentDa;
					}
				}
				else
				{
					mode = MethodDistributionMode.AcqOnly;
				}
			}
			else if (daMethod != null && !string.IsNullOrEmpty(daMethod.Name))
			{
				mode = MethodDistributionMode.DaOnly;
			}

			// Vain has no case, so nothing is written when neither method is named.
			switch (mode)
			{
				case MethodDistributionMode.AcqOnly:
					{
						mCamel.AddAcqMethod(
							acqMethod.Name, acqMethod.LastModified, acqMethod.Path, dataAnalysisMethodConfiguration,
							acquisitionMethodAcamlFile, acquisitionMethodConfiguration, ConvertToWriter.QuantificationBase(acqMethod.QuantitationBase),
							ConvertToWriter.QuantificationType(acqMethod.QuantitationType), Resources.Integrator_TwelveTone);
						break;
					}
				case MethodDistributionMode.AcqEqualsDa:
					{
						acquisitionMethodConfiguration = Method.ReadDataAnalysisMethodConfiguration();
						mCamel.AddAcqMethod(
							acqMethod.Name, acqMethod.LastModified, acqMethod.Path, dataAnalysisMethodConfiguration,
							acquisitionMethodAcamlFile, acquisitionMethodConfiguration, ConvertToWriter.QuantificationBase(acqMethod.QuantitationBase),
							ConvertToWriter.QuantificationType(acqMethod.QuantitationType), Resources.Integrator_TwelveTone);
						mCamel.AddDAMethod(
							  daMethod.Name, daMethod.LastModified, daMethod.Path, string.Empty, string.Empty,
							  string.Empty, ConvertToWriter.QuantificationBase(daMethod.QuantitationBase), ConvertToWriter.QuantificationType(daMethod.QuantitationType), Resources.Integrator_TwelveTone);
						break;
					}
				case MethodDistributionMode.AcqDifferentDa:
					{
						acquisitionMethodConfiguration = Method.ReadDataAnalysisMethodConfiguration();
						mCamel.AddAcqMethod(
							acqMethod.Name, acqMethod.LastModified, acqMethod.Path, string.Empty,
							acquisitionMethodAcamlFile, string.Empty, ConvertToWriter.QuantificationBase(acqMethod.QuantitationBase), ConvertToWriter.QuantificationType(acqMethod.QuantitationType),
							Resources.Integrator_TwelveTone);
						mCamel.AddDAMethod(
							  daMethod.Name, daMethod.LastModified, daMethod.Path, dataAnalysisMethodConfiguration,
							  string.Empty, acquisitionMethodConfiguration, ConvertToWriter.QuantificationBase(daMethod.QuantitationBase), ConvertToWriter.QuantificationType(daMethod.QuantitationType), Resources.Integrator_TwelveTone);
						break;
					}
				case MethodDistributionMode.DaOnly:
					{
						acquisitionMethodConfiguration = Method.ReadDataAnalysisMethodConfiguration();
						mCamel.AddDAMethod(
							daMethod.Name, daMethod.LastModified, daMethod.Path, dataAnalysisMethodConfiguration,
							string.Empty, acquisitionMethodConfiguration, ConvertToWriter.QuantificationBase(daMethod.QuantitationBase), ConvertToWriter.QuantificationType(daMethod.QuantitationType),
							Resources.Integrator_TwelveTone);
						break;
					}
			}
		}

		/// <summary>
		/// Writes the sample's setup, measurement data, result and internal standard values, then
		/// its compound amounts and custom fields, and finally each injection. The measurement time
		/// and operator come from the first injection, or stay DateTime.MinValue and empty when
		/// there is none.
		/// </summary>
		private void ExportSample(Sample sam, ACAML.SampleType sampletype)
		{
			DateTime injectionTime = DateTime.MinValue;
			string acqOperator = "";
			if (sam.Injections != null && sam.Injections.Count > 0)
			{
				injectionTime = sam.Injections[0].InjectionTime;
				acqOperator = sam.Injections[0].AcqOperator;
			}
			mCamel.AddSampleSetup(
				sam.SampleName, sampletype, sam.LimsId1, sam.LimsId2, sam.LimsId3, sam.Barcode,
				sam.Location, sam.NumberOfInjections, sam.Volume, sam.Comment, sam.SampleAmount,
				sam.IstdAmount, sam.Multiplier, 0.0, 0.0, 0.0, 0.0, sam.Dilution,
				0.0, 0.0, 0.0, 0.0, sam.SequenceLine, sam.CalibrationLevel,
				ConvertToWriter.CalibrationUpdate(sam.UpdateResponseFactor), ConvertToWriter.CalibrationUpdate(sam.UpdateRetentionTime), sam.RecalibrationInterval, ConvertToWriter.InjectorType(sam.InjectorType));
			mCamel.AddSampleMeasurementData(acqOperator, injectionTime);
			mCamel.AddSampleResult(sampletype, sam.SampleAmountResult, sam.MultiplierResult, 0.0, 0.0, 0.0, 0.0, sam.DilutionResult,
						 0.0, 0.0, 0.0, 0.0, sam.SequenceLine, sam.CalibrationLevel,
						 ConvertToWriter.CalibrationUpdate(sam.UpdateResponseFactor), ConvertToWriter.CalibrationUpdate(sam.UpdateRetentionTime), sam.RecalibrationInterval);
			mCamel.AddSampleResultInternalStandardValues(sam.InternalStandardNumber, sam.InternalStandardName, sam.InternalStandardAmountResult);
			// Compound amounts are written only for calibration samples. CompoundAmounts is
			// indexed in step with CompoundNames, so it must be at least as long.
			if (sam.CompoundAmounts != null && sampletype == SampleType.Calibration)
			{
				for (int i = 0; i < sam.CompoundNames.Count; i++)
				{
					mCamel.AddSampleCompoundAmount(sam.CompoundNames[i], sam.CompoundAmounts[i]);
				}
			}
			if (sam.CustomFieldNames != null)
			{
				for (int CustField_idx = 0; CustField_idx < sam.CustomFieldNames.Count; CustField_idx++)
				{
					// Empty names or values are skipped. A field named "study" or "project" (any
					// case) is written to the study or project identity and is also written as an
					// ordinary custom field.
					if (!string.IsNullOrEmpty(sam.CustomFieldNames[CustField_idx]) && !string.IsNullOrEmpty(sam.CustomFieldValues[CustField_idx]))
					{
						if (sam.CustomFieldNames[CustField_idx].Equals(Study, StringComparison.OrdinalIgnoreCase))
							mCamel.AddStudy(sam.CustomFieldValues[CustField_idx]);
						else if (sam.CustomFieldNames[CustField_idx].Equals(Project, StringComparison.OrdinalIgnoreCase))
							mCamel.AddSampleParameterIdentityProject(sam.CustomFieldValues[CustField_idx]);
						mCamel.AddSampleResultSimpleCustomField(sam.CustomFieldNames[CustField_idx], sam.CustomFieldValues[CustField_idx], CustField_idx);
					}
				}
			}
			if (sam.Injections != null)
			{
				foreach (Injection inj in sam.Injections)
				{
					ExportInjection(inj);
				}
			}
		}

		/// <summary>
		/// Adds the instrument with its separation technique, then each of its modules in
		/// collection order.
		/// </summary>
		private void ExportInstrument(ChemDataProxy data)
		{
			InstrumentTechnique tech = ConvertToWriter.SeparationTechnology(data.Sequence.InstTechnique);
			mCamel.AddInstrument(data.Resources.Instrument.Name, tech);

			for (int m = 0; m < data.Resources.Instrument.Modules.Count; m++)
			{
				mCamel.AddModule(
				  data.Resources.Instrument.Modules[m].Name, data.Resources.Instrument.Modules[m].PartNumber,
				  data.Resources.Instrument.Modules[m].SerialNumber, data.Resources.Instrument.Modules[m].FirmwareRevision,
				  ConvertToWriter.DeviceType(data.Resources.Instrument.Modules[m].DeviceType));
			}
		}

		/// <summary>
		/// Writes the sequence context, then the instrument, then every sample. The operator is
		/// StartedByOperator, falling back to the first injection's AcqOperator only when that is
		/// empty. The time comes from the first sample's first injection, or from the sample itself
		/// when it has no injections. Both defaults stay in place when there are no samples.
		/// </summary>
		private void ExportSequence(ChemDataProxy data)
		{
			DateTime injectionTime = DateTime.MinValue;
			string acqOperator = data.Sequence.StartedByOperator;
			if (data.Sequence.Samples.Count > 0)
			{
				if (data.Sequence.Samples[0].Injections.Count > 0)
				{
					injectionTime = data.Sequence.Samples[0].Injections[0].InjectionTime;
					if (string.IsNullOrEmpty(acqOperator))
						acqOperator = data.Sequence.Samples[0].Injections[0].AcqOperator;
				}
				else
				{
					injectionTime = data.Sequence.Samples[0].InjectionTime;
				}
			}
			// A bracket sequence is always written as FirstLast; every other sequence as None.
			BracketingMode bracketMode = BracketingMode.None;
			if (data.Sequence.IsBracketSequence)
			{
				bracketMode = BracketingMode.FirstLast;
			}
			mCamel.AddSampleContextSetup(data.Sequence.Name, data.Sequence.Description, true, bracketMode);
			mCamel.AddSampleContextMeasurementData(acqOperator, injectionTime, data.Sequence.Operator, DateTime.MinValue);
			mCamel.AddSampleContextResult(data.Sequence.Operator, data.Sequence.LastModified, data.Sequence.DataAnalysisSoftware);
			ExportInstrument(data);

			foreach (Sample sam in data.Sequence.Samples)
			{
				// IsExtended is passed so the sample type conversion can depend on it.
				ExportSample(sam, ConvertToWriter.SampleUsage(data.Sequence.IsExtended, sam.SampleType));
			}
		}

		/// <summary>
		/// Writes a context named SingleSample with an empty description, then the instrument, then
		/// only the first sample. The guard protects only the timestamp lookup: with no samples,
		/// Samples[0] on the last line throws ArgumentOutOfRangeException.
		/// </summary>
		private void ExportSingleSample(ChemDataProxy data)
		{
			DateTime injectionTime = DateTime.MinValue;
			string acqOperator = "";
			if (data.Sequence.Samples.Count > 0 && data.Sequence.Samples[0].Injections.Count > 0)
			{
				injectionTime = data.Sequence.Samples[0].Injections[0].InjectionTime;
				acqOperator = data.Sequence.Samples[0].Injections[0].AcqOperator;
			}

			mCamel.AddSampleContextSetup(SingleSample, "", false, BracketingMode.None);
			mCamel.AddSampleContextMeasurementData(acqOperator, injectionTime, data.Sequence.Operator, DateTime.MinValue);
			mCamel.AddSampleContextResult(data.Sequence.Operator, data.Sequence.LastModified, data.Sequence.DataAnalysisSoftware);
			ExportInstrument(data);
			ExportSample(data.Sequence.Samples[0], ConvertToWriter.SampleUsage(false, data.Sequence.Samples[0].SampleType));
		}

		/// <summary>
		/// Export given data for single sample or complete sequence
		/// </summary>
		/// <param name="destination">Destination file name and path</param>
		/// <param name="logFile">Name of the log file</param>
		/// <param name="runType">Single sample or sequence</param>
		/// <param name="injectionType">Sequence only: single injection file or multiple injections?
		/// 1 = Multi, 2 = ReRun, 3 = InterLeaved, 4 = InterLeaved ReRun</param>
		/// <param name="sequenceLine">Sequence only: index of the current fsequence line
		/// For injection file 0, for other injection files, the calibration level</param>
		/// <param name="sampleType">Sequence only: the sample type for the current sample</param>
		/// <returns>Result message</returns>
		public string DoExport(string destination, string logFile,
									 double runType, double injectionType, double sequenceLine, double sampleType)
		{
			// Convert.ToInt32 rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4 before the
			// cast to AcamlRunType.
			AcamlRunType convervedRunType = (AcamlRunType)Convert.ToInt32(runType);

			if (string.IsNullOrEmpty(destination))
				throw new ArgumentException("Destination file not given", "destination");

			// Case-sensitive, so "x.ACAML" becomes "x.ACAML.acaml".
			if (!destination.EndsWith(PostFixAcaml, StringComparison.Ordinal) &&
				 !destination.EndsWith(PostFixAcam_, StringComparison.Ordinal))
			{
				destination += PostFixAcaml;
			}

			ReaderSequence sequenceReader = new ReaderSequence();
			ReaderSample sampleReader = new ReaderSample();

			// Only for this run type, the existing destination is read into the two readers before
			// it is deleted, so its contents can reach ChemDataProxy. Other run types pass the
			// empty readers.
			if (convervedRunType == AcamlRunType.SequenceWithoutSequenceContext)
			{
				Reader.Read(destination, ref sequenceReader, ref sampleReader);
			}

			// A failed delete is logged and the export goes on.
			try
			{
				if (File.Exists(destination))
					File.Delete(destination);
			}
			catch (Exception ex) { Logging.LogError(ex); }
			// When no checksum is obtained for the destination and a log file is named, checksum
			// and length are computed from that log file. They are applied after all content has
			// been added.
			byte[] checksum = AcamlGenericWriter.GetLogFileChecksum(destination);
			int logSize = AcamlGenericWriter.GetLogFileLength(destination);
			if (checksum == null && !string.IsNullOrEmpty(logFile))
				AcamlGenericWriter.CalcChecksum(logFile, ref checksum, ref logSize);

			// GetCallingAssembly is the assembly that called DoExport, so its file version is what
			// gets recorded.
			mCamel.Initialize(FileVersionInfo.GetVersionInfo(Assembly.GetCallingAssembly().Location).FileVersion, "", AgilentApplication.OpenLAB_CDS_ChemStation);

			// Open ChemData
			ChemDataProxy chemData = new ChemDataProxy(
				 convervedRunType, injectionType, sequenceLine,
				 Path.GetDirectoryName(destination), sampleType, sequenceReader, sampleReader);
			// Any run type other than Sequence is exported as a single sample.
			if (chemData.Sequence.RunType == RunType.Sequence)
				ExportSequence(chemData);
			else
				ExportSingleSample(chemData);

			if (checksum != null)
				mCamel.UpdateChecksum(checksum, logSize);

			string retval;
			// A save failure does not throw; its message becomes the result, e.g.
			// "ECM_AcamlExport$: " followed by the exception text, instead of "ECM_AcamlExport$:
			// successfully validated".
			try { mCamel.Save(destination); retval = "successfully validated"; }
			catch (Exception ex) { retval = ex.Message; Logging.LogError(ex); }

			return "ECM_AcamlExport$: " + retval;
		}

		/// <summary>
		/// Build ACAML from 
		/// the complete folder structure located at acamlPath
		/// </summary>
		/// <param name="acamlPath">The path of the top-level folder to be parsed</param>
		/// <param name="acamlFile">Name of the built ACAML file</param>
		/// <returns>Number of acq files processed</returns>
		public int BuildSequenceFile(string acamlPath, string acamlFile)
		{
			// Normalises the path and name, has the writer collect every "*.acam_" file under
			// acamlPath into one sequence, and saves it. A save error is only logged, and the
			// count is returned regardless.
			VerifyAcamlTargetPathAndFile(ref acamlPath, ref acamlFile);

			mCamel.Initialize(FileVersionInfo.GetVersionInfo(Assembly.GetCallingAssembly().Location).FileVersion, "", AgilentApplication.OpenLAB_CDS_ChemStation);
			int numberOfInjections = mCamel.CreateSequence(acamlPath, "*.acam_", (string[])null);
			Logging.LogInfo("ECM_AcamlBuildSequenceFile");

			// The plain concatenation works because VerifyAcamlTargetPathAndFile guarantees a
			// trailing backslash.
			try { mCamel.Save(acamlPath + acamlFile); }
			catch (Exception ex) { Logging.LogError(ex); }

			return numberOfInjections;
		}

		/// <summary>
		/// Build ACAML from 
		/// the complete folder structure located at acamlPath
		/// </summary>
		/// <param name="acamlPath">The path of the top-level folder to be parsed</param>
		/// <param name="acamlFile">Name of the built ACAML file</param>
		/// <returns>Number of acq files processed</returns>
		[CLSCompliant(false)]
		public int BuildNonResultSetSequenceFile(string acamlPath, string acamlFile,
			string registerName, string tableName, string logFile, HpCore hpCore)
		{
			// Reads the file list from object 1 of the register and passes it, with the log file,
			// to the writer.
			VerifyAcamlTargetPathAndFile(ref acamlPath, ref acamlFile);
			string sequenceName, sequenceDescription, operatorName;
			string[] injectionFiles;

			ReadAcamlSpecificationRegister(registerName, 1, tableName, hpCore,
				out sequenceName, out sequenceDescription, out operatorName, out injectionFiles);

			mCamel.Initialize(FileVersionInfo.GetVersionInfo(Assembly.GetCallingAssembly().Location).FileVersion, "", AgilentApplication.OpenLAB_CDS_ChemStation);
			int numberOfInjections = mCamel.CreateNonResultSetSequence(acamlPath, injectionFiles, logFile);
			Logging.LogInfo("AcamlBuildSequenceFromFiles");

			try { mCamel.Save(acamlPath + acamlFile); }
			catch (Exception ex) { Logging.LogError(ex); }

			return numberOfInjections;
		}

		/// <summary>
		/// Build ACAML from 
		/// the complete folder structure located at chromatographyPath
		/// </summary>
		/// <param name="acamlPath">The destination path for the built ACAML file</param>
		/// <param name="acamlFile">Name of the built ACAML file</param>
		/// <returns>Number of samples processed</returns>
		[CLSCompliant(false)]
		public int BuildSequenceFromInjections(string acamlPath, string acamlFile,
			string registerName, int objectNumber, string tableName, HpCore hpCore, string version)
		{
			VerifyAcamlTargetPathAndFile(ref acamlPath, ref acamlFile);
			string sequenceName, sequenceDescription, operatorName;
			string[] injectionFiles;

			ReadAcamlSpecificationRegister(registerName, objectNumber, tableName, hpCore,
				out sequenceName, out sequenceDescription, out operatorName, out injectionFiles);

			// Resources.SoftwareVersion is used as the format pattern with the given version as
			// its argument.
			string appVersion = string.Format(CultureInfo.InvariantCulture, Properties.Resources.SoftwareVersion, version);

			mCamel.Initialize(FileVersionInfo.GetVersionInfo(Assembly.GetCallingAssembly().Location).FileVersion, "", AgilentApplication.OpenLAB_CDS_ChemStation);
			int numberOfSamples = mCamel.CreateSequenceFromInjections(
				acamlPath, operatorName,
				sequenceName, sequenceDescription, appVersion, injectionFiles);
			Logging.LogInfo("ECM_AcamlBuildSequenceFromInjections");

			try { mCamel.Save(acamlPath + acamlFile); }
			catch (Exception ex) { Logging.LogError(ex); }

			return numberOfSamples;
		}

		[CLSCompliant(false)]
		public int BuildMultipleSequencesFromInjections(string acamlPath, string acamlFile,
																		string registerName, int objectNumber, string tableName,
																		HpCore hpCore)
		{
			// Same flow as BuildSequenceFromInjections, but the writer builds a document that can
			// hold several sequences from the listed files.
			VerifyAcamlTargetPathAndFile(ref acamlPath, ref acamlFile);
			string sequenceName, sequenceDescription, operatorName;
			string[] injectionFiles;

			ReadAcamlSpecificationRegister(registerName, objectNumber, tableName, hpCore,
				out sequenceName, out sequenceDescription, out operatorName, out injectionFiles);

			mCamel.Initialize(FileVersionInfo.GetVersionInfo(Assembly.GetCallingAssembly().Location).FileVersion, "", AgilentApplication.OpenLAB_CDS_ChemStation);
			int numberOfInjections = mCamel.CreateMultipleSequencesAcaml(acamlPath, injectionFiles);
			Logging.LogInfo("ECM_AcamlBuildMultiSequenceFile");

			try { mCamel.Save(acamlPath + acamlFile); }
			catch (Exception ex) { Logging.LogError(ex); }

			return numberOfInjections;
		}

		/// <summary>
		/// Validates the arguments and checks that the register and object exist, throwing
		/// ArgumentException otherwise. It reads the SeqName, SeqDesc and Operator values, each
		/// left empty when absent. It then copies the table's "Path" column into injectionFiles.
		/// </summary>
		private static void ReadAcamlSpecificationRegister(string registerName, int objectNumber, string tableName,
			HpCore hpCore, out string sequenceName, out string sequenceDescription, out string operatorName, out string[] injectionFiles)
		{
			if (string.IsNullOrEmpty(registerName))
				throw new ArgumentException("No register name specified.", "registerName");

			if (objectNumber < 1)
				throw new ArgumentException("Invalid object number specified.", "objectNumber");

			if (string.IsNullOrEmpty(tableName))
				throw new ArgumentException("No ACAML file table name specified.", "tableName");

			RegLib regLib = new RegLib(hpCore.hRegLibId);
			Reg acamlSetupRegister = regLib.reg(registerName);

			if (!acamlSetupRegister.Exists)
				throw new ArgumentException(
					string.Format(CultureInfo.InvariantCulture, "Register '{0}' does not exist.", registerName),
					"registerName");

			Obj acamlSetupObject = acamlSetupRegister.obj(objectNumber);

			if (!acamlSetupObject.Exists)
				throw new ArgumentException(
					string.Format(CultureInfo.InvariantCulture, "Object {0} in register '{1}' does not exist.", objectNumber, registerName),
					"objectNumber");

			Tab acamlSetupTable = acamlSetupObject.tab(tableName);

			if (!acamlSetupObject.Exists)
				throw new ArgumentException(
					string.Format(CultureInfo.InvariantCulture, "Table '{0}' in object {1} in register '{2}' does not exist.",
						tableName, objectNumber, registerName),
					"tableName");

			sequenceName = "";
			sequenceDescription = "";
			operatorName = "";

			Ndr valueReg = acamlSetupObject.ndr("SeqName");
			if (valueReg != null && valueReg.Exists)
				sequenceName = (string)valueReg.Value;

			valueReg = acamlSetupObject.ndr("SeqDesc");
			if (valueReg != null && valueReg.Exists)
				sequenceDescription = (string)valueReg.Value;

			valueReg = acamlSetupObject.ndr("Operator");
			if (valueReg != null && valueReg.Exists)
				operatorName = (string)valueReg.Value;

			if (acamlSetupTable.Rows > 0)
			{
				injectionFiles = new string[acamlSetupTable.Rows];
				// Table rows are 1-based, so row i lands at index i-1; three rows give an array of
				// three paths, and no rows give an empty array.
				for (int i = 1; i <= acamlSetupTable.Rows; i++)
					injectionFiles[i - 1] = (string)acamlSetupTable[i, "Path"];
			}
			else
				injectionFiles = new string[0];
		}

		/// <summary>
		/// Throws on a null or empty path or file name. It appends ".acaml" to the file name when
		/// missing (case-sensitive) and a trailing backslash to the path. Example: "C:\data" and
		/// "seq" become "C:\data\" and "seq.acaml".
		/// </summary>
		private static void VerifyAcamlTargetPathAndFile(ref string acamlPath, ref string acamlFile)
		{
			if (string.IsNullOrEmpty(acamlPath))
				throw new ArgumentException("Error in parameter list", "acamlPath");
			if (string.IsNullOrEmpty(acamlFile))
				throw new ArgumentException("Error in parameter list", "acamlFile");

			if (!acamlFile.EndsWith(PostFixAcaml, StringComparison.Ordinal))
				acamlFile = acamlFile + PostFixAcaml;
			if (!acamlPath.EndsWith("\\", StringComparison.Ordinal))
				acamlPath = acamlPath + "\\";
		}

		/// <summary>
		/// Applies the same suffix rule as DoExport, then asks the writer for the injector type
		/// stored in that file.
		/// </summary>
		public static string GetInjectorType(string acamlFile)
		{
			if (string.IsNullOrEmpty(acamlFile))
				throw new ArgumentException("Source file not given", "acamlFile");

			if (!acamlFile.EndsWith(PostFixAcaml, StringComparison.Ordinal) &&
				 !acamlFile.EndsWith(PostFixAcam_, StringComparison.Ordinal))
				acamlFile += PostFixAcaml;

			return AcamlGenericWriter.GetInjectorType(acamlFile);
		}

		/// <summary>
		/// Returns silently when either name is empty. File.AppendAllText creates the output file
		/// if it does not exist and otherwise appends the writer's text to it.
		/// </summary>
		public static void AddToIntermediateResult(string acamlFile, string outputFile)
		{
			if (string.IsNullOrEmpty(acamlFile) || string.IsNullOrEmpty(outputFile))
				return;

			string result = AcamlGenericWriter.AddToIntermediateResult(acamlFile);
			File.AppendAllText(outputFile, result);
		}

		/// <summary>
		/// An empty file name is ignored; otherwise the writer updates the sequence name and
		/// description in that file.
		/// </summary>
		public static void SetSequenceContext(string acamlFile, string name, string description)
		{
			if (string.IsNullOrEmpty(acamlFile))
				return;

			AcamlGenericWriter.UpdateSequenceInformation(acamlFile, name, description);
		}
	}
}
