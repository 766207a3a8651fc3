using Agilent.ChemStation.Util.DopFacade;

namespace Agilent.ChemStation.Util.DaUtil
{
	/// <summary>
	/// Utility class for tracing of objects
	/// </summary>
    internal static class TraceUtility
	{
        /// <summary>
        /// Initial tracing
        /// </summary>
        internal static void TraceInit()
        {
        }

        /// <summary>
        /// Close tracing
        /// </summary>
        public static void TraceClose()
        {
        }

        /// <summary>
        /// Trace obj
        /// </summary>
        /// <param name="logObj">Reference to data</param>
        public static void TraceObj(Obj logObj)
        {
        }
	} // end of TraceUtility class
} // namespace Agilent.ChemStation.Util.DaUtil
