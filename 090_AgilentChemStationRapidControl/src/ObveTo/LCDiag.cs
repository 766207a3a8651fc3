/*
 * Builds one diagnostic curve object with named values and stores it in the shared _LCDIAG
 * register, which is then saved as LCDiag.reg under the current sample's data directory. A
 * constructor sets the curve type and header fields, and Init creates the object and fills in its
 * title, acquisition time values when present, data type and optional description. Callers add
 * named values, count points through LeoLcdiagSetValue, then call LeoLcdiagStoreObject to append
 * the object, add a directory row and write the file. Public methods and Init re-run themselves
 * through a private delegate on CoreInvoker's thread whenever InvokeRequired is true.
 */
using System;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.RapidControl.Common;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    internal class LCDiag
    {
        private HpCore m_core;
        /// <summary>
        /// Counter shared by all instances. Only the one-argument Init copies it into drvid and
        /// then increments it, so instances built that way get 1, 2, 3 and so on in creation order.
        /// </summary>
        private static int drvids = 1;
        private int drvid;

        private RegLib m_regLib;
        private Obj obj;

        private string Title = string.Empty;
        private string Description = string.Empty;
        private bool LongData;
        private string Xaxis = string.Empty;
        private string Yaxis = string.Empty;
        private int Datatype;
        private bool Equidistant;
        /// <summary>
        /// When true, LeoLcdiagStoreObject skips appending and saving while UsedColumns is still
        /// zero or below.
        /// </summary>
        private bool IsMeasurementCurve;
        private bool StoreIfNull;
        private double StartX;
        private double DeltaX;
        private double SlopeY;
        private double InterceptY;
        /// <summary>
        /// Incremented once per LeoLcdiagSetValue call and never reset, so it counts every such
        /// call since construction; LeoLcdiagGetNumColumns returns it as is.
        /// </summary>
        private int UsedColumns;

        // --------------------------------------------------------------------------------------------
        //Methodendeklaration
        // --------------------------------------------------------------------------------------------
        /// <summary>
        /// Methode
        /// </summary>
        public LCDiag(string title)
        {
            // With only a title, LongData, Datatype and IsMeasurementCurve keep their defaults.
            // The object is then a plain data curve with DataType 0, and LeoLcdiagStoreObject
            // never skips it.
            Init(title);
        }

        /// <summary>
        /// Methode
        /// </summary>
        public LCDiag(string title,
                        string description,
                        string xaxis,
                        string yaxis,
                        int dataType,
                        bool equidistant,
                        bool isMeasurementCurve,
                        bool storeIfNull,
                        double startX,
                        double deltaX,
                        double slopeY,
                        double interceptY)
        {
            // Passing slope and intercept selects the long-data variant: Init sets LongData to
            // true, so the object is created as eLongDataCurve.
            Init(title, description, xaxis, yaxis, dataType, equidistant, isMeasurementCurve, storeIfNull, startX, deltaX, slopeY, interceptY);
        }

        /// <summary>
        /// Methode
        /// </summary>
        public LCDiag(string title,
                        string description,
                        string xaxis,
                        string yaxis,
                        int dataType,
                        bool equidistant,
                        bool isMeasurementCurve,
                        bool storeIfNull,
                        double startX,
                        double deltaX)
        {
            // Without slope and intercept, Init sets LongData to false and the object is a plain
            // eDataCurve; SlopeY and InterceptY stay 0.
            Init(title, description, xaxis, yaxis, dataType, equidistant, isMeasurementCurve, storeIfNull, startX, deltaX);
        }

        /// <summary>
        /// Methode
        /// </summary>
        public bool LcdiagAppendNdrDouble(string ndrName, Double value)
        {
            // Off the invoker's thread the call is marshalled and the boxed bool result is
            // unboxed. On that thread the work runs directly, so the re-invoked call takes the
            // path below.
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                return (bool)AppContext.CoreInvoker.Invoke(new LcdiagAppendNdrDoubleDelegate(this.LcdiagAppendNdrDouble), new object[] { ndrName, value }); 
            }

            try
            {
                // Looks the value up by name; the returned Ndr reports through Exists whether the
                // object already holds one.
                Ndr ndr = obj.ndr(ndrName);
                if (!ndr.Exists)
                {
                    ndr = new Ndr(ndrName, value);
                    obj.Append(ndr);
                }
                else if (ndr.Type == Ndr.NdrType.eDouble)
                {
                    // An existing double value is overwritten in place, so a repeated name keeps
                    // one entry holding the latest value.
                    ndr.Value = value;
                }
                else
                {
                    // A name already used for a value of another type is left untouched, and the
                    // call reports false.
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and turned into false, so callers only see the return
                // value.
                AppContext.getInstance().LogException(ex);
                return false;
            }
            return true;
        }
        private delegate bool LcdiagAppendNdrDoubleDelegate(string ndrName, Double value);

        /// <summary>
        /// Methode
        /// </summary>
        public bool LcdiagAppendNdrString(string ndrName, string value)
        {
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                return (bool)AppContext.CoreInvoker.Invoke(new LcdiagAppendNdrStringDelegate(this.LcdiagAppendNdrString), new object[] {ndrName, value}); 
            }

            try
            {
                // Same create, overwrite or reject rule as the double version, keyed on the
                // eString type.
                Ndr ndr = obj.ndr(ndrName);
                if (!ndr.Exists)
                {
                    ndr = new Ndr(ndrName, value);
                    obj.Append(ndr);
                }
                else if (ndr.Type == Ndr.NdrType.eString)
                {
                    ndr.Value = value;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                AppContext.getInstance().LogException(ex);
                return false;
            }
            return true;
        }
        private delegate bool LcdiagAppendNdrStringDelegate(string ndrName, string value);

        /// <summary>
        /// Methode
        /// </summary>
        public bool LeoLcdiagAppendNdrDouble(string ndrName, double value)
        {
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                return (bool)AppContext.CoreInvoker.Invoke(new LeoLcdiagAppendNdrDoubleDelegate(this.LeoLcdiagAppendNdrDouble), new object[] { ndrName, value }); 
            }

            // Same work as LcdiagAppendNdrDouble; the marshalling above means this direct call
            // already runs on the invoker's thread.
            return LcdiagAppendNdrDouble(ndrName, value);
        }
        private delegate bool LeoLcdiagAppendNdrDoubleDelegate(string ndrName, double value);

        /// <summary>
        /// Methode
        /// </summary>
        public int LeoLcdiagGetNumColumns()
        {
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                return (int)AppContext.CoreInvoker.Invoke(new LeoLcdiagGetNumColumnsDelegate(this.LeoLcdiagGetNumColumns));
            }

            // Count of LeoLcdiagSetValue calls, not something read from the curve object.
            return UsedColumns;
        }
        private delegate int LeoLcdiagGetNumColumnsDelegate();

        /// <summary>
        /// Methode
        /// </summary>
        public void LeoLcdiagRemoveLcdiagRegister()
        {
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                AppContext.CoreInvoker.Invoke(new LeoLcdiagRemoveLcdiagRegisterDelegate(this.LeoLcdiagRemoveLcdiagRegister));
                return;
            }

            // Once the register is deleted, the next LeoLcdiagStoreObject creates a fresh _LCDIAG
            // register with no directory and no stored objects.
            if (m_regLib.reg("_LCDIAG").Exists)
            {
                m_regLib.DeleteReg("_LCDIAG");
            }
        }
        private delegate void LeoLcdiagRemoveLcdiagRegisterDelegate();

        /// <summary>
        /// Methode
        /// </summary>
        public void LeoLcdiagSetDoubleRange(int Axis, double[] Value)
        {
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                AppContext.CoreInvoker.Invoke(new LeoLcdiagSetDoubleRangeDelegate(this.LeoLcdiagSetDoubleRange), new object[] { Axis, Value }); 
                return;
            }
        }
        private delegate void LeoLcdiagSetDoubleRangeDelegate(int Axis, double[] Value);

        /// <summary>
        /// Methode
        /// </summary>
        public void LeoLcdiagSetLongRange(int Axis, long[] Value)
        {
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                AppContext.CoreInvoker.Invoke(new LeoLcdiagSetLongRangeDelegate(this.LeoLcdiagSetLongRange), new object[] { Axis, Value }); 
                return;
            }
        }
        private delegate void LeoLcdiagSetLongRangeDelegate(int Axis, long[] Value);

        /// <summary>
        /// Methode
        /// </summary>
        public void LeoLcdiagSetValue(double dX, double dY)
        {
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                AppContext.CoreInvoker.Invoke(new LeoLcdiagSetValueDelegate(this.LeoLcdiagSetValue), new object[] { dX, dY });
                return;
            }
            // The effect of this call here is to bump UsedColumns, which lets a measurement curve
            // pass the empty check in LeoLcdiagStoreObject.
            UsedColumns++;
        }
        private delegate void LeoLcdiagSetValueDelegate(double dX, double dY);

        /// <summary>
        /// Methode
        /// </summary>
        public int LeoLcdiagStoreObject()
        {
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                return (int)AppContext.CoreInvoker.Invoke(new LeoLcdiagStoreObjectDelegate(this.LeoLcdiagStoreObject));
            }

            Reg reg = null;
            try
            {
                // The register is looked up by name, and on first use it is created and appended
                // to the register library, so all instances share one _LCDIAG register.
                reg = m_regLib.reg("_LCDIAG");
                if (!reg.Exists)
                {
                    reg = new Reg("_LCDIAG");
                    m_regLib.Append(reg);
                }

                // Locked before any change. The finally block unlocks it on every path once reg is
                // assigned, including the normal return of NumObjs and any exception.
                reg.Lock(true);

                bool bDoNotAppend = false;
                if (IsMeasurementCurve)
                {
                    // Example: a measurement curve with no LeoLcdiagSetValue calls has UsedColumns
                    // 0, so nothing is appended or saved, yet the method still returns the
                    // register's current object count.
                    if (UsedColumns <= 0 && IsMeasurementCurve)
                    {
                        bDoNotAppend = true;
                    }
                }
                
                if (!bDoNotAppend)
                {
                    reg.Append(obj);
                    // Each store adds one row to the directory holding this object's title, data
                    // type and description, so rows follow the order in which objects were stored.
                    LcdiagUpdateDirectory(reg, Title, Datatype, Description);

                    string sRegPath;
                    // The path is built from sample variables: the data path, then the sequence or
                    // single-run subdirectory, then the data file name. sDataPath is joined with
                    // no separator, so it must already end in a backslash.
                    string sDataPath = AppContext.getInstance().Sample.GetValueString("_DataPath$");
                    string sDataFile1 = AppContext.getInstance().Sample.GetValueString("_DataFile1$");
                    string sDataSubDir = string.Empty;
                    // A _SequenceOn of 0 takes the subdirectory from _DataSubDir$; any other value
                    // uses _DataSeqSubDir$.
                    if (AppContext.getInstance().Sample.GetValueInt("_SequenceOn") == 0)
                    {
                        sDataSubDir = AppContext.getInstance().Sample.GetValueString("_DataSubDir$");
                    }
                    else
                    {
                        sDataSubDir = AppContext.getInstance().Sample.GetValueString("_DataSeqSubDir$");
                    }

                    if (string.IsNullOrEmpty(sDataSubDir) == true)
                    {
                        sRegPath = sDataPath + sDataFile1 + "\\" + "LCDiag.reg";
                    }
                    else
                    {
                        // Example: data path "P\", subdirectory "S" and data file "F" give
                        // "P\S\F\LCDiag.reg"; with an empty subdirectory the result is
                        // "P\F\LCDiag.reg".
                        sRegPath = sDataPath + sDataSubDir + "\\" + sDataFile1 + "\\" + "LCDiag.reg";
                    }
                    // Writes every object from 1 to NumObjs, including the directory object, in
                    // place of what the file held, so each store leaves each object once.
                    reg.SaveObj(sRegPath, Reg.RegSaveMode.Selected, 1, reg.NumObjs);

                }

                // Returns the object count after any append, with the directory object included.
                return reg.NumObjs;
            }
            catch (Exception ex)
            {
                AppContext.getInstance().LogException(ex);
            }
            finally
            {
                if (reg != null)
                {
                    reg.Unlock();
                }
            }
            // Reached only after an exception was logged; -1 tells the caller the store failed.
            return -1;
        }
        private delegate int LeoLcdiagStoreObjectDelegate();


        /// <summary>
        /// Methode
        /// </summary>
        private void Init(string title)
        {
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                AppContext.CoreInvoker.Invoke(new InitDelegate1(this.Init), new object[] { title }); 
                return;
            }

            // Each one-argument instance takes the next value of the shared counter.
            drvid = drvids;
            drvids++;

            m_core = HpCore.getInstance();
            // The register library handle comes from the HpCore singleton, so every instance works
            // on the same registers.
            m_regLib = new RegLib(m_core.hRegLibId);

            this.Title = title;

            try
            {
                // Unlike the other Init overloads, this one logs failures while building the
                // object instead of letting them escape the constructor.
                LeoLcdiagCreateDataCurveObject();
            }
            catch (Exception ex)
            {
                AppContext.getInstance().LogException(ex);
            }
        }
        private delegate void InitDelegate1(string title);

        private void Init(string title, string description, string xaxis, string yaxis, int dataType, bool equidistant, bool isMeasurementCurve, bool storeIfNull, double startX, double deltaX, double slopeY, double interceptY)
        {
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                AppContext.CoreInvoker.Invoke(new InitDelegate2(this.Init), new object[] { title, description, xaxis, yaxis, dataType, equidistant, isMeasurementCurve, storeIfNull, startX, deltaX, slopeY, interceptY });
                return;
            }

            m_core = HpCore.getInstance();
            m_regLib = new RegLib(m_core.hRegLibId);

            // Must be set before LeoLcdiagCreateDataCurveObject, which reads LongData to choose
            // the object type. The same holds for Title, Datatype and Description, which it also
            // reads.
            this.LongData = true;
            this.Title = title;
            this.Description = description;
            this.Xaxis = xaxis;
            this.Yaxis = yaxis;
            this.Datatype = dataType;
            this.Equidistant = equidistant;
            this.IsMeasurementCurve = isMeasurementCurve;
            this.StoreIfNull = storeIfNull;
            this.StartX = startX;
            this.DeltaX = deltaX;
            this.SlopeY = slopeY;
            this.InterceptY = interceptY;

            LeoLcdiagCreateDataCurveObject();
        }
        private delegate void InitDelegate2(string title, string description, string xaxis, string yaxis, int dataType, bool equidistant, bool isMeasurementCurve, bool storeIfNull, double startX, double deltaX, double slopeY, double interceptY);

        private void Init(string title, string description, string xaxis, string yaxis, int dataType, bool equidistant, bool isMeasurementCurve, bool storeIfNull, double startX, double deltaX)
        {
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                AppContext.CoreInvoker.Invoke(new InitDelegate3(this.Init), new object[] { title, description, xaxis, yaxis, dataType, equidistant, isMeasurementCurve, storeIfNull, startX, deltaX });
                return;
            }

            m_core = HpCore.getInstance();
            m_regLib = new RegLib(m_core.hRegLibId);

            this.LongData = false;
            this.Title = title;
            this.Description = description;
            this.Xaxis = xaxis;
            this.Yaxis = yaxis;
            this.Datatype = dataType;
            this.Equidistant = equidistant;
            this.IsMeasurementCurve = isMeasurementCurve;
            this.StoreIfNull = storeIfNull;
            this.StartX = startX;
            this.DeltaX = deltaX;

            LeoLcdiagCreateDataCurveObject();
        }
        private delegate void InitDelegate3(string title, string description, string xaxis, string yaxis, int dataType, bool equidistant, bool isMeasurementCurve, bool storeIfNull, double startX, double deltaX);

        /// <summary>
        /// Methode
        /// </summary>
        private void LcdiagUpdateDirectory(Reg reg,
            string Title,
            int DataType,
            string Description)
        {
            // Object 1 of the register holds the directory table; it is created as a data curve
            // when the register has no first object.
            Obj dirObj = reg.obj(1);
            if (!dirObj.Exists)
            {
                dirObj = new Obj(Obj.ObjType.eDataCurve);
                reg.Append(dirObj);
            }

            // The Directory table and its three columns are created once, on first use, and reused
            // by later stores.
            Tab tab = dirObj.tab("Directory");
            if (!tab.Exists)
            {
                tab = new Tab("Directory");
                dirObj.Append(tab);
                tab.AddColumn("Title", string.Empty);
                // DataType is added through the Deprecated column API with a short default, which
                // is why row values are cast to short below.
                tab.Deprecated.AddColumn("DataType", (short)0);
                tab.AddColumn("Description", string.Empty);
            }

            // Append Row
            tab.AddRows(1);
            // After AddRows(1) the row count equals the index of the new row, so rows are
            // addressed from 1. For example, a table that had two rows gets the new entry at row
            // 3.
            int iRow = tab.Rows;
            tab[iRow, "Title"] = Title;
            tab[iRow, "DataType"] = (short)DataType;
            tab[iRow, "Description"] = Description;
        }


        /// <summary>
        /// Methode
        /// </summary>
        private void LeoLcdiagCreateDataCurveObject()
        {
            // LongData picks the object type. A new object replaces whatever obj held before, so
            // earlier appended values are not carried over.
            if (LongData)
            {
                obj = new Obj(Obj.ObjType.eLongDataCurve);
            }
            else
            {
                obj = new Obj(Obj.ObjType.eDataCurve);
            }

            // Title is always added first, even when empty. Every append below runs directly,
            // because callers of this method are already on the invoker's thread.
            LcdiagAppendNdrString("Title", Title);

            ChemDataAccessor dataAccessor = new ChemDataAccessor(m_core.MainCpProxy());
            try
            {
                double acqUctTime = 0;
                try
                {
                    // A failed read leaves acqUctTime at 0, which skips all the time values below
                    // instead of aborting creation.
                    acqUctTime = dataAccessor.GetValueDouble("AcqUctTime");
                }
                catch
                { }
                // Only a positive UCT time adds the time values. Each of the three following reads
                // has its own try, so one failure does not stop the others.
                if (acqUctTime > 0)
                {
                    LcdiagAppendNdrDouble("UctTime", acqUctTime);

                    try
                    {
                        double acqLocalTime = dataAccessor.GetValueDouble("AcqLocalTime");
                        LcdiagAppendNdrDouble("LocalTime", acqLocalTime);
                        // add a simple date time string value
                        DateTime dateTimeObj = new DateTime((long)acqLocalTime);
                        // acqLocalTime is cast to long and used as a DateTime tick count. The
                        // string uses the current culture's short date and short time formats.
                        LcdiagAppendNdrString("DateTime", dateTimeObj.ToShortDateString() + " " + dateTimeObj.ToShortTimeString());
                    }
                    catch (Exception ex)
                    {
                        AppContext.getInstance().LogException(ex);
                    }

                    try
                    {
                        string acqTzname = dataAccessor.GetValueString("AcqTzname$");
                        LcdiagAppendNdrString("Timezone", acqTzname);
                    }
                    catch (Exception ex)
                    {
                        AppContext.getInstance().LogException(ex);
                    }

                    try
                    {
                        string acqDsTzname = dataAccessor.GetValueString("AcqDsTzname$");
                        LcdiagAppendNdrString("DsTimezone", acqDsTzname);
                    }
                    catch (Exception ex)
                    {
                        AppContext.getInstance().LogException(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                AppContext.getInstance().LogException(ex);
            }

            // The data type is stored as a double value converted from the int field.
            LcdiagAppendNdrDouble("SignalSource", 2);
            LcdiagAppendNdrDouble("DataType", Datatype);

            // A null or empty description adds no Description value at all.
            if (!string.IsNullOrEmpty(Description))
            {
                LcdiagAppendNdrString("Description", Description);
            }
        }
    }
}
