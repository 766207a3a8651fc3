/*
 * Wraps a running ChemStation command processor and its register library so the
 * container-migration code can read and write instrument variables, run macros and check vial and
 * fraction locations. The constructor takes the shared HpCore instance and opens a CpProxy on the
 * command processor found through its top window. Most properties are thin reads or writes of
 * named variables through that proxy, and numeric flags become booleans through
 * GetDoubleValueAsBool. Custom fields are copied into mCfbackup by SaveCustomFields and appended
 * back by RestoreCustomFields, so a restore does nothing until a save has found the table. Dispose
 * releases the proxy and deletes any register that LoadDAMethod created.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.IO;
using System.Windows.Forms;

using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.Util.Containermigration.Properties;

namespace Agilent.ChemStation.Util.Containermigration {
    /// <summary>
    /// Holds the core handle, the proxy, the name of a register it created and the custom-field
    /// backup; dispose instances to release the proxy.
    /// </summary>
    internal class ChemStationMediator : IDisposable{
        /// <summary>
        /// Sentinel vial number: CheckVialLocation returns it for a blank label and
        /// RenderVialLocation renders it as an empty string.
        /// </summary>
        internal const int NOVIAL = -1;
        protected hpcoreApi.HpCore mHpcore;
        protected CpProxy mCpProxy;
        /// <summary>
        /// Set only when LoadDAMethod had to create the register, so Dispose deletes only registers
        /// this instance added.
        /// </summary>
        private string mDARegName;
        /// <summary>
        /// Null until a save finds CFValsTable; reset to null when a save finds the register but
        /// not the table, and left unchanged when the register is missing or empty.
        /// </summary>
        private Tab mCfbackup;

        internal Collection<string> DataPaths {
            get {
                // may contain more than one data path
                string dataPath = String.Empty;
                mCpProxy.GetVarString("_DataPaths$", ref dataPath);
                // The variable holds paths joined by "|" and empty segments are dropped, so
                // "A||B|" yields two entries and an empty variable yields an empty collection.
                return new Collection<string>(dataPath.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        internal string CurrentDataPath {
            set { mCpProxy.SetVarString("_DataPath$", value); }
        }

        internal string RecentDataPath {
            get {
                string DataPath = String.Empty;
                using (RegLib rl = new RegLib(mHpcore.hRegLibId)) {
                    Reg config = rl.reg("_config");
                    Tab configDirectories = config[1].tab("DIRECTORIES");
                    // Rows are 1-based; the first row whose RecentSingleSample is positive
                    // supplies the path and ends the scan.
                    foreach (int row in Enumerable.Range(1, configDirectories.Rows)) {
                        double recent = (double)configDirectories[row, "RecentSingleSample"];
                        if (recent > 0) {
                            DataPath = (string)configDirectories[row, "Path"];
                            break;
                        }
                    }
                }

                // Falls back to the configured data path when no row is marked recent or the
                // marked row's path is empty.
                if (string.IsNullOrEmpty(DataPath)) {
                    mCpProxy.GetVarString("_ConfigDataPath$", ref DataPath);
                }
                return DataPath;
            }
            // Setting writes no variable directly; it runs the DIR_UseSingleSampleDataDir macro
            // with the path wrapped in double quotes.
            set {mCpProxy.Execute(String.Concat("DIR_UseSingleSampleDataDir \"", value, "\""),true);}
        }

        internal bool Authenticated {
            get { return GetDoubleValueAsBool("AuthenticationService"); }
        }
        internal bool IdaEnabled {
            get { return GetDoubleValueAsBool("IDA_ENABLED"); }
        }
        internal string Operator {
            get {
                string op = null;
                mCpProxy.GetVarString("_Operator$", ref op);
                return op;
            }
        }

        internal string DefaultMethod {
            get {
                string pt = null;
                mCpProxy.GetVarString("_ProductType$", ref pt);
                string dmp = mCpProxy.ExecuteStrFunction("DefaultMethodPath$()");
                // The directory is concatenated as returned, so directory "D:\M\" and product type
                // "LC" give "D:\M\DEF_LC.M"; the directory must already end with a separator.
                return String.Concat(dmp, "DEF_", pt, ".M");
            }
        }
        internal string ConfigMethodPath {
            get {
                string cmp = String.Empty;
                mCpProxy.GetVarString("_CONFIGMETPATH$",ref cmp);
                return cmp;
            }
        }
        internal string ConfigDataPath {
            get {
                string cdp = String.Empty;
                mCpProxy.GetVarString("_ConfigDataPath$", ref cdp);
                return cdp;
            }
        }
        internal string DataSubDir {
            get {
                string cdsd = String.Empty;
                mCpProxy.GetVarString("_DATASUBDIR$", ref cdsd);
                return cdsd;
            }
            set {
                mCpProxy.SetVarString("_DATASUBDIR$", value);
            }
        }

        internal bool VersionControlled {
            get { return GetDoubleValueAsBool("Vcs_Integration"); }
        }
        // If optional custom fields are installed
        internal bool CustomFieldsAllowed {
            get { return GetDoubleValueAsBool("CustomFieldsAllowed"); }
        }

        // get if this is a GC system
        internal bool IsGC{
            get { return CheckProductType("GC"); }
        }

        private bool CheckProductType(string producttype)
        {
            string pt = null;
            mCpProxy.GetVarString("_ProductType$", ref pt);
            // A substring test, so any product type that contains "GC" anywhere counts as GC.
            if (pt.Contains(producttype))
                return true;
            else
                return false;
        }

        internal bool IsMassSpec {
            get { return GetDoubleValueAsBool("_MASSSPEC"); }
        }
        internal bool IsFiaOn {
            get { return GetDoubleValueAsBool("_FIAON"); }
        }
        internal bool UseExternalInjector {
            get { return GetDoubleValueAsBool("USEEXTERNALINJECTOR"); }
        }
        internal double MsdMinMass {
            get {
                double mass = 0;
                // When the variable cannot be read, 50 is returned rather than the zero initial
                // value.
                if (mCpProxy.GetVarNumber("MSD_MIN_MASS", ref mass))
                    return mass;
                else
                    return 50;
            }
        }
        internal double MsdMaxMass {
            get {
                double mass = 0;
                // A read value is multiplied by 6, so 3000 gives 18000; an unreadable variable
                // yields 18000 directly.
                if (mCpProxy.GetVarNumber("MSD_MAX_MASS", ref mass))
                    return mass * 6;
                else
                    return 18000;
            }
        }

        internal string InstrumentName {
            get {
                string inam = String.Empty;
                mCpProxy.GetVarString("_InstName$", ref inam);
                return inam;
            }
        }

        internal string IDAMethodFront {
            get {
                string idamethod = String.Empty;
                mCpProxy.GetVarString("IDA_MethodNameFront$",ref idamethod);
                return idamethod;
            }
            set { mCpProxy.SetVarString("IDA_MethodNameFront$", value); }
        }
        internal string IDAMethodBack {
            get {
                string idambmethod = String.Empty;
                mCpProxy.GetVarString("IDA_MethodNameBack$",ref idambmethod);
                return idambmethod;
            }
            set { mCpProxy.SetVarString("IDA_MethodNameBack$", value); }
        }


        internal bool CallRunMacro() {
            // Reports success only when the execute call returns 0.
            return (mCpProxy.Execute("MenuRunMethod", false) == 0);
        }

        internal void CallHelp(int id) {
            NativeMethods.VwmCallHelpSystemContext(mHpcore.hwndChemTop, id);
        }

        /// <summary>
        /// Check if an optional fraction collector card is installed. Both RC and LEO configs
        /// are checked.
        /// </summary>
        internal bool AfracoExists {
            get {
                double value = 0;
                // Each source counts only if it can be read and is positive; value is reset
                // between reads so a failed second read cannot reuse the first result.
                if (mCpProxy.GetVarNumber("DevLeoAfc", ref value) && value > 0)
                    return true;
                value = 0;
                if (mCpProxy.GetVarNumber("RCModFraColl", ref value) && value > 0)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// takes a vialnumber and returns the user-assignable container label
        /// </summary>
        /// <param name="vial">vial number</param>
        /// <returns>user-assignable container label</returns>
        internal static string RenderVialLocation(int vial) {
            string vialLocation = string.Empty;
            System.Text.StringBuilder bu = new System.Text.StringBuilder(200);
            // The native call fills bu, capacity 200, and returns true when a user label applies;
            // otherwise the plain number is shown, so vial 12 gives "12".
            bool useUDL = NativeMethods.PlatePosUIGetString(vial, bu, 200, false);
            if (useUDL)
                vialLocation = bu.ToString();
            else {
                // Negative numbers, NOVIAL included, fall through and render as an empty string.
                if (vial > NOVIAL)
                    vialLocation = Convert.ToString(vial, System.Globalization.CultureInfo.InvariantCulture);
            }
            return vialLocation;
        }

        /// <summary>
        /// verifies or generates a vial number that matches the given user-assignable label
        /// </summary>
        /// <param name="injector">an injector</param>
        /// <param name="vial"> an input vial number, which this method may invalidate</param>
        /// <param name="vialLocation">a user-assignable container label; the label may be updated by this method</param>
        /// <param name="errorMessage">returns any error string should the position not be checkable</param>
        /// <returns>True or False</returns>
        internal static bool CheckVialLocation(int injector, ref int vial, ref string vialLocation, out string errorMessage) {
            int vialOut = 0;

            errorMessage = string.Empty;
            // Trimming comes first, so a whitespace-only label counts as empty; a null label
            // throws here.
            vialLocation = vialLocation.Trim();

            if (string.IsNullOrEmpty(vialLocation)) {
                // An empty label sets the vial to NOVIAL and is accepted without calling the
                // native check.
                vial = NOVIAL;
                return true;
            }

            System.Text.StringBuilder bsVialLocIn = new System.Text.StringBuilder(vialLocation);
            System.Text.StringBuilder bsVialLocOut = new System.Text.StringBuilder(500);
            System.Text.StringBuilder bsErrmsg = new System.Text.StringBuilder(500);

            // The native check gets the current vial and label and writes a normalized label, the
            // matching vial and any error text into 500-character buffers; a nonzero result means
            // valid.
            bool isValid = Convert.ToBoolean(NativeMethods.CheckDialogExtendedLocationExternal(injector, vial, out vialOut, bsVialLocIn, bsVialLocOut, bsErrmsg, 500));
            if (isValid) {
                vialLocation = bsVialLocOut.ToString();
                vial = vialOut;
                return true;
            }

            // On failure vial keeps its input value and vialLocation keeps its trimmed input; only
            // the error text is returned.
            errorMessage = bsErrmsg.ToString();
            return false;
        }

        /// <summary>
        /// verifies or generates a vial number that matches the given user-assignable label
        /// used for fractions
        /// </summary>
        /// <param name="szFracLoc">szFracLoc a user-assignable container label</param>
        /// <param name="ErrMsg"> returns any error string should the position not be checkable</param>
        /// <returns>the result of the operation</returns>
        internal int CheckFractionLocation(ref string szFracLoc, out string ErrMsg) {
            ErrMsg = "";
            // Null and blank input are normalized to an empty string and reported as state 0 with
            // no native call.
            if (szFracLoc == null)
                szFracLoc = "";
            if (szFracLoc.Trim().Length == 0) {
                szFracLoc = "";
                return 0;
            }
            // The native call takes raw pointers, so the label is copied as UTF-16 and the
            // 512-byte output buffer is passed with a size of 256, which is 256 two-byte
            // characters.
            IntPtr ptrBuffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(512);
            IntPtr ptrFracPos = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(szFracLoc);

            int state = NativeMethods.CheckFractionLocation(mCpProxy.hCp, ptrFracPos, ptrBuffer, 256);

            // State 0 replaces the caller's label with the returned location; state 4 puts the
            // returned text into ErrMsg and leaves szFracLoc unchanged; every other state maps to
            // a resource message.
            switch (state) {
                case 0: //=OK
                    szFracLoc = System.Runtime.InteropServices.Marshal.PtrToStringUni(ptrBuffer);
                    break;
                case 1: //unknown location, error msg given
                    ErrMsg = Resources.Msg_BadFracLocation1;
                    break;
                case 2: //  unknown location, no error message
                    ErrMsg = Resources.Msg_BadFracLocation2;
                    break;
                case 3: //tray not available
                    ErrMsg = Resources.Msg_BadFracLocation3;
                    break;
                case 4: //Return correct location
                    ErrMsg = System.Runtime.InteropServices.Marshal.PtrToStringUni(ptrBuffer);
                    break;
                default:
                    ErrMsg = Resources.Msg_BadFracLocation1;
                    break;
            }

            // Both buffers are freed only after the strings have been copied out, since
            // PtrToStringUni reads ptrBuffer.
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptrBuffer);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptrFracPos);
            return state;
        }

        /// <summary>
        /// Enum values run 0 to 2 and do not equal the stored injector codes 1 to 3;
        /// MethodInjectors translates between them.
        /// </summary>
        internal enum Inj {
            MI_FRONT,
            MI_BACK,
            MI_BOTH
        }

        /// <summary>
        /// Returns enumeration corresponding to injectors specified in method provided as param.
        ///  Returns MI_FRONT - Front injector only
        ///          MI_BACK - Back injector only
        ///          MI_BOTH - both injectors
        /// </summary>
        /// <param name="Method"></param>
        /// <returns></returns>
        internal Inj MethodInjectors(string Method) {
            uint inj=1;
            double val;
            string sInj;

            // no method
            if (string.IsNullOrEmpty(Method)) {
                val = 1;
                // With no method, the live variable is used only if readable and within 1 to 3; a
                // value such as 2.5 passes the range check and Convert.ToUInt32 rounds it to 2.
                if (mCpProxy.GetVarNumber("_MethodInjectors", ref val) && val > 0 && val < 4)
                    inj = Convert.ToUInt32(val);
            }
            else {
                // Otherwise the value comes from the Injector section of injector.mth inside the
                // method folder, defaulting to 1 when the key is missing; a missing file leaves
                // inj at 1.
                sInj = Path.Combine(Method, "injector.mth");
                if (File.Exists(sInj))
                    inj = NativeMethods.GetPrivateProfileInt("Injector", "_MethodInjectors", 1, sInj);
            }

            switch (inj) {
                case 1:
                    return Inj.MI_FRONT;
                case 2:
                    return Inj.MI_BACK;
                case 3:
                    return Inj.MI_BOTH;
                // Any other code, such as 0 or 7 read from the file, falls back to the front
                // injector.
                default:
                    return Inj.MI_FRONT;
            }
        }

        internal bool WellplateSampler {
            get { return GetDoubleValueAsBool("_WellPlateSampler"); }
        }

        internal bool GetDoubleValueAsBool(string varname) {
            double val = 0;
            // Unreadable variables and zero both give false; any nonzero value, negatives
            // included, gives true.
            if (mCpProxy.GetVarNumber(varname, ref val) && val != 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// load damethod from method folder
        /// </summary>
        /// <param name="method">method full path</param>
        /// <returns>true if method exists and loaded into da reg else false</returns>
        internal bool LoadDAMethod(string method, string regName) {
            // method is a folder; only its damethod.reg file is loaded, and nothing changes if
            // that file is absent.
            string meth = Path.Combine(method, "damethod.reg");
            if (File.Exists(meth)) {
                using (RegLib rl = new RegLib(hpcoreApi.HpCore.getInstance().hRegLibId)) {
                    Reg daReg = rl.reg(regName);
                    // A missing register is created and its name stored for Dispose; an existing
                    // register is reused and not deleted later.
                    if (!daReg.Exists) {
                        daReg = new Reg(regName);
                        rl.Append(daReg);
                        mDARegName = regName;
                    }
                    // The register is locked while it is emptied and reloaded, and the finally
                    // block unlocks it even when loading throws.
                    daReg.Lock(true);
                    try {
                        // Objects are removed at index 1 until none remain, so the file replaces
                        // the register's contents instead of adding to them.
                        while (daReg.NumObjs > 0)
                            daReg.DeleteObj(1);
                        daReg.LoadObj(meth, 1, 0);
                        return true;
                    }
                    finally {
                        daReg.Unlock();
                    }
                }
            }
            return false;
        }

        internal void SaveCustomFields() {
            using (RegLib rl = new RegLib(mHpcore.hRegLibId)) {
                Reg Reg = rl.reg("_CF_Sample");
                // The table is looked up only in the first object, and only when the register has
                // one.
                if (Reg.Exists && Reg.NumObjs > 0) {
                    Tab cfvalues = Reg[1].tab("CFValsTable");
                    // Calling the save again replaces any earlier backup.
                    mCfbackup = null;
                    if (cfvalues.Exists)
                        mCfbackup = cfvalues.Copy();
                }
            }
        }

        internal void RestoreCustomFields() {
            using (RegLib rl = new RegLib(mHpcore.hRegLibId)) {
                Reg Reg = rl.reg("_CF_Sample");
                // Nothing is restored unless a prior save captured the table.
                if (mCfbackup!=null) {
                    // The register and a first object are created when missing so the table has a
                    // place to go.
                    if (!Reg.Exists) {
                        Reg = new Reg("_CF_Sample");
                        rl.Append(Reg);
                    }
                    if (Reg.NumObjs < 1) {
                        Obj obj =new Obj((Obj.ObjType)769,true,true,0,0);
                        Reg.Append(obj);
                    }
                    // The current table is removed first so the backup replaces it rather than
                    // sitting beside it.
                    Reg[1].DeleteTable("CFValsTable");
                    Reg[1].Append(mCfbackup);
                }
            }
        }


        internal ChemStationMediator() {

            mHpcore = hpcoreApi.HpCore.getInstance();
            // Finds the command processor named "CP2" through the ChemStation top window and wraps
            // its handle; every property and most methods depend on this proxy.
            mCpProxy = new CpProxy(CpProxy.GetCpHandle(mHpcore.hwndChemTop, "CP2"));
        }


        #region IDisposable Members

        public void Dispose() {
            if (mCpProxy != null) {
                mCpProxy.Dispose();
            }

            // delete DA reg
            if (!string.IsNullOrEmpty(mDARegName)) {
                // Only a register created by LoadDAMethod is deleted, through a fresh RegLib,
                // after the proxy has been released.
                using (RegLib rl = new RegLib(mHpcore.hRegLibId)) {
                    rl.DeleteReg(mDARegName);
                }
            }
        }

        #endregion
    }
}
