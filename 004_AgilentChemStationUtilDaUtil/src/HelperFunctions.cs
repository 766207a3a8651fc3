using Agilent.ChemStation.Util.DopFacade;

namespace Agilent.ChemStation.Util.DaUtil
{
	/// <summary>
	/// Utility methods and helper functions
	/// </summary>
	internal static class HelperFunctions
	{
        /// <summary>
        /// Caculate the stepsize | time between two data points
        /// </summary>
        /// <param name="chromobj"></param>
        /// <returns></returns>
        internal static double GetStepSize(Obj chromobj)
        {
            // A value of -1 means no step size could be found, and it is returned when the
            // chromatogram data is null.
            double stepsize = -1;   // Structure now always has a stepsize so
                                    // default will always find a stepsize
            Dat chrom = chromobj.Data;
            if (chrom != null)
            {
                try
                {
                    stepsize = chrom[0, "step"];
                }
                catch (DopFacadeException)
                {
                    // A missing "step" entry falls through to the estimate below instead of
                    // propagating the exception.
                    stepsize = -1;
                }
                if (stepsize < 0)
                {
                    int cols = chrom.Cols;
                    // The estimate averages across the x axis, e.g. 11 columns from 0.0 to 1.0
                    // give a step of 0.1. With one column the result stays -1.
                    if (cols > 1)
                        stepsize = (chrom[0, cols] - chrom[0, 1])/(cols - 1);
                }
            }
            return stepsize;
        }
	} // end of HelperFunctions
} // namespace Agilent.ChemStation.Util.DaUtil
