/*
 * Turns plain values and the writer's enums into the ACAML data-binding types and enums, and
 * compares binding values. Enums are matched in three ways. Explicit switches send unknown members
 * to a default. ByName parses the source member's name into the target enum. Plain integer casts
 * rely on both enums having the same numeric values. The update-mode texts are shared with
 * ConvertFromAcaml, which maps them back.
 */
namespace Agilent.AcamlWriter
{
    using System;
    using Agilent.Acaml13.Databinding;
    using Agilent.Acaml13.Databinding.Enumerations;
    using LiquidTechnologies.Runtime.Net35;

    /// <summary>
    /// Converts the values and enums of the writer into the types of the ACAML data binding.
    /// </summary>
    internal static class ConvertToAcaml
    {
        public static DoubleType Double(double value)
        {
            return new DoubleType(value);
        }

        /// <summary>
        /// Leaves the unit null.
        /// </summary>
        public static DoubleUnitType DoubleUnit(double value)
        {
            return new DoubleUnitType(value, null);
        }

        public static DoubleUnitType DoubleUnit(double value, string unit)
        {
            return new DoubleUnitType(value, unit);
        }

        /// <summary>
        /// A time in minutes.
        /// </summary>
        public static TimePeriodType TimePeriod(double value)
        {
            return new TimePeriodType(value, TimePeriodType.DefaultUnit);
        }

        /// <summary>
        /// Only milliseconds, seconds and minutes have a unit text. Any other TimeUnit value gives
        /// a null unit rather than the default unit of the one-argument overload.
        /// </summary>
        public static TimePeriodType TimePeriod(double value, TimeUnit unit)
        {
            switch (unit)
            {
                case TimeUnit.Milliseconds:
                    return new TimePeriodType(value, "ms");
                case TimeUnit.Seconds:
                    return new TimePeriodType(value, "s");
                case TimeUnit.Minutes:
                    return new TimePeriodType(value, "min");
                default:
                    return new TimePeriodType(value, null);
            }
        }

        public static IntegerType Integer(int value)
        {
            return new IntegerType(value);
        }

        /// <summary>
        /// Convert.ToInt64 rounds to the nearest integer with halves going to even, so 2.5 becomes
        /// 2 and 3.5 becomes 4. NaN, or a value beyond the long range, throws OverflowException.
        /// </summary>
        public static LongType Long(double value)
        {
            return new LongType(Convert.ToInt64(value));
        }

        /// <summary>
        /// Only Key is set; the other LimsIDType members keep their defaults.
        /// </summary>
        public static LimsIDType LimsIdentifier(string key)
        {
            LimsIDType limsId = new LimsIDType();
            limsId.Key = key;
            return limsId;
        }

        public static CorrectionFactorType CreateCorrectionFactorType(double factor)
        {
            CorrectionFactorType correctionFactor = new CorrectionFactorType();
            correctionFactor.CorrectionFactor = Double(factor);
            return correctionFactor;
        }

        /// <summary>
        /// Two missing values are equal; a missing value never equals a given one.
        /// </summary>
        public static bool DoubleTypeEquals(DoubleType value1, DoubleType value2)
        {
            // ReferenceEquals bypasses any overloaded == on DoubleType; the values themselves are
            // compared with Equals on Val.
            if (ReferenceEquals(value1, null) || ReferenceEquals(value2, null))
            {
                return ReferenceEquals(value1, null) && ReferenceEquals(value2, null);
            }
            return value1.Val.Equals(value2.Val);
        }

        /// <summary>
        /// Compares the points in time, whatever time zone each is written in.
        /// </summary>
        public static bool DateTimeEquals(XmlDateTime value1, XmlDateTime value2)
        {
            if (value1 == null || value2 == null)
            {
                return value1 == null && value2 == null;
            }
            return value1.AsUtcDateTime == value2.AsUtcDateTime;
        }

        public static SampleTypeEnum SampleUsage(SampleType sampleType)
        {
            // Calibration maps to Standard. Any value not listed, including a new SampleType
            // member, gives Unspecified.
            switch (sampleType)
            {
                case SampleType.Calibration:
                    return SampleTypeEnum.Standard;
                case SampleType.Blank:
                    return SampleTypeEnum.Blank;
                case SampleType.Control:
                    return SampleTypeEnum.Control;
                case SampleType.Sample:
                    return SampleTypeEnum.Sample;
                default:
                    return SampleTypeEnum.Unspecified;
            }
        }

        /// <summary>
        /// The mode is turned into a member name by CalibrationUpdate and parsed by ByName.
        /// ResponseFactorUpdateEnum and RetentionTimeUpdateEnum must therefore both contain every
        /// name it returns, or Enum.Parse throws ArgumentException.
        /// </summary>
        public static ResponseFactorUpdateEnum CalibrationUpdateResponseFactor(CalibrationUpdateMode mode)
        {
            return ByName<ResponseFactorUpdateEnum>(CalibrationUpdate(mode));
        }

        public static RetentionTimeUpdateEnum CalibrationUpdateRetentionTime(CalibrationUpdateMode mode)
        {
            return ByName<RetentionTimeUpdateEnum>(CalibrationUpdate(mode));
        }

        private static string CalibrationUpdate(CalibrationUpdateMode mode)
        {
            // Unknown modes give Undefined. ConvertFromAcaml.CalibrationUpdate maps these same
            // texts back, so a text changed here must be changed there too.
            switch (mode)
            {
                case CalibrationUpdateMode.No:
                    return "NoUpdate";
                case CalibrationUpdateMode.Average:
                    return "Average";
                case CalibrationUpdateMode.Replace:
                    return "Replace";
                case CalibrationUpdateMode.Bracket:
                    return "Bracketing";
                case CalibrationUpdateMode.DeltaPercent:
                    return "DeltaPercent";
                default:
                    return "Undefined";
            }
        }

        public static InjectorPositionEnum InjectorPosition(InjectorLocation location)
        {
            // Back maps to Rear; any value other than Front or Back gives Undefined.
            switch (location)
            {
                case InjectorLocation.Front:
                    return InjectorPositionEnum.Front;
                case InjectorLocation.Back:
                    return InjectorPositionEnum.Rear;
                default:
                    return InjectorPositionEnum.Undefined;
            }
        }

        public static BracketingModeEnum CalibrationBracketingMode(BracketingMode mode)
        {
            // Every mode other than Standard, including unknown values, becomes Off.
            return mode == BracketingMode.Standard ? BracketingModeEnum.Standard : BracketingModeEnum.Off;
        }

        public static ResponseFactorCalcModeEnum ResponseFactorMode(ResponseFactorCalculationMode mode)
        {
            switch (mode)
            {
                case ResponseFactorCalculationMode.AmountPerResponse:
                    return ResponseFactorCalcModeEnum.amountsPerResponse;
                case ResponseFactorCalculationMode.ResponsePerAmount:
                    return ResponseFactorCalcModeEnum.responsesPerAmount;
                default:
                    return ResponseFactorCalcModeEnum.undefined;
            }
        }

        /// <summary>
        /// Combines the quantitation type with its base (height, otherwise area).
        /// </summary>
        public static QuantificationMethodEnum QuantitationMode(QuantitationMethod method, QuantitationBase quantitationBase)
        {
            // Any base other than Height selects the area variant, so ExternalStandard gives
            // ESTD_Height with Height and ESTD_Area with any other base. An unlisted method gives
            // NotInitialized whatever the base.
            bool height = quantitationBase == QuantitationBase.Height;
            switch (method)
            {
                case QuantitationMethod.ResponsePercent:
                    return height ? QuantificationMethodEnum.Height_Percent : QuantificationMethodEnum.Area_Percent;
                case QuantitationMethod.ExternalStandard:
                    return height ? QuantificationMethodEnum.ESTD_Height : QuantificationMethodEnum.ESTD_Area;
                case QuantitationMethod.ExternalStandardPercent:
                    return height ? QuantificationMethodEnum.ESTD_Percent_Height : QuantificationMethodEnum.ESTD_Percent_Area;
                case QuantitationMethod.InternalStandard:
                    return height ? QuantificationMethodEnum.ISTD_Height : QuantificationMethodEnum.ISTD_Area;
                case QuantitationMethod.InternalStandardPercent:
                    return height ? QuantificationMethodEnum.ISTD_Percent_Height : QuantificationMethodEnum.ISTD_Percent_Area;
                case QuantitationMethod.NormPercent:
                    return height ? QuantificationMethodEnum.Norm_Percent_Height : QuantificationMethodEnum.Norm_Percent_Area;
                default:
                    return QuantificationMethodEnum.NotInitialized;
            }
        }

        /// <summary>
        /// The formula of the curve, with A as the coefficient of the highest order; null where the curve has none.
        /// </summary>
        public static string CalibrationCurveFormula(CalibrationCurveType curveType)
        {
            switch (curveType)
            {
                case CalibrationCurveType.Linear:
                    return "y = A*x + B";
                case CalibrationCurveType.Quadratic:
                    return "y = A*x^2 + B*x + C";
                case CalibrationCurveType.Cubic:
                    return "y = A*x^3 + B*x^2 + C*x + D";
                case CalibrationCurveType.Exponential:
                    return "y = B*exp(A*x)";
                case CalibrationCurveType.Logarithmic:
                    return "y = A*ln(x) + B";
                case CalibrationCurveType.Power:
                    return "y = B*x^A";
                default:
                    return null;
            }
        }

        // The following writer enums and their ACAML counterparts have the same member names.
        public static CalibrationCurveFunctionEnum CalibrationCurveFunction(CalibrationCurveType curveType)
        {
            // Enum.Parse matches names case-sensitively, so renaming a member on either side still
            // compiles but throws ArgumentException here at run time. The same holds for every
            // ByName call below.
            return ByName<CalibrationCurveFunctionEnum>(curveType.ToString());
        }

        public static CalibrationCurveOriginEnum CalibrationCurveOriginMode(CalibrationCurveOrigin origin)
        {
            return ByName<CalibrationCurveOriginEnum>(origin.ToString());
        }

        public static TechniqueEnum InstrumentTechnology(InstrumentTechnique technique)
        {
            return ByName<TechniqueEnum>(technique.ToString());
        }

        public static SeparationMediumPositionEnum SeparationMediumPosition(ColumnPosition position)
        {
            return ByName<SeparationMediumPositionEnum>(position.ToString());
        }

        public static PeakTypeEnum IntegrationPeakResult(IntegrationPeakType peakType)
        {
            // A numeric cast, not a name match: IntegrationPeakType and PeakTypeEnum must keep the
            // same values. A value with no matching member passes through without error.
            return (PeakTypeEnum)(int)peakType;
        }

        public static BaselineModelEnum IntegrationPeakBaseline(PeakBaselineModel model)
        {
            return ByName<BaselineModelEnum>(model.ToString());
        }

        public static CalibPeakRoleEnum CompoundPeakUsage(CompoundPeakType peakType)
        {
            // A numeric cast as in IntegrationPeakResult, so CompoundPeakType and
            // CalibPeakRoleEnum must agree by value.
            return (CalibPeakRoleEnum)(int)peakType;
        }

        public static CompoundTypeEnum CompoundCategory(CompoundType compoundType)
        {
            // A numeric cast as well, so CompoundType and CompoundTypeEnum must agree by value.
            return (CompoundTypeEnum)(int)compoundType;
        }

        public static QuantitationTypeEnum QuantitationBasis(QuantitationBase quantitationBase)
        {
            return ByName<QuantitationTypeEnum>(quantitationBase.ToString());
        }

        internal static T ByName<T>(string name)
        {
            // Enum.Parse also accepts a numeric string or comma-separated names. It throws
            // ArgumentException for a name that is not a member of T, or when T is not an enum
            // type.
            return (T)Enum.Parse(typeof(T), name);
        }
    }
}
