/*
 * Checks method XML against the current instrument configuration and turns it into a consistency
 * verdict, resolved XML and a newline-joined list of problems. Schema checking and resolution run
 * first, then the method is deserialized into a lazily created method object, adapted to the
 * configuration and made consistent where possible, and serialized again unless nothing changed.
 * The resolution engine and the method object are created on first use from the configuration's
 * service. The last input and its results are cached, and UpdateConfiguration clears that cache.
 * All public calls share one lock, so the cache and method object are used by one caller at a
 * time.
 */
namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    using System;
    using System.Collections.Generic;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;
    using Agilent.RapidControl.ProcessInterfaces;

    ////<summary>
    ////Helper class for method resolution.
    ////</summary>
    public class MethodResolutionHelper
    {
        /// <summary>
        /// Both lazy members are created from whichever configuration is held here when they are
        /// first used.
        /// </summary>
        private IConfiguration m_lastOuterConfig;
        private ISchemaResolutionEngine m_resolutionEngine;
        private IGenericMethodBO m_methodBO;

        /// <summary>
        /// Cache of the previous TryResolve call; an empty m_lastInMethod means the cache is not
        /// valid.
        /// </summary>
        private string m_lastInMethod;
        private string m_lastOutMethod;
        private EConsistentMethod m_lastResult;
        private string m_lastInconsistencies;

        private readonly object m_lock = new object();

        ////<summary>
        ////ctor
        ////</summary>
        ////<param name="config">
        ////The current configuration.
        ////</param>
        public MethodResolutionHelper(IConfiguration config)
        {
            m_lastOuterConfig = config;
        }

        ////<summary>
        ////To be called when the configuration has changed.
        ////</summary>
        ////<param name="config">The new configuration.</param>
        public void UpdateConfiguration(IConfiguration config)
        {
            lock (m_lock)
            {
                // Emptying the cached input makes the next TryResolve recompute, because results
                // computed for the old configuration no longer apply.
                m_lastInMethod = string.Empty;
                m_lastOuterConfig = config;
                // If the method object does not exist yet, nothing needs updating: it will be
                // created later from the configuration stored on the line above.
                if (m_methodBO != null)
                {
                    m_methodBO.Method.UpdateConfiguration(config);
                }
            }
        }

        ////<summary>
        ////Method resolution engine object.
        ////</summary>
        private ISchemaResolutionEngine ResolutionEngine
        {
            get
            {
                if (m_resolutionEngine == null)
                {
                    m_resolutionEngine = ((IMethodBOService)m_lastOuterConfig.Service).CreateSchemaResolutionEngine();
                }

                return m_resolutionEngine;
            }
        }

        ////<summary>
        ////Method bo object.
        ////</summary>
        private IGenericMethodBO MethodBO
        {
            get
            {
                if (m_methodBO == null)
                {
                    // The cast assumes the configuration's Service implements IMethodBOService; if
                    // it does not, an InvalidCastException is thrown on first use.
                    m_methodBO = ((IMethodBOService)m_lastOuterConfig.Service).Create(m_lastOuterConfig);
                }

                return m_methodBO;
            }
        }

        ////<summary>
        ////Map inconsistencies
        ////</summary>
        private static string MapInconsistencies(List<string> inconsistencies)
        {
            // Joins entries with "\n", so ["a", "b"] becomes "a\nb" and an empty list gives an
            // empty string; a separator is added only once some text has been collected.
            string str = string.Empty;
            foreach (string inconsistency in inconsistencies)
            {
                if (!string.IsNullOrEmpty(str))
                {
                    str += "\n";
                }

                str += inconsistency;
            }

            return str;
        }

        ////<summary>
        ////Try to resolve schema.
        ////</summary>
        private SchemaResolutionCheckEnum TryResolveSchema(ref string xmlMethodSettings, List<string> inconsistencies)
        {
            // Check adds any problems it finds to the caller's list; only a Resolvable result
            // leads to an actual resolution.
            SchemaResolutionCheckEnum checkResult = ResolutionEngine.Check(xmlMethodSettings, inconsistencies);

            if (checkResult == SchemaResolutionCheckEnum.Resolvable)
            {
                try
                {
                    // On success the resolved XML replaces the caller's string through the ref
                    // parameter, so later steps work on the resolved text.
                    ResolutionEngine.Resolve(xmlMethodSettings, out xmlMethodSettings);
                }
                catch (Exception ex)
                {
                    // A failed resolution is recorded as a problem and downgraded to
                    // NotResolvable, so callers never receive a Resolvable result without resolved
                    // XML.
                    inconsistencies.Add("@@Exception occured: " + ex.Message);
                    checkResult = SchemaResolutionCheckEnum.NotResolvable;
                }
            }

            return checkResult;
        }

        ////<summary>
        ////Tries to resolve schema.
        ////</summary>
        ////<param name="xmlMethodSettings">Xml string before resolution.</param>
        ////<param name="resolvedMethod">Xml string after resolution.</param>
        public bool TryResolveSchema(string xmlMethodSettings, out string resolvedMethod)
        {
            lock (m_lock)
            {
                var inconsistencies = new List<string>();

                // The problem list is created here and then discarded, so this overload reports
                // only success or failure plus the resolved text.
                SchemaResolutionCheckEnum checkResult = TryResolveSchema(ref xmlMethodSettings, inconsistencies);

                resolvedMethod = xmlMethodSettings;
                switch (checkResult)
                {
                    case SchemaResolutionCheckEnum.Consistent:
                    case SchemaResolutionCheckEnum.Resolvable:
                        // A Consistent or Resolvable schema still counts as failure if the
                        // resulting text is null or empty.
                        return (!string.IsNullOrEmpty(resolvedMethod));
                    default:
                        return false;
                }
            }
        }

        ////<summary>
        ////Tries to resolve method.
        ////</summary>
        public EConsistentMethod TryResolve(string xmlMethodSettings, out string resolvedMethod, out string strInconsistencies)
        {
            lock (m_lock)
            {
                // An empty input never matches the cache, so empty or null input is always
                // recomputed.
                if (!string.IsNullOrEmpty(m_lastInMethod) && m_lastInMethod == xmlMethodSettings)
                {
                    // to not recalculate everything
                    resolvedMethod = m_lastOutMethod;
                    strInconsistencies = m_lastInconsistencies;
                    return m_lastResult;
                }

                var inconsistencies = new List<string>();

                // The cache is emptied before recomputing, so if resolution throws, the next call
                // will not match stale outputs for this input.
                m_lastInMethod = string.Empty;
                m_lastResult = TryResolve(xmlMethodSettings, out m_lastOutMethod, inconsistencies);
                m_lastInconsistencies = MapInconsistencies(inconsistencies);
                // The input is stored only after all outputs are written, which makes this line
                // the point where the cache becomes valid.
                m_lastInMethod = xmlMethodSettings;

                resolvedMethod = m_lastOutMethod;
                strInconsistencies = m_lastInconsistencies;
                return m_lastResult;
            }
        }

        ////<summary>
        ////Tries to resolve method.
        ////</summary>
        ////<param name="xmlMethodSettings">Xml string before resolution.</param>
        ////<param name="resolvedMethod">Xml string after resolution.</param>
        ////<param name="inconsistencies">String List of inconsistencies.</param>
        private EConsistentMethod TryResolve(string xmlMethodSettings, out string resolvedMethod, List<string> inconsistencies)
        {
            resolvedMethod = null;

            // The schema result decides the starting level: Consistent stays Consistent,
            // Resolvable becomes AutomaticallyResolvable, and anything else ends here with
            // resolvedMethod still null.
            SchemaResolutionCheckEnum resolvablilityCheck = TryResolveSchema(ref xmlMethodSettings, inconsistencies);

            ResolutionEnum overallResolvability;
            switch (resolvablilityCheck)
            {
                case SchemaResolutionCheckEnum.Consistent:
                    overallResolvability = ResolutionEnum.Consistent;
                    break;
                case SchemaResolutionCheckEnum.Resolvable:
                    overallResolvability = ResolutionEnum.AutomaticallyResolvable;
                    break;
                default:
                    return EConsistentMethod.EConsistentMethod_NOT_RESOLVABLE;
            }

            try
            {
                // Deserializing loads the XML into the shared method object; every later step
                // reads and changes that object, not the string.
                MethodBO.DeserializeCurrentMethod(xmlMethodSettings);
            }
            catch
            {
                inconsistencies.Add("@@Method is corrupt");
                return EConsistentMethod.EConsistentMethod_NOT_RESOLVABLE;
            }

            ////Try to adjust to config if possible (safe).
            var tempErrors = new List<BOValidationError>();
            // When the method does not match the configuration, its errors are added to the
            // problem list and the method is adapted in place before the later checks run.
            ResolutionEnum resolvability = MethodBO.Method.IsConsistentWithConfig(tempErrors);
            if (resolvability != ResolutionEnum.Consistent)
            {
                foreach (BOValidationError error in tempErrors)
                {
                    inconsistencies.Add(error.Text);
                }

                MethodBO.Method.AdaptToConfig();
            }

            // Keeps whichever of the two values has the greater underlying enum value, so the
            // schema result can raise the configuration result but never lower it.
            if (overallResolvability > resolvability)
            {
                resolvability = overallResolvability;
            }

            tempErrors = MethodBO.IsMethodConsistent(MethodBO.Method);
            EConsistentMethod result;
            // Any remaining method error makes the result NO even if the errors can be repaired;
            // the repaired method is what gets serialized and returned.
            if (tempErrors.Count > 0)
            {
                foreach (BOValidationError error in tempErrors)
                {
                    inconsistencies.Add(error.Text);
                }

                result = EConsistentMethod.EConsistentMethod_NO;
                MethodBO.MakeMethodConsistent(MethodBO.Method);

                // If repair still leaves errors, the method counts as not resolvable and
                // resolvedMethod stays null.
                if (MethodBO.IsMethodConsistent(MethodBO.Method).Count > 0)
                {
                    return EConsistentMethod.EConsistentMethod_NOT_RESOLVABLE;
                }
            }
            else
            {
                // With no method errors, the combined resolvability sets the result; for example,
                // a schema that needed resolving together with a configuration-consistent method
                // gives YES_WITH_MODIFICATIONS, provided the schema level is the greater value.
                switch (resolvability)
                {
                    case ResolutionEnum.Consistent:
                        result = EConsistentMethod.EConsistentMethod_YES;
                        break;
                    case ResolutionEnum.AutomaticallyResolvable:
                        result = EConsistentMethod.EConsistentMethod_YES_WITH_MODIFICATIONS;
                        break;
                    case ResolutionEnum.ManualResolutionRecommended:
                        result = EConsistentMethod.EConsistentMethod_NO_WITH_MODIFICATIONS;
                        break;
                    default:
                        result = EConsistentMethod.EConsistentMethod_NO;
                        break;
                }
            }

            // Only YES returns the input text as it came out of the schema step; every other
            // result returns the method object as changed by adaptation or repair.
            if (result == EConsistentMethod.EConsistentMethod_YES)
            {
                // string is not changed because there are no alterations
                resolvedMethod = xmlMethodSettings;
            }
            else
            {
                resolvedMethod = MethodBO.SerializeCurrentMethod();
            }

            return result;
        }
    }
}
