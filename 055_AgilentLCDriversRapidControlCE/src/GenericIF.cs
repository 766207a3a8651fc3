/*
 * Gives the generic interface for the CE module the "G7150A" module ID and the shared CE
 * business-object service. It also lists the action item types that the base handles for this
 * driver.
 */
using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using System.Collections.Generic;
using Agilent.LCDrivers.RapidControl.CE.Actions;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.CE
{
    /// <summary>
    /// GeneralIF for CE driver
    /// </summary>
    public class GenericIF : GenericIFBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GenericIF()
            : base("G7150A")
        {
        }

        /// <summary>
        /// Getter for BOService
        /// </summary>
        protected override IBOService BOService
        {
            get { return Agilent.LCDrivers.CE.BusinessObjects.Services.Service; }
        }

        /// <summary>
        /// Async data item types
        /// EOL
        /// </summary>
        /// <returns></returns>
        protected override List<Type> OnGetItemTypeList()
        {
            // A fresh list is built on each call, covering the cassette, pressure, HV system,
            // tray, replenish, inlet and outlet lifter container items and the abort action item.
            List<Type> items = new List<Type>();
            items.Add(typeof(CassetteContainerItem));
            items.Add(typeof(PressureContainerItem));
            items.Add(typeof(HVSystemContainerItem));
            items.Add(typeof(TrayContainerItem));
            items.Add(typeof(ReplenishContainerItem));
            items.Add(typeof(InletLifterContainerItem));
            items.Add(typeof(OutletLifterContainerItem));
            items.Add(typeof(AbortActionItem));
            return items;                
        }

    }
}
