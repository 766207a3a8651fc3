/*
 * Holds solvent type definitions and persists the current set to driver storage under a fixed,
 * instrument-scoped key. The private property creates the business object on first use, subscribes
 * to its change notifications and loads stored content, or defaults when storage is empty or
 * unreadable. Reload repeats the load only once that object exists. Changes are re-raised as
 * SolventTypesChanged. ImportXml merges a file into a copy of the caller's set, reading it first
 * as a single LDT compressibility file and otherwise as an exported definitions file. It renames
 * clashing names and keeps a renamed entry only when it is a user-defined type.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public class SolventTypeDefinitionsService : ISolventTypeDefinitionsService
    {
        private const string StorageKeyName = "SolventTypeUserDefinitions";

        private readonly IDriverStorageService m_driverStorage;

        public SolventTypeDefinitionsService(IDriverStorageService driverStorage)
        {
            m_driverStorage = driverStorage;
        }

        public void Reload()
        {
            // Skips the reload until the business object has been created; the first access loads
            // it anyway.
            if (m_solventTypesBO != null)
            {
                Load();
            }
        }

        public event EventHandler SolventTypesChanged;

        private SolventTypeDefinitionsBO m_solventTypesBO;
        
        private SolventTypeDefinitionsBO SolventTypesBO
        {
            get
            {
                if (m_solventTypesBO == null)
                {
                    m_solventTypesBO = new SolventTypeDefinitionsBO();
                    // The handler is attached before the first Load and only at creation, so it is
                    // attached exactly once.
                    m_solventTypesBO.SolventTypes.ObjectChanged += SolventTypes_ObjectChanged;
                    Load();
                }
                return m_solventTypesBO;
            }
        }

        private void SolventTypes_ObjectChanged(object sender, EventArgs e)
        {
            // Checks for subscribers so that raising the event with none attached does not throw.
            if (SolventTypesChanged != null)
            {
                SolventTypesChanged(this, EventArgs.Empty);
            }
        }

        public SolventTypeDefinitions SolventTypes
        {
            get { return SolventTypesBO.SolventTypes; }
        }

        private void Load()
        {
            //load solvent types
            int crc;
            string serializedDefinitions;
            // The using block disposes the lock on every path, including after a deserialization
            // failure.
            using (ObjectChangedLock m_lock = new ObjectChangedLock(m_solventTypesBO.SolventTypes))
            {
                m_driverStorage.Request(StorageKeyName, DriverDataMode.ReadOnly, DriverDataScope.Instrument,
                    out crc, out serializedDefinitions);

                try
                {
                    // Null or empty stored text, or a deserialization exception, resets the object
                    // to defaults.
                    if (!string.IsNullOrEmpty(serializedDefinitions))
                    {
                        m_solventTypesBO.DeserializeCurrentSolventTypes(serializedDefinitions);
                    }
                    else
                    {
                        m_solventTypesBO.SetDefaults();
                    }
                }
                catch
                {
                    // If Deserialize throws, it probably means that the user-defined content is not persisted yet. That's not a problem, so ignore.
                    m_solventTypesBO.SetDefaults();
                }
            }
        }

        /// <summary>
        /// Returns true after storing. Any exception from serialization, the request, the store or
        /// the unlock makes it return false.
        /// </summary>
        public bool Save()
        {
            try
            {
                //save the SolventTypes
                string serializedUserDefinitions = SolventTypesBO.SerializeCurrentSolventTypes();
                // Starts at -1 so that Unlock in the finally block has a value even if the
                // ReadWrite request throws first.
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
                    // Always releases the write request, whether or not Store succeeded.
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

        public void ExportXml(string xmlSolventFile, SolventTypeDefinitions solvents)
        {
            // Exports the definitions passed in, which need not be the loaded ones.
            SolventTypesBO.Export(solvents, xmlSolventFile);
        }

        public SolventTypeDefinitions ImportXml(string newSolventTypeXml, SolventTypeDefinitions solventTypesCurrent)
        {
		// Builds the result in a new object filled via CopyFrom from solventTypesCurrent, or
		// starts empty when that argument is null. Returns null when the file is readable in
		// neither format.
		SolventTypeDefinitions temp = new SolventTypeDefinitions();
		if (solventTypesCurrent != null)
		{
			temp.CopyFrom(solventTypesCurrent);
		}

		// The LDT single-solvent format is tried first. The export format is tried only when that
		// yields nothing, and its exceptions are swallowed so that a failure appears as null.
		SolventTypeDefinitions solventsNew = LoadLDTSolventTypeFile(newSolventTypeXml);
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
			foreach (SolventTypeDefinitionType el in solventsNew.SolventTypeArray)
			{
				bool applyUniqueName = false;
					// Applies the resolution format again and again until the name is unused, so a
					// clash with an earlier resolved name is resolved once more. The imported
					// element's name is changed even if the element is not added afterwards.
					while (temp.FindSolventType(el.SolventName) != null)
				{
					applyUniqueName = true;
						el.SolventName = string.Format(Resources.PumpConfigResources.String_SolventNameResolution, el.SolventName);
				}

				// An entry whose name was not changed is always added. A renamed entry is added
				// only when IsUserDefinedType is true, so a clashing entry that is not
				// user-defined is dropped.
				if (!applyUniqueName || el.IsUserDefinedType)
				{
					temp.SolventTypeArray.Add(el);
				}
			}
		}

		else
		{
			// Null tells the caller that the file could not be read, even when a current set was
			// supplied.
			temp = null;
		}        
            return temp;
        }

        /// <summary>
        /// Builds a one-entry set from an LDT compressibility file, copying the name, compress
        /// values, thermal expansion factors and context. Returns null when the import throws or
        /// yields null.
        /// </summary>
        private static SolventTypeDefinitions LoadLDTSolventTypeFile(string solventFile)
        {
            SolventCompressibilityBO importLDTsolventsBO = new SolventCompressibilityBO();
            Import.SolventCompressibility ldtsolvent = null;
            SolventTypeDefinitions solventsNew = null;
            try
            {
                ldtsolvent = importLDTsolventsBO.Import(solventFile);
            }
            catch (Exception)
            {
            }
            if (ldtsolvent != null)
            {
                solventsNew = new SolventTypeDefinitions();
                SolventTypeDefinitionType sol = new SolventTypeDefinitionType();
                sol.SolventName = ldtsolvent.SolventName;
                sol.SolventTypeID = -1;
                foreach (int compressFactor in ldtsolvent.CompressTable.CompressValue)
                {
                    sol.CompressValues.Add(compressFactor);
                }
                sol.ThermalExpansion.FDEL = ldtsolvent.ThermalExpansion.FDEL;
                sol.ThermalExpansion.FDR = ldtsolvent.ThermalExpansion.FDR;
                sol.ThermalExpansion.FRO = ldtsolvent.ThermalExpansion.FRO;
                // Marks the context as present so that the context values copied below count as
                // set.
                sol.ContextSpecified = true;
                sol.Context.Comment = ldtsolvent.Context.Comment;
                sol.Context.CreationTime = ldtsolvent.Context.CreationTime;
                sol.Context.OperatorName = ldtsolvent.Context.OperatorName;
                sol.Context.Module.Revision = ldtsolvent.Context.Module.Revision;
                sol.Context.Module.Serial = ldtsolvent.Context.Module.Serial;
                sol.Context.Module.Type = ldtsolvent.Context.Module.Type;

                solventsNew.SolventTypeArray.Add(sol);
            }
            return solventsNew;
        }

    }
}
