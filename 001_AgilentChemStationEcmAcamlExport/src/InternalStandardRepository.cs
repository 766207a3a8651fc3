using System;
using System.Collections.Generic;
using Agilent.ChemStation.Util.DopFacade;

namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// This class filters the quantitation results so that the specific calibration 
    /// points used by the internal standards (if any) can be exported to ACAML file.
    /// </summary>
    public class InternalStandardRepository
    {
        /// <summary>
        /// The keys are internal standard compound id, then calibration level, then signal index.
        /// </summary>
        private Dictionary<int, Dictionary<int, Dictionary<int, CalibrationPoint>>> istdPoints = new Dictionary<int, Dictionary<int, Dictionary<int, CalibrationPoint>>>();

        /// <summary>
        /// Constructor reads the internal standard calibration points from calibration table and adds it to
        /// dictionary.
        /// </summary>
        /// <param name="calibrationTable">Quantitation calibration table.</param>
        [System.CLSCompliant(false)]
        public InternalStandardRepository(Tab calibrationTable)
        {
            try
            {
                // A null or missing table leaves the repository empty, and every lookup then
                // returns null.
                if (calibrationTable != null && calibrationTable.Exists)
                {
                    for (int row = 1; row <= calibrationTable.Rows; row++)
                    {
                        try
                        {
                        // Only rows flagged 1 in Column21 that carry a non-empty id in Column22
                        // are stored.
                        if (1 == (int)calibrationTable[row, "Column21"])
                        {
                            string istdTemp = (string)calibrationTable[row, "Column22"];
                            if (!String.IsNullOrEmpty(istdTemp))
                            {
                                int internalStandardCompoundId = Convert.ToInt32(istdTemp, System.Globalization.CultureInfo.InvariantCulture);
                                int calibrationLevel = (int)calibrationTable[row, "Column23"];
                                int signalIndex = (int)calibrationTable[row, "Column8"];

                                CalibrationPoint newCalibrationPoint = new CalibrationPoint();
                                newCalibrationPoint.Amount = (double)calibrationTable[row, "Column12"];
                                newCalibrationPoint.Response = (double)calibrationTable[row, "Column15"];
                                newCalibrationPoint.Usage = GetSignalPeakTypeFromTableValue((int)calibrationTable[row, "Column42"]);

                                if (!this.istdPoints.ContainsKey(internalStandardCompoundId))
                                {
                                    this.istdPoints.Add(internalStandardCompoundId, new Dictionary<int, Dictionary<int, CalibrationPoint>>());
                                }
                                if (!this.istdPoints[internalStandardCompoundId].ContainsKey(calibrationLevel))
                                {
                                    this.istdPoints[internalStandardCompoundId].Add(calibrationLevel, new Dictionary<int, CalibrationPoint>());
                                }

                                // Add throws when the same id, level and signal appear twice; the
                                // catch then skips that row, and loading goes on with the next
                                // one.
                                this.istdPoints[internalStandardCompoundId][calibrationLevel].Add(signalIndex, newCalibrationPoint);
                            }
                        }
                        }
                        catch (Exception ex)
                        {
                            ErrorLogging.LogError(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// Gets calibration point object for specific internal standard - calibration point - signal identifier.
        /// </summary>
        /// <param name="internalStandard">Internal standard identifier.</param>
        /// <param name="calibrationLevel">Calibration level.</param>
        /// <param name="signalIdentifier">Short detector name identifier (Short name).</param>
        public CalibrationPoint GetCalibrationPoint(int internalStandard, int calibrationLevel, int signalIdentifier)
        {
            if (this.istdPoints == null)
            {
                return null;
            }
            if (this.istdPoints.ContainsKey(internalStandard) &&
                this.istdPoints[internalStandard].ContainsKey(calibrationLevel))
            {
                if (this.istdPoints[internalStandard][calibrationLevel].ContainsKey(signalIdentifier))
                {
                    return this.istdPoints[internalStandard][calibrationLevel][signalIdentifier];
                }
                // When the exact signal is missing, the first Main point at that level is
                // returned; which one comes first among several Main points follows dictionary
                // order.
                foreach (CalibrationPoint p in this.istdPoints[internalStandard][calibrationLevel].Values)
                {
                    if (p.Usage == ChemStationSignalPeakType.Main)
                    {
                        return p;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Converts the table value from ChemStation quantitation results to SingalPeakType enumeration value.
        /// </summary>
        /// <param name="tableValue">Integer value from QuantificationResults.REG</param>
        public static ChemStationSignalPeakType GetSignalPeakTypeFromTableValue(int tableValue)
        {
            switch (tableValue)
            {
                case 0:
                    return ChemStationSignalPeakType.Main;
                case 1:
                    return ChemStationSignalPeakType.Qualifier;
                case 2:
                    return ChemStationSignalPeakType.Ignore;
                // Unknown codes are treated as Ignore, the same as 2.
                default:
                    return ChemStationSignalPeakType.Ignore;
            }
        }
    }
}
