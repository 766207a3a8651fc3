/*
 * Reads an instrument's name and module list for ACAML export from an acquisition-results register
 * found through the HpCore register library. Read tries three register sources in turn and takes
 * the name from the first one that exists. It then walks the ModuleInfo table position by position
 * and turns each entry into an InstrumentModule. Name and Modules expose the result. Read catches
 * and logs any exception, so callers see whatever had been filled in before a failure.
 */
using System.Collections.ObjectModel;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Instrument.Utils;
using Agilent.ChemStation.Util.DopFacade;



namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// Class that corresponds to an instrument.
    /// </summary>
    public class Instrument
    {
        /// <summary>
        /// Data stored about the Instrument.
        /// </summary>
        string mName;

        /// <summary>
        /// Modules of the instrument
        /// </summary>
        Collection<InstrumentModule> mModules;

        #region Constructors
        /// <summary>
        /// Instrument class constructor.
        /// </summary>
        public Instrument()
        {
            mName = "";
            // Modules starts as an empty collection, so the property does not return null if Read
            // is never called or finds no module table.
            mModules = new Collection<InstrumentModule>();
        }
        #endregion

        /// <summary>
        /// Reads the instrument information from the HPCore.
        /// </summary>
        [System.CLSCompliant(false)]
        public void Read(HpCore hpCore, string path)
        {
            try
            {
                RegLib rLib = new RegLib(hpCore.hRegLibId);
                string name = "AcamlAcqResTemp";

                // The sources are tried in a fixed order: first the offline acquisition register
                // with an empty path, then the register named Chromres, then the offline register
                // for the given path. Each later try runs only when the earlier result is null or
                // does not exist.
                Reg acqResults = ConvertChem.GetAcquisitionResultsRegisterOffline(rLib, "");

                if ((acqResults == null) || (!acqResults.Exists))
                {
                    name = "Chromres";
                    acqResults = rLib.reg(name);
                }

                if ((acqResults == null) || (!acqResults.Exists))
                {
                    name = "AcamlAcqResTemp";
                    acqResults = ConvertChem.GetAcquisitionResultsRegisterOffline(rLib, path);
                }

                // If none of the three registers exists, Read leaves the name and modules as they
                // were.
                if ((acqResults != null) && (acqResults.Exists))
                {
                    // read name               
                    mName = ConvertChem.ReadString(acqResults, "AcqInstName");


                    // read module info
                    if (acqResults[1].tab("ModuleInfo").Exists)
                    {
                        var mit = new ModuleInfoTable(acqResults);
                        // Prepare is called only when the table reports it is needed, and always
                        // before any rollout position is read.
                        if (mit.PrepareRequired) mit.Prepare();

                        if (acqResults[1].tab("ModuleInfo").ColExists("buildnumber") && (mit != null))
                        {

                            // The list is replaced only on this path. If the ModuleInfo table or
                            // its buildnumber column is missing, Modules keeps its earlier
                            // contents.
                            mModules = new Collection<InstrumentModule>();

                            var slot = 0;
                            var modName = "";
                            var fw = "";
                            var sn = "";
                            var pn = "";
                            var guid = "";
                            var status = 0;
                            var sensorReadingOffset = 1; // sensor reading offset in bank 0
                            var fwProgrammableDataOffset = 1; // firmware programmable data offset in bank 0
                            var rolloutOff = 0;

                            bool val;

                            do
                            {
                                // rolloutOff is pre-incremented, so the first call reads position
                                // 1, then 2, and so on. The ref locals carry their values from one
                                // call to the next. The loop ends at the first position for which
                                // the call returns false.
                                val = mit.GetAtRolloutPos(
                                    ++rolloutOff,
                                    ref slot,
                                    ref modName,
                                    ref status,
                                    ref fwProgrammableDataOffset,
                                    ref sn,
                                    ref fw,
                                    ref guid,
                                    ref pn,
                                    ref sensorReadingOffset);

                                if (val)
                                {
                                    InstrumentModule info = new InstrumentModule();

                                    info.Name = modName;
                                    info.FirmwareRevision = fw;
                                    info.PartNumber = pn;
                                    info.SerialNumber = sn;

                                    // Both branches set the device type from sensorReadingOffset
                                    // and add the module, so each successful position adds exactly
                                    // one entry.
                                    if (ConvertChem.IsMsModule(sensorReadingOffset))
                                    {
                                        info.DeviceType = ConvertChem.DeviceType(sensorReadingOffset);
                                        mModules.Add(info);
                                    }
                                    else
                                    {
                                        info.DeviceType = ConvertChem.DeviceType(sensorReadingOffset);
                                        mModules.Add(info);
                                    }
                                }
                            } while (val);
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                ErrorLogging.LogError(e);
            }
        }

        /// <summary>
        /// Data stored about the Instrument.
        /// </summary>
        public string Name
        {
            get
            {
                return mName;
            }
            set
            {
                mName = value;
            }
        }

        /// <summary>
        /// The list of modules in the system.
        /// </summary>
        public Collection<InstrumentModule> Modules
        {
            get
            {
                return mModules;
            }
        }
    }
}
