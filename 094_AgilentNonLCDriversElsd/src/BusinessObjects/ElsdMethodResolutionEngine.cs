namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    using System.Xml.Schema;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;

    /// <summary>
    /// Resolves detector method documents against the current method schema; the detector's method
    /// has had one schema version so far, so there is no upgrade step.
    /// </summary>
    public sealed class ElsdMethodResolutionEngine : SchemaResolutionEngineBase
    {
        public ElsdMethodResolutionEngine()
            : base(XmlUtil.GetSchemaSet(ResourceHierarchy.GetXmlSchemaResources(), CurrentXmlSchemaResources.ELSDMETHOD_XSD))
        {
        }

        protected override SchemaResolutionStepBase GetStep(string version)
        {
            return null;
        }
    }
}
