/*
 * Upgrades stored pump methods to the current schema. The constructor hands the base class a
 * schema set built from the hierarchy's schema resources plus CurrentXmlSchemaResources. GetStep
 * maps an old version string to the step class that upgrades from it.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Schema;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Upgrade.VersionUpgrade1;
using Agilent.LCDrivers.Pump.BusinessObjects.Upgrade.VersionUpgrade4;
using Agilent.LCDrivers.Pump.BusinessObjects.Upgrade;

namespace Agilent.LCDrivers.Pump.BusinessObjects {
    public sealed class PumpMethodResolutionEngine : SchemaResolutionEngineBase {
        /// <summary>
        /// Rebuilt on each read: the current resource manager is appended to the list from
        /// ResourceHierarchy, and the set is built around PUMPMETHOD_XSD.
        /// </summary>
        static XmlSchemaSet CurrentSchema {
            get {
                List<ResourceManager> xmlSchemaResources = ResourceHierarchy.GetXmlSchemaResources();
                xmlSchemaResources.Add(CurrentXmlSchemaResources.ResourceManager);
                return XmlUtil.GetSchemaSet(xmlSchemaResources, CurrentXmlSchemaResources.PUMPMETHOD_XSD);
            }
        }

        public PumpMethodResolutionEngine() : base(PumpMethodResolutionEngine.CurrentSchema) {}

        protected override SchemaResolutionStepBase GetStep(string version) {
            switch (version) {
                case "1.0.1":
                    return new MethodVersionUpgradeStepFrom_1_0_1();
                case "1.0.2":
                    return new MethodVersionUpgradeStepFrom_1_0_2();
                case "1.0.3":
                    return new MethodVersionUpgradeStepFrom_1_0_3();
                case "1.0.4":
                    return new MethodVersionUpgradeStepFrom_1_0_4();
                // Any version not listed returns null, including 1.0.5, which the 1.0.4 step
                // writes. A new schema version therefore needs a step class and a case here.
                default:
                    return null;
            }
        }
    }
}
