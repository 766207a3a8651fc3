namespace Agilent.LCDrivers.RapidControl.Dad
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.ApplicationCustomization;
    using Agilent.LCDrivers.Dad.BusinessObjects;
    using Agilent.LCDrivers.RapidControl.RCDriverBase;

    using DriverItems = Agilent.LCDrivers.RapidControl.Dad.Actions;

    /// <summary>
    /// The Dad Driver RC Generic Interface 
    /// </summary>
    public class GenericIF : GenericIFBase
    {
        /// <summary>
        /// Initializes a new instance of the GenericIF class.  
        /// </summary>
        public GenericIF()
            //// &DadDriverDescriptions:default_modelnumber&                            
            : base("G1315C")
        {
        }

        /// <summary>
        ///  The service for the driver.
        /// </summary>
        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        /// <summary>
        /// Returns the type of the controls that embedded into the driver dialog.
        /// </summary>
        /// <returns>
        /// List which contains the types of the controls.
        /// </returns>        
        protected override List<Type> OnGetItemTypeList()
        {
            // Panels appear in the dialog in the order they are added: control, balance and UV
            // lamp always come first.
            List<Type> itemTypeList = new List<Type>();
            // The cast assumes the configuration is a DadConfig and throws if it is not.
            DadConfig dadConfig = (DadConfig)this.ConfigBO.Config;

            itemTypeList.Add(typeof(DriverItems.ControlUIItem));
            itemTypeList.Add(typeof(DriverItems.BalanceItem));
            itemTypeList.Add(typeof(DriverItems.UVLampContainerItem));

            // The visible lamp panel is listed only when the device capability reports that lamp
            // as supported.
            if (dadConfig.DeviceCapability.SupportedDadCapabilities.IsVisLampSupported)
            {
                itemTypeList.Add(typeof(DriverItems.VisLampContainerItem));
            }

            // The diagnostics panel depends on an application-wide setting, not on the device, and
            // is always added last when present.
            if (ApplicationCustomization.Settings.DiagnosticsEnabled)
            {
                itemTypeList.Add(typeof(DriverItems.DiagnosticUIContainerItem));
            }

            return itemTypeList;
        }
    }
}
