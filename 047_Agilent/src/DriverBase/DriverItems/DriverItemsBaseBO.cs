using System.Collections.Generic;
using System.Text;
using Agilent.DriverBase.BaseObjects;
using System.Xml.Schema;
using Agilent.DriverBase.SharedObjects;
using System.Resources;
using Agilent.DriverBase.BaseObjects.misc;

namespace Agilent.DriverBase.DriverItems
{
    public abstract class DriverItemsBaseBO : DriverBaseBO<DriverItemsType> 
    {
        private DriverItemsType m_DriverItems;

        abstract protected System.Resources.ResourceManager GetXmlResourceManager();

        /// <summary>
        /// The constructor deserializes the resource xml file
        /// and initializes the driver items list
        /// </summary>
        /// <param name="xmlResource">Resource name of driver items XML file or NULL if file does not exist</param>
        public DriverItemsBaseBO(IGenericConfigBO configBO, string xmlResource)
        {
            // Null or empty resource name means there is no item file, so an empty but non-null
            // item list is built instead.
            if (!string.IsNullOrEmpty(xmlResource))
            {
                string xml = this.GetXmlResourceManager().GetString(xmlResource);
                // Runs after the base constructor, so the schema settings for this type are
                // already in place and the resource XML is validated against them.
                this.m_DriverItems = base.Deserialize(xml);
            }
            else 
            { 
                this.m_DriverItems = new DriverItemsType();
                this.m_DriverItems.DriverItem = new List<DriverItemType>();
            }
        }

        /// <summary>
        /// Provide access to the attribute DriverItems
        /// </summary>
        public DriverItemsType DriverItems 
        {
            get { return this.m_DriverItems; }
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // Schemas are looked up in this assembly's resources; the DriverItems XSD below is the
            // entry schema.
            return new List<ResourceManager>() { CurrentXmlSchemaResources.ResourceManager };
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.DriverItems_XSD;
        }
    }
}
