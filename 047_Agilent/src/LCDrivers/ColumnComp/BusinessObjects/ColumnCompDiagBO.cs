/*
 * Binds the column compartment diagnostic data type to the generic LCDiagBaseBO by supplying the
 * factory methods, schema text, schema resource list, XML resource manager and serializer that the
 * base class calls. Each override only builds a new object or returns a resource, and none keeps
 * state of its own. The two CreateDiag overloads differ only in whether a default-data instance is
 * passed on to the ColumnCompDiag constructor.
 */
#region Using directives

using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

#endregion

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
   /// <summary>
   /// Contains the diagnostic data. Provides a wrapper over the diagnostic data that provides change signal notification and validation. 
   /// It uses IDataError interface to perform validation.
   /// </summary>
    public class ColumnCompDiagBO : LCDiagBaseBO<ColumnCompDiag, ColumnCompConfigBO, ColumnCompConfig>
   {
      #region Constructor(s)
      public ColumnCompDiagBO(ColumnCompConfigBO columnCompConfigBO)
         : base(columnCompConfigBO) 
      {      
      }
     
      #endregion

      protected override ColumnCompDiag CreateDiag(ColumnCompConfig configuration)
      {
         return new ColumnCompDiag(configuration);
      }
      protected override ColumnCompDiag CreateDiag(ColumnCompConfig configuration, ColumnCompDiag defaultData)
      {
         return new ColumnCompDiag(configuration, defaultData);
      }

      protected override string GetXmlSchemaString()
      {
         return CurrentXmlSchemaResources.COLUMNCOMPDIAG_XSD;
      }

      protected override List<ResourceManager> GetXmlSchemaResources()
      {
        // Starts from the hierarchy's shared schema resource list and appends this component's
        // current schema resources at the end.
        List<ResourceManager> ret = ResourceHierarchy.GetXmlSchemaResources();
        ret.Add(CurrentXmlSchemaResources.ResourceManager);
        return ret;        
      }

      protected override ResourceManager GetXmlResourceManager()
      {
        return XmlResources.ResourceManager;
      }

      /// <summary>
      /// Factory method for serialization
      /// </summary>
      /// <returns></returns>
      protected override XmlSerializer CreateXMLSerializer()
      {
          return GeneratedSerializers.ColumnCompDiagSerializer.Create();
      }
   }
}
