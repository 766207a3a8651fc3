/*
 * Builds the list of UI item types that the generic interface offers for a FlexCube module,
 * choosing them from the hardware recorded in the shared configuration.
 */
using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.RapidControl.GenericInterfaces;
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using FlexCubeBO = Agilent.LCDrivers.FlexCube.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.FlexCube
{
    /// <summary>
    /// Implementation of IRCGenericIF for GenericIF for LC devices.
    /// </summary>
    /// <targetFramework>4.0</targetFramework>
    public class GenericIF : GenericIFBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GenericIF()
            : base("G4227A")
        {
        }

        /// <summary>
        /// Override to customized the BO service (BOService) for LC device driver
        /// </summary>
        protected override IBOService BOService
        {
            // This returns the same static service instance that ControlIF uses.
            get { return FlexCubeBO.Services.Service; }
        }

        /// <summary>
        /// ControlUIItem is always first. Pump and valve items follow in a fixed order when
        /// present; for example, a pump plus a right valve head gives ControlUIItem,
        /// PumpContainerItem, PositionClusterValveRightUIItem.
        /// </summary>
        protected override List<Type> OnGetItemTypeList()
        {
            List<Type> itemTypeList = new List<Type>();
            itemTypeList.Add(typeof(RapidControl.FlexCube.Actions.ControlUIItem));
            // The explicit cast throws InvalidCastException if ConfigBO.Config is not a
            // FlexCubeConfig.
            if (((FlexCubeConfig)ConfigBO.Config).IsPumpInstalled)
            {
                itemTypeList.Add(typeof(RapidControl.FlexCube.Actions.PumpContainerItem));
            }
            if (((FlexCubeConfig)ConfigBO.Config).ValveHeadLeftSpecified)
            {
                itemTypeList.Add(typeof(RapidControl.FlexCube.Actions.PositionClusterValveLeftUIItem));
            }
            if (((FlexCubeConfig)ConfigBO.Config).ValveHeadRightSpecified)
            {
                itemTypeList.Add(typeof(RapidControl.FlexCube.Actions.PositionClusterValveRightUIItem));
            }
            return itemTypeList;
        }
    }
}
