/*
 * Keeps flow sensor solvent calibration definitions in memory, with a lower and an upper set
 * alongside the main one, and persists them to driver storage under a fixed, instrument-scoped
 * key. The private property creates the business object on first access, subscribes to change
 * notifications on the main collection, and then loads stored content or defaults. Changes on that
 * collection are re-raised as FlowSensorSolventCalibrationDefinitionsChanged, with this service as
 * sender. Loading runs inside an ObjectChangedLock on the main collection. Save writes the
 * serialized current definitions inside a Request, Store and Unlock sequence.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Import;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public class FlowSensorSolventCalibrationDefinitionsService : IFlowSensorSolventCalibrationService
    {
        private const string StorageKeyName = "FlowSensorSolventCalibrationUserDefinitions";

        private readonly IDriverStorageService m_driverStorage;

        public FlowSensorSolventCalibrationDefinitionsService(IDriverStorageService driverStorage)
        {
            m_driverStorage = driverStorage;
        }

        public void Reload()
        {
            // Skips the reload until the business object has been created; the first access loads
            // it anyway.
            if (m_flowSensorSolventCalibrationBO != null)
            {
                Load();
            }
        }

        /// <summary>
        /// Raised with EventArgs.Empty when the main calibration collection reports ObjectChanged.
        /// The lower and upper sets have no subscription in this class.
        /// </summary>
        public event EventHandler FlowSensorSolventCalibrationDefinitionsChanged;

        private FlowSensorSolventCalibrationBO m_flowSensorSolventCalibrationBO;

        private FlowSensorSolventCalibrationBO FlowSensorSolventCalibrationBO
        {
            get
            {
                if (m_flowSensorSolventCalibrationBO == null)
                {
                    m_flowSensorSolventCalibrationBO = new FlowSensorSolventCalibrationBO();
                    // The handler is attached before the first Load and only at creation, so it is
                    // attached exactly once.
                    m_flowSensorSolventCalibrationBO.FlowSensorSolventCalibrations.ObjectChanged += FlowSensorSolventCalibrations_ObjectChanged;
                    Load();
                }
                return m_flowSensorSolventCalibrationBO;
            }
        }

        public FlowSensorSolventCalibrationDefinitions FlowSensorSolventCalibrationDefinitions
        {
            get { return FlowSensorSolventCalibrationBO.FlowSensorSolventCalibrations; }
        }

        /// <summary>
        /// The lower and upper sets come from the same lazily created object, so reading either one
        /// also triggers the first load.
        /// </summary>
        public FlowSensorSolventCalibrationDefinitions FlowSensorSolventCalibrationDefinitionsLower
        {
            get { return FlowSensorSolventCalibrationBO.FlowSensorSolventCalibrationsLower; }
        }

        public FlowSensorSolventCalibrationDefinitions FlowSensorSolventCalibrationDefinitionsUpper
        {
            get { return FlowSensorSolventCalibrationBO.FlowSensorSolventCalibrationsUpper; }
        }

        private void FlowSensorSolventCalibrations_ObjectChanged(object sender, EventArgs e)
        {
            // Checks for subscribers so that raising the event with none attached does not throw.
            if (FlowSensorSolventCalibrationDefinitionsChanged != null)
            {
                FlowSensorSolventCalibrationDefinitionsChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Reads the stored text read-only and deserializes it. Null or empty text, or a
        /// deserialization exception, resets the object to defaults.
        /// </summary>
        private void Load()
        {
            //load FlowSensorSolventCalibrations
            int crc;
            string serializedDefinitions;
            // The using block disposes the lock on every path, including after a deserialization
            // failure.
            using (ObjectChangedLock m_lock = new ObjectChangedLock(m_flowSensorSolventCalibrationBO.FlowSensorSolventCalibrations))
            {
                m_driverStorage.Request(StorageKeyName, DriverDataMode.ReadOnly, DriverDataScope.Instrument,
                    out crc, out serializedDefinitions);

                try
                {
                    if (!string.IsNullOrEmpty(serializedDefinitions))
                    {
                        m_flowSensorSolventCalibrationBO.DeserializeCurrentFlowSensorSolventCalibrationDefinitions(serializedDefinitions);
                    }
                    else
                    {
                        m_flowSensorSolventCalibrationBO.SetDefaults();
                    }
                }
                catch
                {
                    // If Deserialize throws, it probably means that the user-defined content is not persisted yet. That's not a problem, so ignore.
                    m_flowSensorSolventCalibrationBO.SetDefaults();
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
                //save the FlowSensorSolventCalibrations
                string serializedUserDefinitions = m_flowSensorSolventCalibrationBO.SerializeCurrentFlowSensorSolventCalibrationDefinitions();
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

        public void ExportXml(string xmlFlowSensorSolventCalibrationFile, FlowSensorSolventCalibrationDefinitions FlowSensorSolventCalibrations)
        {
        }
        public FlowSensorSolventCalibrationDefinitions ImportXml(string xmlFlowSensorSolventCalibrationFile, FlowSensorSolventCalibrationDefinitions FlowSensorSolventCalibrations)
        {
            return null;
        }
        private static FlowSensorSolventCalibrationDefinitions LoadLDTFlowSensorCalibrationDefinitionsFile(string solventFile)
        {
            return null;
        }
    }
}
