/*
 * Adapts the shared LC command base to the column compartment by overriding its hooks: the
 * generated XML serializer, the schema resource hierarchy, the command XSD text, and a mapping
 * from each deserialized command object to its command business object. Command types it does not
 * recognise are handed back to the base class.
 */
#region Using Directives

using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Xml.Xsl;
using System.Xml.Serialization;

using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;
using Agilent.DriverBase;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.Serializer;
using Agilent.LCDrivers.LCBaseBO;

#endregion


namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    public class ColumnCompCommandBO : LCCommandBaseBO<ColumnCompConfig>
    {

        public ColumnCompCommandBO(ColumnCompConfig configBO) : base(configBO){}

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.ColumnCompCommandSerializer.Create();
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.COLUMNCOMPCOMMANDS_XSD;
        }

        /// <summary>
        /// The serializer object only selects the type. The new command is built from the
        /// configuration alone. Anything other than the valve-switch and temperature-control types
        /// falls through to the base mapping.
        /// </summary>
        protected override CommandBaseType CreateCommand(object serCommand, ColumnCompConfig configuration)
        {

            if (serCommand is Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompCommand_SwitchColumnValveType)
            {
                return new ColumnCompCommand_SwitchColumnValveType(configuration);
            }
            if (serCommand is Agilent.LCDrivers.ColumnComp.Serializer.ColumnCompCommand_TemperatureControlType)
            {
                return new ColumnCompCommand_TemperatureControlType(configuration);
            }

            return base.CreateCommand(serCommand, configuration);
        }
    }
}
