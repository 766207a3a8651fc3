using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Base for LC method business objects; adds expected-trace calculation on top of the driver
    /// method base.
    /// </summary>
    public abstract class LCMethodBaseBO<T, TConfig>
        : DriverMethodBaseBO<T, TConfig>, IGenericLCMethodBO
            where T : LCMethodBaseType
            where TConfig : LCConfigBaseType
    {
        /// <param name="config">[in] device configuration which may influence the method specification. Must not be null!</param>
        protected LCMethodBaseBO(TConfig config)
            : base(config) { }

        /// <summary>
        /// Calculates the expected trace for this method
        /// </summary>
        /// <param name="expectedTrace">[in] parameters for calculation of expected trace</param>
        /// <param name="dTime">[out] timestamps of data points</param>
        /// <param name="dData">[out] values of data points</param>
        public virtual void GetExpectedTraceData(IConfigExpectedTracesProperties expectedTrace, out double[] dTime, out double[] dData)
        {
            // The run duration passed on is the method stop time when it is set, otherwise 5.0, so
            // an unset stop time still gives a trace.
            if (this.Method.StopTime.StopTimeValueSpecified)
            {
                // Always use method runtime as duration for computing the Expected Trace
                GetExpectedTraceData(expectedTrace, this.Method.StopTime.StopTimeValue, out dTime, out dData);
            }
            else
            {
                // If the method runtime is not specified default to 5 minutes
                GetExpectedTraceData(expectedTrace, 5.0, out dTime, out dData);
            }
        }

        #region interface IGenericLCMethodBO

        /// <summary>
        /// The cast fails at runtime if the method does not implement ILCMethod.
        /// </summary>
        ILCMethod IGenericLCMethodBO.Method
        {
            get { return (ILCMethod)Method; }
        }

        void IGenericLCMethodBO.GetExpectedTraceData(IConfigExpectedTracesProperties expectedTrace, out double[] dTime, out double[] dData)
        {
            GetExpectedTraceData(expectedTrace, out dTime, out dData);
        }
        #endregion
    }
}
