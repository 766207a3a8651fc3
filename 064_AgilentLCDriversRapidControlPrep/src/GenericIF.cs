/*
 * Extends the generic driver interface with a prep pump cluster's own services,
 * first-configuration step and item types. OnAddServices takes the storage service from the
 * provider and builds four services over it: solvent types, extended solvent types, flow-sensor
 * calibration and ISET system descriptions. Each one is registered with the provider and also kept
 * in a field. OnFirstSetConfigSettings later reloads three of those fields from storage, so it
 * needs OnAddServices to have run first, or the fields are still null.
 */
using System;
using System.Collections.Generic;

using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.PrepPumpCluster.Actions;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster
{
    public class GenericIF : GenericIFBase
    {
        /// <summary>
        /// Set in OnAddServices and used in OnFirstSetConfigSettings; null until services are
        /// added.
        /// </summary>
        private ISolventTypeDefinitionsService m_solventTypeDefinitionsService;
        private IExtendedSolventTypeDefinitionsService m_extendedSolventTypeDefinitionsService;
        private IFlowSensorSolventCalibrationService m_flowSensorSolventCalibrationService;
        private IISET1SystemDescriptionsService m_iSET1SystemDescriptionsService;

        #region constructor
        /// <summary>
        /// Passes the fixed name PrepPumpCluster to the base; the services are built later, in
        /// OnAddServices.
        /// </summary>
        public GenericIF()
            : base("PrepPumpCluster")
        {
        }

        #endregion

        #region override functions from GenericIFBase

        protected override void OnAddServices(ServiceProvider provider)
        {
            // Runs before the lookup below, so anything the base registers is already in the
            // provider.
            base.OnAddServices(provider);

            // This one storage instance backs all four services created below; a null result is
            // passed straight into their constructors.
            IDriverStorageService doc = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));

            //Add service for Solvent Types
            m_solventTypeDefinitionsService = new SolventTypeDefinitionsService(doc);
            // Registered under its interface for other code and kept in a field for the reload
            // step.
            provider.Add(typeof(ISolventTypeDefinitionsService), m_solventTypeDefinitionsService);

            // Add service for Extended Solvent Types - to get the properties for Solvent Types
            m_extendedSolventTypeDefinitionsService = new ExtendedSolventTypeDefinitionsService(doc);
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), m_extendedSolventTypeDefinitionsService);

            //Add service for Solvent Calibration functionality
            m_flowSensorSolventCalibrationService = new FlowSensorSolventCalibrationDefinitionsService(doc);
            provider.Add(typeof(IFlowSensorSolventCalibrationService), m_flowSensorSolventCalibrationService);

            //Add service for Pump to hold the properties for ISET Systems
            m_iSET1SystemDescriptionsService = new ISET1SystemDescriptionsService(doc);
            provider.Add(typeof(IISET1SystemDescriptionsService), m_iSET1SystemDescriptionsService);
        }

        protected override void OnFirstSetConfigSettings()
        {
            // The base configuration runs before the reloads.
            base.OnFirstSetConfigSettings();

            //Get Solvent types available in storage
            m_solventTypeDefinitionsService.Reload();

            //Solvent properties
            m_extendedSolventTypeDefinitionsService.Reload();

            //Sensor calibration values for solvents
            m_flowSensorSolventCalibrationService.Reload();
        }

        protected override List<Type> OnGetItemTypeList()
        {

            // A new list is built on each call, so a caller can change it without affecting later
            // calls.
            List<Type> typeList = new List<Type>();
            typeList.Add(typeof(ControlUIItem));
            typeList.Add(typeof(PowerContainerItem));
            typeList.Add(typeof(BottleFillingsItem));
            typeList.Add(typeof(PurgeContainerItem));
            return (typeList);
        }

        protected override IBOService BOService
        {
            // Comes from the prep pump cluster's business-object Services type, not from the
            // provider filled in OnAddServices.
            get { return Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Services.Service; }
        }
        #endregion

    }
}
