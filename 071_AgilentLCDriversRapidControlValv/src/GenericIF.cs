/*
 * Decides, from the current valve configuration, which action item types are offered, and gives
 * the generic interface base the shared business-object service.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.Valve.ModuleAccess;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Valve.Actions;

namespace Agilent.LCDrivers.RapidControl.Valve
{
    public class GenericIF : GenericIFBase
    {
		#region Construction
        public GenericIF() : base("G1157A") { }
		#endregion
		
        #region Static BOService
        protected override IBOService BOService
        {
            get { return Services.Service; }
        }
        #endregion
      
        #region Item creation

        protected override List<Type> OnGetItemTypeList()
        {
            List<Type> list = new List<Type>();

            // Casting through object converts Config to ValveConfig whatever its declared type; a
            // mismatch throws at runtime.
            ValveConfig valveConfig = (ValveConfig)(object)ConfigBO.Config;
            // More than two positions, e.g. 6, gives SetValvePosItem; two or fewer, e.g. 2, gives
            // ToggleValvePosItem.
            if (valveConfig.NumPositions > 2)
            {
                list.Add(typeof(SetValvePosItem));
            }
            else
            {
                list.Add(typeof(ToggleValvePosItem));
            }

            // A second type is added only with pressure cluster partner support, so the list holds
            // one or two types.
            if (valveConfig.DeviceCapability.SupportedValveCapabilities.IsPressureClusterPartnerSupported)
            {
                list.Add(typeof(ControlUIItem));
            }            

            return list;
        }

        #endregion
    }
}
