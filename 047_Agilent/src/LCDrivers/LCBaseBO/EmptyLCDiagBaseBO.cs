/*
 * Diagnostics business object for modules whose diagnostics carry no data of their own. It creates
 * LCEmptyDiag objects from a configuration, optionally starting from given default data. It
 * serializes them with the EMPTYDIAG_XSD schema and a pregenerated serializer.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using ResourceManager = System.Resources.ResourceManager;

namespace Agilent.LCDrivers.LCBaseBO
{
   public sealed class EmptyLCDiagBaseBO<TConfigBO, TConfig> : LCDiagBaseBO<LCEmptyDiag, TConfigBO, TConfig>
      where TConfigBO : class, IGenericLCConfigBO
      where TConfig : LCConfigBaseType
	{

		public EmptyLCDiagBaseBO(TConfigBO configBO)
			: base(configBO)
		{ }


      #region DriverDiagBaseBO members

      protected override LCEmptyDiag CreateDiag(TConfig configuration)
      {
         return new LCEmptyDiag(configuration);
      }

      /// <summary>
      /// The second overload passes defaultData through to the LCEmptyDiag constructor together
      /// with the configuration.
      /// </summary>
      protected override LCEmptyDiag CreateDiag(TConfig configuration, LCEmptyDiag defaultData)
      {
         return new LCEmptyDiag(configuration, defaultData);
      }

      protected override String GetXmlSchemaString()
      {
          return Agilent.LCDrivers.LCBaseBO.Serializer.XmlSchemaResources.EMPTYDIAG_XSD;
      }

      protected override List<ResourceManager> GetXmlSchemaResources()
      {
         // Takes the schema resource list from the driver base hierarchy and appends the LCBaseBO
         // schema resource manager, so that both sets of schema resources are searched.
         List<ResourceManager> resources = Agilent.DriverBase.DriverBaseBO.ResourceHierarchy.GetXmlSchemaResources();
         resources.Add(Serializer.XmlSchemaResources.ResourceManager);
	      return resources;
      }

      /// <summary>
      /// Provides no XML resource manager for this diagnostics type.
      /// </summary>
      protected override ResourceManager GetXmlResourceManager()
      {
	      return null;
      }

      protected override XmlSerializer CreateXMLSerializer()
      {
         return GeneratedSerializers.EmptyDiagSerializer.Create();
      }

      #endregion
   }
}
