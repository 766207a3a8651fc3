/*
 * Pairs a submodule's general status object with its submodule status data, both stored exactly as
 * passed to the constructor.
 */
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.ModuleAccess
{
    using Agilent.LCDrivers.ColumnComp.BusinessObjects;
    using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;

    internal class SubModule
    {
        private IGenericLCStatusBO mStatusBo;
        private ISubModuleStatus mSubModuleData;

        public SubModule(
            IGenericLCStatusBO statusBo,
            ISubModuleStatus subModuleData)
        {
            mStatusBo = statusBo;
            mSubModuleData = subModuleData;
        }

        public ColumnCompStatus ColumnCompStatus
        {
            get
            {
                // Casts mStatusBo.Status on every read rather than caching it, so a later change
                // to the status object shows up on the next access.
                return (ColumnCompStatus)mStatusBo.Status;
            }
        }

        public ISubModuleStatus SubModuleData
        {
            get
            {
                return mSubModuleData;
            }
        }
    }
}
