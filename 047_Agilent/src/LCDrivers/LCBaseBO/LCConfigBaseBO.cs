/*
 * Gives LC configuration BOs a common base that passes the construction arguments to the driver
 * base class. It also exposes the typed configuration through the non-generic IGenericLCConfigBO
 * interface.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Configuration base BO class.
    /// </summary>
    public abstract class LCConfigBaseBO<TConfig> : DriverConfigBaseBO<TConfig>,
                                                    IGenericLCConfigBO
        where TConfig : LCConfigBaseType
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="serviceProvider"></param>
        protected LCConfigBaseBO(IServiceProvider serviceProvider, IBOService service, string moduleType)
            : base(serviceProvider, service, moduleType)
        {
        }

        #region Interface implementation of IGenericLCConfigBO

        /// <summary>
        /// Lets callers that only know the interface reach the same Config object the generic base
        /// holds.
        /// </summary>
        ILCConfiguration IGenericLCConfigBO.Config
        {
            get
            {
                return Config;
            }
        }

        #endregion

	}
}
