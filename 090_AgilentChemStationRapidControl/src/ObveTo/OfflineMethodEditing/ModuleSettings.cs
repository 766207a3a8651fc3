namespace Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing
{
    ////////////////////////////////////////////////////////////////////////////////
    // 
    // ModuleSettings.cs
    //        
    // purpose : General reusable base implementation of the IModuleSettings.
    //
    ////////////////////////////////////////////////////////////////////////////////

    #region Usings

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using Agilent.ChemStation.OfflineMethodAccess.DriverResources;
    using Agilent.ChemStation.OfflineMethodAccess.Interface;
    using Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing.DriverResources;
    using Agilent.ChemStation.RapidControl.ObveTo.Properties;
    using Agilent.ChemStation.RapidControl.InterfaceWrapper;
    using Agilent.ChemStation.RapidControl.Registration;
    using Agilent.RapidControl.DataInterfaces;
    using Agilent.RapidControl.ProcessInterfaces;
    using Agilent.RapidControl.ResourceInterfaces;

    #endregion

    /// <summary>
    /// Module Settings Base Class
    /// </summary>
    internal abstract class ModuleSettings : IInternalResolvableSettings
    {
        #region Fields

        /// <summary>
        /// Set once in the constructor; Init builds the process interface from its ProcessIF
        /// assembly and class, so it must not be null.
        /// </summary>
        private readonly Module moduleRegistration;
        /// <summary>
        /// Null until an edit is applied; the ModifiedSettingsXml getter then falls back to the
        /// consistent settings.
        /// </summary>
        private string modifiedSettingsXml = null;
        private RCProcessIF processIfc;
        /// <summary>
        /// Created lazily by DriverResourcesAccess and then reused.
        /// </summary>
        private ResourcesProvider resourcesProvider = null;
                
        #endregion

        #region Methods

        /// <summary>
        /// Gets the resource id.
        /// </summary>
        /// <returns>The Interface Resource Id</returns>
        protected abstract string GetResourcesId();
        #endregion

        #region Ctors

        /// <summary>
        /// Constructor to be used by offline modules.
        /// </summary>
        /// <param name="moduleConfig">The module configuration data.</param>
        /// <param name="settingsXml">The module settings xml.</param>
        /// <param name="settingsType">Type of the settings AKA the dialog type.</param>
        public ModuleSettings(OfflineModuleConfig moduleConfig,
                              string settingsXml,
                              SettingsType settingsType) : this(moduleConfig.ModuleRegistration, moduleConfig.ConfigXml, settingsXml, settingsType)
	    {
	    }

        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="moduleRegistration">The Module Registration</param>
        /// <param name="configXml">Configutation XML</param>
        /// <param name="settingsXml">Settings XML</param>
        /// <param name="settingsType">Type of the settings AKA the dialog type.</param>
        public ModuleSettings(Module moduleRegistration,
                              string configXml,
                              string settingsXml,
                              SettingsType settingsType)
        {
            this.moduleRegistration = moduleRegistration;
            this.ConfigXml = configXml;
            this.OriginalSettingsXml = settingsXml;
            this.SettingsType = settingsType;
            // Starts false and only becomes true through ApplySettings or DoAutoResolution.
            this.SettingsChanged = false;

            // initially set resolution state to not initialized
            this.ResolutionState = EResolutionState.NotInitialized;
            
            // Must run last: Init reads ConfigXml, OriginalSettingsXml and SettingsType, so those
            // have to be assigned first. It creates the process interface and sets the resolution
            // state, which means a constructed object has already been checked for consistency.
            Init();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Property
        /// </summary>
        public string ConfigXml { get; internal set; }

        /// <summary>
        /// Gets a value indicating whether settings returned by <see cref="IModuleSettings.GetResolvedSettings"/>
        /// are consistent and resolved by other specified strategies.
        /// </summary>
        /// <returns>true if consistend settings are available, otherwise false</returns>  
        public bool ConsistentSettingsAvailable
        {
            get
            {
                // Only these three states allow access to the consistent settings, driver
                // resources, injector info and audit trails; NotInitialized,
                // OriginalSettingsAreInconsistent and OffMthEditSettingsCouldNotBeResolved all
                // block them.
                return
                    (this.ResolutionState == EResolutionState.OriginalSettingsAreConsistent) ||
                    (this.ResolutionState == EResolutionState.OffMthEditSettingsAreResolvedAutomatically) ||
                    (this.ResolutionState == EResolutionState.OffMthEditSettingsAreResolvedManually);
            }
        }

        /// <summary>
        /// Result of Settings Resolution, only valid if previously a resolution was successful
        /// </summary>
        public string ConsistentSettingsXml { get; internal set; }

        /// <summary>
        /// Gets the driver resources provider.
        /// </summary>
        /// <value>The driver resources provider.</value>
        public IDriverResourcesProvider DriverResourcesAccess
        {
            get 
            {
                if (!this.ConsistentSettingsAvailable)
                {
                    // throw exception
                    throw new OfflineMethodEditException(Resources.STR_OfflMthEdit_Settings_are_not_consistent_and_must_be_resolved_before_accessing);
                }

                if (!this.DriverResourcesAccessible)
                {
                    // throw exception
                    throw new OfflineMethodEditException(Resources.STR_OfflMthEdit_Access_to_driver_resources_is_not_supported);
                }

                if (this.resourcesProvider == null)
                {
                    // Built from the current process interface on first access. If ProcessIfc is
                    // replaced later, this cached provider still wraps the old one.
                    this.resourcesProvider = new ResourcesProvider(this.processIfc.IRCUnknown as IRCResourcesProvider, this.GetResourcesId());
                }

                return this.resourcesProvider; 
            }            
        }

        /// <summary>
        /// Gets a value indicating whether [driver resources accessible].
        /// </summary>
        /// <value><c>true</c> if [driver resources accessible]; otherwise, <c>false</c>.</value>
        public bool DriverResourcesAccessible
        {
            get
            {
                if (!this.ConsistentSettingsAvailable)
                {
                    // settings not resolved -> Driver Resources not accessible
                    return false;
                }

                // The public setter can set the process interface to null after construction.
                if (this.ProcessIfc == null)
                {
                    return false;
                }

                if (!(this.ProcessIfc.IRCUnknown is IRCResourcesProvider))
                {
                    return false;
                }

                string resourcesId = this.GetResourcesId();

                if (string.IsNullOrEmpty(resourcesId))
                {
                    return false;
                }

                // The provider can throw or return nothing for an unknown id. Both cases count as
                // not accessible instead of propagating.
                try
                {
                    // access is not part of C++ RMPI, only in .NET
                    IRCResources resources;
                    ((IRCResourcesProvider)this.ProcessIfc.IRCUnknown).GetResourceInterface(resourcesId, out resources);

                    if (resources == null)
                    {
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    Trace.TraceError("Exception: {0} => CALLSTACK: {1}", ex, ex.StackTrace);
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Gets the injector information.
        /// </summary>
        /// <param name="injectorInfo">The injector information.</param>
        /// <returns>Injector Interface Supported</returns>
        public bool GetInjectorInfo(out IRCInjectorInfo injectorInfo)
        {
            // Calls the process interface directly, so a null ProcessIfc assigned after
            // construction would throw here.
            if (this.ConsistentSettingsAvailable && this.processIfc.IsIRCProcessIFInjectorSupported())
            {
                this.processIfc.IRCProcessIFInjector_GetInjectorInfo(out injectorInfo);
                return true;
            }
         
            injectorInfo = null;
            return false;
        }

        /// <summary>
        /// Result of Settings Modification, only valid if user has decided to accept modified settings
        /// </summary>
        public string ModifiedSettingsXml 
        {
            get
            {
                // An empty string counts as no edit, so the consistent settings are returned
                // instead; before resolution this can return null or empty.
                if (string.IsNullOrEmpty(this.modifiedSettingsXml) &&
                    this.ConsistentSettingsAvailable)
                {
                    return this.ConsistentSettingsXml;
                }

                return this.modifiedSettingsXml;
            }

            internal set
            {
                this.modifiedSettingsXml = value;
            }
        }

        /// <summary>
        /// Gets the module registration.
        /// </summary>
        /// <value>The module registration.</value>
        public Module ModuleRegistration 
        {
            get
            {
                return this.moduleRegistration;
            }
        }
        
        /// <summary>
        /// Original Settings Xml
        /// </summary>
        public string OriginalSettingsXml { get; internal set; }

        /// <summary>
        /// Gets or sets the process interface.
        /// </summary>
        /// <value>The process interface.</value>
        public RCProcessIF ProcessIfc
        {
            get
            {
                return this.processIfc;
            }

            // Setting this does not repeat the consistency check or reapply settings, and does not
            // dispose the previous instance.
            set
            {
                this.processIfc = value;
            }
        }

        /// <summary>
        /// Resolution State
        /// </summary>
        public EResolutionState ResolutionState { get; internal set; }

        /// <summary>
        /// Gets or sets a value indicating whether [settings changed].
        /// </summary>
        /// <value><c>true</c> if [settings changed]; otherwise, <c>false</c>.</value>
        public bool SettingsChanged { get; internal set; }

        /// <summary>
        /// Gets or sets the type of the settings.
        /// </summary>
        /// <value>The type of the settings.</value>
        public SettingsType SettingsType { get; internal set; }

        #endregion

        #region GUI

        /// <summary>
        /// Applies the settings via the process interface.
        /// </summary>
        /// <param name="source">The source.</param>
        public void ApplySettings(object source)
        {   
            // The source is either a resources provider from the editing UI or a plain settings
            // XML string; any other type is ignored with no change.
            ResourcesProvider sourceResourcesProvider = source as ResourcesProvider;

            if (sourceResourcesProvider != null)
            {
                Object sourceRProvObj = sourceResourcesProvider.ResourceProvider;

                if (SettingsType == SettingsType.Method)
                {
                    IRCProcessIFMethod sourceIfcProv = sourceRProvObj as IRCProcessIFMethod;

                    if (sourceIfcProv != null)
                    {
                        string modifiedSettingsXml;
                        sourceIfcProv.GetMethodSettings(out modifiedSettingsXml);

                        // The edited settings are stored and also pushed into the process
                        // interface, so later audit trail and driver calls see the edit.
                        this.ModifiedSettingsXml = modifiedSettingsXml;
                        this.processIfc.IRCProcessIFMethod_SetMethodSettings(this.ModifiedSettingsXml);

                        this.SettingsChanged = true;
                    }
                }
                else if (SettingsType == Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing.SettingsType.Pretreatment)
                {
                    IRCProcessIFPretreat sourceIfcProv = sourceRProvObj as IRCProcessIFPretreat;

                    if (sourceIfcProv != null)
                    {
                        string modifiedSettingsXml;
                        sourceIfcProv.GetPretreatSettings(out modifiedSettingsXml);

                        this.ModifiedSettingsXml = modifiedSettingsXml;
                        this.processIfc.IRCProcessIFPretreat_SetPretreatSettings(this.ModifiedSettingsXml);

                        this.SettingsChanged = true;
                    }
                }
                else
                {
                    throw new InvalidEnumArgumentException(this.SettingsType.ToString());
                }                                   
            }
            else
            {
                // A plain XML string is only stored; unlike the provider branch, it is not pushed
                // to the process interface.
                string settigsXml = source as string;

                if (settigsXml != null)
                {
                    this.ModifiedSettingsXml = settigsXml;
                    this.SettingsChanged = true;
                }
            }
        }
        #endregion
        #region Resolution

        /// <summary>
        /// Result of IsConsistent method
        /// </summary>
        public EConsistencyState CheckConsistency(out IEnumerable<string> inconsistencies)
        {
            // Stays Unknown when the driver lacks resolution support. Init then leaves the state
            // NotInitialized, so no settings become available.
            EConsistencyState consistencyState = EConsistencyState.Unknown;
            List<string> inconsistencyList = new List<string>();

            if (this.SettingsType == SettingsType.Method)
            {
                if (this.processIfc.IsIRCProcessIFMethodResolutionSupported())
                {
                    string inconsistency;

                    // Always checks the original settings, never the edited ones.
                    consistencyState = this.processIfc.IRCProcessIFMethodResolution_IsConsistentMethod(this.OriginalSettingsXml, out inconsistency) == EConsistentMethod.Consistent ? EConsistencyState.IsConsistent : EConsistencyState.IsInconsistent;
                    if (!string.IsNullOrEmpty(inconsistency))
                    {
                        inconsistencyList.Add(inconsistency);
                    }
                }
            }
            else if (this.SettingsType == Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing.SettingsType.Pretreatment)
            {
                if (this.processIfc.IsIRCProcessIFPretreatResolutionSupported())
                {
                    string inconsistency;

                    consistencyState = this.processIfc.IRCProcessIFPretreatResolution_IsConsistentPretreat(this.OriginalSettingsXml, out inconsistency) == EConsistentPretreat.Consistent ? EConsistencyState.IsConsistent : EConsistencyState.IsInconsistent;

                    if (!string.IsNullOrEmpty(inconsistency))
                    {
                        inconsistencyList.Add(inconsistency);
                    }
                }
            }
            else
            {
                throw new InvalidEnumArgumentException(this.SettingsType.ToString());
            }

            inconsistencies = inconsistencyList;

            return consistencyState;
        }

        /// <summary>
        /// Results the result from DoAutoResolution
        /// </summary>
        public void DoAutoResolution(IAutoResolutionArgs args)
        {
            try
            {
                string resolvedSettings;
                // Resolves from the original settings, so edits already applied are not taken into
                // account.
                this.InvokeAutoResolution(out resolvedSettings);

                this.SettingsChanged = true;

                this.ConsistentSettingsXml = resolvedSettings;

                // Apply 
                if (this.SettingsType == SettingsType.Method)
                {
                    // Any type other than Method goes to the pretreatment call here. The
                    // unknown-type check in InvokeAutoResolution runs first, so this branch is
                    // never reached with an unexpected type.
                    this.processIfc.IRCProcessIFMethod_SetMethodSettings(this.ConsistentSettingsXml);
                }
                else
                {
                    this.processIfc.IRCProcessIFPretreat_SetPretreatSettings(this.ConsistentSettingsXml);
                }

                this.ResolutionState = EResolutionState.OffMthEditSettingsAreResolvedAutomatically;
            }
            catch (Exception ex)
            {
                // Failure clears the consistent settings and marks the state unresolvable, which
                // blocks all access that needs consistent settings. SettingsChanged may already be
                // true at this point.
                Trace.TraceError("Auto Resolution Failed: {0} => CALLSTACK: {1}", ex, ex.StackTrace);

                // clear results
                this.ConsistentSettingsXml = null;

                // update state accordingly
                this.ResolutionState = EResolutionState.OffMthEditSettingsCouldNotBeResolved;

                // throw exception to indicate cancellation
                throw new OperationCanceledException("Auto Resolution Failed.", ex);
            }
        }

        /// <summary>
        /// Overloaded Get Audit Trail function
        /// </summary>
        /// <param name="auditTrail">Gets Audit Trail Entries / Text</param>
        public void GetAuditTrail(out IAuditTrail auditTrail)
        {
            if (!this.ConsistentSettingsAvailable)
            {
                throw new OperationCanceledException(Resources.STR_OfflMthEdit_Settings_are_not_consistent_and_must_be_resolved_before_accessing);
            }

            // Compares the consistent settings with the user's edit. If no edit was made,
            // ModifiedSettingsXml returns the consistent settings, so both sides are equal.
            auditTrail =
                new AuditTrailHelper(
                    this.ProcessIfc,
                    this.SettingsType,
                    this.ConsistentSettingsXml, 
                    this.ModifiedSettingsXml);
        }

        /// <summary>
        /// Compare Original Settings vs Consistent Settings
        /// </summary>
        /// <param name="auditTrail">Get Audit Trail for Changes between original settings and consistent settings</param>
        public void GetResolutionAuditTrail(out IAuditTrail auditTrail)
        {
            if (!this.ConsistentSettingsAvailable)
            {
                throw new OperationCanceledException(Resources.STR_OfflMthEdit_Settings_are_not_consistent_and_must_be_resolved_before_accessing);
            }

            // Describes what resolution changed, as a separate trail from the user's edits.
            auditTrail = new AuditTrailHelper(
                this.processIfc,
                this.SettingsType,
                this.OriginalSettingsXml,
                this.ConsistentSettingsXml);
        }

        /// <summary>
        /// Sets the manual resolution result
        /// </summary>
        /// <param name="resolvedSettings">resolved settings</param>
        /// <param name="resolutionResult">manual resolution success flag</param>
        public void SetManualResolutionResult(string resolvedSettings, EResolutionState resolutionResult)
        {
            // The caller sets the state. Only OffMthEditSettingsAreResolvedManually, or another
            // state accepted by ConsistentSettingsAvailable, makes these settings usable.
            this.ConsistentSettingsXml = resolvedSettings;
            this.ResolutionState = resolutionResult;
        }

        /// <summary>
        /// Reads the settings from the process interface into the modified settings.
        /// </summary>
        private void ApplyFromProcessIfc()
        {
            if (this.ProcessIfc != null)
            {
                string sourceSettings;

                if (this.SettingsType == SettingsType.Method)
                {
                    this.ProcessIfc.IRCProcessIFMethod_GetMethodSettings(out sourceSettings);
                }
                else if (this.SettingsType == Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing.SettingsType.Pretreatment)
                {
                    this.ProcessIfc.IRCProcessIFPretreat_GetPretreatSettings(out sourceSettings);
                }
                else
                {
                    throw new InvalidEnumArgumentException(this.SettingsType.ToString());
                }

                this.modifiedSettingsXml = sourceSettings;
            }
        }

        /// <summary>
        /// Inits UserSettings after successful method / pretreatment settings initialization
        /// </summary>
        private void Init()
        {
            // Always false here, because Init runs only from the constructor before processIfc is
            // assigned; this block only matters if Init is called again.
            if (this.processIfc != null)
            {
                try
                {
                    if (this.processIfc != null)
                    {
                        this.processIfc.Dispose();
                        this.processIfc = null;
                    }
                }
                catch (System.Exception ex)
                {
                    System.Diagnostics.Trace.TraceError("Exception: {0} => CALLSTACK: {1}", ex, ex.StackTrace);
                }
            }
            this.processIfc = new RCProcessIF(this.moduleRegistration.Interfaces.ProcessIF.Assembly, this.moduleRegistration.Interfaces.ProcessIF.Class, null);
            // The configuration must be set before the consistency check, since the driver judges
            // the settings against it.
            this.processIfc.IRCProcessIFBase_SetConfigSettings(this.ConfigXml);

            // Check for Settings do they differ from expected ones?
            IEnumerable<string> inconsistencies;

            EConsistencyState checkResult = this.CheckConsistency(out inconsistencies);

            if (checkResult == EConsistencyState.IsConsistent)
            {
                this.ConsistentSettingsXml = this.OriginalSettingsXml;
                this.ResolutionState = EResolutionState.OriginalSettingsAreConsistent;

                if (this.SettingsType == SettingsType.Method)
                {
                    // Only settings that pass the check are loaded into the driver right away;
                    // inconsistent ones wait for resolution.
                    this.processIfc.IRCProcessIFMethod_SetMethodSettings(this.ConsistentSettingsXml);
                }
                else
                {
                    this.processIfc.IRCProcessIFPretreat_SetPretreatSettings(this.ConsistentSettingsXml);
                }
            }
            else if (checkResult == EConsistencyState.IsInconsistent)
            {
                // Resolution, automatic or manual, is needed before the settings can be used.
                this.ConsistentSettingsXml = null;
                this.ResolutionState = EResolutionState.OriginalSettingsAreInconsistent;
            }
            else
            {
                this.ConsistentSettingsXml = null;
                this.ResolutionState = EResolutionState.NotInitialized;
            }
        }

        /// <summary>
        /// Invokes the automatic resolution.
        /// </summary>
        /// <param name="resolvedSettings">The resolved settings.</param>
        private void InvokeAutoResolution(out string resolvedSettings)
        {
            // Call Driver to Resolve Settings
            if (this.SettingsType == SettingsType.Method)
            {
                this.processIfc.IRCProcessIFMethodResolution_AutomaticallyResolveMethod(this.OriginalSettingsXml, out resolvedSettings);
            }
            else if (this.SettingsType == Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing.SettingsType.Pretreatment)
            {
                this.processIfc.IRCProcessIFPretreatResolution_AutomaticallyResolvePretreat(this.OriginalSettingsXml, out resolvedSettings);
            }
            else
            {
                throw new InvalidEnumArgumentException(this.SettingsType.ToString());
            }
        }

        #endregion
    }
}
