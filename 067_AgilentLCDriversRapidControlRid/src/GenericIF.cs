using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.Rid.Actions;
using Agilent.LCDrivers.Rid.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Rid
{
    /// <summary>
    /// Generic interface of the refractive index detector towards the RapidControl framework.
    /// </summary>
    public class GenericIF : GenericIFBase
    {
        public GenericIF()
            : base("G1362A")
        {
        }

        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        /// <summary>
        /// The items of the detector's manual control: its control dialog, balance and the heater.
        /// </summary>
        protected override List<Type> OnGetItemTypeList()
        {
            List<Type> result = new List<Type>();
            result.Add(typeof(ControlUIItem));
            result.Add(typeof(BalanceItem));
            result.Add(typeof(HeaterContainerItem));
            return result;
        }
    }
}
