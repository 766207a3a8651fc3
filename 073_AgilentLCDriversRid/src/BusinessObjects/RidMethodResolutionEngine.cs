/*
 * Drives method schema upgrades: the constructor hands the base engine the current schema set, and
 * GetStep maps a stored version to the step that lifts it by one version, 1.0.1 to 1.0.2 and 1.0.2
 * to 1.0.3.
 */
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Rid.BusinessObjects.Upgrade.VersionUpgrade1;
using Agilent.LCDrivers.Rid.BusinessObjects.Upgrade.VersionUpgrade2;
using System.Xml.Schema;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// RidMethodResolutionEngine.
    /// </summary>
    public sealed class RidMethodResolutionEngine : SchemaResolutionEngineBase
    {
        #region Construcors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public RidMethodResolutionEngine() : base(CurrentSchema) { }
        #endregion

        #region Overrides of SchemaResolutionEngineBase
        /// <summary>
        /// Versions are compared as exact strings, so "1.0.1" matches but "1.0.01" does not.
        /// </summary>
        protected override SchemaResolutionStepBase GetStep(string version)
        {
            switch (version)
            {
                #region Specific version updates

                case "1.0.1":
                    #region 1.0.1 to 1.0.2
                    return new MethodVersionUpgradeStepFrom_1_0_1();
                    #endregion

                case "1.0.2":
                    #region 1.0.2 to 1.0.3
                    return new MethodVersionUpgradeStepFrom_1_0_2();

                #endregion
                #endregion
            }

            // Null for any other version, including 1.0.3, means no step is registered for it.
            return null;
        }
        #endregion

        #region Private
        #region Static
        /// <summary>
        /// Built anew on each read from the shared schema resources plus the current RIDMETHOD_XSD.
        /// </summary>
        private static XmlSchemaSet CurrentSchema
        {
            get { return XmlUtil.GetSchemaSet(ResourceHierarchy.GetXmlSchemaResources(), CurrentXmlSchemaResources.RIDMETHOD_XSD); }
        }
        #endregion
        #endregion
    }
}
