using Agilent.ChemStation.Util.DopFacade;
using System;
using System.Runtime.CompilerServices;

namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// One Fraction that was collcted during a run. It contains information about
    /// Fraction Name, Well and Time Start and End.
    /// </summary>
    public class Fraction
    {
        #region Members

        private double mFractionNumber;
        private string mLocation;
        private double mStartTime;
        private double mEndTime;
        private double mVolume;
        private string mReason;
        private string mWell;
        private string mMass;
        #endregion


        public Fraction()
        {
            // String fields start empty rather than null so callers can use them before or without
            // a successful Read.
            mLocation = string.Empty;
            mReason = string.Empty;
            mWell = string.Empty;
            mMass = string.Empty;
        }

        /// <summary>
        /// Read the values of the fraction table of after a run.
        /// </summary>
        /// <param name="fractList">fraction table of the result file</param>
        /// <param name="rowNumber">Row that contains the data inside the fraction table</param>
        [CLSCompliant(false)]
        public void Read(Tab fractList, int rowNumber)
        {
            // Read errors are logged and swallowed; fields read before the failing column keep
            // their new values, the rest keep their defaults.
            try
            {
                mFractionNumber = ConvertChem.TableColumnDouble(fractList, "FracNum", rowNumber);
                mLocation = ConvertChem.TableColumnString(fractList, "AfcLocat", rowNumber);
                mStartTime = ConvertChem.TableColumnDouble(fractList, "StartOfFract", rowNumber);
                mEndTime = ConvertChem.TableColumnDouble(fractList, "EndOfFract", rowNumber);
                mVolume = ConvertChem.TableColumnDouble(fractList, "Volume", rowNumber);
                mReason = ConvertChem.TableColumnString(fractList, "Reason", rowNumber);
                // The well is never read from the fraction table and is always reset to empty
                // here.
                mWell = string.Empty;
                mMass = ConvertChem.TableColumnString(fractList, "Mass", rowNumber);
            }
            catch (Exception ex)
            {
                ErrorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// Fraction number
        /// </summary>
        public double Number
        {
            get { return mFractionNumber; }
        }

        /// <summary>
        /// Fraction tray location
        /// </summary>
        public string Location
        {
            get { return mLocation; }
        }

        /// <summary>
        /// Fraction start time
        /// </summary>
        public double StartTime
        {
            get { return mStartTime; }
        }

        /// <summary>
        /// Fraction end time
        /// </summary>
        public double EndTime
        {
            get { return mEndTime; }
        }

        /// <summary>
        /// Fraction volume
        /// </summary>
        public double Volume
        {
            get { return mVolume; }
        }

        /// <summary>
        /// Fraction reason
        /// </summary>
        public string Reason
        {
            get { return mReason; }
        }

        /// <summary>
        /// Tray well
        /// </summary>
        public string Well
        {
            get { return mWell; }
        }

        /// <summary>
        /// Fraction Mass of Isolated Compound
        /// </summary>
        public string Mass
        {
            get { return mMass; }
        }
    }
}
