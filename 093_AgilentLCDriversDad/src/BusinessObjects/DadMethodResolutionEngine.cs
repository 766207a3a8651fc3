/*
 * Resolves stored DAD method XML against the current DADMETHOD_XSD schema set and supplies upgrade
 * steps for older schema versions. GetStep chains them: 1.0.1 leads to the step that reports
 * 1.0.2, and 1.0.2 leads to the step that reports 1.0.3.
 */
using System.Xml.Schema;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;



namespace Agilent.LCDrivers.Dad.BusinessObjects
{

    /// <summary>
    /// Represents a probe that resolves the DAD method.
    /// </summary>
    public sealed class DadMethodResolutionEngine : SchemaResolutionEngineBase
    {
        #region constructor

        /// <summary>
        /// The constructor.
        /// </summary>
        public DadMethodResolutionEngine()
            : base(CurrentSchema)
        {
        }
        #endregion constructor

        #region private methods

        /// <summary>
        /// Static because it is evaluated in the constructor's base call, where no instance member
        /// can be used yet.
        /// </summary>
        private static XmlSchemaSet CurrentSchema
        {
            get
            {
                return XmlUtil.GetSchemaSet(ResourceHierarchy.GetXmlSchemaResources(), CurrentXmlSchemaResources.DADMETHOD_XSD);
            }
        }

        #endregion private methods

        #region protected methods

        protected override SchemaResolutionStepBase GetStep(string version)
        {
            switch (version) 
            {
                case "1.0.1":
                    return new MethodVersionUpgradeStepFrom_1_0_1();

                case "1.0.2":
                    return new MethodVersionUpgradeStepFrom_1_0_2();
            }

            // Any other version string, such as 1.0.3, yields null.
            return null;
        }

        #endregion protected methods
    } // class DadMethodResolutionEngine
} // namespace
