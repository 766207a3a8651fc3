/*
 * Checks a pretreatment XML string and repairs it where possible, first against its schema, then
 * against the current LC configuration and finally for internal consistency. The public TryResolve
 * calls the schema step, which uses the engine's Check and, when needed, Resolve. It then loads
 * the result into the pretreatment object, adapts it to the configuration, repairs its consistency
 * and maps the outcome to an EConsistentPretreat value. The last input, output, result and
 * messages are cached, and UpdateConfiguration clears that cache. The engine and the pretreatment
 * object are created lazily from the configuration's service.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.RapidControl.ProcessInterfaces;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
    internal class PretreatmentResolutionHelper
    {
        private ILCConfiguration m_config;
        private ISchemaResolutionEngine m_resolutionEngine;
        private IGenericLCPretreatmentBO m_pretreatmentBO;

        /// <summary>
        /// Cache key: a call with exactly this string returns the stored values below without
        /// repeating the work.
        /// </summary>
        private string m_lastInPretreatment;
        private string m_lastOutPretreatment;
        private EConsistentPretreat m_lastResult;
        private string m_lastInconsistencies;

        public PretreatmentResolutionHelper(ILCConfiguration config)
        {
            m_config = config;
        }

        /// <summary>
        /// Clears the cache key because the same XML can give a different result under a new
        /// configuration. An existing pretreatment object is updated in place, while the engine is
        /// kept.
        /// </summary>
        public void UpdateConfiguration(ILCConfiguration config)
        {
            m_lastInPretreatment = string.Empty;

            m_config = config;
            if (m_pretreatmentBO != null)
            {
                m_pretreatmentBO.Pretreatment.UpdateConfiguration(config);
            }
        }

        private ISchemaResolutionEngine ResolutionEngine
        {
            get
            {
                if (m_resolutionEngine == null)
                {
                    // Created on first use; the cast throws if the configuration's service does
                    // not implement IPretreatmentBOService.
                    m_resolutionEngine = ((IPretreatmentBOService)m_config.Service).CreateSchemaResolutionEngine();
                }

                return m_resolutionEngine;
            }
        }

        private IGenericLCPretreatmentBO PretreatmentBO
        {
            get
            {
                if (m_pretreatmentBO == null)
                {
                    // Created on first use from the configuration held at that moment; later
                    // configurations reach it through UpdateConfiguration.
                    m_pretreatmentBO = ((IPretreatmentBOService)m_config.Service).Create(m_config);
                }

                return m_pretreatmentBO;
            }
        }

        /// <summary>
        /// Joins the messages with newlines, for example ["a", "b"] gives "a\nb", and an empty list
        /// gives an empty string. A separator is added only once the result is non-empty, so
        /// leading empty items add nothing.
        /// </summary>
        private static string MapInconsistencies(List<string> inconsistencies)
        {
            string result = string.Empty;
            foreach (string item in inconsistencies)
            {
                if (!string.IsNullOrEmpty(result))
                {
                    result = result + "\n";
                }

                result = result + item;
            }

            return result;
        }

        /// <summary>
        /// Check may add messages to the list. Only a Resolvable result calls Resolve, which
        /// replaces the caller's string through ref. If Resolve throws, the exception message is
        /// added with an "@@" prefix and the result becomes NotResolvable. An Ok result leaves the
        /// string unchanged.
        /// </summary>
        private SchemaResolutionCheckEnum TryResolveSchema(ref string xmlPretreatmentSettings, List<string> inconsistencies)
        {
            SchemaResolutionCheckEnum result = ResolutionEngine.Check(xmlPretreatmentSettings, inconsistencies);

            if (result == SchemaResolutionCheckEnum.Resolvable)
            {
                try
                {
                    ResolutionEngine.Resolve(xmlPretreatmentSettings, out xmlPretreatmentSettings);
                }
                catch (System.Exception exc)
                {
                    inconsistencies.Add("@@Exception occured: " + exc.Message);
                    result = SchemaResolutionCheckEnum.NotResolvable;
                }
            }

            return result;
        }

        /// <summary>
        /// Schema step only, with no configuration or consistency checks and with the messages
        /// discarded. It returns true for Ok or Resolvable only when the output string is
        /// non-empty. On other results the out value still carries a string, so callers must go by
        /// the return value.
        /// </summary>
        public bool TryResolveSchema(string xmlPretreatmentSettings, out string resolvedPretreatment)
        {
            List<string> inconsistencies = new List<string>();

            SchemaResolutionCheckEnum result = TryResolveSchema(ref xmlPretreatmentSettings, inconsistencies);
            resolvedPretreatment = xmlPretreatmentSettings;

            switch (result)
            {
                case SchemaResolutionCheckEnum.Ok:
                case SchemaResolutionCheckEnum.Resolvable:
                    return !string.IsNullOrEmpty(resolvedPretreatment);

                default:
                    return false;
            }
        }

        public EConsistentPretreat TryResolve(string xmlPretreatmentSettings, out string resolvedPretreatment, out string strInconsistencies)
        {
            // The cache is hit only for a non-empty, exactly equal input; a null or empty input is
            // always processed again.
            if (!string.IsNullOrEmpty(m_lastInPretreatment) && (m_lastInPretreatment == xmlPretreatmentSettings))
            {                
                resolvedPretreatment = m_lastOutPretreatment;
                strInconsistencies = m_lastInconsistencies;

                return m_lastResult;
            }

            List<string> inconsistencies = new List<string>();
            
            // The key is cleared before the work and set only after all cached values are stored.
            // An exception in between therefore leaves no key that matches partly written values.
            m_lastInPretreatment = string.Empty;
            m_lastResult = TryResolve(xmlPretreatmentSettings, out m_lastOutPretreatment, inconsistencies);
            m_lastInconsistencies = MapInconsistencies(inconsistencies);
            m_lastInPretreatment = xmlPretreatmentSettings;

            resolvedPretreatment = m_lastOutPretreatment;
            strInconsistencies = m_lastInconsistencies;
            return m_lastResult;
        }

        private EConsistentPretreat TryResolve(string xmlPretreatmentSettings, out string resolvedPretreatment, List<string> inconsistencies)
        {
            // Set to null first, so every early return below leaves no resolved string.
            resolvedPretreatment = null;
            
            ResolutionEnum schemaResolutionEnum;

            // Ok maps to ResolutionEnum.Ok and Resolvable to CanBeResolved. Any other schema
            // result ends the method with ePCSchemaError.
            SchemaResolutionCheckEnum resolutionResult = TryResolveSchema(ref xmlPretreatmentSettings, inconsistencies);
            switch (resolutionResult)
            {
                case SchemaResolutionCheckEnum.Ok:
                    schemaResolutionEnum = ResolutionEnum.Ok;
                    break;
                case SchemaResolutionCheckEnum.Resolvable:
                    schemaResolutionEnum = ResolutionEnum.CanBeResolved;
                    break;
                default:
                    return EConsistentPretreat.ePCSchemaError;
            }

            try
            {
                // When the schema was resolved, this loads the resolved string rather than the
                // caller's original.
                PretreatmentBO.DeserializeCurrentPretreatment(xmlPretreatmentSettings);
            }
            catch
            {
                // Any exception during loading counts as corruption; the message goes to the list
                // and the result is ePCFailed with no output.
                inconsistencies.Add("@@Pretreatment is corrupt");
                return EConsistentPretreat.ePCFailed;                
            }

            List<BOValidationError> errors = new List<BOValidationError>();
            ResolutionEnum resolution;

            // -- step 1 -- 
            resolution = PretreatmentBO.Pretreatment.IsConsistentWithConfig(errors);

            // Configuration mismatches are recorded and then corrected in place by AdaptToConfig.
            // The earlier resolution value still shows that correction was needed.
            if (resolution != ResolutionEnum.Ok)
            {
                foreach (BOValidationError item in errors)
                {
                    inconsistencies.Add(item.Text);
                }

                PretreatmentBO.Pretreatment.AdaptToConfig();
            }

            // Keeps whichever of the schema and configuration resolutions has the greater enum
            // value, and the mapping below reports that one.
            if (schemaResolutionEnum > resolution)
            {
                resolution = schemaResolutionEnum;
            }

            // -- step 2 -- 
            errors = PretreatmentBO.IsPretreatmentConsistent(PretreatmentBO.Pretreatment);

            EConsistentPretreat result;

            // After internal errors the result stays ePCFailed even if the repair works, but the
            // repaired pretreatment is still serialized and returned. If errors remain after the
            // repair, the method returns ePCFailed with a null output.
            if (errors.Count > 0)
            {
                foreach (BOValidationError item in errors)
                {
                    inconsistencies.Add(item.Text);
                }

                result = EConsistentPretreat.ePCFailed;
                PretreatmentBO.MakePretreatmentConsistent(PretreatmentBO.Pretreatment);

                if (PretreatmentBO.IsPretreatmentConsistent(PretreatmentBO.Pretreatment).Count > 0)
                {
                    return EConsistentPretreat.ePCFailed;
                }
            }
            else
            {
                switch (resolution)
                {
                    case ResolutionEnum.Ok:
                        result = EConsistentPretreat.ePCOk;
                        break;
                    case ResolutionEnum.CanBeResolved:
                        result = EConsistentPretreat.ePCResolved;
                        break;
                    case ResolutionEnum.CannotBeResolved:
                        // CannotBeResolved still produces output, reported as ePCCorrected,
                        // because AdaptToConfig has already changed the pretreatment.
                        result = EConsistentPretreat.ePCCorrected;
                        break;
                    default:
                        result = EConsistentPretreat.ePCFailed;
                        break;
                }
            }

            // Only ePCOk returns the checked string as it is; every other result serializes the
            // object so that adaptations and repairs show up in the output.
            if (result == EConsistentPretreat.ePCOk)
            {
                resolvedPretreatment = xmlPretreatmentSettings;
            }
            else
            {
                resolvedPretreatment = PretreatmentBO.SerializeCurrentPretreatment();
            }

            return result;
        }
    }
}
