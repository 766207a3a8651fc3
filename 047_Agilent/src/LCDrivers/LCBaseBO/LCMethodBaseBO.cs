/*
 * Base for LC method BOs that exposes the typed method through IGenericLCMethodBO. It supplies
 * expected-trace data for a given expected trace, taking the time span from the method's stop
 * time.
 */
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Base class for method BOs
    /// </summary>
    public abstract class LCMethodBaseBO<T, TConfig>
        : DriverMethodBaseBO<T, TConfig>, IGenericLCMethodBO
        where T : LCMethodBaseType
        where TConfig : LCConfigBaseType
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected LCMethodBaseBO( TConfig config ) : base( config )
        {
        }

        public virtual void GetExpectedTraceData( IConfigExpectedTracesProperties expectedTrace, 
                                                  out double[] dTime , out double[] dData  )
        {
            // default implementation: get trace data from stop time or 5 (default stop time)
            if ( Method.StopTime.StopTimeValueSpecified )
            {
                // The specified stop time is used as given; the overload that takes an explicit
                // time fills both out arrays.
                GetExpectedTraceData( expectedTrace, Method.StopTime.StopTimeValue, out dTime, out dData );
            }
            else
            {
                // A method without a specified stop time is treated as if it had one of 5,
                // whatever StopTimeValue holds.
                GetExpectedTraceData( expectedTrace, 5, out dTime, out dData );
            }
        }

        #region Interface implementation
        ILCMethod IGenericLCMethodBO.Method
        {
            get
            {
                return Method;
            }
        }

        /// <summary>
        /// Forwards to the virtual method, so an override in a derived BO also serves callers that
        /// use the interface.
        /// </summary>
        void IGenericLCMethodBO.GetExpectedTraceData( IConfigExpectedTracesProperties expectedTrace,
                                                      out double[] dTime, out double[] dData )
        {
            GetExpectedTraceData( expectedTrace, out dTime, out dData );
        }

        #endregion
    }
}
