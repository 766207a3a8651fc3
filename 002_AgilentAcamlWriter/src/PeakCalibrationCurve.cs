/*
 * Holds the fit of one calibration curve for a single compound peak, identified by PeakGuid and
 * peak type, together with its list of calibration levels. The full constructor sets every scalar
 * field; the short one sets only the identity and leaves the curve type and origin Undefined.
 * Levels are added through the Levels collection, which is created with the object and cannot be
 * replaced.
 */
using System.Collections.ObjectModel;

namespace Agilent.AcamlWriter
{
    public class PeakCalibrationCurve
    {
        /// <summary>
        /// Created once per curve and never reassigned, so every caller gets the same collection to
        /// add levels to, starting empty.
        /// </summary>
        private Collection<CalibrationLevel> m_Levels = new Collection<CalibrationLevel>();

        public PeakCalibrationCurve(string peakGuid, CompoundPeakType peakType, CalibrationCurveType curveType, CalibrationCurveOrigin calibrationCurveOrigin,
            double calibrationCurveParameter1, double calibrationCurveParameter2, double calibrationCurveParameter3, double calibrationCurveParameter4,
            double calibrationCurveParameter5, double calibrationCurveParameter6, double correlationCoefficient, CalibrationCurveWeight calibrationCurveWeight, double residual)
        {
            this.PeakGuid = peakGuid;
            this.PeakType = peakType;
            this.CurveType = curveType;
            this.CurveOriginMode = calibrationCurveOrigin;
            this.CalibrationCurveParameter1 = calibrationCurveParameter1;
            this.CalibrationCurveParameter2 = calibrationCurveParameter2;
            this.CalibrationCurveParameter3 = calibrationCurveParameter3;
            this.CalibrationCurveParameter4 = calibrationCurveParameter4;
            this.CalibrationCurveParameter5 = calibrationCurveParameter5;
            this.CalibrationCurveParameter6 = calibrationCurveParameter6;
            this.CorrelationCoefficient = correlationCoefficient;
            this.CurveWeight = calibrationCurveWeight;
            this.Residual = residual;
        }

        public PeakCalibrationCurve(string peakGuid, CompoundPeakType peakType)
        {
            this.PeakGuid = peakGuid;
            this.PeakType = peakType;
            this.CurveType = CalibrationCurveType.Undefined;
            this.CurveOriginMode = CalibrationCurveOrigin.Undefined;
            // Weight defaults to Equal rather than an undefined value, while the six parameters,
            // correlation coefficient and residual stay 0 until set.
            this.CurveWeight = CalibrationCurveWeight.Equal;
        }

        public string PeakGuid { get; set; }
        public CompoundPeakType PeakType { get; set; }
        public CalibrationCurveType CurveType { get; set; }
        public CalibrationCurveOrigin CurveOriginMode { get; set; }
        public double CalibrationCurveParameter1 { get; set; }
        public double CalibrationCurveParameter2 { get; set; }
        public double CalibrationCurveParameter3 { get; set; }
        public double CalibrationCurveParameter4 { get; set; }
        public double CalibrationCurveParameter5 { get; set; }
        public double CalibrationCurveParameter6 { get; set; }
        public double CorrelationCoefficient { get; set; }
        public CalibrationCurveWeight CurveWeight { get; set; }
        public double Residual { get; set; }
        /// <summary>
        /// Read-only property: the list's contents can change, but the list cannot be swapped for
        /// another.
        /// </summary>
        public Collection<CalibrationLevel> Levels { get { return m_Levels; } }
    }
}
