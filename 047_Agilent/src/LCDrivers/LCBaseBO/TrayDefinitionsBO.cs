/*
 * Loads the built-in tray definitions from an embedded XML resource when constructed and answers
 * lookups by tray type. The overrides supply the schema, schema resources and serializer that
 * Deserialize relies on.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseXMLSchema;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Agilent.LCDrivers.LCBaseBO
{
    public class TrayDefinitionsBO : DriverBaseBO<TrayDefinitions>
    {
        private TrayDefinitions m_TrayDefinitions = new TrayDefinitions();

        public TrayDefinitionsBO()
        {
            // Every instance deserializes the resource again in its constructor, so each BO has
            // its own list.
            Deserialize(m_TrayDefinitions, XmlResources.TRAYDEFINITIONS_XML);
        }

        protected override string GetXmlSchemaString()
        {
            return XmlSchemaResources.TRAYDEFINITIONS_XSD;
        }

        protected override List<System.Resources.ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.TrayDefinitionsSerializer.Create();
        }


        /// <summary>
        /// Returns a new TrayDefinitionType filled by CopyFrom from the first definition whose Type
        /// matches, rather than the stored instance; returns null when none matches.
        /// </summary>
        public TrayDefinitionType GetByType(TrayType trayType)
        {
            foreach (TrayDefinitionType tdt in m_TrayDefinitions.TrayDefinition)
            {
                if (tdt.Type == trayType)
                {
                    TrayDefinitionType ret = new TrayDefinitionType();
                    ret.CopyFrom(tdt);
                    return ret;
                }
            }

            return null;
        }

        public int Count
        {
            get { return m_TrayDefinitions.TrayDefinition.Count; }
        }

        public BindingList<TrayDefinitionType> TrayDefinitionList
        {
            // Hands out the stored list itself, so edits to it change what GetByType and Count
            // see.
            get { return m_TrayDefinitions.TrayDefinition; }
        }
    }
}
