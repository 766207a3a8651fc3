using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.RapidControl.ProcessInterfaces;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// Base implementation of Consistent Method behavior. Records inconsistences etc. for interfaces.
    /// </summary>
    public class MethodResolutionHelper
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="config">Base configuration</param>
        /// <remarks>If the active device doesn't have inconsistences the outer configuration can be null, and null
        /// set via <see cref="UpdateConfiguration"/> at a later stage.
        /// </remarks>
        public MethodResolutionHelper(IConfiguration config)
        {
            // May be null here; the engine and method BO are created lazily from this
            // configuration, so it must be set before the first resolution.
            m_lastOuterConfig = config;
        }

        /// <summary>
        /// Update the configuration. This is especially for use cases where an existing instance of this
        /// class is used to resolve methods on a different device.
        /// </summary>
        /// <remarks>The caller must make sure that config is of the same type as the existing configuration's
        /// type. Only the base objects are used, so the configuration can contain settings other than the
        /// ones currently used by the driver, but no settings from other devices.
        /// </remarks>
        /// <param name="config">New configuration</param>
        public void UpdateConfiguration(IConfiguration config)
        {
            // Clearing the cached input forces the next TryResolve to run again against the new
            // configuration instead of returning the stale result.
            lock (m_lock)
            {
                // Forget last method, it's now invalid
                m_lastInMethod = string.Empty;

                // Set new configuration
                m_lastOuterConfig = config;

                // And update it in the method
                if (m_methodBO != null)
                    m_methodBO.Method.UpdateConfiguration(config);
            }
        }

        /// <summary>
        /// Created once and kept; UpdateConfiguration does not reset it, so it stays tied to the
        /// service of the configuration in place at first use.
        /// </summary>
        private ISchemaResolutionEngine ResolutionEngine
        {
            get
            {
                if (m_resolutionEngine == null)
                    m_resolutionEngine = ((IMethodBOService)m_lastOuterConfig.Service).CreateSchemaResolutionEngine();

                return m_resolutionEngine;
            }
        }

        /// <summary>
        /// Created on first use only; later configuration changes are pushed into the existing
        /// method rather than recreating it.
        /// </summary>
        private IGenericMethodBO MethodBO
        {
            get
            {
                // Create method BO when and IF needed
                if (m_methodBO == null)
                    m_methodBO = ((IMethodBOService)m_lastOuterConfig.Service).Create(m_lastOuterConfig);
                return m_methodBO;
            }
        }

        private static string MapInconsistencies(List<string> inconsistencies)
        {
            // Joins entries with "\n" and no trailing separator, e.g. ["a","b"] gives "a\nb"; an
            // empty list gives an empty string.
            string result = string.Empty;

            foreach (string inconsistency in inconsistencies)
            {
                if (!string.IsNullOrEmpty(result))
                    result += "\n";
                result += inconsistency;
            }

            return result;
        }

        private SchemaResolutionCheckEnum TryResolveSchema(ref string xmlMethodSettings, List<string> inconsistencies)
        {
            // Check method compatibility first (without resolving)
            SchemaResolutionCheckEnum methodCheck = ResolutionEngine.Check(xmlMethodSettings, inconsistencies);
            // Only ResolutionNeeded triggers Resolve; any other check result is returned unchanged
            // with the input left as is.
            if (methodCheck == SchemaResolutionCheckEnum.ResolutionNeeded)
            {
                try
                {
                    // Try to resolve the schema first.
                    ResolutionEngine.Resolve(xmlMethodSettings, out xmlMethodSettings);
                }
                catch (System.Exception ex)
                {
                    // A resolve failure is reported as an inconsistency and downgraded to
                    // Uncorrectable rather than propagating the exception.
                    inconsistencies.Add("@@Exception occured: " + ex.Message);
                    methodCheck = SchemaResolutionCheckEnum.Uncorrectable;
                }
            }

            return methodCheck;
        }

        /// <summary>
        /// Try to resolve the schema (schema resolution only as part of <see cref="TryResolve(string,out string,out string)"/>.
        /// </summary>
        /// <param name="xmlMethodSettings">Method to resolve</param>
        /// <param name="resolvedMethod">Resolved method <b>if true (counts invalid methods as false)</b></param>
        /// <returns>true if schema is compatible or upgradable</returns>
        public bool TryResolveSchema(string xmlMethodSettings, out string resolvedMethod)
        {
            lock (m_lock)
            {
                List<string> inconsistencies = new List<string>();
                // The ref parameter carries back the upgraded method text when resolution
                // succeeded.
                SchemaResolutionCheckEnum methodCheck = TryResolveSchema(ref xmlMethodSettings, inconsistencies);
                resolvedMethod = xmlMethodSettings;

                switch (methodCheck)
                {
                    case SchemaResolutionCheckEnum.Compatible:
                    // An empty resolved text is still treated as failure.
                    case SchemaResolutionCheckEnum.ResolutionNeeded:   // Resolution needed has been checked if resolution succeeded
                        return !string.IsNullOrEmpty(resolvedMethod);
                }

                return false;
            }
        }

        /// <summary>
        /// Try to resolve the given method.
        /// </summary>
        /// <param name="xmlMethodSettings">Method in question</param>
        /// <param name="resolvedMethod">Compatible method</param>
        /// <param name="strInconsistencies">If applicable, a list of \n separated inconsistencies detected</param>
        /// <returns>Consistency status. If not supported, resolvedMethod == xiMethodSettings.</returns>
        public EConsistentMethod TryResolve(string xmlMethodSettings, out string resolvedMethod, out string strInconsistencies)
        {
            lock (m_lock)
            {
                // If we are calling this method twice using the very same method, just look it up
                if (!string.IsNullOrEmpty(m_lastInMethod) && (m_lastInMethod == xmlMethodSettings))
                {
                    resolvedMethod = m_lastOutMethod;
                    strInconsistencies = m_lastInconsistencies;
                    return m_lastResult;
                }

                List<string> inconsistencies = new List<string>();

                m_lastInMethod = string.Empty;
                // Cache fields are written together under the lock so a later identical call
                // returns a matching result, output and message.
                m_lastResult = TryResolve(xmlMethodSettings, out m_lastOutMethod, inconsistencies);
                m_lastInconsistencies = MapInconsistencies(inconsistencies);
                m_lastInMethod = xmlMethodSettings;

                resolvedMethod = m_lastOutMethod;
                strInconsistencies = m_lastInconsistencies;
                return m_lastResult;
            }
        }

        /// <summary>
        /// Try to resolve the given method. If successful return the adapted method.
        /// </summary>
        /// <param name="xmlMethodSettings">Method in question</param>
        /// <param name="resolvedMethod">Compatible method</param>
        /// <param name="inconsistencies">If applicable, inconsistencies detected</param>
        /// <returns>Corrective action taken</returns>
        private EConsistentMethod TryResolve(string xmlMethodSettings, out string resolvedMethod, List<string> inconsistencies)
        {
            resolvedMethod = null;

            // Schema resolution first
            SchemaResolutionCheckEnum schemaResolutionCheck = TryResolveSchema(ref xmlMethodSettings, inconsistencies);
            ResolutionEnum result;
            switch (schemaResolutionCheck)
            {
                case SchemaResolutionCheckEnum.Compatible:
                    result = ResolutionEnum.Compatible;
                    break;
                case SchemaResolutionCheckEnum.ResolutionNeeded:
                    result = ResolutionEnum.Resolved;
                    break;
                default:
                    // Incompatible or failed schemas stop here and resolvedMethod stays null.
                    return EConsistentMethod.Uncorrectable;
            }

            // Deserialize the method. This won't fail as we have already checked the schema compatibility
            try
            {
                // Deserialization replaces the method held by the shared method BO; all following
                // checks act on that method.
                MethodBO.DeserializeCurrentMethod(xmlMethodSettings);
            }
            catch
            {
                inconsistencies.Add("@@Method is corrupt");
                return EConsistentMethod.Uncorrectable;
            }

            // First correct us to the outer configuration
            List<BOValidationError> validationErrors = new List<BOValidationError>();
            // Config validation errors are collected first so they are reported even when
            // AdaptToConfig then corrects them.
            ResolutionEnum cfgIsResolved = MethodBO.Method.IsConsistentWithConfig(validationErrors);
            if (cfgIsResolved != ResolutionEnum.Compatible)
            {
                foreach (BOValidationError validationError in validationErrors)
                {
                    inconsistencies.Add(validationError.Text);
                }

                // this will set all configuration parameter where invalid
                MethodBO.Method.AdaptToConfig();
            }

            // While we can't correct the method to the device configuration some inconsistencies might be left
            // so lets co one more layer deeper.
            if (result > cfgIsResolved)
                cfgIsResolved = result;

            // The second pass checks internal method consistency after adapting to the
            // configuration.
            validationErrors = MethodBO.IsMethodConsistent(MethodBO.Method);
            EConsistentMethod myResult;
            if (validationErrors.Count > 0)
            {
                foreach (BOValidationError validationError in validationErrors)
                {
                    inconsistencies.Add(validationError.Text);
                }

                // Any internal inconsistency yields Changed if it can be repaired, Uncorrectable
                // if the recheck still finds errors.
                myResult = EConsistentMethod.Changed;
                MethodBO.MakeMethodConsistent(MethodBO.Method);

                // Check again if that helped
                if (MethodBO.IsMethodConsistent(MethodBO.Method).Count > 0)
                    return EConsistentMethod.Uncorrectable;
            }
            else
            {
                // With no internal errors, the worse of schema and config resolution decides the
                // result, e.g. schema Resolved with config Compatible gives Corrected.
                switch (cfgIsResolved)
                {
                    case ResolutionEnum.Compatible:
                        myResult = EConsistentMethod.Consistent;
                        break;
                    case ResolutionEnum.Resolved:
                        myResult = EConsistentMethod.Corrected;
                        break;
                    case ResolutionEnum.UnableToResolve:
                        myResult = EConsistentMethod.Changed;
                        break;
                    default:
                        myResult = EConsistentMethod.Uncorrectable;
                        break;
                }
            }

            // Only an untouched method returns the input text; every altered result is
            // reserialized from the method BO.
            if (myResult == EConsistentMethod.Consistent)
                resolvedMethod = xmlMethodSettings;
            else
                resolvedMethod = MethodBO.SerializeCurrentMethod();

            return myResult;
        }


        /// <summary>
        /// The others object lock to protect the resolutionEngine. We are not locking the entire engine as we don't expect
        /// configurations to change with a high frequency, a MethodResolutionHelper instance survives over a long time and
        /// we want to avoid frequent generation of internal resolution structures
        /// </summary>
        private readonly object m_lock = new object();

        private IConfiguration m_lastOuterConfig;
        private ISchemaResolutionEngine m_resolutionEngine;
        private IGenericMethodBO m_methodBO;

        private string m_lastInMethod;
        private string m_lastOutMethod;
        private EConsistentMethod m_lastResult;
        private string m_lastInconsistencies;
    }
}
