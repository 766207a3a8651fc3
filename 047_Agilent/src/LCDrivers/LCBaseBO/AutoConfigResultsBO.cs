/*
 * Converts AutoConfigResultType objects to and from XML through the base class. It uses the
 * AUTOCONFIGRESULT_XSD schema, the shared schema resource list and a pregenerated serializer.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;

#region Project References
using Agilent.DriverBase.DriverBaseBO;
#endregion

namespace Agilent.LCDrivers.LCBaseBO
{
   public class AutoConfigResultsBO : DriverBaseBO<AutoConfigResultType>
   {

      #region DriverBaseBO members

      protected override String GetXmlSchemaString()
      {
          return Agilent.LCDrivers.LCBaseBO.Serializer.XmlSchemaResources.AUTOCONFIGRESULT_XSD;
      }

      protected override List<ResourceManager> GetXmlSchemaResources()
      {
         return ResourceHierarchy.GetXmlSchemaResources();
      }

      #endregion

      #region Methods

      /// <summary>
      /// Creates an empty result, has the base class fill it from the XML text, and returns that
      /// same instance.
      /// </summary>
      public AutoConfigResultType Deserialize(String Xml)
      {
         AutoConfigResultType result = new AutoConfigResultType();
         Deserialize(result, Xml);
         return result;
      }

      public string Serialize(AutoConfigResultType obj)
      {
         return base.Serialize(obj);
      }

      /// <summary>
      /// Supplies the pregenerated serializer in place of one built by reflection.
      /// </summary>
      protected override XmlSerializer CreateXMLSerializer()
      {
         return GeneratedSerializers.AutoConfigResultTypeSerializer.Create();
      }
      #endregion
   }

}
