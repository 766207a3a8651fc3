/*
 * Keeps a per-module table of named data-source interfaces and hands out their resource providers
 * on demand. Names are stored upper-cased, so lookups ignore letter case, and every table access
 * happens under a lock on the dictionary. Each entry is a DataSourceInfo that lazily fetches a
 * provider's description and resource interfaces, using a unified-control path for the Control
 * source when the module's control adapter reports unified control. The resulting
 * ProviderContainer is cached by upper-cased provider name. Failed lookups return null, while a
 * data source that cannot supply a provider throws RCCPException.
 */
using System;
using Agilent.ChemStation.RapidControl.Common;
using System.Collections.Generic;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    internal class DataSourceContainer
    {
        #region Members
        /// <summary>
        /// Set only by the four-argument constructor, and the parameterless constructor leaves it
        /// null. Every DataSourceInfo created later receives this same reference.
        /// </summary>
        private  readonly ModuleInfo m_ModuleInfo;
        /// <summary>
        /// Standard names for the three sources, which are stored under their upper-cased form,
        /// e.g. "CONFIG".
        /// </summary>
        public const string cDataSourceConfig  ="Config"; 
        public const string cDataSourceControl ="Control"; 
        public const string cDataSourceProcess ="Process";
        /// <summary>
        /// Maps each upper-cased source name to its info, and serves as the lock object for every
        /// method that touches it.
        /// </summary>
        private readonly Dictionary<string, DataSourceInfo> m_DataSources = new Dictionary<string, DataSourceInfo>();
        #endregion

        #region Constructor
        public DataSourceContainer()
        {
        }

        /// <summary>
        /// Registers control, config and process in that order, skipping any null interface, so the
        /// container may hold fewer than three sources.
        /// </summary>
        public DataSourceContainer(ModuleInfo moduleInfo, RCInterfaceBase control, RCInterfaceBase config, RCInterfaceBase process)
        {
            
            m_ModuleInfo = moduleInfo;
            AddDataSource(cDataSourceControl, control);
            AddDataSource(cDataSourceConfig, config);
            AddDataSource(cDataSourceProcess, process);
        }
        #endregion

        #region DataSources
        /// <summary>
        /// Ignores an empty name or a null interface. An existing entry with the same name in any
        /// letter case is replaced, e.g. adding "control" after "Control" overwrites the "CONTROL"
        /// entry and drops the providers cached in the old info.
        /// </summary>
        public void AddDataSource(string DataSource, RCInterfaceBase datasource)
        {
            if (string.IsNullOrEmpty(DataSource) || datasource == null)
            {
                return;
            }
            lock (m_DataSources)
            {
                m_DataSources[DataSource.ToUpper()] = new DataSourceInfo(m_ModuleInfo, DataSource, datasource);
            }
        }

        public bool IsDataSourceAvailable(string DataSource)
        {
            if (string.IsNullOrEmpty(DataSource))
            {
                return false;
            }
            lock (m_DataSources)
            {
                return (m_DataSources.ContainsKey(DataSource.ToUpper()) && m_DataSources[DataSource.ToUpper()] != null);
            }
        }

        public void RemoveAllDataSources()
        {
            lock (m_DataSources)
            {
                m_DataSources.Clear();
            }
        }

        /// <summary>
        /// Removing an unknown name does nothing.
        /// </summary>
        public void RemoveDataSource(string DataSource)
        {
            if (string.IsNullOrEmpty(DataSource))
            {
                return;
            }
            lock (m_DataSources)
            {
                if (m_DataSources.ContainsKey(DataSource.ToUpper()))
                {
                    m_DataSources.Remove(DataSource.ToUpper());
                }
            }
        }

        /// <summary>
        /// Returns the stored interface for a name in any letter case, or null for an empty or
        /// unknown name.
        /// </summary>
        protected RCInterfaceBase GetDataSourceInterface(string DataSource)
        {
            if (string.IsNullOrEmpty(DataSource))
            {
                return null;
            }

            DataSourceInfo result;
            lock (m_DataSources)
            {
                result = null;
                if (m_DataSources.TryGetValue(DataSource.ToUpper(), out result))
                {
                    return result.Interface;
                }
            }

            return null;
        }

        /// <summary>
        /// Resolves the source under the table lock and calls DataSourceInfo.GetProvider while
        /// still holding it, so provider creation and caching for all sources of this container
        /// happen one at a time. An unknown source returns null, but GetProvider itself may throw.
        /// </summary>
        protected ProviderContainer GetDataSourceProvider(string DataSource, string Provider)
        {
            if (string.IsNullOrEmpty(DataSource))
            {
                return null;
            }

            DataSourceInfo dataSourceInfo = null;
            lock (m_DataSources)
            {
                if (m_DataSources.TryGetValue(DataSource.ToUpper(), out dataSourceInfo))
                {
                    return dataSourceInfo.GetProvider(Provider);
                }
            }

            return null;
        }
        /// <summary>
        /// Pairs one source interface with a cache of providers created from it. Its own dictionary
        /// takes no lock, and GetDataSourceProvider calls it under the container's lock.
        /// </summary>
        public class DataSourceInfo
        {
            public const string cDataSourceControl = "Control";

            private readonly ModuleInfo m_ModuleInfo;
            private readonly string m_DataSource;
            private readonly RCInterfaceBase m_InterfaceBase;
            private readonly Dictionary<string, ProviderContainer> m_ProviderInfoContainers = new Dictionary<string, ProviderContainer>();

             /// <summary>
             /// Error codes carried by RCCPException, of which only eOperationNotSupported is
             /// thrown in this class.
             /// </summary>
             public enum EResourceCPErrors
            {
                /// <summary>-1: unexpected error</summary>
                eUnexpectedException = -1,
                /// <summary>-2: device ID not found</summary>
                eDeviceIDNotFound = -2,
                /// <summary>-3: data source not available</summary>
                eDataSourceNotAvailable = -3,
                /// <summary>-4: operation not supported</summary>
                eOperationNotSupported = -4,
                /// <summary>-5: data type conversion failure</summary>
                eDataTypeConversionFailure = -5
            }

            public DataSourceInfo(ModuleInfo moduleInfo, string dataSource, RCInterfaceBase interfaceBase)
            {
                m_ModuleInfo = moduleInfo;
                m_DataSource = dataSource;
                m_InterfaceBase = interfaceBase;
            }

            public RCInterfaceBase Interface
            {
                get { return m_InterfaceBase; }
            }

            /// <summary>
            /// Returns the cached provider for a name in any letter case, or else builds one from a
            /// descriptions interface and a resource interface. For the Control source (compared
            /// ignoring case) with unified control reported, both come from the unified calls using
            /// the adapter's unified device number; otherwise they come from the plain provider
            /// calls. Missing support or a null result throws RCCPException with code -4, and
            /// nothing is cached, so a later call tries again. An empty name returns null.
            /// </summary>
            public ProviderContainer GetProvider(string Provider)
            {
                if (string.IsNullOrEmpty(Provider))
                {
                    return null;
                }

                ProviderContainer result = null;
                if (m_ProviderInfoContainers.TryGetValue(Provider.ToUpper(), out result))
                {
                    return result;
                }

                IRCResourceDescriptions resourceDescriptionsInterface = null;
                IRCResources resourceInterface = null;

                // m_ModuleInfo is dereferenced only when the source name matches Control, because
                // && stops at the first false operand.
                if ((string.Compare(m_DataSource, cDataSourceControl, true) == 0) && (m_ModuleInfo.ModuleAdapterInstance.ControlAdapter.IsUnifiedControl()))
                {

                    if (!m_InterfaceBase.IsIRCUnifiedControlResourcesProviderSupported())
                    {
                        throw new RCCPException((int)EResourceCPErrors.eOperationNotSupported, string.Format("The data-source '{0}' does not provide providers", m_DataSource));
                    }

                    resourceDescriptionsInterface = m_InterfaceBase.IRCUnifiedControlResourcesProvider_GetResourceDescriptionsInterface(m_ModuleInfo.ModuleAdapterInstance.ControlAdapter.GetUnifiedDeviceNumber(), Provider);
                    if (resourceDescriptionsInterface == null)
                    {
                        throw new RCCPException((int)EResourceCPErrors.eOperationNotSupported, string.Format("The data-source '{0}' does not provide descriptions", m_DataSource));
                    }
                    resourceInterface = m_InterfaceBase.IRCUnifiedControlResourcesProvider_GetResourceInterface(m_ModuleInfo.ModuleAdapterInstance.ControlAdapter.GetUnifiedDeviceNumber(), Provider);
                    if (resourceInterface == null)
                    {
                        throw new RCCPException((int)EResourceCPErrors.eOperationNotSupported, string.Format("The data-source '{0}' does not provide provider '{1}'", m_DataSource, Provider));
                    }

                }
                else
                {
                    if (!m_InterfaceBase.IsIRCResourcesProviderSupported())
                    {
                        throw new RCCPException((int)EResourceCPErrors.eOperationNotSupported, string.Format("The data-source '{0}' does not provide providers", m_DataSource));
                    }

                    resourceDescriptionsInterface = m_InterfaceBase.IRCResourcesProvider_GetResourceDescriptionsInterface(Provider);
                    if (resourceDescriptionsInterface == null)
                    {
                        throw new RCCPException((int)EResourceCPErrors.eOperationNotSupported, string.Format("The data-source '{0}' does not provide descriptions", m_DataSource));
                    }
                    resourceInterface = m_InterfaceBase.IRCResourcesProvider_GetResourceInterface(Provider);
                    if (resourceInterface == null)
                    {
                        throw new RCCPException((int)EResourceCPErrors.eOperationNotSupported, string.Format("The data-source '{0}' does not provide provider '{1}'", m_DataSource, Provider));
                    }
                }
                result = new ProviderContainer(m_ModuleInfo, Provider, resourceDescriptionsInterface, resourceInterface);
                // The key is the upper-cased name, matching the lookup above, while the
                // ProviderContainer receives the name as passed.
                m_ProviderInfoContainers.Add(Provider.ToUpper(), result);
                return result;
            }
        }
        #endregion
    }
}
