/*
 * Sets up upgrading of valve method XML: the constructor hands the base class the current valve
 * method schema, and GetStep maps a stored schema version to the step that upgrades it.
 */
using System.Xml.Schema;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    /// <summary>
    /// Resolution Engine for valve method.
    /// </summary>
    public sealed class ValveMethodResolutionEngine : SchemaResolutionEngineBase
    {
        #region Constructors

        /// <summary>
        /// Constructs the valve method resolution engine.
        /// </summary>
        public ValveMethodResolutionEngine() : base(CurrentSchema)
        {
        }

        #endregion Constructors

        #region Properties

        private static XmlSchemaSet CurrentSchema
        {
            get
            {
                // A new schema set is built on every read, from the schema resource hierarchy and
                // the current valve method XSD.
                return DriverBase.DriverLibrary.XmlUtil.GetSchemaSet(ResourceHierarchy.GetXmlSchemaResources(), CurrentXmlSchemaResources.VALVEMETHOD_XSD);
            }
        }

        #endregion Properties

        #region Protected Methods

        protected override SchemaResolutionStepBase GetStep(string version)
        {
            switch (version)
            {
                case "1.0.2":
                    return new MethodVersionUpgradeStepFrom_1_0_2();
                // Any other version, including the 1.0.3 that the only step produces, gets null,
                // meaning there is no upgrade step for it.
                default:
                    return null;
            }
        }

        #endregion Protected Methods
    }
}
