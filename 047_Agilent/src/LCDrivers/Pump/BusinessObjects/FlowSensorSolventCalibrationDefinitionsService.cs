/*
 * Keeps the flow sensor solvent calibration definitions for the pump driver, loading them lazily
 * from driver storage under the key "FlowSensorSolventCalibrationUserDefinitions" and writing them
 * back on Save. The business object is created on first access through the private property, which
 * subscribes to its change event and then calls Load. All three public collection properties go
 * through that property. Load falls back to SetDefaults when the stored XML is empty or fails to
 * deserialize. Save serializes the current definitions, requests the storage entry in ReadWrite
 * mode to get a uid, stores under that uid and unlocks the entry in a finally block.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public class FlowSensorSolventCalibrationDefinitionsService : IFlowSensorSolventCalibrationService
    {
        /// <summary>
        /// Storage service used both to read the serialized definitions and to write them back; it
        /// is set once by the constructor.
        /// </summary>
        private readonly DriverBase.DriverBaseBO.IDriverStorageService m_driverStorage;
        /// <summary>
        /// Created lazily by the FlowSensorSolventCalibrationBO property and then kept for the life
        /// of the service; null means nothing has been loaded yet.
        /// </summary>
        private FlowSensorSolventCalibrationBO m_flowSensorSolventCalibrationBO;

        /// <summary>
        /// Raised with this service as sender and empty event args whenever the calibrations
        /// collection reports a change.
        /// </summary>
        public event EventHandler FlowSensorSolventCalibrationDefinitionsChanged;

        public FlowSensorSolventCalibrationDefinitionsService(DriverBase.DriverBaseBO.IDriverStorageService driverStorage)
        {
            m_driverStorage = driverStorage;
        }

        /// <summary>
        /// Reloads the definition of FlowSensorSolventCalibrations from the backing store. 
        /// Any unsaved changes to the current set of FlowSensorSolventCalibrations will be discarded.
        /// </summary>
        public void Reload()
        {
            // Before the first access there is nothing to discard, and the lazy property runs Load
            // itself on first use, so Reload does nothing in that case.
            if (m_flowSensorSolventCalibrationBO != null)
                Load();
        }

        private FlowSensorSolventCalibrationBO FlowSensorSolventCalibrationBO
        {
            get
            {
                if (m_flowSensorSolventCalibrationBO == null)
                {
                    m_flowSensorSolventCalibrationBO = new FlowSensorSolventCalibrationBO();
                    // The handler is attached where the object is created, which happens only
                    // once. Reload reuses the same object, so the handler is never attached a
                    // second time.
                    m_flowSensorSolventCalibrationBO.FlowSensorSolventCalibrations.ObjectChanged += FlowSensorSolventCalibrations_ObjectChanged;
                 
                    Load();
                }
                return m_flowSensorSolventCalibrationBO;
            }
        }
        
        /// <summary>
        /// Reading this property, or either the Lower or the Upper one, goes through the lazy
        /// property and so triggers the first load.
        /// </summary>
        public FlowSensorSolventCalibrationDefinitions FlowSensorSolventCalibrationDefinitions
        {
            get
            {
                return FlowSensorSolventCalibrationBO.FlowSensorSolventCalibrations;
            }
        }

        public FlowSensorSolventCalibrationDefinitions FlowSensorSolventCalibrationDefinitionsLower
        {
            get
            {
                return FlowSensorSolventCalibrationBO.FlowSensorSolventCalibrationsLower;
            }
        }
        public FlowSensorSolventCalibrationDefinitions FlowSensorSolventCalibrationDefinitionsUpper
        {
            get
            {
                return FlowSensorSolventCalibrationBO.FlowSensorSolventCalibrationsUpper;
            }
        }

        void FlowSensorSolventCalibrations_ObjectChanged(object sender, EventArgs e)
        {
            // Forwards the collection's change notification as the service's own event and drops
            // the original sender; with no subscribers nothing is raised.
            if (this.FlowSensorSolventCalibrationDefinitionsChanged != null)
                FlowSensorSolventCalibrationDefinitionsChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Load the flow sensor solvent calibration definitions from the backing store.
        /// </summary>
        private void Load()
        {
            // The lock spans the whole read-and-apply step. It is disposed when the block ends,
            // also when Request or SetDefaults throws.
            using (new ObjectChangedLock(m_flowSensorSolventCalibrationBO.FlowSensorSolventCalibrations))
            {
                int uid;
                string xmlFlowSensorSolventCalibrationDefinitionsInStorage;
                m_driverStorage.Request("FlowSensorSolventCalibrationUserDefinitions", 
                                        DriverBase.DriverBaseBO.DriverDataMode.Read,
                                        DriverBase.DriverBaseBO.DriverDataScope.Global, 
                                        out uid, 
                                        out xmlFlowSensorSolventCalibrationDefinitionsInStorage);
                // Request sits outside this try, so a storage failure reaches the caller, while a
                // failure while deserializing only resets to defaults. For example, a null or
                // empty string skips deserialization and goes straight to SetDefaults.
                try
                {
                    if (!String.IsNullOrEmpty(xmlFlowSensorSolventCalibrationDefinitionsInStorage))
                    {
                        m_flowSensorSolventCalibrationBO.DeserializeCurrentFlowSensorSolventCalibrationDefinitions(xmlFlowSensorSolventCalibrationDefinitionsInStorage);
                    }
                    else
                    {
                        m_flowSensorSolventCalibrationBO.SetDefaults();
                    }
                }
                catch
                {
                    m_flowSensorSolventCalibrationBO.SetDefaults();
                }
            }
        }

        /// <summary>
        /// Save the FlowSensorSolventCalibrations (that are of the user type) in MID storage.
        /// Unsaved changes that were loaded from the backing store before calling Save(), are saved back into the backing store.
        /// </summary>
        /// <returns>Returns true if changes were saved, false otherwise.</returns>
        public bool Save()
        {
            try
            {
                // Serializing before touching storage means a serialization failure returns false
                // without requesting or unlocking the storage entry.
                string xmlFlowSensorSolventCalibration = m_flowSensorSolventCalibrationBO.SerializeCurrentFlowSensorSolventCalibrationDefinitions();

                // Starts at -1 so the finally block has a value to pass to Unlock if Request
                // throws before assigning the uid.
                int uid = -1;
                try
                {
                    string result;
                    // Ignore the return string.
                    m_driverStorage.Request("FlowSensorSolventCalibrationUserDefinitions", DriverBase.DriverBaseBO.DriverDataMode.ReadWrite,
                                            DriverBase.DriverBaseBO.DriverDataScope.Global, out uid, out result);
                    
                    m_driverStorage.Store("FlowSensorSolventCalibrationUserDefinitions", xmlFlowSensorSolventCalibration, uid,
                                        DriverBase.DriverBaseBO.DriverDataMode.ReadWrite, DriverBase.DriverBaseBO.DriverDataScope.Global);
                }
                finally
                {
                    // Runs whether Store succeeds or not, so the entry requested in ReadWrite mode
                    // is released. An exception thrown here also ends in the outer catch.
                    m_driverStorage.Unlock("FlowSensorSolventCalibrationUserDefinitions", uid,
                                           DriverBase.DriverBaseBO.DriverDataMode.ReadWrite, DriverBase.DriverBaseBO.DriverDataScope.Global);
                }

                return true; // changes saved
            }
            catch
            {
                // Any exception from serializing, requesting, storing or unlocking lands here, and
                // the caller only sees false.
                return false; // something went wrong, no changes saved
            }
        }

        public void ExportXml(string xmlFlowSensorSolventCalibrationFile, FlowSensorSolventCalibrationDefinitions FlowSensorSolventCalibrations)
        {
        }

        public FlowSensorSolventCalibrationDefinitions ImportXml(string xmlFlowSensorSolventCalibrationFile, 
            FlowSensorSolventCalibrationDefinitions FlowSensorSolventCalibrations)
        {
            return null;
        }
   }
}
