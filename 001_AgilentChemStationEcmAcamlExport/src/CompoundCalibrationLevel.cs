/*
 * Holds one level of a compound calibration, read from a row of a calibration table whose columns
 * carry generic numbered names. When the row refers to an internal standard row, Read looks up the
 * matching calibration point in the supplied repository. It then expresses amount and response
 * relative to that standard and recomputes the response factor from the two ratios.
 */
using System;
using Agilent.ChemStation.Util.DopFacade;
using System.Globalization;

namespace Agilent.ChemStation.Ecm.AcamlExport
{
    public class CompoundCalibrationLevel
    {
        #region Constructors
        public CompoundCalibrationLevel()
        {
            // Identifiers, level and expected retention time start at -1 and keep that value if
            // Read fails before setting them.
            mCompoundId = -1;
            mSignalId = -1;
            mLevel = -1;
            mExpRetTime = -1;
        }
        #endregion

        #region Methods
        [System.CLSCompliant(false)]
        public void Read(Tab tab, int rowNumber, InternalStandardRepository internalStandardPoints)
        {
            try
            {
                // Level and SignalId must be set before the internal standard lookup, which reads
                // them from the backing fields.
                CompoundId = (int)tab[rowNumber, "Column41"];
                SignalId = (int)tab[rowNumber, "Column8"];
                Level = (int)tab[rowNumber, "Column23"];
                Amount = (double)tab[rowNumber, "Column12"];
                AverageResponse = (double)tab[rowNumber, "Column15"];
                ResponseFactor = (double)tab[rowNumber, "Column16"];
                Residual = (double)tab[rowNumber, "Residual"];
                ExpRetTime = (double)tab[rowNumber, "Column3"];

                // The internal standard reference is a text cell, and empty means no standard. A
                // value that is not an integer makes Convert.ToInt32 throw; this is logged below,
                // and the plain values already read stay set.
                string istdCalibrationTableRow = (string)tab[rowNumber, "Column22"];
                if (!string.IsNullOrEmpty(istdCalibrationTableRow))
                {
                    int iStdRowNumber = Convert.ToInt32(istdCalibrationTableRow, CultureInfo.InvariantCulture);
                    // A row number of zero or less means no internal standard.
                    if (iStdRowNumber > 0)
                    {
                        CalibrationPoint internalStandardCalibrationPoint = internalStandardPoints.GetCalibrationPoint(iStdRowNumber, mLevel, mSignalId);
                        if (internalStandardCalibrationPoint != null)
                        {
                            // Each division happens only for a positive divisor. For example,
                            // amount 10 over a standard amount of 5 gives 2, and response 400 over
                            // a standard response of 100 gives 4.
                            if (internalStandardCalibrationPoint.Amount > 0)
                            {
                                mAmount = mAmount / internalStandardCalibrationPoint.Amount;
                            }

                            if (internalStandardCalibrationPoint.Response > 0)
                            {
                                mAverageResponse = mAverageResponse / internalStandardCalibrationPoint.Response;

                                // The factor is recomputed only when both ratios were formed, so
                                // the numbers above give 2 / 4 = 0.5. Otherwise the factor read
                                // from the table stays.
                                if (internalStandardCalibrationPoint.Amount > 0)
                                {
                                    mResponseFactor = mAmount / mAverageResponse;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorLogging.LogError(exception);
            }
        }
        #endregion Methods

        #region Properties

        public int CompoundId
        {
            get { return mCompoundId; }
            set { mCompoundId = value; }
        }

        public int SignalId
        {
            get { return mSignalId; }
            set { mSignalId = value; }
        }

        public int Level
        {
            get { return mLevel; }
            set { mLevel = value; }
        }

        public double Amount
        {
            get { return mAmount; }
            set { mAmount = value; }
        }

        public double AverageResponse
        {
            get { return mAverageResponse; }
            set { mAverageResponse = value; }
        }

        public double ResponseFactor
        {
            get { return mResponseFactor; }
            set { mResponseFactor = value; }
        }

        public double ExpRetTime
        {
            get { return mExpRetTime; }
            set { mExpRetTime = value; }
        }

        public double Residual
        {
            get { return mResidual; }
            set { mResidual = value; }
        }

        #endregion Properties

        #region Fields
        int mCompoundId;
        int mSignalId;
        int mLevel;
        double mAmount;
        double mResidual;
        double mAverageResponse;
        double mResponseFactor;
        double mExpRetTime;
        #endregion Fields

    }
}
