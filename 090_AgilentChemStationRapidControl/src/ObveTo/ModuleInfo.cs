/*
 * Wraps one registered module instance. It holds the module's registration entries, the adapters
 * and worker threads assigned to it, and exposes them through the module, module-info and
 * service-provider interfaces. Identity strings are built from the registration token plus the
 * instance number fixed at construction. Firmware, vendor, name, product and serial values are
 * read through ModuleAdapterInstance.DataAdapter, so RCModuleRegistration and
 * ModuleAdapterInstance must be assigned before those members are read. GetService hands out parts
 * of the control or data adapter, depending on the requested type and on what the control adapter
 * reports it supports.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Forms;
using Microsoft.Win32;
using Agilent.ChemStation.RapidControl.Registration;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.UnifiedControlInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.ProcessInterfaces;
using Instrument = Agilent.ChemStation.RapidControl.Registration.Instrument;
using System.ServiceModel;
using Agilent.ChemStation.LogicalInstrument.Contract.DataTypes;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
	/// <summary>
	/// Summary description for ModuleInfo.
	/// </summary>
	class ModuleInfo : IChemModule, IChemModuleInfo, IServiceProvider
	{
        /// <summary>
        /// Instance number among modules sharing the same token. The constructor always assigns it,
        /// so the -1 initializer is never visible on a constructed object.
        /// </summary>
        private readonly long m_nModuleInstanceNumber = -1L;
        #region IChemModuleInfo Member

        Dictionary<string, object> IChemModuleInfo.AdditionalInfo
        {
            get
            {
                // A new, empty dictionary is built on every read, so callers never see shared or
                // extra entries.
                Dictionary<string, object> infos = new Dictionary<string, object>();
              
                return infos;
            }
        }

        /// <summary>
        /// This and the following info properties go through ConfigModuleInfo, which dereferences
        /// ModuleAdapterInstance.DataAdapter on each read, so the adapter must be set before any of
        /// them is called.
        /// </summary>
        String IChemModuleInfo.FirmwareRevision
        {
            get 
            { 
                return ConfigModuleInfo.FirmwareRevision;
            }
        }

        String IChemModuleInfo.Manufacturer
        {
            get 
            { 
                return ConfigModuleInfo.Vendor;
            }
        }

        String IChemModuleInfo.ModuleName
        {
            get
            {
                return ConfigModuleInfo.ModuleDisplayName;
            }
        }

        String IChemModuleInfo.ProductId
        {
            get
            {
                return ConfigModuleInfo.ModuleID;
            }
        }

        String IChemModuleInfo.SerialNumber
        {
            get
            {
                return ConfigModuleInfo.SerialNumber;
            }
        }

        #endregion
        #region IChemModule Member

        public String ModuleId
        {
            get
            {
                // Exposes the combined token-plus-number string, the same key
                // ModuleManager.FindModule matches against.
                return ModuleInstanceID;
            }
        }

        IChemModuleInfo IChemModule.ModuleInfo
        {
            get
            {
                // The module object is its own info object, serving the explicit IChemModuleInfo
                // members above.
                return this;
            }
        }

        public IChemModuleInfo[] SubModuleInfo
        {
            // Rapidcontrol modules have no submodules
            get
            {
                // A fresh empty array is returned on every read, never null.
                return new IChemModuleInfo[0];
            }
        }


        #endregion
		/// <summary>
		/// ModuleManager.GetNextFreeModuleInstanceNumber yields the lowest number not yet used for
		/// a token, which is the value expected here.
		/// </summary>
		public ModuleInfo(long lModuleInstance)
		{
			m_nModuleInstanceNumber = lModuleInstance;
		}

		private Registration.Module	m_RCModuleRegistration = null;
        /// <summary>
        /// Registration entry of the module. ModuleID, MethodResolutionCancelAction, the unified
        /// checks and both identifier builders dereference it, so it must be set before any of them
        /// is used.
        /// </summary>
        public Registration.Module RCModuleRegistration
		{
			get
			{ 
				return m_RCModuleRegistration;
			}
			set
			{ 
				m_RCModuleRegistration = value;
			}
		}

		public Registration.Instrument	RCInstrumentRegistration
		{
			get;
			set;
		}

		/// <summary>
		/// When non-empty, both identifier builders use the cluster form and ignore
		/// UniqueModuleConfigID.
		/// </summary>
		private String m_strUniqueClusterConfigID;
		public String UniqueClusterConfigID
		{
			get
			{
				return m_strUniqueClusterConfigID;
			}
			set
			{
				m_strUniqueClusterConfigID = value;
			}
		} 

		private String m_strUniqueModuleConfigID;
		public String UniqueModuleConfigID
		{
			get
			{
				return m_strUniqueModuleConfigID;
			}
			set
			{
				m_strUniqueModuleConfigID = value;
			}
		} 

		public String UniqueStorageName
		{
			get;
			set;
		}

		/// <summary>
		/// Matched by ModuleManager.FindGCIModule. It stays 0 until assigned.
		/// </summary>
		public int GCIInstanceNumber
		{
			get;
			set;
		}
		
		public String ModuleID
		{
			get
			{
				// Returned exactly as stored; only ModuleInstanceID trims it.
				return RCModuleRegistration.ModuleToken;
			}
		}

		public String ModuleInstanceID
		{
			get
			{
				// Trimmed token followed by the instance number with no separator. For example,
				// token "PUMP " with instance 2 gives "PUMP2".
				return ModuleID.Trim() + ModuleInstanceNumber.ToString();
			}
		}

		public long ModuleInstanceNumber
		{
			get
			{
				return m_nModuleInstanceNumber;
			}
		}

		public Common.ConfigModuleInfo ConfigModuleInfo
		{
			get
			{
				// Resolved again on every read, never cached. It throws if ModuleAdapterInstance
				// or its DataAdapter is null.
				return ModuleAdapterInstance.DataAdapter.ConfigModuleInfo;
			}
		}

		public SingleModuleAdapter ModuleAdapterInstance
		{
			get;
			set;
		}

		public WorkerThread WorkerThread
		{
			get;
			set;
		}

		public WorkerThread UIWorkerThread
		{
			get;
			set;
		}

		public WorkerThread ReplicationWorkerThread
		{
			get;
			set;
		}

		public WorkerThread EventWorkerThread
		{
			get;
			set;
		}

		public Diagnostics.LogFile ModuleLogFile
		{
			get;
			set;
		}

		public IChemStationDataExchange ChemStationDataExchange
		{
			get;
			set;
		}

		public ChemStationInstrumentInfo ChemStationInstrumentInfo
		{
			get;
			set;
		}

		public ChemStationProductWithOrdinal ChemStationProductWithOrdinal
		{
			get;
			set;
		}

		public bool IsOnline
		{
			get
			{
				// Online only when a control adapter is available and its connection state is
				// worker control or handheld control. Any other state, or a missing adapter, reads
				// as offline.
				if (ModuleAdapterInstance != null && ModuleAdapterInstance.ControlAdapterAvailable)
				{
					if (ModuleAdapterInstance.ControlAdapter.DeviceStates.ConnectionState == Agilent.RapidControl.Types.EDeviceConnectionStates.eWorkerControl
						|| ModuleAdapterInstance.ControlAdapter.DeviceStates.ConnectionState == Agilent.RapidControl.Types.EDeviceConnectionStates.eHandheldControl)
						return true;
				}
				return false;
			}
		}

		public EMethodResolutionCancelAction MethodResolutionCancelAction
		{
			get
			{
				// Used when the registration has no customization section or that section has no
				// method-resolution part.
				EMethodResolutionCancelAction methodResolutionCancelAction = EMethodResolutionCancelAction.AbortMethod;

				if (m_RCModuleRegistration.Customization != null &&
					m_RCModuleRegistration.Customization.MethodResolution != null)
				{
					methodResolutionCancelAction = m_RCModuleRegistration.Customization.MethodResolution.CancelAction;
				}

				return methodResolutionCancelAction;
			}
		}

        #region IUnifiedStatus Members

        public bool HasUnifiedStatusUI()
        {
            // GetUnifiedStatusIdentifier dereferences this section, so check this first.
            return RCModuleRegistration.UnifiedStatus != null;
        }

        #endregion

        #region IUnifiedControl Members

        public bool IsUnifiedControlled()
        {
            // Read from the registration's interface flags, not from the live control adapter that
            // GetService consults.
            return RCModuleRegistration.Interfaces.IsUnifiedControlIF;
        }

        #endregion

        #region IUnifiedIFAccess Members

        /// <summary>
        /// Builds the key under which a unified control master is stored in ModuleManager. With
        /// cluster ID "C1", assembly "A" and class "K", the result is
        /// "UnifiedControl.Cluster:C1A.K". With no cluster ID, ".SingleModule:" and the module
        /// config ID take the cluster part's place.
        /// </summary>
        public String GetUnifiedControlIdentifier()
        {
            String UnifiedControlIdentifier = "UnifiedControl";

            if (string.IsNullOrEmpty(m_strUniqueClusterConfigID))
                UnifiedControlIdentifier += ".SingleModule:" + m_strUniqueModuleConfigID;
            else
                UnifiedControlIdentifier += ".Cluster:" + m_strUniqueClusterConfigID;

            UnifiedControlIdentifier += m_RCModuleRegistration.Interfaces.ControlIF.Assembly + "." + m_RCModuleRegistration.Interfaces.ControlIF.Class;

            return UnifiedControlIdentifier;
        }
        /// <summary>
        /// Same scheme for the status manager, but a dot precedes the assembly. With no cluster ID,
        /// module config ID "M1", assembly "A" and class "K", the result is
        /// "UnifiedStatus.SingleModule:M1.A.K".
        /// </summary>
        public String GetUnifiedStatusIdentifier()
        {
            String strUnifiedStatusIdentifier = "UnifiedStatus";

            if (string.IsNullOrEmpty(m_strUniqueClusterConfigID))
                strUnifiedStatusIdentifier += ".SingleModule:" + m_strUniqueModuleConfigID;
            else
                strUnifiedStatusIdentifier += ".Cluster:" + m_strUniqueClusterConfigID;

            strUnifiedStatusIdentifier += "." + m_RCModuleRegistration.UnifiedStatus.UnifiedStatusUI.Assembly +
                                            "." + m_RCModuleRegistration.UnifiedStatus.UnifiedStatusUI.Class;

            return strUnifiedStatusIdentifier;
        }

        #endregion

        #region IServiceProvider Members

        /// <summary>
        /// Returns null for any unlisted type, and for the control-related types when no control
        /// adapter is available or it lacks the needed support. The generic and unified control
        /// base interfaces are mutually exclusive, chosen by IsUnifiedControl. The process and
        /// config interfaces come straight from the data adapter, so ModuleAdapterInstance must be
        /// set before they are requested.
        /// </summary>
        public object GetService(Type serviceType)
        {
            // Add services in regular priority order.
            // Always try to return generic services if possible
            if (serviceType == typeof(IChemModuleStatesService))
            {
                // This service provides basic online / offline state checks
                if (ModuleAdapterInstance != null && ModuleAdapterInstance.ControlAdapterAvailable)
                {
                    // The as-cast yields null if the device-states object does not implement the
                    // service.
                    return ModuleAdapterInstance.ControlAdapter.DeviceStates as IChemModuleStatesService;
                }
            }
            else if (serviceType == typeof(IChemDetailedModuleStatesService))
            {
                // This service provides all basic state infos as specified by Rapid Control
                if (ModuleAdapterInstance != null
                    && ModuleAdapterInstance.ControlAdapterAvailable
                    && ModuleAdapterInstance.ControlAdapter.IsBasicStateInfoSupported())
                {
                    // The adapter object itself is the service, once it confirms basic state
                    // support.
                    return ModuleAdapterInstance.ControlAdapter;
                }
            }
            else if (serviceType == typeof(IChemModuleControlActivityStateService))
            {
                // This service provides the control activity state
                if (ModuleAdapterInstance != null
                    && ModuleAdapterInstance.ControlAdapterAvailable
                    && ModuleAdapterInstance.ControlAdapter.IsActivityStateSupported())
                {
                    return ModuleAdapterInstance.ControlAdapter;
                }
            }
            else if (serviceType == typeof(Agilent.RapidControl.ControlInterfaces.IRCControlIFBase))
            {
                // This service provides all functionality for rapid control direct / generic access
                if (ModuleAdapterInstance != null
                    && ModuleAdapterInstance.ControlAdapterAvailable
                    && ModuleAdapterInstance.ControlAdapter.IsUnifiedControl() == false)
                {
                    // The underlying object is cast with as, so a mismatching object gives null
                    // rather than an exception.
                    return ModuleAdapterInstance.ControlAdapter.ControlIF.IRCUnknown as Agilent.RapidControl.ControlInterfaces.IRCControlIFBase;
                }
            }
            else if (serviceType == typeof(Agilent.RapidControl.UnifiedControlInterfaces.IRCUnifiedControlIFBase))
            {
                // This service provides all functionality for unified adapter access
                if (ModuleAdapterInstance != null
                    && ModuleAdapterInstance.ControlAdapterAvailable
                    && ModuleAdapterInstance.ControlAdapter.IsUnifiedControl())
                {
                    return ModuleAdapterInstance.ControlAdapter.ControlIF.IRCUnknown as Agilent.RapidControl.UnifiedControlInterfaces.IRCUnifiedControlIFBase;
                }
            }
            else if (serviceType == typeof(Agilent.RapidControl.ProcessInterfaces.IRCProcessIFBase))
            {
                // This service provides all functionality for rapid control direct / generic access
                return ModuleAdapterInstance.DataAdapter.ProcessIF.IRCUnknown as Agilent.RapidControl.ProcessInterfaces.IRCProcessIFBase;
            }
            else if (serviceType == typeof(Agilent.RapidControl.ConfigInterfaces.IRCConfigIFBase))
            {
                // This service provides all functionality for rapid control direct / generic access
                return ModuleAdapterInstance.DataAdapter.ConfigIF.IRCUnknown as Agilent.RapidControl.ConfigInterfaces.IRCConfigIFBase;
            }
            return null;
        }
        
        #endregion
    }
}
