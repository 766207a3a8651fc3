/*
 * Abstract LC configuration base that passes its construction arguments on to DriverConfigBaseBO
 * and exposes the typed Config as ILCConfiguration through IGenericLCConfigBO.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    public abstract class LCConfigBaseBO<TConfig> : DriverConfigBaseBO<TConfig>, IGenericLCConfigBO
        where TConfig : LCConfigBaseType
    {
        #region constructor

        protected LCConfigBaseBO(IServiceProvider serviceProvider, IBOService service,
            string moduleType)
            : base(serviceProvider, service, moduleType) { }
        #endregion

        #region interface IGenericLCConfigBO
        ILCConfiguration IGenericLCConfigBO.Config
        {
            // A Config that does not implement ILCConfiguration makes this cast throw
            // InvalidCastException.
            get { return (ILCConfiguration)this.Config; }
        }
        #endregion

    }
}
