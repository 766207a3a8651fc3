/*
 * Keeps the instrument's extended solvent type definitions in memory and persists the user-defined
 * ones to driver storage under a fixed, instrument-scoped key. The business object is created on
 * first use of the private property, which loads it from storage straight away, falling back to
 * defaults when the stored text is empty or cannot be read. Reload only reloads once that object
 * exists. Save serializes the user-defined entries and writes them inside a Request, Store and
 * Unlock sequence. ImportXml reads a file, first as a single LDT compressibility file and then as
 * an exported definitions file, and merges it into a copy of the caller's set, adding only names
 * that are not already present.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Import;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public class ExtendedSolventTypeDefinitionsService : IExtendedSolventTypeDefinitionsService
    {
        /// <summary>
        /// Key under which the serialized user-defined definitions are read and written at
        /// instrument scope.
        /// </summary>
        private const string StorageKeyName = "ExtendedSolventTypeUserDefinitions";

        private readonly IDriverStorageService m_driverStorage;

        public ExtendedSolventTypeDefinitionsService(IDriverStorageService driverStorage)
        {
            m_driverStorage = driverStorage;
        }

        public void Reload()
        {
            // Does nothing before the first access to SolventTypesBO, because the lazy getter
            // performs the first load itself.
            if (m_extendedSolventTypesBO != null)
            {
                Load();
            }
        }

        private ExtendedSolventTypeDefinitionsBO m_extendedSolventTypesBO;
        
        /// <summary>
        /// Assigns the field before calling Load, because Load works on the field directly and
        /// would fail on null. Callers therefore only ever see loaded content or defaults.
        /// </summary>
        private ExtendedSolventTypeDefinitionsBO SolventTypesBO
        {
            get
            {
                if (m_extendedSolventTypesBO == null)
                {
                    m_extendedSolventTypesBO = new ExtendedSolventTypeDefinitionsBO();
                    Load();
                }
                return m_extendedSolventTypesBO;
            }
        }

        public ExtendedSolventTypeDefinitions SolventTypes
        {
            get { return SolventTypesBO.ExtendedSolventTypes; }
        }

        /// <summary>
        /// Reads the stored text read-only and deserializes it into the existing business object.
        /// Null or empty text, or any exception while deserializing, resets the object to defaults
        /// instead.
        /// </summary>
        private void Load()
        {
            int crc;
            string serializedDefinitions;
            m_driverStorage.Request(StorageKeyName, DriverDataMode.ReadOnly, DriverDataScope.Instrument,
                out crc, out serializedDefinitions);
            try
            {
                if (!string.IsNullOrEmpty(serializedDefinitions))
                {
                    m_extendedSolventTypesBO.DeserializeUserDefinedSolventTypes(serializedDefinitions);
                }
                else
                {
                    m_extendedSolventTypesBO.SetDefaults();
                }
            }
            catch
            {
                // If Deserialize throws, it probably means that the user-defined content is not persisted yet. That's not a problem, so ignore.
                m_extendedSolventTypesBO.SetDefaults();
            }
        }

        /// <summary>
        /// Returns true once the serialized text has been stored. Returns false if serializing,
        /// requesting, storing or unlocking throws.
        /// </summary>
        public bool Save()
        {
            try
            {
                //save the SolventTypes
                string serializedUserDefinitions = SolventTypesBO.SerializeUserDefinedDefinedSolventTypes();
                // Starts at -1 so that the finally block has a value to pass to Unlock even when
                // the ReadWrite request throws before assigning it.
                int driverCRC = -1;
                try
                {
                    string data;
                    //lock driver storage for write
                    m_driverStorage.Request(StorageKeyName, DriverDataMode.ReadWrite, DriverDataScope.Instrument, out driverCRC, out data);
                    m_driverStorage.Store(StorageKeyName, serializedUserDefinitions, driverCRC, DriverDataMode.ReadWrite, DriverDataScope.Instrument);
                }
                finally
                {
                    // Runs whether or not Store succeeded, so the write request is always matched
                    // by an Unlock. An exception thrown here still reaches the outer catch and
                    // yields false.
                    m_driverStorage.Unlock(StorageKeyName, driverCRC, DriverDataMode.ReadWrite, DriverDataScope.Instrument);
                }
                return true;
            }
            catch
            {
                // If Serialize throws, the user-defined content cannot be persisted. Return false.
                return false;
            }
        }

        public void ExportXml(string xmlSolventFile, ExtendedSolventTypeDefinitions solvents)
        {
            // Exports the definitions passed in, which need not be the loaded ones.
            SolventTypesBO.Export(solvents, xmlSolventFile);
        }

        /// <summary>
        /// Builds the result in a new object filled via CopyFrom from solventTypesCurrent, or
        /// starts empty when that argument is null. It returns null when the file is readable in
        /// neither format. Example: current holds A and B and the file holds B and C; the result
        /// holds A, B and C, with the current B kept.
        /// </summary>
        public ExtendedSolventTypeDefinitions ImportXml(string newSolventTypeXml, ExtendedSolventTypeDefinitions solventTypesCurrent)
        {
            ExtendedSolventTypeDefinitions temp = new ExtendedSolventTypeDefinitions();
            if (solventTypesCurrent != null)
            {
                temp.CopyFrom(solventTypesCurrent);
            }

            // Only when the LDT reader yields nothing is the file parsed as an exported
            // definitions file. Exceptions from that parse are swallowed, so a failure shows up as
            // a null result.
            ExtendedSolventTypeDefinitions solventsNew = LoadLDTExtendedSolventTypeFile(newSolventTypeXml);
            if (solventsNew == null)
            {
                try
                {
                    solventsNew = SolventTypesBO.Import(newSolventTypeXml);
                }
                catch (Exception)
                {
                }
            }

            if (solventsNew != null)
            {
                foreach (ExtendedSolventTypeDefinition el in solventsNew.ExtendedSolventTypeArray)
                {

                    if (temp.FindSolventType(el.Name) == null) // only names not yet present are added
                    {
						temp.ExtendedSolventTypeArray.Add(el);
					}
                }
            }

            else
            {
                 // Null tells the caller that the file could not be read, even when a current set
                 // was supplied.
                 temp = null;
            }        
            return temp;
        }

        /// <summary>
        /// Converts one LDT compressibility file into a definitions set with exactly one entry,
        /// copying its name, purity, CRC, stripes and context. Returns null when the import throws
        /// or yields null.
        /// </summary>
        private static ExtendedSolventTypeDefinitions LoadLDTExtendedSolventTypeFile(string solventFile)
        {
            ExtendedSolventCompressibilityBO importLDTsolventsBO = new ExtendedSolventCompressibilityBO();
            ExtendedSolventCompressibility ldtsolvent = null;
            ExtendedSolventTypeDefinitions solventsNew = null;
            try
            {
                ldtsolvent = importLDTsolventsBO.Import(solventFile);
            }
            catch (Exception)
            {
            }
            if (ldtsolvent != null)
            {
                solventsNew = new ExtendedSolventTypeDefinitions();
                ExtendedSolventTypeDefinition sol = new ExtendedSolventTypeDefinition();
                sol.Name = ldtsolvent.AsciiName;
                sol.IsPure = ldtsolvent.IsPure;
                sol.CRC = ldtsolvent.CRC;
                foreach (string strp in ldtsolvent.Stripes.Stripe)
                {
                    sol.SolventStripes.Add(strp);
                }
                // Marks the context as present so that the context values copied below count as
                // set.
                sol.ContextSpecified = true;
                sol.Context.Comment = ldtsolvent.Context.Comment;
                sol.Context.CreationTime = ldtsolvent.Context.CreationTime;
                sol.Context.OperatorName = ldtsolvent.Context.OperatorName;
                sol.Context.Module.Revision = ldtsolvent.Context.Module.Revision;
                sol.Context.Module.Serial = ldtsolvent.Context.Module.Serial;
                sol.Context.Module.Type = ldtsolvent.Context.Module.Type;

                solventsNew.ExtendedSolventTypeArray.Add(sol);
            }
            return solventsNew;
        }

        /// <summary>
        /// Goes through the lazy property, so the first call here also creates and loads the
        /// definitions.
        /// </summary>
        public bool IsUserDefined(int crc)
        {
            return SolventTypesBO.IsUserDefined(crc);
        }

    }
}
