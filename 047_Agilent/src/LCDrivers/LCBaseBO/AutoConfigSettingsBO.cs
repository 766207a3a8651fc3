/*
 * Converts AutoConfigSettingsType objects to and from XML through the base class. It uses the
 * AUTOCONFIGSETTINGS_XSD schema, the shared schema resource list and a pregenerated serializer.
 */
using System;
using System.Resources;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
   public sealed class AutoConfigSettingsBO : DriverBaseBO<AutoConfigSettingsType>
   {

      #region DriverBaseBO members

      protected override String GetXmlSchemaString()
      {
          return Agilent.LCDrivers.LCBaseBO.Serializer.XmlSchemaResources.AUTOCONFIGSETTINGS_XSD;
      }

      protected override List<ResourceManager> GetXmlSchemaResources()
      {
         return ResourceHierarchy.GetXmlSchemaResources();
      }

      #endregion

      #region Methods

      /// <summary>
      /// Creates an empty settings object, has the base class fill it from the XML text, and
      /// returns that same instance.
      /// </summary>
      public AutoConfigSettingsType Deserialize(String Xml)
      {
         AutoConfigSettingsType result = new AutoConfigSettingsType();
         Deserialize(result, Xml);
         return result;
      }

      public string Serialize(AutoConfigSettingsType obj)
      {
         return base.Serialize(obj);
      }

      /// <summary>
      /// Supplies the pregenerated serializer in place of one built by reflection.
      /// </summary>
      protected override XmlSerializer CreateXMLSerializer()
      {
         return GeneratedSerializers.AutoConfigSettingsTypeSerializer.Create();
      }
      #endregion
   }

}
