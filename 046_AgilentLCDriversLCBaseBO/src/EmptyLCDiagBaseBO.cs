/*
 * Concrete LC diagnostics business object for modules whose diag data is the empty LCEmptyDiag
 * type. It supplies the factory methods, schema text, schema resources and generated serializer
 * that the diagnostics base calls for.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.LCBaseBO
{
    public sealed class EmptyLCDiagBaseBO<TConfigBO, TConfig>
        : LCDiagBaseBO<LCEmptyDiag, TConfigBO, TConfig>, IGenericLCDiagBO
           where TConfigBO : class, IGenericLCConfigBO
           where TConfig : LCConfigBaseType
    {
        public EmptyLCDiagBaseBO(TConfigBO configBO)
            : base(configBO) { }

        #region protected members
        /// <summary>
        /// The cast to LCConfigBaseType cannot fail because TConfig is constrained to that type.
        /// </summary>
        protected override LCEmptyDiag CreateDiag(TConfig configuration) { return new LCEmptyDiag((LCConfigBaseType)configuration); }
        protected override LCEmptyDiag CreateDiag(TConfig configuration, LCEmptyDiag defaultData) { return new LCEmptyDiag((LCConfigBaseType)configuration, (LCDiagBaseType)defaultData); }
        protected override string GetXmlSchemaString() { return XmlSchemaResources.EMPTYDIAG_XSD; }
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // Starts from the driver base hierarchy's list and appends this assembly's schema
            // resources last.
            List<ResourceManager> resourceManagers = Agilent.DriverBase.DriverBaseBO.ResourceHierarchy.GetXmlSchemaResources();
            resourceManagers.Add(XmlSchemaResources.ResourceManager);
            return resourceManagers;
        }
        /// <summary>
        /// Returns null, so no XML resource manager is supplied for this diag type.
        /// </summary>
        protected override ResourceManager GetXmlResourceManager() { return null; }
        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.EmptyDiagSerializer.Create();
        }
        #endregion
    }
}
