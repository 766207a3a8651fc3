/*
 * A reportable method business object that exposes its LC method read-only.
 */
using Agilent.DriverBase.DriverBaseBO; 

namespace Agilent.LCDrivers.LCBaseBO 
{
	public interface IGenericLCMethodBO : IGenericMethodBO, IGenericReportableBO
	{

		ILCMethod Method { get; }
        /// <summary>
        /// Hands back time and data arrays for one expected trace through out parameters.
        /// </summary>
        void GetExpectedTraceData(IConfigExpectedTracesProperties expectedTrace, out double[] dTime, out double[] dData);
    }
}
