/*
 * Converts instrument method data between ChemStation method folders and RC method XML, one module
 * instance per call, for both loading and saving. Each public entry point first skips the
 * instrument's default method, then branches on the product type read from ChemStation (LC or CE).
 * Loading searches the method folder for the file belonging to the module and hands the first
 * match to a module-specific migrator, which fills the converted XML and aux traces; the result
 * flags are reported through ConversionInfoHelper. Saving renames the matching module file to a
 * .BAK extension. RegFile is a small loader over the ChemStation Reg class, used here to read
 * valve settings.
 */
using System;
using System.Windows.Forms;
using Agilent.ChemStation.RapidControl.MethodConverter;
using Agilent.ChemStation.RapidControl.LC1200DriverAddOn;  // for migration codes
using Agilent.ChemStation.hpcoreApi;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.ChemStation.RapidControl.MethodMigration
{   
    /// <summary>
    /// Implements both the load and the save converter interfaces; the two public methods only
    /// dispatch, and the private LC and CE variants do the file work. Every path catches its own
    /// exceptions, so a failure shows up as conversion flags that stay false, not as a thrown
    /// error.
    /// </summary>
    public class LC1200ChemStationMethodConverter : IChemStationLoadMethodConverter, IChemStationSaveMethodConverter
    {
        /// <summary>
        /// Returns true only when the folder name equals the default method name for the current
        /// product type, compared case-insensitively. If the product type is neither LC nor CE,
        /// every path counts as non-default.
        /// </summary>
        private bool IsDefaultMethod(string methodPath)
        {
            bool isDefaultMethod = false;
            string fileName;
            // Path.GetFileName returns an empty name for a path ending in a separator, so trailing
            // separators and spaces are stripped first. For example, a path ending in "DEF_LC.M\"
            // still yields "DEF_LC.M".
            methodPath = methodPath.TrimEnd(new[] { ' ', System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar });
            fileName = System.IO.Path.GetFileName(methodPath);

            // LC is tested before CE, so a product type string containing both substrings is
            // treated as LC.
            if (CheckInstType("LC")) isDefaultMethod = string.Compare(fileName, "DEF_LC.M", true) == 0;
            else if (CheckInstType("CE")) isDefaultMethod = string.Compare(fileName, "DEF_CE.M", true) == 0;

            return isDefaultMethod;
        }
    
        /// <summary>
        /// Lets CheckInstType be passed to Invoke, so the product-type query can be marshalled onto
        /// HpCore's own thread.
        /// </summary>
        protected delegate bool CheckInstTypeDelegate(string type);
        /// <summary>
        /// Reports whether the ChemStation product type variable contains the given text. This is a
        /// substring test, not an equality test: a product type of "lc3d" is uppercased to "LC3D"
        /// and matches "LC".
        /// </summary>
        private static bool CheckInstType(string type)
        {
            // When the caller is not on HpCore's thread, the same method is re-entered through
            // Invoke and the boxed bool is unboxed. On that thread InvokeRequired is false, so the
            // else branch does the actual read.
            if (HpCore.getInstance().InvokeRequired) // Only called when the thread is actually executing on the clean up thread.
            {
                return (bool)HpCore.getInstance().Invoke(new CheckInstTypeDelegate(CheckInstType), type);
            }
            else
            {
                string sProdType = string.Empty;
                HpCore.getInstance().MainCpProxy().GetVarString("_PRODUCTTYPE$", ref sProdType);
                sProdType = sProdType.ToUpper();
                // Both sides are uppercased so the Contains test ignores case.
                type = type.ToUpper();

                return sProdType.Contains(type);
            }
        }
        #region function to save in RC format

        /// <summary>
        /// Save entry point. conversionInfo stays all false for the default method, for an unknown
        /// product type, and in every save path shown, since the LC and CE variants never set a
        /// true flag.
        /// </summary>
        public void SaveAndConvert(IModuleInstanceInfo moduleInstanceInfo, string destinationMethodPath, string xmlRCConfig, string xmlRCMethod, string xmlRCPretreat, IAuxTraceStorage[] auxTraces, out IConversionInfo conversionInfo)
        {
            // The out parameter must be assigned before any return. It is replaced by the
            // sub-call's own out value when one of the branches runs.
            conversionInfo = new ConversionInfoHelper(false, false, false);

            // do nothing for the default method
            if (!IsDefaultMethod(destinationMethodPath))
            {
                if (CheckInstType("LC")) SaveAndConvertLC(moduleInstanceInfo, destinationMethodPath, xmlRCConfig, xmlRCMethod, xmlRCPretreat, auxTraces, out conversionInfo);
                else if (CheckInstType("CE")) SaveAndConvertCE(moduleInstanceInfo, destinationMethodPath, xmlRCConfig, xmlRCMethod, xmlRCPretreat, auxTraces, out conversionInfo);
            }
        }

        /// <summary>
        /// LC save: builds a module key, finds the first file in the method folder whose path
        /// contains that key, and renames it from its four-character extension to .BAK. Only one
        /// file is handled per call. ELSD modules are handled separately, using XML files under the
        /// Agilent subfolder.
        /// </summary>
        private void SaveAndConvertLC(IModuleInstanceInfo moduleInstanceInfo, string destinationMethodPath, string xmlRCConfig, string xmlRCMethodConverted, string xmlRCPretreatConverted, IAuxTraceStorage[] auxTracesConverted, out IConversionInfo conversionInfo)
        {
            conversionInfo = new ConversionInfoHelper(false, false, false);

            try
            {
                // Key is the uppercased module ID followed by the instance number. For example, ID
                // "lpmp" with instance 1 gives "LPMP1". The test below runs on the whole
                // uppercased path, so a matching directory name also counts.
                string strKey = moduleInstanceInfo.ModuleID.ToUpperInvariant() + moduleInstanceInfo.InstanceNumber.ToString();

                if (!strKey.Contains("ELS"))
                {
                    // Directory.GetFiles throws if the folder does not exist; that exception lands
                    // in the outer empty catch and the method returns with nothing renamed.
                    string[] filesDst = System.IO.Directory.GetFiles(destinationMethodPath, "*.reg");
                    for (int i = 0; i < filesDst.GetLength(0); i++)
                    {
                        string fileDstFullName = filesDst[i].ToUpperInvariant();
                        if (fileDstFullName.Contains(strKey))
                        {
                            // File.Move throws if the .BAK target already exists or the file is
                            // locked. That error is swallowed, and the return below still runs, so
                            // no other candidate is tried.
                            try
                            {
                                //change the reg file to BAK file
                                System.IO.File.Move(filesDst[i], filesDst[i].Substring(0, filesDst[i].Length - 4) + ".BAK");
                            }
                            catch
                            { }
                            // Stops after the first matching file whether or not the rename
                            // succeeded.
                            return;
                        }
                    }
                }
                else //ELSD
                {
                    // ELSD settings live as XML under the Agilent subfolder. The first XML path
                    // containing "ELSD" is the one renamed.
                    string[] filesDst = System.IO.Directory.GetFiles(destinationMethodPath + "\\Agilent", "*.XML");
                    for (int i = 0; i < filesDst.GetLength(0); i++)
                    {
                        string fileDstFullName = filesDst[i].ToUpperInvariant();
                        if (fileDstFullName.Contains("ELSD"))
                        {
                            try
                            {
                                //change the XML file to BAK file
                                System.IO.File.Move(filesDst[i], filesDst[i].Substring(0, filesDst[i].Length - 4) + ".BAK");
                            }
                            catch
                            { }
                            return;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// CE save: scans .MTH files. A key containing "CE" selects a file whose path contains
        /// "HPCE", and a key containing "DAD" selects one containing "DA50D1". The first file that
        /// satisfies either rule is renamed to .BAK, and the loop ends there.
        /// </summary>
        private void SaveAndConvertCE(IModuleInstanceInfo moduleInstanceInfo, string destinationMethodPath, string xmlRCConfig, string xmlRCMethodConverted, string xmlRCPretreatConverted, IAuxTraceStorage[] auxTracesConverted, out IConversionInfo conversionInfo)
        {
            conversionInfo = new ConversionInfoHelper(false, false, false);
            auxTracesConverted = null;

            try
            {
                string strKey = moduleInstanceInfo.ModuleID.ToUpperInvariant() + moduleInstanceInfo.InstanceNumber.ToString();

                string[] filesDst = System.IO.Directory.GetFiles(destinationMethodPath, "*.MTH");

                for (int i = 0; i < filesDst.GetLength(0); i++)
                {
                    string fileDstFullName = filesDst[i].ToUpperInvariant();
                    // Each file is checked against the CE rule before the DAD rule; whichever test
                    // a file passes first decides the outcome.
                    if ((strKey.Contains("CE")) && (fileDstFullName.Contains("HPCE")))
                    {
                        try
                        {
                            System.IO.File.Move(filesDst[i], filesDst[i].Substring(0, filesDst[i].Length - 4) + ".BAK");
                        }
                        catch
                        { }
                        return;
                    }

                    if ((strKey.Contains("DAD")) && (fileDstFullName.Contains("DA50D1")))
                    {
                        try
                        {
                            System.IO.File.Move(filesDst[i], filesDst[i].Substring(0, filesDst[i].Length - 4) + ".BAK");
                        }
                        catch
                        { }
                        return;
                    }
                }
            }
            catch
            {
            }
        }
        #endregion


        #region function to load from RC and convert
        /// <summary>
        /// Load entry point. All ref and out results are reset before the default-method and
        /// product checks, so the default method or an unknown product type returns empty XML, null
        /// aux traces and all-false flags.
        /// </summary>
        public void LoadAndConvert(IModuleInstanceInfo moduleInstanceInfo, string sourceMethodPath, string xmlRCConfig, ref string xmlRCMethodConverted, ref string xmlRCPretreatConverted, ref IAuxTraceStorage[] auxTracesConverted, out IConversionInfo conversionInfo)
        {
            conversionInfo = new ConversionInfoHelper(false, false, false);
            auxTracesConverted = null;
            xmlRCMethodConverted = "";
            xmlRCPretreatConverted = "";

            // do nothing for the default method
            if (!IsDefaultMethod(sourceMethodPath))
            {
                if (CheckInstType("LC")) LoadAndConvertLC(moduleInstanceInfo, sourceMethodPath, xmlRCConfig, ref xmlRCMethodConverted, ref xmlRCPretreatConverted, ref auxTracesConverted, out conversionInfo);
                else if (CheckInstType("CE")) LoadAndConvertCE(moduleInstanceInfo, sourceMethodPath, xmlRCConfig, ref xmlRCMethodConverted, ref xmlRCPretreatConverted, ref auxTracesConverted, out conversionInfo);
            }
        }

        /// <summary>
        /// LC load: for a non-ELSD module, walks the .reg files, and the first one whose path
        /// contains the module key is routed by the module code found in its path to a migrator. If
        /// a file carries the key but none of the codes, the loop continues. The first flag of
        /// ConversionInfoHelper is set only when Migrate returns true; the second reflects
        /// non-empty pretreatment XML; the third is false for FLD, manual valve and ELSD.
        /// </summary>
        private void LoadAndConvertLC(IModuleInstanceInfo moduleInstanceInfo, string sourceMethodPath, string xmlRCConfig, ref string xmlRCMethodConverted, ref string xmlRCPretreatConverted, ref IAuxTraceStorage[] auxTracesConverted, out IConversionInfo conversionInfo)
        {
            conversionInfo = new ConversionInfoHelper(false, false, false);
            auxTracesConverted = null;

            try
            {
                string strKey = moduleInstanceInfo.ModuleID.ToUpperInvariant() + moduleInstanceInfo.InstanceNumber.ToString();

                if (!strKey.Contains("ELS"))
                {
                    string[] files0 = System.IO.Directory.GetFiles(sourceMethodPath, "*.reg");
                    for (int i0 = 0; i0 < files0.GetLength(0); i0++)
                    {
                        string fileFullName = files0[i0].ToUpperInvariant();
                        if (fileFullName.Contains(strKey))
                        {
                            // Codes are tested in this order as substrings of the uppercased path,
                            // so the first code listed that appears in the path wins.
                            if (fileFullName.Contains("LTHM"))  //Thermostat
                            {
                                // The migrator receives the uppercased path, not the original
                                // casing returned by GetFiles.
                                MigrateTccFile llf = new MigrateTccFile(fileFullName);
                                // A false result leaves the flags all false, but the return still
                                // ends the search, so later files are not tried.
                                if (llf.Migrate(xmlRCConfig, ref xmlRCMethodConverted, out auxTracesConverted))
                                {
                                    conversionInfo = new ConversionInfoHelper(true, false, true);
                                }
                                return;
                            }
                            else if (fileFullName.Contains("LALS"))  //ALS
                            {
                                MigrateAlsFile llf = new MigrateAlsFile(fileFullName);
                                if (llf.Migrate(xmlRCConfig, ref xmlRCMethodConverted, ref xmlRCPretreatConverted, out auxTracesConverted))
                                {
                                    // The second flag is true only when the ALS migration produced
                                    // pretreatment XML.
                                    conversionInfo = new ConversionInfoHelper(true, !string.IsNullOrEmpty(xmlRCPretreatConverted), true);
                                }
                                return;
                            }
                            else if (fileFullName.Contains("LWLS"))  //WPS
                            {
                                MigrateWlsFile llf = new MigrateWlsFile(fileFullName);
                                if (llf.Migrate(xmlRCConfig, ref xmlRCMethodConverted, ref xmlRCPretreatConverted, out auxTracesConverted))
                                {
                                    conversionInfo = new ConversionInfoHelper(true,!string.IsNullOrEmpty(xmlRCPretreatConverted), true);
                                }
                                return;
                            }
                            else if (fileFullName.Contains("LRID"))  //Refractive Index
                            {
                                MigrateRidFile llf = new MigrateRidFile(fileFullName);
                                if (llf.Migrate(xmlRCConfig, ref xmlRCMethodConverted, out auxTracesConverted))
                                {
                                    conversionInfo = new ConversionInfoHelper(true, false, true);
                                }
                                return;
                            }
                            else if (fileFullName.Contains("LFLD"))  //Fluorescence Detector
                            {
                                MigrateFldFile llf = new MigrateFldFile(fileFullName);
                                if (llf.Migrate(xmlRCConfig, ref xmlRCMethodConverted, out auxTracesConverted))
                                {
                                    conversionInfo = new ConversionInfoHelper(true, false, false);
                                }
                                return;
                            }
                            else if (fileFullName.Contains("NVWD") || fileFullName.Contains("LVWD"))  //VWD or WVD
                            {
                                MigrateVwdFile llf = new MigrateVwdFile(fileFullName);
                                if (llf.Migrate(xmlRCConfig, ref xmlRCMethodConverted, out auxTracesConverted))
                                {
                                    conversionInfo = new ConversionInfoHelper(true, false, true);
                                }
                                return;
                            }
                            else if (fileFullName.Contains("LPMP"))  //Isocratic Pump
                            {
                                MigratePmpFile llf = new MigratePmpFile(fileFullName);
                                if (llf.Migrate(xmlRCConfig, ref xmlRCMethodConverted, out auxTracesConverted))
                                {
                                    conversionInfo = new ConversionInfoHelper(true, false, true);
                                }
                                return;
                            }
                            else if (fileFullName.Contains("LMWD"))  //DAD SL
                            {
                                // LMWD and LDAD files are both handled by MigrateDadFile.
                                MigrateDadFile llf = new MigrateDadFile(fileFullName);
                                if (llf.Migrate(xmlRCConfig, ref xmlRCMethodConverted, out auxTracesConverted))
                                {
                                    conversionInfo = new ConversionInfoHelper(true, false, true);
                                }
                                return;
                            }
                            else if (fileFullName.Contains("LDAD"))  //DAD G1315C
                            {
                                MigrateDadFile llf = new MigrateDadFile(fileFullName);
                                if (llf.Migrate(xmlRCConfig, ref xmlRCMethodConverted, out auxTracesConverted))
                                {
                                    conversionInfo = new ConversionInfoHelper(true, false, true);
                                }
                                return;
                            }
                            else if (fileFullName.Contains("LVLV"))  //Manual Injector
                            {
                                MigrateVlvFile llf = new MigrateVlvFile(fileFullName);
                                if (llf.Migrate(xmlRCConfig, ref xmlRCMethodConverted))
                                {
                                    conversionInfo = new ConversionInfoHelper(true, false, false);
                                }
                                return;
                            }
                            else if (fileFullName.Contains("LAFC"))  //AFC
                            {
                                // The AFC migrator also returns conversion actions, which are
                                // passed on as the helper's fourth argument.
                                IConversionAction[] conversionOutputAction;
                                MigrateAfcFile llf = new MigrateAfcFile(fileFullName);
                                if (llf.Migrate(xmlRCConfig, ref xmlRCMethodConverted, out auxTracesConverted, out conversionOutputAction))
                                {
                                    conversionInfo = new ConversionInfoHelper(true, false, true, conversionOutputAction);
                                }
                                return;
                            }
                        }
                        else if (strKey.Contains("CCC") && fileFullName.Contains("LTHMC")) //multicolumn thermostat
                        {
                            MigrateTccClusterFile llf = new MigrateTccClusterFile(fileFullName);
                            if (llf.Migrate(xmlRCConfig, ref xmlRCMethodConverted, out auxTracesConverted))
                            {
                                conversionInfo = new ConversionInfoHelper(true, false, true);
                            }
                            return;
                        }
                        else if (strKey.Contains("PVC") && fileFullName.Contains("LPMP1"))    //Pump Valve Cluster
                        {
                            string[] files1 = System.IO.Directory.GetFiles(sourceMethodPath, "lpmp*.reg");
                            // With two or more lpmp*.reg files, cluster migration is skipped for
                            // this file.
                            if (files1.Length == 1)
                            {
                                bool hasExtPV = false;

                                //search for the MTCC valve
                                string[] filesValve = System.IO.Directory.GetFiles(sourceMethodPath, "lvlv*.reg");
                                // Every valve file is read; the loop does not stop at the first
                                // match, and hasExtPV only ever changes from false to true.
                                for (int i = 0; i < filesValve.GetLength(0); i++)
                                {
                                    string fileFullName1 = filesValve[i].ToUpperInvariant();

                                    // The RegFile is constructed outside the inner try, so a load
                                    // failure here goes to the outer catch and ends the whole
                                    // conversion. Only the value lookup below is caught per file.
                                    RegFile xfn = new RegFile(fileFullName1);
                                    try
                                    {
                                        if (MyConvert.ToDouble(xfn.obj(1).ndr("ValveType").Value) == 1160)   //external PV key
                                        {
                                            hasExtPV = true;
                                        }
                                    }
                                    catch
                                    { }
                                }

                                // Without a qualifying valve, the pump file is not converted by
                                // any other branch in this loop pass.
                                if (hasExtPV)
                                {
                                    MigratePmpValveClusterFile llf = new MigratePmpValveClusterFile(fileFullName);
                                    if (llf.Migrate(xmlRCConfig, ref xmlRCMethodConverted, out auxTracesConverted))
                                    {
                                        conversionInfo = new ConversionInfoHelper(true, false, true);
                                    }
                                    return;
                                }
                            }
                        }
                    }
                }
                else  //ELSD
                {
                    // ELSD load mirrors the ELSD save: the first XML under the Agilent subfolder
                    // whose path contains "ELSD" is migrated. It is passed with its original
                    // casing, unlike the .reg branch.
                    string[] filesDst = System.IO.Directory.GetFiles(sourceMethodPath + "\\Agilent", "*.XML");
                    for (int i = 0; i < filesDst.GetLength(0); i++)
                    {
                        string fileDstFullName = filesDst[i].ToUpperInvariant();
                        if (fileDstFullName.Contains("ELSD"))
                        {
                            MigrateElsdFile llf = new MigrateElsdFile(filesDst[i]);
                            // This migrator fills only the method XML. Aux traces stay null, and
                            // only the first flag can become true.
                            if (llf.Migrate(xmlRCConfig, ref xmlRCMethodConverted))
                            {
                                conversionInfo = new ConversionInfoHelper(true, false, false);
                            }
                            return;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// CE load uses the same .MTH matching rules as the CE save. HPCE files go to MigrateCEFile
        /// and DA50D1 files go to Migrate1050DADFile, and only the CE migration can set the third
        /// flag. The first file that meets a rule ends the search, even if its migration fails.
        /// </summary>
        private void LoadAndConvertCE(IModuleInstanceInfo moduleInstanceInfo, string sourceMethodPath, string xmlRCConfig, ref string xmlRCMethodConverted, ref string xmlRCPretreatConverted, ref IAuxTraceStorage[] auxTracesConverted, out IConversionInfo conversionInfo)
        {
            conversionInfo = new ConversionInfoHelper(false, false, false);
            auxTracesConverted = null;

            try
            {
                string strKey = moduleInstanceInfo.ModuleID.ToUpperInvariant() + moduleInstanceInfo.InstanceNumber.ToString();
                string[] files0 = System.IO.Directory.GetFiles(sourceMethodPath, "*.MTH");

                for (int i = 0; i < files0.GetLength(0); i++)
                {
                    string fileFullName = files0[i].ToUpperInvariant();
                    if ((strKey.Contains("CE")) && (fileFullName.Contains("HPCE")))
                    {
                        MigrateCEFile llf = new MigrateCEFile(files0[i]);
                        if (llf.Migrate(xmlRCConfig, ref xmlRCMethodConverted, out auxTracesConverted))
                        {
                            conversionInfo = new ConversionInfoHelper(true, false, true);
                        }
                        return;
                    }

                    if (strKey.Contains("DAD") && fileFullName.Contains("DA50D1"))
                    {
                        Migrate1050DADFile llf = new Migrate1050DADFile(files0[i]);
                        if (llf.Migrate(xmlRCConfig, ref xmlRCMethodConverted, out auxTracesConverted))
                        {
                            conversionInfo = new ConversionInfoHelper(true, false, false);
                        }
                        return;
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
    }

#region "Other Class"
    /// <summary>
    /// A Reg subclass, constructed with the base name "Temp", that keeps the path of the file it
    /// has loaded. Assigning the path replaces all loaded objects with the contents of that file.
    /// </summary>
    internal class RegFile : Agilent.ChemStation.Util.DopFacade.Reg
    {
        protected ServiceProvider m_ServiceProvider = new ServiceProvider();

        private string m_FullPathFile = "";
        /// <summary>
        /// The parameterless constructor also goes through the property setter, so any existing
        /// objects are cleared and LoadObj is called.
        /// </summary>
        public RegFile() : base("Temp")
        {
            FullPathFile = "";
        }

        /// <summary>
        /// Loading happens through the FullPathFile setter, so the file is read during
        /// construction. Callers can then use obj(1) directly, as the valve scan does.
        /// </summary>
        public RegFile(string PathFile) : base("Temp")
        {
            FullPathFile = PathFile;

            LoadObj(FullPathFile, 1, 0);
        }

        public string FullPathFile
        {
            get
            {
                return m_FullPathFile;
            }
            set
            {
                // Removes objects from the front until none remain. The loop relies on each
                // DeleteObj(1) lowering NumObjs; otherwise it would not end.
                while (NumObjs > 0)
                {
                    DeleteObj(1);
                }

                // The field is assigned before LoadObj because the load reads the path back
                // through the getter.
                m_FullPathFile = value;

                LoadObj(FullPathFile, 1, 0);
            }
        }
    }
#endregion
}
