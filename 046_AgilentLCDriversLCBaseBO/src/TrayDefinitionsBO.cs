/*
 * Loads a fixed set of tray definitions from embedded XML once per instance and answers lookups by
 * tray type, by count, or through the live binding list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Xml.Schema;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.LCBaseBO
{
    public class TrayDefinitionsBO : DriverBaseBO<TrayDefinitions>
    {
        private TrayDefinitions m_TrayDefinitions = new TrayDefinitions();

        public TrayDefinitionsBO()
        {
            // The field initializer has already created m_TrayDefinitions, so Deserialize gets a
            // non-null target for the embedded XML.
            Deserialize(m_TrayDefinitions, Agilent.LCDrivers.LCBaseBO.Serializer.XmlResources.TRAYDEFINITIONS_XML);
        }

        #region protected members
        protected override string GetXmlSchemaString()
        { return XmlSchemaResources.TRAYDEFINITIONS_XSD; }

        protected override List<ResourceManager> GetXmlSchemaResources()
        { return ResourceHierarchy.GetXmlSchemaResources(); }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.TrayDefinitionsSerializer.Create();
        }
        #endregion

        #region public members
        public TrayDefinitionType GetByType(TrayType trayType)
        {
            foreach (TrayDefinitionType entry in m_TrayDefinitions.TrayDefinition)
            {
                // The first entry of a matching type wins. A copy is returned, so changing it
                // leaves the loaded list untouched, and null means no entry has that type.
                if (entry.Type == trayType)
                {
                    TrayDefinitionType typeCopy = new TrayDefinitionType();
                    typeCopy.CopyFrom(entry);
                    return typeCopy;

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
            // Unlike GetByType, this returns the live list, so edits through it change what Count
            // and later lookups see.
            get { return m_TrayDefinitions.TrayDefinition; }
        }
        #endregion
    }
}
