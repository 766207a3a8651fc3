/*
 * Abstract LC diagnostics base that limits its diag, config BO and config types to LC types and
 * exposes Diag as ILCDiag through IGenericLCDiagBO by a cast.
 */
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.LCBaseBO
{
    public abstract class LCDiagBaseBO<T, TConfigBO, TConfig> : DriverDiagBaseBO<T, TConfigBO, TConfig>, IGenericLCDiagBO
        where T : LCDiagBaseType
        where TConfigBO : class, IGenericLCConfigBO
        where TConfig : LCConfigBaseType
    {
        public LCDiagBaseBO(TConfigBO configBO)
            : base(configBO) { }

        ILCDiag IGenericLCDiagBO.Diag
        {
            get { return (ILCDiag)this.Diag; }
        }
    }
}
