using System.Xml.Schema;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
   /// <summary>
   /// Class that implements the method resolution logic per each xml schema version.
   /// </summary>
   public sealed class FractionCollectorMethodResolutionEngine : SchemaResolutionEngineBase
   {
      #region Private properties

      private static XmlSchemaSet CurrentSchema
      {
         get
         {
            // The schema set is built on each access; it is read once here for the constructor.
            return XmlUtil.GetSchemaSet(ResourceHierarchy.GetXmlSchemaResources(),
                                       CurrentXmlSchemaResources.FRACTIONCOLLECTORMETHOD_XSD);
         }
      }

      #endregion

      #region Constructors

      /// <summary>
      /// Constructor.
      /// </summary>
      public FractionCollectorMethodResolutionEngine()
         : base(CurrentSchema)
      {
      }

      #endregion

      #region Protected methods

      /// <summary>
      /// For a given xml schema version gets an instance of the corresponding resolution step.
      /// </summary>
      /// <param name="version">The xml schema version to which the step which shall be returned corresponds.</param>
      /// <returns>An instance of the resolution step.</returns>
      protected override SchemaResolutionStepBase GetStep(string version)
      {
         // No resolution step exists for any version, so only the current schema is handled.
         return null;
      }

      #endregion

   }
}
