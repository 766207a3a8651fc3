using System.Xml.Schema;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
using Agilent.LCDrivers.Pump.BusinessObjects.Upgrade;


namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	/// <summary> Schema resolution engine to upgrade the pump methods to latest schema version </summary>
    public sealed class PumpMethodResolutionEngine : SchemaResolutionEngineBase
    {
        /// <summary>
        /// Builds the schema set again on each call. The shared base schemas are listed first and
        /// the pump's current schemas added after them.
        /// </summary>
        private static XmlSchemaSet CurrentSchema
        {
            get
            {
                var resourceManagers = ResourceHierarchy.GetXmlSchemaResources();
                resourceManagers.Add(CurrentXmlSchemaResources.ResourceManager);
                return XmlUtil.GetSchemaSet(resourceManagers, CurrentXmlSchemaResources.PUMPMETHOD_XSD);
            }
        }

		public PumpMethodResolutionEngine()
			: base(CurrentSchema)
		{
		}

        /// <summary> Get the method resolution step for respective versions </summary>
        /// <returns> schema resolution step</returns>
		protected override SchemaResolutionStepBase GetStep(string version)
        {
            switch (version)
            {
                case "1.0.1":
                    return new MethodVersionUpgradeStepFrom_1_0_1();
				case "1.0.2":
					return new MethodVersionUpgradeStepFrom_1_0_2();
				case "1.0.3":
					return new MethodVersionUpgradeStepFrom_1_0_3();
				case "1.0.4":
					return new MethodVersionUpgradeStepFrom_1_0_4();
            }

            return null;
        }
    }    
}
