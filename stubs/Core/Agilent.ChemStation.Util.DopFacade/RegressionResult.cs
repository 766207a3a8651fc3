// Stand-in for the result of a regression of the core's data processing: y = K1 + K2 x (+ K3 x²) and its statistics.
namespace Agilent.ChemStation.Util.DopFacade
{
    public class RegressionResult
    {
        public double K1 { get; set; }

        public double K2 { get; set; }

        public double K3 { get; set; }

        public double CorrCoeff { get; set; }

        /// <summary>Standard deviation of the residuals.</summary>
        public double StdDev { get; set; }

        public double StdDevK1 { get; set; }

        public double StdDevK2 { get; set; }

        /// <summary>Relative standard deviation of K1 in percent.</summary>
        public double RelStdDevK1 { get; set; }

        public double RelStdDevK2 { get; set; }

        /// <summary>Half-width of K1's confidence interval (Student t times its standard deviation).</summary>
        public double tStdDevK1 { get; set; }

        public double tStdDevK2 { get; set; }
    }
}
