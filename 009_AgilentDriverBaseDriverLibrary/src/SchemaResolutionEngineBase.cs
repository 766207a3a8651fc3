using System;
using System.Collections.Generic;

using System.Xml.Schema;

namespace Agilent.DriverBase.DriverLibrary
{
    public interface ISchemaResolutionEngine
    {
        void Resolve(string sourceXml, out string resolvedXml);

        SchemaResolutionCheckEnum Check(string sourceXml, List<string> inconsistencies);
    }
    
    public enum SchemaResolutionCheckEnum
    {
        /// <summary>
        /// The source xml is consistent with the target xsd and doesn't need any resolution.
        /// </summary>
        Consistent,
        
        /// <summary>
        /// The source xml is not consistent with the target xsd, but it can be resolved into the target
        /// schema through the Resolve() method.
        /// </summary>
        Resolvable,
       
        /// <summary>
        /// The source xml is not consistent with the target xsd, and it cannot be resolved.
        /// </summary>
        NotResolvable,

        ResolutionRequired = Resolvable, // the name the pump module access uses
        Compatible = Consistent, ResolutionNeeded = Resolvable, Uncorrectable = NotResolvable, // the names the driver base uses
        Ok = Consistent, // the name the sampler driver uses
    }
    
    /// <summary>
    /// Brings saved XML up to the target schema version by chaining steps, each supplied by GetStep
    /// for one source version.
    /// </summary>
    public abstract class SchemaResolutionEngineBase : ISchemaResolutionEngine
    {
        #region Member Variables

        XmlSchemaSet m_TargetSchema;

        #endregion

        #region Public

        public SchemaResolutionCheckEnum Check(string sourceXml, List<string> inconsistencies)
        {
            // 1. Check and see if source XSD is the same as the target XSD. If so,
            // we know it's consistent
            //
            string sourceXsdVer = XmlUtil.GetXmlSchemaVersion(sourceXml);
            string targetXsdVer = XmlUtil.GetSchemaVersion(m_TargetSchema);

            // Equal versions are only consistent if the XML also validates; otherwise it falls
            // through to the later checks.
            if (sourceXsdVer == targetXsdVer)
            {
                if (XmlUtil.ValidateXml(sourceXml, m_TargetSchema))
                {
                    return SchemaResolutionCheckEnum.Consistent;
                }
            }

            // 2. Check and see if source XSD is of higher version than target XSD. If so,
            // we know it's consistent
            //
            if (XmlUtil.CompareSchemaVersion(sourceXsdVer, targetXsdVer) > 0)
            {
                return SchemaResolutionCheckEnum.Consistent;
            }

            // 3. Validate source XSD against the target XSD and get the errors
            //
            try
            {
                string newXml;

                // Runs the full upgrade without keeping the result, so a step failure or a final
                // validation failure is reported as NotResolvable.
                return ResolveVersion(sourceXml, out newXml, inconsistencies);
            }
            catch (Exception)
            {
                return SchemaResolutionCheckEnum.NotResolvable;
            }
        }

        public void Resolve(string sourceXml, out string resolvedXml)
        {
            List<string> unusedInconsistencies = new List<string>();
            ResolveVersion(sourceXml, out resolvedXml, unusedInconsistencies);
        }

        #endregion

        #region Private

        /// <summary>
        /// Inconsistencies collects messages in order: the version mismatch, each completed step,
        /// and the reason for stopping.
        /// </summary>
        private SchemaResolutionCheckEnum ResolveVersion(string sourceXml, out string resolvedXml, List<string> inconsistencies)
        {
            resolvedXml = null;

            string targetVersion = XmlUtil.GetSchemaVersion(m_TargetSchema);
            string sourceVersion = XmlUtil.GetXmlSchemaVersion(sourceXml);
            string upgradedXml = sourceXml;

            if (sourceVersion == targetVersion)
            {
                if (XmlUtil.ValidateXml(upgradedXml, m_TargetSchema))
                {
                    resolvedXml = upgradedXml;
                    return SchemaResolutionCheckEnum.Consistent;
                }
                else
                {
                    inconsistencies.Add(SharedResources.String_InvalidXml);
                    return SchemaResolutionCheckEnum.NotResolvable;
                }
            }
            else
            {
                inconsistencies.Add(string.Format(SharedResources.String_SchemaVersionMismatch, sourceVersion, targetVersion));
            }

            bool checkSourceXml = true;
            // Each step must report a different version than its input, or the loop never ends; a
            // step that never reaches the target also keeps it going.
            while (sourceVersion != targetVersion)
            {
                SchemaResolutionStepBase resolutionStep = GetStep(sourceVersion);
                if (resolutionStep == null)
                {
                    inconsistencies.Add(string.Format(SharedResources.String_SchemaVersionUpgradeNotSupported, sourceVersion));
                    return SchemaResolutionCheckEnum.NotResolvable;
                }

                string formerSourceVersion = sourceVersion;
                // Only the first step validates its input against the source schema; the later
                // inputs come from a step's own output.
                if (resolutionStep.Upgrade(upgradedXml, out upgradedXml, checkSourceXml, out sourceVersion, inconsistencies))
                {
                    inconsistencies.Add(string.Format(SharedResources.String_SchemaVersionUpgrade, formerSourceVersion, sourceVersion));
                    checkSourceXml = false;
                }
                else
                {
                    return SchemaResolutionCheckEnum.NotResolvable;
                }
            }

            // After the last step the result must match the target schema, and the exception
            // signals a step that produced invalid XML.
            if (!XmlUtil.ValidateXml(upgradedXml, m_TargetSchema))
            {
                throw new Exception("xml version upgrade error");
            }

            resolvedXml = upgradedXml;
            return SchemaResolutionCheckEnum.Resolvable;

        }

        protected abstract SchemaResolutionStepBase GetStep(string version);
        #endregion

        protected SchemaResolutionEngineBase(XmlSchemaSet targetSchema)
        {
            m_TargetSchema = targetSchema;
        }
    }
}
