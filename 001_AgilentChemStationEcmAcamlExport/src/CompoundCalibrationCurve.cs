/*
 * Holds one calibration curve for a compound and signal, loaded from a row of a calibration table.
 * Read copies the curve type, origin, coefficients, correlation, weight and identifiers from named
 * columns. It maps the coefficient columns into the parameter properties in an order that depends
 * on the curve type.
 */
using System;
using Agilent.ChemStation.Util.DopFacade;

namespace Agilent.ChemStation.Ecm.AcamlExport
{
    public class CompoundCalibrationCurve
    {
        #region Constructors
        public CompoundCalibrationCurve()
        {
            // Identifiers start at -1 and keep that value if Read fails before the last two
            // columns.
            mCompoundId = -1;
            mSignalId = -1;
        }
        #endregion

        #region Methods

        [System.CLSCompliant(false)]
        public void Read(Tab tab, int rowNumber)
        {
            try
            {
                // Type, origin and weight are read as short, parameters and correlation as double,
                // and identifiers as int. A failing cast is caught and logged below.
                mCurveType = (short)tab[rowNumber, "CurveType"];
                mCurveOrigin = (short)tab[rowNumber, "CurveOrigin"];

                // For curve types 0, 1, 4, 5 and 6 the two columns are swapped, so CurveParm1 goes
                // to parameter 2 and CurveParm2 to parameter 1. Parameters 3 and 4 keep their
                // earlier values, which are zero on a new instance.
                if (mCurveType == 0 || mCurveType == 1 || mCurveType == 4 || mCurveType == 5 || mCurveType == 6)
                {
                    mCurveParm2 = (double)tab[rowNumber, "CurveParm1"];
                    mCurveParm1 = (double)tab[rowNumber, "CurveParm2"];
                }
                else if (mCurveType == 2)
                {
                    // For type 2 three columns are reversed and for type 3 four are reversed. For
                    // example, with type 3 and columns 1 to 4 holding a, b, c, d, the properties
                    // become d, c, b, a.
                    mCurveParm3 = (double)tab[rowNumber, "CurveParm1"];
                    mCurveParm2 = (double)tab[rowNumber, "CurveParm2"];
                    mCurveParm1 = (double)tab[rowNumber, "CurveParm3"];
                }
                else if (mCurveType == 3)
                {
                    mCurveParm4 = (double)tab[rowNumber, "CurveParm1"];
                    mCurveParm3 = (double)tab[rowNumber, "CurveParm2"];
                    mCurveParm2 = (double)tab[rowNumber, "CurveParm3"];
                    mCurveParm1 = (double)tab[rowNumber, "CurveParm4"];
                }
                else
                {
                    // Any other type copies the four columns in their own order.
                    mCurveParm1 = (double)tab[rowNumber, "CurveParm1"];
                    mCurveParm2 = (double)tab[rowNumber, "CurveParm2"];
                    mCurveParm3 = (double)tab[rowNumber, "CurveParm3"];
                    mCurveParm4 = (double)tab[rowNumber, "CurveParm4"];
                }

                mCorrCoeff = (double)tab[rowNumber, "CorrCoeff"];
                mCurveWeight = (short)tab[rowNumber, "CurveWeight"];
                mCompoundId = (int)tab[rowNumber, "Compound"];
                mSignalId = (int)tab[rowNumber, "Signal"];
            }
            catch (Exception exception)
            {
                // Errors are only logged. Fields assigned before the failing column keep their new
                // values, and the rest keep their previous ones.
                ErrorLogging.LogError(exception);
            }
        }

        #endregion Methods

        #region Properties

        public int CurveType
        {
            get { return mCurveType; }
            set { mCurveType = value; }
        }

        public int CurveOrigin
        {
            get { return mCurveOrigin; }
            set { mCurveOrigin = value; }
        }

        public double CurveParameter1
        {
            get { return mCurveParm1; }
            set { mCurveParm1 = value; }
        }

        public double CurveParameter2
        {
            get { return mCurveParm2; }
            set { mCurveParm2 = value; }
        }

        public double CurveParameter3
        {
            get { return mCurveParm3; }
            set { mCurveParm3 = value; }
        }

        public double CurveParameter4
        {
            get { return mCurveParm4; }
            set { mCurveParm4 = value; }
        }

        public double CorrelationCoefficient
        {
            get { return mCorrCoeff; }
            set { mCorrCoeff = value; }
        }

        public int CurveWeight
        {
            get { return mCurveWeight; }
            set { mCurveWeight = value; }
        }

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

        #endregion Properties

        #region Fields
        int mCurveType;
        int mCurveOrigin;
        double mCurveParm1;
        double mCurveParm2;
        double mCurveParm3;
        double mCurveParm4;
        double mCorrCoeff;
        int mCurveWeight;
        int mCompoundId;
        int mSignalId;
        #endregion Fields

    }
}
