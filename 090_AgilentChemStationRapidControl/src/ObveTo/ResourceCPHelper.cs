/*
 * Gives callers access by name to the resources of the instrument's data sources. They can read
 * single values, text and types, write values, run actions, and switch event and register
 * replication on or off for each provider. Each public method that takes a data source first
 * checks it with IsDataSourceAvailable. It then works either on the data source's own resource
 * interface or on a ProviderContainer from the base class, and turns any non-OK result into an
 * RCCPException. Resources read as collections are copied into a named register as linked tables.
 * Initialize sets up register replication from the module's resource mapping on the replication
 * worker thread.
 */
using System;
using System.Runtime.CompilerServices;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.DataHelper;
using Agilent.ChemStation.RapidControl.Registration;
using Instrument = Agilent.ChemStation.RapidControl.InterfaceWrapper.RCInterfaceBase;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// This class handles all resource setting communication with instrument.
    /// </summary>
    internal class ResourceCPHelper : DataSourceContainer, IDisposable
    {
        #region error code enum
        /// <summary>
        /// Negative codes for failures this helper detects itself. Failures reported by a data
        /// source are thrown with that source's own result value cast to int instead, so callers
        /// get both kinds through the same RCCPException type.
        /// </summary>
        public enum EResourceCPErrors : int
        {
            eUnexpectedException = -1,

            eDeviceIDNotFound = -2,
            /// <summary>
            /// Thrown by every public method that takes a data source when IsDataSourceAvailable
            /// rejects it, before any other work is done.
            /// </summary>
            eDataSourceNotAvailable = -3,
            /// <summary>
            /// Thrown when the data source lacks resource support, or when the named provider
            /// yields no resource interface.
            /// </summary>
            eOperationNotSupported = -4,
            /// <summary>
            /// Thrown by the conversion methods and by the numeric GetKeyValue overload; the double
            /// and string conversions also rewrap any other exception raised inside them with this
            /// code.
            /// </summary>
            eDataTypeConversionFailure = -5,
        }
        #endregion

        #region constants
        /// <summary>
        /// Type names written into the ValType column of imported tables. They are also matched,
        /// ignoring case, against the dataType argument of SetResourceValue and
        /// SetResourceProviderValue.
        /// </summary>
        public const string cDataTypeBool = "bool";
        public const string cDataTypeCollection = "collection";
        public const string cDataTypeDouble = "double";
        public const string cDataTypeInt = "int";
        public const string cDataTypeString = "string";
        /// <summary>
        /// Same text as cTabColDefaultType, the ValType a table row keeps until its value kind is
        /// known.
        /// </summary>
        public const string cDataTypeUnspecified = "unspecified";

        /// <summary>
        /// Name of the Ndr entry appended to each imported register object; its value is the name
        /// of that object's root table.
        /// </summary>
        private const string cNdrTableAccess = "TableAccess";
        /// <summary>
        /// Column names and per-column defaults of every key-value table built by
        /// DopCreateKeyValueTable.
        /// </summary>
        private const string cTabColDefaultID = "";
        /// <summary>
        /// NaN marks a row with no numeric meaning: string and collection rows keep it in NumVal,
        /// while bool, int and double rows overwrite it.
        /// </summary>
        private const double cTabColDefaultNumVal = double.NaN;
        private const string cTabColDefaultTextVal = "";
        private const string cTabColDefaultType = "unspecified";
        private const string cTabColNameID = "ID";
        private const string cTabColNumVal = "NumVal";
        private const string cTabColTextVal = "TextVal";
        private const string cTabColValType = "ValType";
        #endregion

        /// <summary>
        /// Cleared by Dispose; InitializeResourceProviderRollOut reads the resource mapping, the
        /// instance ID and the log file from it.
        /// </summary>
        private ModuleInfo m_ModuleInfo;
        /// <summary>
        /// Thread on which InitializeResourceProviderRollOut runs; when it is null the rollout runs
        /// on the calling thread.
        /// </summary>
        private readonly WorkerThread m_WorkerThread;
        /// <summary>
        /// Lets Dispose run its cleanup only once.
        /// </summary>
        private bool m_bDisposed;

        #region constructors
        /// <summary>
        /// Leaves the base container to its parameterless constructor and only records the module
        /// and its replication worker thread.
        /// </summary>
        public ResourceCPHelper(
            ModuleInfo moduleInfo)
        {
            m_ModuleInfo = moduleInfo;
            m_WorkerThread = moduleInfo.ReplicationWorkerThread;
        }

        /// <summary>
        /// Passes the module and the control, config and process interfaces to the base container;
        /// the module and its worker thread are stored here exactly as in the other constructor.
        /// </summary>
        public ResourceCPHelper(
            ModuleInfo moduleInfo, 
            RCInterfaceBase control,
            RCInterfaceBase config,
            RCInterfaceBase process)
            : base(moduleInfo, control, config, process)
        {
            m_ModuleInfo = moduleInfo;
            m_WorkerThread = moduleInfo.ReplicationWorkerThread;
        }
        #endregion

        #region communication methods (writing)
        /// <summary>
        /// The provider-level Enable, Disable and state methods share one pattern. They reject an
        /// unavailable data source with eDataSourceNotAvailable, fetch the ProviderContainer for
        /// the data source and provider name, and forward the call to it unchanged.
        /// </summary>
        public void DisableResourceDescriptionsEvent(
            string DataSource, 
            string Provider)
        {
            // The availability check runs before any provider lookup, so an unknown data source is
            // always reported with this helper's own error code.
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }

            ProviderContainer provider = GetDataSourceProvider(DataSource, Provider);
            provider.DisableResourceDescriptionsEvent();
        }

        public void DisableResourceValuesEvent(
            string DataSource, 
            string Provider)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }

            ProviderContainer provider = GetDataSourceProvider(DataSource, Provider);
            provider.DisableResourceValuesEvent();
        }

        /// <summary>
        /// Counterpart of EnableResourceValuesFromRegister, which InitializeResourceProviderRollOut
        /// calls for From and Both mappings.
        /// </summary>
        public void DisableResourceValuesFromRegister(
            string DataSource, 
            string Provider)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }

            ProviderContainer provider = GetDataSourceProvider(DataSource, Provider);
            provider.DisableResourceValuesFromRegister();
        }

        /// <summary>
        /// Counterpart of EnableResourceValuesToRegister, which InitializeResourceProviderRollOut
        /// calls for To and Both mappings.
        /// </summary>
        public void DisableResourceValuesToRegister(
            string DataSource,
            string Provider)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }

            ProviderContainer provider = GetDataSourceProvider(DataSource, Provider);
            provider.DisableResourceValuesToRegister();
        }

        /// <summary>
        /// A second call returns at once because of the disposed flag.
        /// </summary>
        public void Dispose()
        {
            if (m_bDisposed)
            {
                return;
            }

            try
            {
                // Any failure while removing the data sources is swallowed, so the module
                // reference is still released and the object is still marked disposed.
                RemoveAllDataSources();
            }
            catch
            {
            }

            // Methods that read m_ModuleInfo, such as the rollout, depend on this reference, so
            // they belong before Dispose.
            m_ModuleInfo = null;
            m_bDisposed = true;
        }

        /// <summary>
        /// Like the Disable methods, the Enable methods only guard the data source and forward to
        /// the container.
        /// </summary>
        public void EnableResourceDescriptionsEvent(
            string DataSource, 
            string Provider)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }

            ProviderContainer provider = GetDataSourceProvider(DataSource, Provider);
            provider.EnableResourceDescriptionsEvent();
        }

        public void EnableResourceValuesEvent(
            string DataSource, 
            string Provider)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }

            ProviderContainer provider = GetDataSourceProvider(DataSource, Provider);
            provider.EnableResourceValuesEvent();
        }

        /// <summary>
        /// Object is passed to the container together with the register name; the rollout passes 1
        /// here for every mapping.
        /// </summary>
        public void EnableResourceValuesFromRegister(
            string DataSource, 
            string Provider, 
            string RegisterName, 
            int Object)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }

            ProviderContainer provider = GetDataSourceProvider(DataSource, Provider);
            provider.EnableResourceValuesFromRegister(RegisterName, Object);
        }

        /// <summary>
        /// bDetailed is forwarded as given; the rollout always passes true.
        /// </summary>
        public void EnableResourceValuesToRegister(
            string DataSource,
            string Provider,
            string RegisterName,
            int Object,
            bool bDetailed)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }

            ProviderContainer provider = GetDataSourceProvider(DataSource, Provider);
            provider.EnableResourceValuesToRegister(RegisterName, Object, bDetailed);
        }

        /// <summary>
        /// Runs an action on the data source's own resource interface, not on a provider. After the
        /// availability check it also requires resource support, sends no input values and ignores
        /// any values returned.
        /// </summary>
        public void ExecuteResourceAction(
            string DataSource,
            string ResourceID)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }
            // Data-source-level methods need resource support on the interface itself; without it
            // they throw eOperationNotSupported before calling into it.
            if (!GetDataSourceInterface(DataSource).IsIRCResourcesSupported())
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eOperationNotSupported,
                    string.Format("The data-source '{0}' does not provide resources", DataSource));
            }
            
            // The action receives no parameters from this caller, so a null input collection is
            // sent.
            IRCKeyValueCollection vals_in = null;
            // Receives any output from the action; it is neither inspected nor returned.
            IRCKeyValueCollection vals_out;

            IRCResourceResult result =
                GetDataSourceInterface(DataSource).IRCResources_ExecuteResourceAction(
                    ResourceID, 
                    vals_in, 
                    out vals_out);

            // Only csResult_OK counts as success. Any other result is rethrown with the data
            // source's own result value as the code and its ResultString as the message.
            if (result.ResourceResult == EResourceResult.csResult_OK)
            {
                return;
            }

            // if there is an issue
            throw new RCCPException(
                (int)result.ResourceResult,
                result.ResultString);
        }

        /// <summary>
        /// Provider-level twin of ExecuteResourceAction. Unlike the other provider methods, it gets
        /// the provider's resource interface straight from the data-source interface rather than
        /// through a ProviderContainer, so it also requires resource support on the data source.
        /// </summary>
        public void ExecuteResourceProviderAction(
            string DataSource,
            string Provider,
            string ResourceID)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }
            // The provider interface is obtained through the data-source interface, and only after
            // this resource-support check passes.
            if (!GetDataSourceInterface(DataSource).IsIRCResourcesSupported())
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eOperationNotSupported,
                    string.Format("The data-source '{0}' does not provide providers", DataSource));
            }

            IRCResources resourceProvider = GetDataSourceInterface(DataSource).
                IRCResourcesProvider_GetResourceInterface(Provider);

            // A null interface means the data source has no provider of that name.
            if (resourceProvider == null)
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eOperationNotSupported,
                    string.Format("The data-source '{0}' does not provide provider '{1}'", DataSource, Provider));
            }

            IRCKeyValueCollection vals_in = null;
            IRCKeyValueCollection vals_out;

            // Same result handling as ExecuteResourceAction: null input, output ignored, and a
            // non-OK result rethrown with the provider's code and text.
            IRCResourceResult result =
                resourceProvider.ExecuteResourceAction(
                    ResourceID, 
                    vals_in, 
                    out vals_out);

            if (result.ResourceResult == EResourceResult.csResult_OK)
            {
                return;
            }

            // if there is an issue
            throw new RCCPException(
                (int)result.ResourceResult,
                result.ResultString);
        }

        /// <summary>
        /// Reads one resource of any kind and copies it into the register named strRegisterName. It
        /// returns the index of the new register object that ImportKeyValueIntoRegister appends.
        /// Scalar values become a single-row table and collections become linked tables.
        /// </summary>
        public int GetResourceColl(
            string DataSource, 
            string ResourceID,
            string strRegisterName)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }
            if (!GetDataSourceInterface(DataSource).IsIRCResourcesSupported())
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eOperationNotSupported,
                    string.Format("The data-source '{0}' does not provide resources", DataSource));
            }

            IRCKeyValue val;

            // The property call reports its status separately from the value; val is used only
            // once the status is OK.
            IRCResourceResult result =
                GetDataSourceInterface(DataSource).IRCResources_GetResourceProperty(ResourceID, out val);

            if (result.ResourceResult == EResourceResult.csResult_OK)
            {
                // Each call appends a fresh object, so reading the same resource twice leaves two
                // objects in the register.
                return ImportKeyValueIntoRegister(val, strRegisterName);
            }

            // if there is an issue
            throw new RCCPException(
                (int)result.ResourceResult,
                result.ResultString);
        }

        public bool GetResourceDescriptionsEventState(string DataSource, string Provider)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }

            ProviderContainer provider = GetDataSourceProvider(DataSource, Provider);
            return provider.GetResourceDescriptionsEventState();
        }

        /// <summary>
        /// Provider-level version of GetResourceColl. The provider's resource interface comes from
        /// its ProviderContainer, and a null interface is reported as eOperationNotSupported.
        /// </summary>
        public int GetResourceProviderColl(
            string DataSource,
            string Provider,
            string ResourceID,
            string strRegisterName)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }

            ProviderContainer provider = GetDataSourceProvider(DataSource, Provider);
            // Each single-resource provider get and set method checks for a null interface here
            // before using it.
            IRCResources resProvider = provider.ResourceInterface;
            if (resProvider == null)
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eOperationNotSupported,
                    string.Format("The data-source '{0}' does not provide provider '{1}'", DataSource, Provider));
            }

            IRCKeyValue val;

            IRCResourceResult result =
                resProvider.GetResourceProperty(ResourceID, out val);

            if (result.ResourceResult == EResourceResult.csResult_OK)
            {
                return ImportKeyValueIntoRegister(val, strRegisterName);
            }

            // if there is an issue
            throw new RCCPException(
                (int)result.ResourceResult,
                result.ResultString);
        }

        /// <summary>
        /// Copies a provider's full resource set into a register. Descriptions and values are first
        /// fetched into the container; then descriptions are written before values into the same
        /// register and object. InitializeResourceProviderRollOut repeats this exact sequence for
        /// OnZero mappings.
        /// </summary>
        public void GetResourceProviderContent(
            string DataSource, 
            string Provider, 
            string RegisterName, 
            int Object,
            bool bDetailed)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }

            ProviderContainer provider = GetDataSourceProvider(DataSource, Provider);
            provider.GetResourceDescriptions();
            provider.GetResourceValues();
            provider.FillResourceDescriptionsIntoRegister(RegisterName, Object, bDetailed);
            provider.FillResourceValuesIntoRegister(RegisterName, Object);
        }

        /// <summary>
        /// Reads one provider resource as text through ConvertKeyValueToString; collections are
        /// rejected with eDataTypeConversionFailure.
        /// </summary>
        public string GetResourceProviderText(
            string DataSource, 
            string Provider, 
            string ResourceID)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }

            ProviderContainer provider = GetDataSourceProvider(DataSource, Provider);
            IRCResources resProvider = provider.ResourceInterface;
            if (resProvider == null)
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eOperationNotSupported,
                    string.Format("The data-source '{0}' does not provide provider '{1}'", DataSource, Provider));
            }

            IRCKeyValue val;

            IRCResourceResult result =
                resProvider.GetResourceProperty(ResourceID, out val);

            if (result.ResourceResult == EResourceResult.csResult_OK)
            {
                return ConvertKeyValueToString(val);
            }

            // if there is an issue
            throw new RCCPException(
                (int)result.ResourceResult,
                result.ResultString);
        }

        /// <summary>
        /// Returns the capitalized kind name from ConvertKeyValueToType, such as "Int". This
        /// differs in case from the lowercase cDataType constants, but SetResourceProviderValue
        /// compares ignoring case, so "Bool", "Double" and "Int" can be passed back to it
        /// unchanged.
        /// </summary>
        public string GetResourceProviderType(
            string DataSource, 
            string Provider, 
            string ResourceID)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }

            ProviderContainer provider = GetDataSourceProvider(DataSource, Provider);
            IRCResources resProvider = provider.ResourceInterface;
            if (resProvider == null)
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eOperationNotSupported,
                    string.Format("The data-source '{0}' does not provide provider '{1}'", DataSource, Provider));
            }

            IRCKeyValue val;

            IRCResourceResult result =
                resProvider.GetResourceProperty(ResourceID, out val);

            if (result.ResourceResult == EResourceResult.csResult_OK)
            {
                return ConvertKeyValueToType(val);
            }

            // if there is an issue
            throw new RCCPException(
                (int)result.ResourceResult,
                result.ResultString);
        }

        /// <summary>
        /// Returns the resource as a double: bools become 1 or 0, while strings and collections
        /// throw eDataTypeConversionFailure.
        /// </summary>
        public double GetResourceProviderValue(
            string DataSource, 
            string Provider, 
            string ResourceID)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }

            ProviderContainer provider = GetDataSourceProvider(DataSource, Provider);
            IRCResources resProvider = provider.ResourceInterface;
            if (resProvider == null)
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eOperationNotSupported,
                    string.Format("The data-source '{0}' does not provide provider '{1}'", DataSource, Provider));
            }

            IRCKeyValue val;

            IRCResourceResult result =
                resProvider.GetResourceProperty(ResourceID, out val);

            if (result.ResourceResult == EResourceResult.csResult_OK)
            {
                return ConvertKeyValueToDouble(val);
            }

            // if there is an issue
            throw new RCCPException(
                (int)result.ResourceResult,
                result.ResultString);
        }

        /// <summary>
        /// Data-source-level text read: the same guards as GetResourceColl, then
        /// ConvertKeyValueToString on the returned value.
        /// </summary>
        public string GetResourceText(
            string DataSource, 
            string ResourceID)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }
            if (!GetDataSourceInterface(DataSource).IsIRCResourcesSupported())
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eOperationNotSupported,
                    string.Format("The data-source '{0}' does not provide resources", DataSource));
            }

            IRCKeyValue val;

            IRCResourceResult result =
                GetDataSourceInterface(DataSource).IRCResources_GetResourceProperty(ResourceID, out val);

            if (result.ResourceResult == EResourceResult.csResult_OK)
            {
                return ConvertKeyValueToString(val);
            }

            // if there is an issue
            throw new RCCPException(
                (int)result.ResourceResult,
                result.ResultString);
        }

        /// <summary>
        /// Data-source-level type query; a value of an unrecognized kind, or null, yields an empty
        /// string rather than an exception.
        /// </summary>
        public string GetResourceType(
            string DataSource, 
            string ResourceID)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }
            if (!GetDataSourceInterface(DataSource).IsIRCResourcesSupported())
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eOperationNotSupported,
                    string.Format("The data-source '{0}' does not provide resources", DataSource));
            }

            IRCKeyValue val;

            IRCResourceResult result =
                GetDataSourceInterface(DataSource).IRCResources_GetResourceProperty(ResourceID, out val);
            
            if (result.ResourceResult == EResourceResult.csResult_OK)
            {
                return ConvertKeyValueToType(val);
            }

            // if there is an issue
            throw new RCCPException(
                (int)result.ResourceResult,
                result.ResultString);
        }

        /// <summary>
        /// Data-source-level numeric read through ConvertKeyValueToDouble, with the same conversion
        /// rules as GetResourceProviderValue.
        /// </summary>
        public double GetResourceValue(
            string DataSource, 
            string ResourceID)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }
            if (!GetDataSourceInterface(DataSource).IsIRCResourcesSupported())
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eOperationNotSupported,
                    string.Format("The data-source '{0}' does not provide resources", DataSource));
            }

            IRCKeyValue val;

            IRCResourceResult result =
                GetDataSourceInterface(DataSource).IRCResources_GetResourceProperty(ResourceID, out val);

            if (result.ResourceResult == EResourceResult.csResult_OK)
            {
                return ConvertKeyValueToDouble(val);
            }

            // if there is an issue
            throw new RCCPException(
                (int)result.ResourceResult,
                result.ResultString);
        }

        public bool GetResourceValuesEventState(string DataSource, string Provider)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }

            ProviderContainer provider = GetDataSourceProvider(DataSource, Provider);
            return provider.GetResourceValuesEventState();
        }

        public bool GetResourceValuesFromRegisterState(string DataSource, string Provider)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }

            ProviderContainer provider = GetDataSourceProvider(DataSource, Provider);
            return provider.GetResourceValuesFromRegisterState();
        }

        public bool GetResourceValuesToRegisterState(string DataSource, string Provider)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }

            ProviderContainer provider = GetDataSourceProvider(DataSource, Provider);
            return provider.GetResourceValuesToRegisterState();
        }

        /// <summary>
        /// Starts the replication setup described by the module's resource mapping. When the worker
        /// thread requires an invoke, the setup is queued and this returns before it has run.
        /// Failures in the setup are logged rather than thrown to the caller.
        /// </summary>
        public void Initialize()
        {
            InitializeResourceProviderRollOut();
        }

        public void SetResourceColl(
            string DataSource, 
            string ResourceID,
            string strValue)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }
            if (!GetDataSourceInterface(DataSource).IsIRCResourcesSupported())
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eOperationNotSupported,
                    string.Format("The data-source '{0}' does not provide resources", DataSource));
            }

            throw new NotImplementedException("SetResourceColl() is not implemented, yet");
        }

        public void SetResourceProviderColl(
            string DataSource,
            string Provider,
            string ResourceID,
            string strValue)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }

            ProviderContainer provider = GetDataSourceProvider(DataSource, Provider);
            IRCResources resProvider = provider.ResourceInterface;
            if (resProvider == null)
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eOperationNotSupported,
                    string.Format("The data-source '{0}' does not provide provider '{1}'", DataSource, Provider));
            }

            throw new NotImplementedException("SetResourceColl() is not implemented, yet");
        }

        /// <summary>
        /// Writes a provider's values from a register back to the provider. Descriptions are loaded
        /// first, then values are read from the register object, then SetResourceValues pushes them
        /// and its success flag and error text are returned. An unavailable data source still
        /// throws rather than returning false.
        /// </summary>
        public bool SetResourceProviderContent(
            string DataSource, 
            string Provider, 
            string RegisterName, 
            int Object,
            out string strError)
        {
            // Starts empty; SetResourceValues receives it as its own out parameter at the end.
            strError = string.Empty;

            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }

            ProviderContainer provider = GetDataSourceProvider(DataSource, Provider);
            provider.GetResourceDescriptions();
            provider.FillResourceValuesFromRegister(RegisterName, Object);
            return provider.SetResourceValues(out strError);
        }

        /// <summary>
        /// Writes text to a single provider resource; the value is always sent as a string key
        /// value, whatever kind the resource has.
        /// </summary>
        public void SetResourceProviderText(
            string DataSource, 
            string Provider, 
            string ResourceID, 
            string strValue)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }

            ProviderContainer provider = GetDataSourceProvider(DataSource, Provider);
            IRCResources resProvider = provider.ResourceInterface;
            if (resProvider == null)
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eOperationNotSupported,
                    string.Format("The data-source '{0}' does not provide provider '{1}'", DataSource, Provider));
            }

            // Wraps the text in a string key value carrying the resource ID; see GetKeyValue.
            IRCKeyValue val =
                GetKeyValue(ResourceID, strValue);

            IRCResourceResult result = 
                resProvider.SetResourceProperty(val);

            if (result.ResourceResult == EResourceResult.csResult_OK)
            {
                return;
            }

            // if there is an issue
            throw new RCCPException(
                (int)result.ResourceResult,
                result.ResultString);
        }

        /// <summary>
        /// Writes a number to a provider resource. dataType selects the key-value kind GetKeyValue
        /// builds, so the same double can arrive as a double, an int or a bool.
        /// </summary>
        public void SetResourceProviderValue(
            string DataSource,
            string Provider,
            string ResourceID,
            double dValue,
            string dataType)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }

            ProviderContainer provider = GetDataSourceProvider(DataSource, Provider);
            IRCResources resProvider = provider.ResourceInterface;
            if (resProvider == null)
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eOperationNotSupported,
                    string.Format("The data-source '{0}' does not provide provider '{1}'", DataSource, Provider));
            }

            // Throws eDataTypeConversionFailure for string, collection or unknown type names
            // before anything is sent to the provider.
            IRCKeyValue val =
                GetKeyValue(ResourceID, dValue, dataType);

            IRCResourceResult result = 
                resProvider.SetResourceProperty(val);

            if (result.ResourceResult == EResourceResult.csResult_OK)
            {
                return;
            }

            // if there is an issue
            throw new RCCPException(
                (int)result.ResourceResult,
                result.ResultString);
        }

        /// <summary>
        /// Data-source-level text write, with the same two guards as the other data-source-level
        /// methods.
        /// </summary>
        public void SetResourceText(
            string DataSource, 
            string ResourceID,
            string strValue)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }
            if (!GetDataSourceInterface(DataSource).IsIRCResourcesSupported())
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eOperationNotSupported,
                    string.Format("The data-source '{0}' does not provide resources", DataSource));
            }

            IRCKeyValue val =
                GetKeyValue(ResourceID, strValue);

            IRCResourceResult result = 
                GetDataSourceInterface(DataSource).IRCResources_SetResourceProperty(val);

            if (result.ResourceResult == EResourceResult.csResult_OK)
            {
                return;
            }

            // if there is an issue
            throw new RCCPException(
                (int)result.ResourceResult,
                result.ResultString);
        }

        /// <summary>
        /// Data-source-level numeric write; dataType is resolved by GetKeyValue exactly as in
        /// SetResourceProviderValue.
        /// </summary>
        public void SetResourceValue(
            string DataSource, 
            string ResourceID,
            double dValue,
            string dataType)
        {
            if (!IsDataSourceAvailable(DataSource))
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataSourceNotAvailable,
                    string.Format("The data-source '{0}' is not available or does not support resoucres.", DataSource));
            }
            if (!GetDataSourceInterface(DataSource).IsIRCResourcesSupported())
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eOperationNotSupported,
                    string.Format("The data-source '{0}' does not provide resources", DataSource));
            }

            IRCKeyValue val =
                GetKeyValue(ResourceID, dValue, dataType);

            IRCResourceResult result = 
                GetDataSourceInterface(DataSource).IRCResources_SetResourceProperty(val);

            if (result.ResourceResult == EResourceResult.csResult_OK)
            {
                return;
            }

            // if there is an issue
            throw new RCCPException(
                (int)result.ResourceResult,
                result.ResultString);
        }
        #endregion

        #region conversion methods
        /// <summary>
        /// Maps a key value to a double by testing its kind in the order bool, double, int. True
        /// becomes 1.0 and false 0.0, and an int such as 7 becomes 7.0. A null value matches none
        /// of the is tests and ends in the unknown-type branch.
        /// </summary>
        private double ConvertKeyValueToDouble(
            IRCKeyValue value)
        {
            double result = 0.0;

            try
            {
                if (value is IRCKeyValueBool)
                {
                    result = Convert.ToDouble(
                        (value as IRCKeyValueBool).Value);
                }
                else if (value is IRCKeyValueDouble)
                {
                    result = Convert.ToDouble(
                        (value as IRCKeyValueDouble).Value);
                }
                else if (value is IRCKeyValueInt)
                {
                    result = Convert.ToDouble(
                        (value as IRCKeyValueInt).Value);
                }
                else if (value is IRCKeyValueString)
                {
                    throw new RCCPException(
                        (int)EResourceCPErrors.eDataTypeConversionFailure,
                        "Cannot convert resource of type 'string' to a nummeric value.");
                }
                else if (value is IRCKeyValueCollection)
                {
                    throw new RCCPException(
                        (int)EResourceCPErrors.eDataTypeConversionFailure,
                        "Cannot convert resource of type 'collection' to a nummeric value.");
                }
                else
                {
                    throw new RCCPException(
                        (int)EResourceCPErrors.eDataTypeConversionFailure,
                        "Unknown resource value type.");
                }
            }
            catch (Exception e)
            {
                // This catch rewraps every exception, including the three thrown above, so the
                // caller always gets eDataTypeConversionFailure with the message prefixed. For
                // example, an unknown kind arrives as "Unhandled conversion error. Unknown
                // resource value type.".
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataTypeConversionFailure,
                    "Unhandled conversion error. " + e.Message);
            }

            return result;
        }

        /// <summary>
        /// Maps a key value to text with Convert.ToString, which formats with the current culture.
        /// A double 1.5 may come out as "1.5" or "1,5", and a bool as "True" or "False". A string
        /// value that is null comes back as null.
        /// </summary>
        private string ConvertKeyValueToString(
            IRCKeyValue value)
        {
            string result = null;

            try
            {
                if (value is IRCKeyValueBool)
                {
                    result = Convert.ToString(
                        (value as IRCKeyValueBool).Value);
                }
                else if (value is IRCKeyValueDouble)
                {
                    result = Convert.ToString(
                        (value as IRCKeyValueDouble).Value);
                }
                else if (value is IRCKeyValueInt)
                {
                    result = Convert.ToString(
                        (value as IRCKeyValueInt).Value);
                }
                else if (value is IRCKeyValueString)
                {
                    result = Convert.ToString(
                        (value as IRCKeyValueString).Value);
                }
                else if (value is IRCKeyValueCollection)
                {
                    throw new RCCPException(
                        (int)EResourceCPErrors.eDataTypeConversionFailure,
                        "Cannot convert resource of type 'collection' to a string.");
                }
                else
                {
                    throw new RCCPException(
                        (int)EResourceCPErrors.eDataTypeConversionFailure,
                        "Unknown resource value type.");
                }
            }
            catch (Exception e)
            {
                // As in ConvertKeyValueToDouble, the collection and unknown-type exceptions are
                // rewrapped here with the same prefix and code.
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataTypeConversionFailure,
                    "Unhandled conversion error. " + e.Message);
            }

            return result;
        }

        /// <summary>
        /// Returns a capitalized kind name; a value of none of the five kinds, or null, leaves the
        /// initial empty string.
        /// </summary>
        private string ConvertKeyValueToType(
            IRCKeyValue value)
        {
            string result = string.Empty;

            try
            {
                if (value is IRCKeyValueBool)
                {
                    result = "Bool";
                }
                else if (value is IRCKeyValueDouble)
                {
                    result = "Double";
                }
                else if (value is IRCKeyValueInt)
                {
                    result = "Int";
                }
                else if (value is IRCKeyValueString)
                {
                    result = "String";
                }
                else if (value is IRCKeyValueCollection)
                {
                    result = "Collection";
                }
            }
            catch (Exception e)
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataTypeConversionFailure,
                    "Unhandled conversion error. " + e.Message);
            }

            return result;
        }
        #endregion

        #region conversion helpers
        /// <summary>
        /// Builds an empty key-value table named "Collection" plus the number, so 3 gives
        /// "Collection3". It has a CollectionID header holding the collection's ID and four
        /// columns, ID, ValType, TextVal and NumVal, whose defaults are empty, "unspecified", empty
        /// and NaN. The name is returned so that the caller can reference the table; appending the
        /// table to an object is left to the caller.
        /// </summary>
        private string DopCreateKeyValueTable(
            int nTableNumber, 
            string CollectionID, 
            out Tab tabNew)
        {
            string strTabName = "Collection" + nTableNumber.ToString();
            tabNew = new Tab(strTabName);
            TabHdr hdr = new TabHdr("CollectionID", CollectionID);
            tabNew.Append(hdr);
            tabNew.AddColumn(cTabColNameID, cTabColDefaultID);
            tabNew.AddColumn(cTabColValType, cTabColDefaultType);
            tabNew.AddColumn(cTabColTextVal, cTabColDefaultTextVal);
            tabNew.AddColumn(cTabColNumVal, cTabColDefaultNumVal);
            return strTabName;
        }

        /// <summary>
        /// Recursively writes a key value into tabDest. A root collection adds no row of its own;
        /// its entries go straight into tabDest. A nested collection gets a new table appended to
        /// objDest and numbered from its table count plus one, filled by recursion. It also gets a
        /// parent row whose ValType is "collection" and whose TextVal names that table. Each scalar
        /// becomes one row holding both text and numeric forms.
        /// </summary>
        private void DopImportKeyValIntoTab(
            Obj objDest,
            Tab tabDest,
            IRCKeyValue valSrc,
            bool bIsRoot)
        {
            // Cleared for the root collection and for unknown kinds, which then add no row.
            bool bAddRow = true;
            string strID = valSrc.ID;
            string strType = cTabColDefaultType;
            string strTextVal = cTabColDefaultTextVal;
            double dNumVal = cTabColDefaultNumVal;

            if (valSrc is IRCKeyValueCollection)
            {
                IRCKeyValueCollection coll = (IRCKeyValueCollection)valSrc;
                Tab tabInner;
                if (bIsRoot)
                {
                    tabInner = tabDest;
                    bAddRow = false;
                }
                else
                {
                    // Example: when the object already holds one table, the nested table is named
                    // Collection2. Root entries A (int 5) and B (a collection holding C = true)
                    // give rows A, int, "5", 5 and B, collection, "Collection2", NaN in the root
                    // table. Collection2 gets the row C, bool, "True", 1.
                    string strTableName = DopCreateKeyValueTable(
                        objDest.NumTables + 1, 
                        coll.ID, 
                        out tabInner);
                    // Appended before the recursion below, so any deeper collection's table is
                    // numbered from a count taken after this one was added.
                    objDest.Append(tabInner);
                    strType = cDataTypeCollection;
                    strTextVal = strTableName;
                }

                // Entries are processed in order. The parent's row for a nested collection is
                // added only after its recursion finishes, but the recursion writes into other
                // tables, so rows in the parent still follow entry order.
                foreach (IRCKeyValue val in coll.Entries)
                {
                    DopImportKeyValIntoTab(
                        objDest,
                        tabInner,
                        val, 
                        false);
                }
            }
            else if (valSrc is IRCKeyValueBool)
            {
                // ValType gets the lowercase cDataType name, unlike the capitalized names
                // ConvertKeyValueToType returns.
                strType = cDataTypeBool;
                strTextVal = Convert.ToString(
                    (valSrc as IRCKeyValueBool).Value);
                // True gives 1.0 and false 0.0, so bool rows also carry a numeric value.
                dNumVal = Convert.ToDouble(
                    (valSrc as IRCKeyValueBool).Value);
            }
            else if (valSrc is IRCKeyValueDouble)
            {
                strType = cDataTypeDouble;
                strTextVal = Convert.ToString(
                    (valSrc as IRCKeyValueDouble).Value);
                dNumVal = Convert.ToDouble(
                    (valSrc as IRCKeyValueDouble).Value);
            }
            else if (valSrc is IRCKeyValueInt)
            {
                strType = cDataTypeInt;
                strTextVal = Convert.ToString(
                    (valSrc as IRCKeyValueInt).Value);
                dNumVal = Convert.ToDouble(
                    (valSrc as IRCKeyValueInt).Value);
            }
            else if (valSrc is IRCKeyValueString)
            {
                strType = cDataTypeString;
                strTextVal = Convert.ToString(
                    (valSrc as IRCKeyValueString).Value);
                // Convert.ToString returns a null string unchanged, so a null value is stored as
                // empty text; NumVal stays NaN for strings.
                if (strTextVal == null)
                {
                    strTextVal = string.Empty;
                }
            }
            else
            {
                // Kinds other than the five known ones are skipped without a row, unlike the
                // conversion methods, which throw for them.
                bAddRow = false;
            }

            // After AddRows(1), the new row is the last one and is addressed by the row count.
            if (bAddRow)
            {
                tabDest.AddRows(1);
                tabDest[tabDest.Rows, cTabColNameID] = strID;
                tabDest[tabDest.Rows, cTabColValType] = strType;
                tabDest[tabDest.Rows, cTabColTextVal] = strTextVal;
                tabDest[tabDest.Rows, cTabColNumVal] = dNumVal;
            }
        }

        /// <summary>
        /// Builds a string key value with the given ID; strValue is stored as passed, including
        /// null.
        /// </summary>
        private IRCKeyValue GetKeyValue(
            string ResourceID, 
            string strValue)
        {
            IRCKeyValue result =
                    new RCKeyValueStringHelper { ID = ResourceID, Value = strValue };

            return result;
        }

        /// <summary>
        /// Chooses the key-value kind from dataType, ignoring case. Null, empty or "double" keep
        /// the number. "int" casts, truncating toward zero, so 2.9 becomes 2 and -2.9 becomes -2.
        /// "bool" maps 0.0 to false and any other value, NaN included, to true. "string",
        /// "collection" and any other name throw eDataTypeConversionFailure.
        /// </summary>
        private IRCKeyValue GetKeyValue(
            string ResourceID,
            double dValue,
            string dataType)
        {
            if (string.Compare(dataType, cDataTypeDouble, true) == 0 ||
                string.IsNullOrEmpty(dataType))
            {
                IRCKeyValue result =
                    new RCKeyValueDoubleHelper { ID = ResourceID, Value = dValue };

                return result;
            }
            else if (string.Compare(dataType, cDataTypeInt, true) == 0)
            {
                IRCKeyValue result =
                    new RCKeyValueIntHelper { ID = ResourceID, Value = (int)dValue };

                return result;
            }
            else if (string.Compare(dataType, cDataTypeBool, true) == 0)
            {
                IRCKeyValue result =
                    new RCKeyValueBoolHelper { ID = ResourceID, Value = (dValue == 0.0) ? false : true };

                return result;
            }
            else if (string.Compare(dataType, cDataTypeString, true) == 0)
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataTypeConversionFailure,
                    "Cannot convert numeric value type to string resource");
            }
            else if (string.Compare(dataType, cDataTypeCollection, true) == 0)
            {
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataTypeConversionFailure,
                    "Cannot convert numeric value type to collection resource");
            }
            else
            {
                // if there is an issue
                throw new RCCPException(
                    (int)EResourceCPErrors.eDataTypeConversionFailure,
                    string.Format("Unknown data type '{0}'", dataType));
            }
        }

        /// <summary>
        /// Signature used to re-invoke ImportKeyValueIntoRegister through the core invoker.
        /// </summary>
        private delegate int ImportKeyValueIntoRegisterDelegate(
            IRCKeyValue value,
            string strRegisterName);

        /// <summary>
        /// Copies a key value into a register as a new object and returns that object's index. It
        /// must run on the core invoker's thread; from any other thread it re-invokes itself there
        /// synchronously and casts the boxed result back to int. The register is looked up by name
        /// in the core's register library, and created and appended if it does not exist. The new
        /// object gets a root table filled by DopImportKeyValIntoTab and a TableAccess entry before
        /// it is appended to the register.
        /// </summary>
        private int ImportKeyValueIntoRegister(
            IRCKeyValue value,
            string strRegisterName)
        {
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                return (int)AppContext.CoreInvoker.Invoke(
                        new ImportKeyValueIntoRegisterDelegate(ImportKeyValueIntoRegister),
                        new object[] { value, strRegisterName });
            }

            HpCore coreInstance = HpCore.getInstance();

            RegLib regLib = new RegLib(coreInstance.hRegLibId);
            Reg reg;

            // An existing register of that name is reused, so several imports into one name
            // accumulate objects in the same register.
            if (!regLib.reg(strRegisterName).Exists)
            {
                reg = new Reg(strRegisterName);
                regLib.Append(reg);
            }
            else
            {
                reg = regLib.reg(strRegisterName);
            }

            Obj obj = new Obj(Obj.ObjType.objRegister);
            string strTableName = string.Empty;

            Tab curTab;
            strTableName = DopCreateKeyValueTable(
                obj.NumTables + 1,
                value.ID,
                out curTab);
            obj.Append(curTab);

            // With bIsRoot true, a collection's entries fill curTab directly, while a scalar
            // becomes its only row.
            DopImportKeyValIntoTab(
                obj,
                curTab,
                value,
                true);

            // The TableAccess entry records the root table's name; nested tables are reached from
            // it through the TextVal of collection rows.
            if (!string.IsNullOrEmpty(strTableName))
            {
                Ndr table = new Ndr(cNdrTableAccess, strTableName);
                obj.Append(table);
            }

            reg.Append(obj);
            // This index is what GetResourceColl and GetResourceProviderColl return to their
            // callers.
            return obj.ObjIndex;
        }
        #endregion

        #region initial resource handling
        /// <summary>
        /// Signature used to queue the rollout on the replication worker thread.
        /// </summary>
        private delegate void InitializeResourceProviderRollOutDelegate();

        /// <summary>
        /// Sets up register replication for every provider in the module's resource mapping whose
        /// data source is available. For each register mapping it fetches the provider, copies the
        /// mapping's IsConfig, IsMethod and IsPretreatment flags onto it, and works out the
        /// register name. Then, by replication mode, it enables copying to the register, from it,
        /// or both. For OnZero it instead makes one immediate copy of descriptions and values into
        /// the register.
        /// </summary>
        private void InitializeResourceProviderRollOut()
        {
            // Off the worker thread, the method re-queues itself asynchronously and returns, so
            // Initialize does not wait for the rollout; the re-entered call needs no invoke and
            // runs the body.
            if (m_WorkerThread != null &&
                m_WorkerThread.IsInvokeRequired())
            {
                m_WorkerThread.AsyncExecuteTaskNoRetVal(
                    new InitializeResourceProviderRollOutDelegate(InitializeResourceProviderRollOut));

                return;
            }

            try
            {
                // A null mapping means there is nothing to roll out, and no log lines are written.
                var mapping = 
                    m_ModuleInfo.RCModuleRegistration.ResourceMapping;

                if (mapping != null)
                {
                    m_ModuleInfo.ModuleLogFile.LogLine("Enter: InitializeResourceProviderRollOut");

                    ProviderContainer provider;
                    string strRegName;

                    foreach (ResourceProvider prvMap in mapping)
                    {
                        // Sources that are unavailable or have no register mappings are skipped
                        // without error.
                        if (IsDataSourceAvailable(prvMap.Source.ToString()) &&
                            prvMap.RegisterMapping != null)
                        {
                            foreach (RegisterMapping regMap in prvMap.RegisterMapping)
                            {
                                provider = null;

                                // try-catch assures resource provider existence.
                                // this is important for registrations which are valid 
                                // for more than one instrument/device (instrument type)
                                try
                                {
                                    provider = GetDataSourceProvider(
                                        prvMap.Source.ToString(),
                                        prvMap.ID);

                                    // The flags are copied each time the provider appears in a
                                    // register mapping, so a provider with several mappings
                                    // receives the same values repeatedly.
                                    provider.IsConfig = prvMap.IsConfig;
                                    provider.IsMethod = prvMap.IsMethod;
                                    provider.IsPretreatment = prvMap.IsPretreatment;
                                }
                                catch
                                {
                                    // A failed lookup or flag assignment skips only this register
                                    // mapping; the loop continues with the next one.
                                    continue;
                                }

                                // Fixed names are used as given; otherwise the name is made
                                // module-specific, so instance ID 2 and register name Oven give
                                // "RC2Oven".
                                if (regMap.IsFixedRegisterName)
                                {
                                    strRegName = regMap.RegisterName;
                                }
                                else
                                {
                                    strRegName = "RC" + m_ModuleInfo.ModuleInstanceID + regMap.RegisterName;
                                }
                                // Both enables copying to the register before copying from it;
                                // every mode here uses object 1 and passes true wherever the call
                                // takes a detailed flag.
                                if (regMap.Replicate == EResourceMappingReplicationMode.eResourceMappingBoth)
                                {
                                    provider.EnableResourceValuesToRegister(
                                        strRegName,
                                        1,
                                        true);
                                    provider.EnableResourceValuesFromRegister(
                                        strRegName,
                                        1);
                                }
                                else if (regMap.Replicate == EResourceMappingReplicationMode.eResourceMappingFrom)
                                {
                                    provider.EnableResourceValuesFromRegister(
                                        strRegName,
                                        1);
                                }
                                else if (regMap.Replicate == EResourceMappingReplicationMode.eResourceMappingTo)
                                {
                                    provider.EnableResourceValuesToRegister(
                                        strRegName, 
                                        1,
                                        true);
                                }
                                else if (regMap.Replicate == EResourceMappingReplicationMode.eResourceMappingOnZero)
                                {
                                    // OnZero copies once, in the same order as
                                    // GetResourceProviderContent, and enables no ongoing
                                    // replication; a mode matching none of the four branches does
                                    // nothing.
                                    provider.GetResourceDescriptions();
                                    provider.GetResourceValues();
                                    provider.FillResourceDescriptionsIntoRegister(
                                            strRegName,
                                            1,
                                            true);
                                    provider.FillResourceValuesIntoRegister(
                                            strRegName,
                                            1);
                                }
                            }
                        }
                    }

                    // Reached only when the whole loop finishes; an exception outside the inner
                    // lookup try skips the remaining mappings and this log line.
                    m_ModuleInfo.ModuleLogFile.LogLine("Exit: InitializeResourceProviderRollOut");
                }
            }
            catch (Exception e)
            {
                // Errors are logged and not rethrown; on the queued path the Initialize call has
                // already returned.
                AppContext.getInstance().LogException(e);
            }
        }
        #endregion
    }
}
