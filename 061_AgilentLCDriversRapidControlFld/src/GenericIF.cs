using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.Fld;
using Agilent.LCDrivers.Fld.ModuleAccess;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.RapidControl.Fld
{
    /// <summary>
    /// Generic interface towards Rapidcontrol Framework.
    /// </summary>
    public class GenericIF : GenericIFBase
    {

        /// <summary>
        /// Generic interface for Rapidcontrol
        /// </summary>
        public GenericIF()
            : base("G1321A")
        {          
        }
        #region protected override BOService
        /// <summary>
        /// Gets the Business Object Service.
        /// </summary>
        protected override IBOService BOService
        {
            // Returns the shared static service from the FLD business objects, so every instance
            // of this interface uses the same service object.
            get { return global::Agilent.LCDrivers.Fld.BusinessObjects.Services.Service; }
        }
        #endregion

        /// <summary>
        /// Called by core GenericIF.GetItemTypeList.
        /// </summary>
        /// <returns>List of types to be treated as item types.</returns>
        protected override List<System.Type> OnGetItemTypeList()
        {
            // A new list is built on each call, so the setting is read each time the item types
            // are requested.
            List<Type> result = new List<Type>();

            // Collect all instrument / GUI objects that are used as RC-Items.
            result.Add(typeof(RapidControl.Fld.Actions.ControlUIItem));
            result.Add(typeof(RapidControl.Fld.Actions.BalanceItem));
            result.Add(typeof(RapidControl.Fld.Actions.LampContainerItem));
            // The scan item is offered only when the application settings enable FLD 3D scan;
            // otherwise the framework never lists it, so scan controls stay hidden.
            if (global::Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomization.Settings.FLD3DScanEnabled)
            {
                result.Add(typeof(RapidControl.Fld.Actions.ScanContainerItem));
            }
            return result;
        }
    }
}
