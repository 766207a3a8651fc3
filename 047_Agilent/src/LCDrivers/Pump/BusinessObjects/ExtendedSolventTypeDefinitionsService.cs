using System;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.Pump.BusinessObjects.Import;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Service that provides the default, built-in ExtendedSolventTypes as well as 
    /// the set of ExtendedSolventTypes added by the user (i.e. the definitions
    /// stores in 'ExtendedSolventCompressibility*.XML files.
    /// </summary>
    public class ExtendedSolventTypeDefinitionsService : IExtendedSolventTypeDefinitionsService
    {
        /// <summary>
        /// Set once through the constructor; every load and save goes through the single
        /// "ExtendedSolventTypeUserDefinitions" global storage key.
        /// </summary>
        private readonly DriverBase.DriverBaseBO.IDriverStorageService m_driverStorage;
        private ExtendedSolventTypeDefinitionsBO m_extendedSolventTypesBO;
      
        /// <summary>
        /// Instantiate a service that provides the default, built-in solvent compressibilities 
        /// as well as the solvent compressibilities specified in *.XML files.
        /// </summary>
        /// <param name="driverStorage"></param>
        public ExtendedSolventTypeDefinitionsService(DriverBase.DriverBaseBO.IDriverStorageService driverStorage)
        {
            m_driverStorage = driverStorage;
        }

        /// <summary>
        /// Reloads the definition of solvent compressibilities from the backing store. 
        /// Any unsaved changes to the current set of compressibility definitions will be discarded.
        /// </summary>
        public void Reload()
        {
            // Does nothing before first access, because the lazy getter performs the first Load.
            if (m_extendedSolventTypesBO != null)
                Load();
        }

        // This property is only for internal use; the public API is the property 'SolventTypes'.
        private ExtendedSolventTypeDefinitionsBO SolventTypesBO
        {
            get
            {
                if (m_extendedSolventTypesBO == null)
                {
                    // The field is assigned before Load runs, because Load works on the field
                    // directly and would hit null otherwise.
                    m_extendedSolventTypesBO = new ExtendedSolventTypeDefinitionsBO();
                    Load();
                }
                return m_extendedSolventTypesBO;
            }
        }

        /// <summary>
        /// Returns a container for all the pump solvents - built-in and ExtendedSolventCompressibility*.XML.
        /// </summary>
        public ExtendedSolventTypeDefinitions SolventTypes
        {
            get
            {
                return SolventTypesBO.ExtendedSolventTypes;
            }
        }

        /// <summary>
        /// Load the solvent types definitions from the backing store.
        /// </summary>
        private void Load()
        {
           
            // The read-mode request's uid is never unlocked; only Save unlocks.
            int uid;
            string xmlSolventTypeDefinitionsInDriverStorage;
            m_driverStorage.Request("ExtendedSolventTypeUserDefinitions", DriverBase.DriverBaseBO.DriverDataMode.Read,
                                    DriverBase.DriverBaseBO.DriverDataScope.Global, out uid, out xmlSolventTypeDefinitionsInDriverStorage);

            try
            {
                // An empty store, or XML that fails to deserialize, falls back to the built-in
                // defaults, so user definitions that cannot be read are silently replaced.
                if (!String.IsNullOrEmpty(xmlSolventTypeDefinitionsInDriverStorage))
                {
                    m_extendedSolventTypesBO.DeserializeUserDefinedSolventTypes(xmlSolventTypeDefinitionsInDriverStorage);
                }
                else
                {
                    m_extendedSolventTypesBO.SetDefaults();
                }
            }
            catch
            {
                m_extendedSolventTypesBO.SetDefaults();
            }
        }


        /// <summary>
        /// Save the solvent types (that are of the user type) in MID storage.
        /// Unsaved changes that were loaded from the backing store before calling Save(), are saved back into the backing store.
        /// </summary>
        /// <returns>Returns true if changes were saved, false otherwise.</returns>
        public bool Save()
        {
            try
            {
                // Serializing first means a serialization failure returns false before the store
                // is ever locked.
                string xmlSolventTypes = SolventTypesBO.SerializeUserDefinedDefinedSolventTypes();

                // Starts at -1 so the finally block can still call Unlock when Request throws
                // before it assigns uid.
                int uid = -1;
                try
                {
                    string result;

                    // Ignore the return string.
                    m_driverStorage.Request("ExtendedSolventTypeUserDefinitions", DriverBase.DriverBaseBO.DriverDataMode.ReadWrite,
                                            DriverBase.DriverBaseBO.DriverDataScope.Global, out uid, out result);

                    m_driverStorage.Store("ExtendedSolventTypeUserDefinitions", xmlSolventTypes, uid,
                                        DriverBase.DriverBaseBO.DriverDataMode.ReadWrite, DriverBase.DriverBaseBO.DriverDataScope.Global);
                }
                finally
                {
                    // Unlock runs even when Store fails; any exception, from Unlock too, makes
                    // Save return false.
                    m_driverStorage.Unlock("ExtendedSolventTypeUserDefinitions", uid,
                                           DriverBase.DriverBaseBO.DriverDataMode.ReadWrite, DriverBase.DriverBaseBO.DriverDataScope.Global);
                }

                return true; // changes saved
            }
            catch
            {
                return false; // something went wrong, no changes saved
            }
        }

        /// <summary>
        /// Export previously imported solvent types in xml format.
        /// </summary>
        /// <param name="xmlSolventFile">Absolute path to the folder containing the xml SolventType definition files.</param>
        /// <param name="solvents">The solvent types to export in xml format.</param>
        public void ExportXml(string xmlSolventFile, ExtendedSolventTypeDefinitions solvents)
        {
            SolventTypesBO.Export(solvents, xmlSolventFile);
        }

        /// <summary>
        /// Imports all solvent types that could be found in the specified xml file.
        /// </summary>
        /// <param name="newSolventTypeXml">Absolute path to the xml solvent type file containing the solvent type definitions to be imported.</param>
        /// <param name="solventTypesCurrent">current set of solvents items (built-in and user)</param>
        /// <returns>The list of all imported solvents including the those provided in the solventTypesCurrent paramerter. 
        /// If the new xml file cannot be deserailized and is not a valid LDT file, null is returned.</returns>
        public ExtendedSolventTypeDefinitions ImportXml(string newSolventTypeXml, 
            ExtendedSolventTypeDefinitions solventTypesCurrent)
        {
            // A new container is built so the caller's list is never changed; the current solvents
            // are copied into it.
            ExtendedSolventTypeDefinitions solventTypesAll = new ExtendedSolventTypeDefinitions();

            if (solventTypesCurrent != null)
                solventTypesAll.CopyFrom(solventTypesCurrent); // Copy of current list of SolventTypes

            // Try to import the current LDT solvent Type file before trying to deserialize and import the xml file as XSD objects.
            // This is the better way to handle old and new solvent types dat files since old dat files may not deserialize.
            ExtendedSolventTypeDefinitions definitionsFromLdtSolventFile = LoadLDTExtendedSolventTypeFile(newSolventTypeXml);

            if (definitionsFromLdtSolventFile == null)
            {
                // This was either a deserialized xsd stored solvent type file or there was an error when trying to
                // load the LDT file. 
                // In that case (when definitionsFromLdtSolventFile == null) try to load the deserialized XSD stored solvent type file.
                try
                {
                    definitionsFromLdtSolventFile = SolventTypesBO.Import(newSolventTypeXml);
                }
                catch (Exception)
                {
                    // Deserialization of currently generated xml solvent type dat files may fail; these are (legacy) files and expected to fail.
                }
            }

            if (definitionsFromLdtSolventFile != null)
            {
                // Imported names already present, whether built-in or user, are skipped, so on a
                // duplicate the existing definition wins.
                foreach (ExtendedSolventTypeDefinition imp in definitionsFromLdtSolventFile.ExtendedSolventTypeArray)
                {
                    // Make sure we don't add an extended solvent with the same name as any components.
                    if (solventTypesAll.FindSolventType(imp.Name) == null)
                        solventTypesAll.ExtendedSolventTypeArray.Add(imp);
                }
            }
            else
            {
                // Null means neither format could be read; it is not an empty list.
                solventTypesAll = null;
            }
            return solventTypesAll; 
        }

        // The function below serializes the Solvent365.dat files (i.e. ExtendedSolventCompressibility*.XML extraction from LDT Addins) into extended Solvent definitions.
        private static ExtendedSolventTypeDefinitions LoadLDTExtendedSolventTypeFile(string solventFile)
        {
            ExtendedSolventCompressibilityBO definitionsbo = new ExtendedSolventCompressibilityBO();
            ExtendedSolventCompressibility srcSolvent = null;

            ExtendedSolventTypeDefinitions newDefs = null;
            
            try
            {
                srcSolvent = definitionsbo.Import(solventFile);
            }
            catch (Exception)
            {
            }


            if (srcSolvent != null)
            {
                newDefs = new ExtendedSolventTypeDefinitions();
                ExtendedSolventTypeDefinition def = new ExtendedSolventTypeDefinition();
                def.Name = srcSolvent.AsciiName;
                def.IsPure = srcSolvent.IsPure;
                def.CRC = srcSolvent.CRC;

                foreach (string s in srcSolvent.Stripes.Stripe)
                {
                    def.SolventStripes.Add(s);
                }
                // ContextSpecified has to be set so the copied context is treated as present.
                def.ContextSpecified = true;
                def.Context.Comment = srcSolvent.Context.Comment;
                def.Context.CreationTime = srcSolvent.Context.CreationTime;
                def.Context.OperatorName = srcSolvent.Context.OperatorName;
                def.Context.Module.Revision = srcSolvent.Context.Module.Revision;
                def.Context.Module.Serial = srcSolvent.Context.Module.Serial;
                def.Context.Module.Type = srcSolvent.Context.Module.Type;
                newDefs.ExtendedSolventTypeArray.Add(def);
            }
            return newDefs;
        }
    
        public bool IsUserDefined(int crc)
        {
            return SolventTypesBO.IsUserDefined(crc);
        }
    
   }
}
