/*
 * Abstract LC status base that limits its status, config BO and config types to LC types and
 * exposes Status as ILCStatus through IGenericLCStatusBO by a cast, which throws if Status does
 * not implement that interface.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    public abstract class LCStatusBaseBO<T, TConfigBO, TConfig> : DriverStatusBaseBO<T, TConfigBO, TConfig>, IGenericLCStatusBO
        where T : LCStatusBaseType
        where TConfigBO : class, IGenericLCConfigBO
        where TConfig : LCConfigBaseType
    {
        public LCStatusBaseBO(TConfigBO configBO)
            : base(configBO) { }

        #region IGenericLCStatusBO interface

        ILCStatus IGenericLCStatusBO.Status
        {
            get
            {
                return (ILCStatus)this.Status;
            }
        }
        #endregion

    }
}
