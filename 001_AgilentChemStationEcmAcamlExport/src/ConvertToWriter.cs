/*
 * Translates ChemStation-side enum values, integer codes and technique strings into the matching
 * Agilent.AcamlWriter types, and gives localized display strings for device types. Every method is
 * a stateless switch or comparison chain, so calls can be made in any order. Every method has a
 * fallback: a value with no explicit case maps to an Unknown, Undefined or default member instead
 * of throwing, so an out-of-range source value degrades quietly rather than stopping an export. A
 * null technique string passed to SeparationTechnology throws NullReferenceException, because
 * Equals is called on it.
 */
using System;
using Agilent.AcamlWriter;
using Agilent.ChemStation.Ecm.AcamlExport.Properties;

namespace Agilent.ChemStation.Ecm.AcamlExport
{
	/// <summary>
	/// Helper class to convert specific ChemStation enums into Writer enums
	/// </summary>
    public static class ConvertToWriter
    {
        /// <summary>
        /// Maps one to one, except that the plain shoulder types are folded into their
        /// tangent-skimmed counterparts; Unknown and any value without a case yield
        /// IntegrationPeakType.Unknown.
        /// </summary>
        public static IntegrationPeakType IntegrationPeakResult(ChemStationPeakType type)
        {
            switch (type)
            {
                case ChemStationPeakType.AreaSummation:
                    return IntegrationPeakType.AreaSummation;
                case ChemStationPeakType.FrontShoulderDropline:
                    return IntegrationPeakType.FrontShoulderDropline;
                // FrontShoulder and FrontShoulderTangentSkimmed both produce the tangent-skimmed
                // value, so the two cannot be told apart in the output.
                case ChemStationPeakType.FrontShoulder:
                case ChemStationPeakType.FrontShoulderTangentSkimmed:
                    return IntegrationPeakType.FrontShoulderTangentSkimmed;
                case ChemStationPeakType.ManualNegativePeak:
                    return IntegrationPeakType.ManualNegativePeak;
                case ChemStationPeakType.ManualPeak:
                    return IntegrationPeakType.ManualPeak;
                case ChemStationPeakType.ManualTangentSkimmedPeak:
                    return IntegrationPeakType.ManualTangentSkimmedPeak;
                case ChemStationPeakType.NegativePeak:
                    return IntegrationPeakType.NegativePeak;
                case ChemStationPeakType.NormalPeak:
                    return IntegrationPeakType.NormalPeak;
                case ChemStationPeakType.RearShoulderDropline:
                    return IntegrationPeakType.RearShoulderDropline;
                // Rear shoulders are folded the same way as front ones.
                case ChemStationPeakType.RearShoulder:
				case ChemStationPeakType.RearShoulderTangentSkimmed:
					return IntegrationPeakType.RearShoulderTangentSkimmed;
                case ChemStationPeakType.RecalculateSolventPeak:
                    return IntegrationPeakType.RecalculateSolventPeak;
                case ChemStationPeakType.SolventPeak:
                    return IntegrationPeakType.SolventPeak;
                case ChemStationPeakType.TangentSkimmedExponential:
                    return IntegrationPeakType.TangentSkimmedExponential;
                case ChemStationPeakType.TangentSkimmedPeak:
                    return IntegrationPeakType.TangentSkimmedPeak;
                case ChemStationPeakType.Unknown:
                default:
                    return IntegrationPeakType.Unknown;
            }
        }

        /// <summary>
        /// Exponential and Linear map directly; Undefined and any unlisted model value become
        /// PeakBaselineModel.Undefined.
        /// </summary>
        public static PeakBaselineModel IntegrationPeakBaseline(ChemStationBaselineModel model)
        {
            switch (model)
            {
                case ChemStationBaselineModel.Exponential:
                    return PeakBaselineModel.Exponential;
                case ChemStationBaselineModel.Linear:
                    return PeakBaselineModel.Linear;
                case ChemStationBaselineModel.Undefined:
                default:
                    return PeakBaselineModel.Undefined;
            }
        }

        /// <summary>
        /// Takes a raw integer code rather than an enum, and only codes 0 to 4 are mapped: for
        /// example 1 gives First and 4 gives ByTime, while -1 or 5 gives Undefined.
        /// </summary>
        public static CompoundPeakType CompoundPeakUsage(int type)
        {
            switch (type)
            {
                case 4:
                    return CompoundPeakType.ByTime;
                case 3:
                    return CompoundPeakType.IsISTD;
                case 2:
                    return CompoundPeakType.IsNIST;
                case 1:
                    return CompoundPeakType.First;
                case 0:
                    return CompoundPeakType.Largest;
                default:
                    return CompoundPeakType.Undefined;
            }
        }

        /// <summary>
        /// The integer is cast to ChemStationSampleType and looked up in one of two tables chosen
        /// by isExtendedSequence, so the same code can map differently: Calibration gives
        /// SampleType.Calibration in a normal sequence but SampleType.Control in an extended one.
        /// The cast never fails, so unknown codes reach the default branch.
        /// </summary>
        public static SampleType SampleUsage(bool isExtendedSequence, int sampleType)
        {
            if (!isExtendedSequence)
            {
                switch ((ChemStationSampleType)sampleType)
                {
                    case ChemStationSampleType.Sample:
                        return SampleType.Sample;
                    case ChemStationSampleType.Calibration:
                        return SampleType.Calibration;
                    // SBlank and Blank share one target, while DBlank has no case in this table
                    // and becomes Unknown.
                    case ChemStationSampleType.SBlank:
                    case ChemStationSampleType.Blank:
                        return SampleType.Blank;
                    case ChemStationSampleType.ControlSample:
                        return SampleType.Control;
                    default:
                        return SampleType.Unknown;
                }
            }

            // In the extended-sequence table, Blank and SBlank have no case and fall through to
            // Unknown, while DBlank maps to Blank.
            switch ((ChemStationSampleType)sampleType)
            {
                case ChemStationSampleType.ControlCalibration:
                    return SampleType.Control;
                // Sample and Solvent are routed to Unknown on purpose, which is also the default
                // result.
                case ChemStationSampleType.Sample:
                    return SampleType.Unknown;
                case ChemStationSampleType.Calibration:
                    return SampleType.Control;
                case ChemStationSampleType.ControlSample:
                    return SampleType.Control;
                case ChemStationSampleType.DBlank:	// DEVICE specific blank is handled as Blank
                    return SampleType.Blank;
                case ChemStationSampleType.Solvent:
                    return SampleType.Unknown;
                default:
                    return SampleType.Unknown;
            }
        }

        /// <summary>
        /// Only Area and Height carry over; every other quantitation base becomes Undefined.
        /// </summary>
        public static QuantitationBase QuantificationBase(ChemStationQuantitationBase quantitationBase)
        {
            switch (quantitationBase)
            {
                case ChemStationQuantitationBase.Area:
                    return QuantitationBase.Area;
                case ChemStationQuantitationBase.Height:
                    return QuantitationBase.Height;
                default:
                    return QuantitationBase.Undefined;
            }
        }

        /// <summary>
        /// The six quantitation types map by name, except that NormPercent is written as
        /// NormalizedPercent; anything else yields Undefined.
        /// </summary>
        public static QuantitationMethod QuantificationType(ChemStationQuantitationType quantitationType)
        {
            switch (quantitationType)
            {
                case ChemStationQuantitationType.Percent:
                    return QuantitationMethod.Percent;
                case ChemStationQuantitationType.ExternalStandard:
                    return QuantitationMethod.ExternalStandard;
                case ChemStationQuantitationType.ExternalStandardPercent:
                    return QuantitationMethod.ExternalStandardPercent;
                case ChemStationQuantitationType.InternalStandard:
                    return QuantitationMethod.InternalStandard;
                case ChemStationQuantitationType.InternalStandardPercent:
                    return QuantitationMethod.InternalStandardPercent;
                case ChemStationQuantitationType.NormPercent:
                    return QuantitationMethod.NormalizedPercent;
                default:
                    return QuantitationMethod.Undefined;
            }
        }

        /// <summary>
        /// The five update modes map directly; other values yield Undefined.
        /// </summary>
        public static CalibrationUpdateMode CalibrationUpdate(ChemStationCalibrationUpdateMode mode)
        {
            switch (mode)
            {
                case ChemStationCalibrationUpdateMode.NoUpdate:
                    return CalibrationUpdateMode.NoUpdate;
                case ChemStationCalibrationUpdateMode.Average:
                    return CalibrationUpdateMode.Average;
                case ChemStationCalibrationUpdateMode.Replace:
                    return CalibrationUpdateMode.Replace;
                case ChemStationCalibrationUpdateMode.Bracket:
                    return CalibrationUpdateMode.Bracket;
                case ChemStationCalibrationUpdateMode.DeltaPercent:
                    return CalibrationUpdateMode.DeltaPercent;
                default:
                    return CalibrationUpdateMode.Undefined;
            }
        }

        /// <summary>
        /// Returns a localized string from the assembly resources rather than a writer enum; None
        /// and unlisted device types both return DeviceType_Unknown.
        /// </summary>
        public static string DeviceType(ChemStationDeviceType type)
        {
            switch (type)
            {
                case ChemStationDeviceType.Pump:
                    return Resources.DeviceType_Pump;
                case ChemStationDeviceType.Detector:
                    return Resources.DeviceType_Detector;
                case ChemStationDeviceType.AutoSampler:
                    return Resources.DeviceType_AutoSampler;
                case ChemStationDeviceType.ColumnCompartment:
                    return Resources.DeviceType_ColumnCompartment;
                case ChemStationDeviceType.FractionCollector:
                    return Resources.DeviceType_FractionCollector;
                case ChemStationDeviceType.None:
                default:
                    return Resources.DeviceType_Unknown;
            }
        }

        /// <summary>
        /// Uses ordinal, case-insensitive equality, so "lc" and "Lc" both give LC. Whitespace is
        /// not trimmed, so " LC" falls through to Undefined.
        /// </summary>
        public static InstrumentTechnique SeparationTechnology(string technique)
        {
            if (technique.Equals("LC", StringComparison.OrdinalIgnoreCase))
                return InstrumentTechnique.LC;

            if (technique.Equals("GC", StringComparison.OrdinalIgnoreCase))
                return InstrumentTechnique.GC;

            if (technique.Equals("MS", StringComparison.OrdinalIgnoreCase))
                return InstrumentTechnique.MS;

			if (technique.Equals("CE", StringComparison.OrdinalIgnoreCase))
				return InstrumentTechnique.CE;

			if (technique.Equals("UV", StringComparison.OrdinalIgnoreCase))
				return InstrumentTechnique.UV;

            return InstrumentTechnique.Undefined;
        }

        /// <summary>
        /// Front and Back map directly; None and unlisted values give Undefined.
        /// </summary>
        public static InjectorLocation InjectorType(ChemStationInjectorType type)
        {
            switch (type)
            {
                case ChemStationInjectorType.Front:
                    return InjectorLocation.Front;
                case ChemStationInjectorType.Back:
                    return InjectorLocation.Back;
                case ChemStationInjectorType.None:
                default:
                    return InjectorLocation.Undefined;
            }
        }

        /// <summary>
        /// Left and Right map directly; any other position gives Unknown.
        /// </summary>
        public static ColumnPosition ChromatographicColumnPosition(ChemStationColumnPosition position)
        {
            switch (position)
            {
                case ChemStationColumnPosition.Left:
                    return ColumnPosition.Left;
                case ChemStationColumnPosition.Right:
                    return ColumnPosition.Right;
                default:
                    return ColumnPosition.Unknown;
            }
        }

        /// <summary>
        /// Only Minutes is recognized. Every other unit value, including out-of-range ones, is
        /// treated as seconds, so the fallback is TimeUnit.s rather than an undefined marker.
        /// </summary>
        public static TimeUnit ColumnVoidTimeUnit(ChemStationColumnVoidVolumeUnit unit)
        {
            switch (unit)
            {
                case ChemStationColumnVoidVolumeUnit.Minutes:
                    return TimeUnit.minute;
                default:
                    return TimeUnit.s;
            }
        }
    }
}
