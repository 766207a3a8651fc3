using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using GeneratedSerializers;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Represents the business object for user defineable extended solvent types.
    /// </summary>
    internal class ExtendedSolventTypeDefinitionsBO
        : DriverBaseBO<ExtendedSolventTypeDefinitions>
    {
        private readonly ExtendedSolventTypeDefinitions m_extendedSolventTypeDefinitions;
        private readonly ExtendedSolventTypeDefinitions m_defaults;

        /// <summary>
        /// Gets the contained ExtendedSolventTypeDefinitions object.
        /// </summary>
        public ExtendedSolventTypeDefinitions ExtendedSolventTypes
        {
            get { return m_extendedSolventTypeDefinitions; }
        }

        /// <summary>
        /// Gets the default ExtendedSolventTypeDefinitions object.
        /// </summary>
        public ExtendedSolventTypeDefinitions Defaults
        {
            get { return m_defaults; }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ExtendedSolventTypeDefinitionsBO()
        {
            // The defaults are read from the embedded XML once per instance, and the working list
            // starts as a copy of them, so later edits never touch the defaults.
            m_defaults = new ExtendedSolventTypeDefinitions();
            Deserialize(m_defaults, XmlResources.EXTENDEDSOLVENTTYPEDEFINITIONS_XML);
            m_extendedSolventTypeDefinitions = new ExtendedSolventTypeDefinitions();
            m_extendedSolventTypeDefinitions.CopyFrom(m_defaults);
        }

        /// <summary>
        /// Create the XMLSerializer object to be cached by the base object.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return ExtendedSolventTypeDefinitionsSerializer.Create();
        }

        /// <summary>
        /// Gets the current XML schema (as a string), which can be used to create or edit instances
        /// of this ExtendedSolventTypeDefinitions type from the Business Object.
        /// </summary>
        /// <returns>The XML schema string matching this type.</returns>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.EXTENDEDSOLVENTTYPEDEFINITIONS_XSD;
        }

        /// <summary>
        ///  Gets a list of XmlResourceManagers, which contains the XmlResources from this package and all the packages it references. 
        /// </summary>
        /// <returns>Returns a list of XmlResourceManagers</returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // The current schema resources are appended after the inherited ones so schemas this
            // one imports can be resolved.
            var resources = ResourceHierarchy.GetXmlSchemaResources();
            resources.Add(CurrentXmlSchemaResources.ResourceManager);
            return resources;
        }

        /// <summary>
        /// No validation.
        /// </summary>
        protected override bool ValidateSchema()
        {
            return false;
        }

        /// <summary>
        /// Import the ExtendedSolventTypeDefinitions from an xml file
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public ExtendedSolventTypeDefinitions Import(string fileName)
        {
            using (FileStream filestream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                var definitions = new ExtendedSolventTypeDefinitions();
                Deserialize(definitions, filestream);

                return definitions;
            }
        }

        /// <summary>
        /// Export the ExtendedSolventTypeDefinitions to an xml file
        /// </summary>
        /// <param name="solvents"></param>
        /// <param name="fileName"></param>
        public void Export(ExtendedSolventTypeDefinitions solvents, string fileName)
        {
            // FileMode.Create overwrites an existing file of the same name.
            using (FileStream filestream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                Serialize(solvents, filestream);
            }
        }

        /// <summary>
        /// Sets the ExtendedSolventTypes to the defaults.
        /// </summary>
        public void SetDefaults()
        {
            m_extendedSolventTypeDefinitions.CopyFrom(m_defaults);
        }

        /// <summary>
        /// Determines if the specified CRC is user defined. 
        /// A user defined extended solvent type is one that
        /// is not part of the default list.
        /// </summary>
        /// <param name="crc">The CRC to search for.</param>
        /// <returns>True if the CRC is user defined, false otherwise.</returns>
        public bool IsUserDefined(int crc)
        {
            // Only the default list is searched, so a CRC is user defined whenever it is absent
            // from the embedded defaults, even if it is also absent from the working list.
            foreach (ExtendedSolventTypeDefinition def in Defaults.ExtendedSolventTypeArray)
            {
                if (def.CRC == crc)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Determines if the CRC is contained by the ExtendedSolventTypes.
        /// </summary>
        /// <param name="crc">The CRC to search for.</param>
        /// <returns>True if the CRC is found, false otherwise.</returns>
        public bool Contains(int crc)
        {
            foreach (ExtendedSolventTypeDefinition extendedSolventType in ExtendedSolventTypes.ExtendedSolventTypeArray)
            {
                if (extendedSolventType.CRC == crc)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Accepts a serialized extended solvent types then deserializes it
        /// into the internal ExtendedSolventTypes.
        /// </summary>
        /// <param name="xml">The serialized string to deserialize from.</param>
        public void DeserializeUserDefinedSolventTypes(string xml)
        {
            // A fresh business object already holds the defaults, so if deserializing fails the
            // loop below sees only default entries and adds nothing.
            var extendedSolventTypes = new ExtendedSolventTypeDefinitionsBO();
            try
            {
                extendedSolventTypes.Deserialize(extendedSolventTypes.ExtendedSolventTypes,
                                                 xml);
            }
            catch (Exception)
            {
                //Something went wrong deserializing the solvents.
                //Just set them as the defaults.
            }

            // The working list is reset before merging, so entries removed since the last load do
            // not survive.
            SetDefaults();

            foreach (var solvents in extendedSolventTypes.ExtendedSolventTypes.ExtendedSolventTypeArray)
            {
                // Entries whose CRC is already present are skipped, so the defaults win over a
                // stored entry with the same CRC and duplicate CRCs in the input are added only
                // once.
                if (!Contains(solvents.CRC))
                {
                    var newSolvent = new ExtendedSolventTypeDefinition();
                    // A copy is added so the working list shares no objects with the temporary
                    // business object.
                    newSolvent.CopyFrom(solvents);

                    ExtendedSolventTypes.ExtendedSolventTypeArray.Add(newSolvent);
                }
            }            
        }

        /// <summary>
        /// Serializes the user defined solvent types.  This is done by determining
        /// the difference between the defaults and the current.
        /// </summary>
        /// <returns>The serialized solvent types.</returns>
        public string SerializeUserDefinedDefinedSolventTypes()
        {
            var extendedSolventTypes = new ExtendedSolventTypeDefinitionsBO();
            // The temporary list starts as the defaults, so it is cleared before only the
            // user-defined entries are added back.
            extendedSolventTypes.ExtendedSolventTypes.ExtendedSolventTypeArray.Clear();

            foreach (var extendedSolventType in ExtendedSolventTypes.ExtendedSolventTypeArray)
            {
                if (IsUserDefined(extendedSolventType.CRC))
                {
                    ExtendedSolventTypeDefinition newExtendedSolventType = new ExtendedSolventTypeDefinition();
                    newExtendedSolventType.CopyFrom(extendedSolventType);
                    extendedSolventTypes.ExtendedSolventTypes.ExtendedSolventTypeArray.Add(newExtendedSolventType);    
                }
            }
            
            // The result holds only entries whose CRC is not in the defaults; with no such entries
            // an empty list is serialized.
            return extendedSolventTypes.Serialize(extendedSolventTypes.ExtendedSolventTypes);
        }
    }
}
