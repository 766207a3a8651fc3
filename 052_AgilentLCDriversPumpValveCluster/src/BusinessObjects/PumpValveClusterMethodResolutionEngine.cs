/*
 * Resolution engine for pump valve cluster methods: it hands the base the current method schema
 * and maps an older schema version to its upgrade step. The 1.0.3 step writes 1.0.4, which is
 * itself a case here, and that step writes 1.0.5.
 */
using System.Resources;
using System.Collections.Generic;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Upgrade.VersionUpgrade3;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Upgrade.VersionUpgrade4;
 

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class PumpValveClusterMethodResolutionEngine : Agilent.DriverBase.DriverLibrary.SchemaResolutionEngineBase
    {
        /// <summary>
        /// Static because it is evaluated inside the constructor's base call, where instance
        /// members are unavailable; the current schema resources are added after those returned by
        /// ResourceHierarchy.
        /// </summary>
        private static System.Xml.Schema.XmlSchemaSet CurrentSchema
        {
            get
            {
                List<ResourceManager> listResMgr = ResourceHierarchy.GetXmlSchemaResources();
                listResMgr.Add(CurrentXmlSchemaResources.ResourceManager);

                return Agilent.DriverBase.DriverLibrary.XmlUtil.GetSchemaSet(listResMgr, CurrentXmlSchemaResources.PUMPVALVECLUSTERMETHOD_XSD);
            }
        }

        public PumpValveClusterMethodResolutionEngine()
            : base(CurrentSchema)
        { }

        protected override Agilent.DriverBase.DriverLibrary.SchemaResolutionStepBase GetStep(string version)
        {
            switch (version)
            {
                case "1.0.3":
                    return new MethodVersionUpgradeStepFrom_1_0_3();
                case "1.0.4":
                    return new MethodVersionUpgradeStepFrom_1_0_4();
            }

            return null;
        }
    }
}
