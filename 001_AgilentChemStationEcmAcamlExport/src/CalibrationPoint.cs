using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.Util.CpProxyLib;

namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// Defines one point of a calibration curve as a plot consisting of amount and response
    /// </summary>
    public class CalibrationPoint
    {
        /// <summary>
        /// Creates an empty calibration point
        /// </summary>
        public CalibrationPoint()
        {
        }

        /// <summary>
        /// Amount of the calibration point in amount unit
        /// </summary>
        public double Amount
        {
            get;
            set;
        }

        /// <summary>
        /// Response of the calibration point
        /// </summary>
        public double Response
        {
            get;
            set;
        }

        /// <summary>
        /// usage of the point: included, excluded, outlier, etc.
        /// </summary>
        public ChemStationSignalPeakType Usage
        {
            get;
            set;
        }
    }
}
