/*
 * Resolves stored FLD method XML against the current method schema by chaining version upgrade
 * steps. The engine hands its base the schema set built from the current method schema resource.
 * GetStep maps a schema version string to the step that upgrades it by one version: 1.0.1 goes to
 * 1.0.2 by an XSL transform, and 1.0.2 goes to 1.0.3 by inserting a ConfigurationXml element. Any
 * other version string yields null.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    #region Using Directives

    using System.Resources;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Xml.XPath;

    using Agilent.DriverBase.DriverLibrary;
    using Agilent.LCDrivers.Fld.BusinessObjects.Upgrade.VersionUpgrade1;
    using Agilent.LCDrivers.Fld.BusinessObjects.Upgrade.VersionUpgrade2;
    using Agilent.LCDrivers.LCBaseBO;

    #endregion Using Directives

    /// <summary>
    /// FldMethodResolutionEngine
    /// </summary>
    public sealed class FldMethodResolutionEngine : SchemaResolutionEngineBase
    {
        /// <summary>
        /// Rebuilds the schema set from the resources on every read. It is static because a
        /// constructor initializer can pass only static members to the base constructor.
        /// </summary>
        private static XmlSchemaSet CurrentSchema
        {
            get
            {
                return XmlUtil.GetSchemaSet(ResourceHierarchy.GetXmlSchemaResources(), CurrentXmlSchemaResources.FLDMETHOD_XSD);
            }
        }

        /// <summary>
        /// FldMethodResolutionEngine Constructor
        /// </summary>
        public FldMethodResolutionEngine()
            : base(CurrentSchema)
        {
        }

        #region Protected Function

        /// <summary>
        /// GetStep
        /// </summary>
        /// <param name="version">version</param>
        /// <returns>
        /// SchemaResolutionStepBase
        /// </returns>
        protected override SchemaResolutionStepBase GetStep(string version)
        {
            // Exact, case-sensitive match, e.g. "1.0.1" gives the step that reports 1.0.2, and
            // "1.0.2" gives the step that reports 1.0.3.
            switch (version)
            {
                case "1.0.1":
                    return new MethodVersionUpgradeStepFrom_1_0_1();
                case "1.0.2":
                    return new MethodVersionUpgradeStepFrom_1_0_2();
                default:
                    return null;
            }
        }

        #endregion Protected Function
    }
}
