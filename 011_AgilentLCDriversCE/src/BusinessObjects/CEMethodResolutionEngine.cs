using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using System.Xml.Schema;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This class takes care of method schema resolution.
	/// </summary>
	public sealed class CEMethodResolutionEngine : SchemaResolutionEngineBase
	{
		private static XmlSchemaSet CurrentSchema
		{
			get
			{
                // The schema set is rebuilt from resources on every read; it is only read once per
                // engine, in the constructor.
                return XmlUtil.GetSchemaSet(ResourceHierarchy.GetXmlSchemaResources(), CurrentXmlSchemaResources.CEMETHOD_XSD);
			}
		}
		/// <summary>
		/// default constructor, using the current method schema.
		/// </summary>
		public CEMethodResolutionEngine()
			: base(CurrentSchema)
		{
		}
		/// <summary>
		/// this function has to return a resolution step that handles the conversion from version to the next version.
		/// </summary>
		/// <param name="version">the version of xml to be converted to the next version.</param>
		/// <returns>a resolution step instance.</returns>
		protected override SchemaResolutionStepBase GetStep(string version)
		{
			// Each step upgrades one version to the next, so steps chain from an old file up to
			// the current schema; the current version and unknown versions get null.
			switch (version)
			{
				case "1.0.1":
					return new MethodVersionUpgradeStepFrom_1_0_1();
				case "1.0.2":
					return new MethodVersionUpgradeStepFrom_1_0_2();
				case "1.0.3":
					return new MethodVersionUpgradeStepFrom_1_0_3();
				default:
					return null;
			}
		}
	}
}
