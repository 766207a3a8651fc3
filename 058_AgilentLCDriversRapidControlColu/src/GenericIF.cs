using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.ColumnCompCluster.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    /// <summary>
    /// The generic interface of the cluster: its control dialog and the thermostat items of all
    /// its compartments.
    /// </summary>
    public class GenericIF : GenericIFBase
    {
        public GenericIF() : base("ColumnCompartmentCluster")
        {
        }

        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        protected override List<Type> OnGetItemTypeList()
        {
            return new List<Type> { typeof(ControlUIItem), typeof(ThermostatContainerItem) };
        }
    }
}
