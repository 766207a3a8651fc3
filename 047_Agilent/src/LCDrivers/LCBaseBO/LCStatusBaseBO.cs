/*
 * Base for LC status BOs, built on the driver status base from a config BO. It exposes the typed
 * status through the non-generic IGenericLCStatusBO interface.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Status base class
    /// </summary>
	public abstract class LCStatusBaseBO<T, TConfigBO, TConfig>
        : DriverStatusBaseBO<T, TConfigBO, TConfig>,
            IGenericLCStatusBO
        where T : LCStatusBaseType
        where TConfigBO : class, IGenericLCConfigBO
        where TConfig : LCConfigBaseType
	{
        public LCStatusBaseBO( TConfigBO configBO )
            : base( configBO )
        {
        }

        #region Interface implementation of IGenericLCStatusBO

        /// <summary>
        /// Returns the same Status object the generic base holds.
        /// </summary>
        ILCStatus IGenericLCStatusBO.Status
        {
            get
            {
                return Status;
            }
        }
        #endregion
	}
}
