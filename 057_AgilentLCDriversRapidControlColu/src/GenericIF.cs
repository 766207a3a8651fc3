/*
 * Generic interface for part number "G1316A", backed by the column compartment business object
 * service. It offers two driver item types, ControlUIItem and ThermostatContainerItem.
 */
using System;
using System.Collections.Generic;

using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.ResourceInterfaces;

using Agilent.DriverBase.DriverItems;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;

using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnComp.ModuleAccess;
using Agilent.LCDrivers.RapidControl.ColumnComp.Actions;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.RapidControl.ColumnComp
{
    public class GenericIF : GenericIFBase
    {
        public GenericIF() : base("G1316A")
        {}
        protected override IBOService BOService
        {
            get { return Agilent.LCDrivers.ColumnComp.BusinessObjects.Services.Service; }
        }
        /// <summary>
        /// A new list is built on each call. It always holds the same two types in the same order,
        /// whatever the configuration.
        /// </summary>
        protected override List<Type> OnGetItemTypeList()
        {
            List<Type> compList = new List<Type>();
            ColumnCompConfig configBO = (ColumnCompConfig)ConfigBO.Config;

            compList.Add(typeof(ControlUIItem));
            compList.Add(typeof(ThermostatContainerItem));
            return compList;
        }
    }
}
