/*
 * Holds one calibration level of a peak's curve: its level number, amount, average response,
 * response factor and residual, all freely settable; the class is exposed to COM under a fixed
 * GUID.
 */
namespace Agilent.AcamlWriter
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("E338E37F-0C9E-4b75-B449-96D8A33E8983")]
    public class CalibrationLevel
    {
        public int Level { get; set; }
        public double Amount { get; set; }
        public double AverageResponse { get; set; }
        public double ResponseFactor { get; set; }
        public double Residual { get; set; }

        public CalibrationLevel()
        {
        }

        /// <summary>
        /// Sets all five values at once; the empty constructor leaves each of them at zero.
        /// </summary>
        public CalibrationLevel(int level, double amount, double averageResponse, double responseFactor, double residual)
        {
            this.Level = level;
            this.Amount = amount;
            this.AverageResponse = averageResponse;
            this.ResponseFactor = responseFactor;
            this.Residual = residual;
        }
    }
}
