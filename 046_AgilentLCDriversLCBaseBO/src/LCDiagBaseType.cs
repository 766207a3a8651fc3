/*
 * Abstract LC diagnostics base that adds no data of its own. Both constructors and the three copy
 * overrides only pass through to DiagBaseType, and the second constructor also hands on the
 * default data.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    public abstract class LCDiagBaseType : DiagBaseType, ILCDiag
    {
        public LCDiagBaseType(LCConfigBaseType configuration)
            : base(configuration)
        {
            // no data        
        }

        public LCDiagBaseType(LCConfigBaseType configuration, LCDiagBaseType defaultData)
            : base(configuration, defaultData)
        {
            // no data        
        }

        /// <summary>
        /// These are explicit pass-through overrides; they do nothing beyond the base call.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
        }
    }
} // eof namespace Agilent.LCDrivers.LCBaseBO
