/*
 * Exposes a DOP register library as nested key-value collections, and lets callers create or
 * change registers, objects, ndrs, tables, table headers, columns, rows and cells. Every public
 * method first checks AppContext.CoreInvoker.InvokeRequired and, if it is set, runs itself again
 * through Invoke with a matching private delegate, so all DOP access happens on the invoker's
 * thread. The readers nest top-down: GetAllRegs calls GetReg for each register, GetReg calls
 * GetObj for each object number, GetObj calls GetNdr and GetTab, and GetTab calls GetTabHdr, with
 * each level looking its path up again from the register name. The writers go through ForceReg,
 * ForceObj and ForceTab, which create a missing register, objects or table before the change is
 * made. Exceptions are caught: readers return partial collections, usually with an Exists=false
 * entry, and writers return false.
 */
using System;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.DataHelper;
using Agilent.ChemStation.hpcoreApi;

using DopFacade = Agilent.ChemStation.Util.DopFacade;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
	/// <summary>
	/// Access to DOP registers and objects.
	/// </summary>
	internal class RegObjMapper
	{
		/// <summary>
		/// HpCore singleton fetched in Init; it is kept only to supply the register-library id that
		/// m_regLib is built from.
		/// </summary>
		private HpCore                  m_core;
        /// <summary>
        /// Root of every lookup and append in this class. It is set once in Init and shared by all
        /// methods, so nothing here works before construction has finished.
        /// </summary>
        private DopFacade.RegLib        m_regLib;

		/// <summary>
		/// Construction runs Init, which moves itself to the core invoker when needed, so an
		/// instance can be built on any thread.
		/// </summary>
		public RegObjMapper()
		{
			Init();
		}

        /// <summary>
        /// Builds a collection holding the register count and a "Registers" sub-collection with one
        /// GetReg result per register, in the library's enumeration order.
        /// </summary>
        public IRCKeyValueCollection GetAllRegs()
		{
            // tell CoreInvoker we do dop work
            if (AppContext.CoreInvoker.InvokeRequired)
			{
				// Moves the call to the invoker thread. Invoke returns object, so the result is
				// cast back; inside that call InvokeRequired is false and the body below runs.
				return (IRCKeyValueCollection)(AppContext.CoreInvoker.Invoke(new GetAllRegsDelegate(GetAllRegs)));
			}

			// initialize result container
			RCKeyValueCollectionHelper result = new RCKeyValueCollectionHelper();

			// try
			try
			{
                // NumRegs comes from the library itself, not from counting the loop, so it is
                // present even if enumeration later fails.
                result.Add(new RCKeyValueIntHelper("NumRegs",m_regLib.NumRegs));
                // Filled completely before it is attached, so a failure part way through leaves
                // "Registers" out rather than half filled.
                RCKeyValueCollectionHelper regssum = new RCKeyValueCollectionHelper("Registers");

                // iterate all registers
                foreach (DopFacade.Reg reg in m_regLib)
                {
                    // GetReg looks the register up again by name and descends into all its
                    // objects, tables and ndrs, so this one call walks the whole register tree.
                    regssum.Add(GetReg(reg.Name));
                }

                // Only reached once every register has been read. An exception in any register
                // goes to the empty catch, and the result then holds just NumRegs.
                result.Add(regssum);
			}

			// catch all exceptions
			catch
			{}

			// return result
			return result;
		}

        /// <summary>
        /// Describes one ndr of object objnr in a register: Exists, BspSubject, Type and, for
        /// string, double and date kinds, a Value. The collection is named after the ndr.
        /// </summary>
        public IRCKeyValueCollection GetNdr(string registername, int objnr, string ndrname)
		{
            // tell CoreInvoker we do dop work
            if (AppContext.CoreInvoker.InvokeRequired)
			{
                // Arguments are packed in the delegate's parameter order; the marshalled call
                // re-enters this method on the invoker thread.
                return (IRCKeyValueCollection)(AppContext.CoreInvoker.Invoke(new GetNdrDelegate(GetNdr), new object[] { registername, objnr, ndrname }));
			}

			// initialize result container
			RCKeyValueCollectionHelper result = new RCKeyValueCollectionHelper(ndrname);

			// try
			try
			{
                // The path is resolved from the register name on each call; no lookup is cached
                // between calls.
                DopFacade.Reg reg = m_regLib.reg(registername);
                DopFacade.Obj obj = reg.obj(objnr);

                // retrieve IRCKeyValue collection from DOP object
                DopFacade.Ndr ndr = obj.ndr(ndrname);

                // Exists is added first, so entries gathered before an exception stay in the
                // result when the catch adds its own entry.
                result.Add(new RCKeyValueBoolHelper("Exists", ndr.Exists));
                result.Add(new RCKeyValueStringHelper("BspSubject", ndr.BspSubject));
                result.Add(new RCKeyValueStringHelper("Type", ndr.Type.ToString()));

                // Only three ndr kinds produce a Value entry; any other kind leaves the collection
                // with Exists, BspSubject and Type only.
                switch (ndr.Type)
                {
                    case DopFacade.Ndr.NdrType.t_STRING:
                        result.Add(new RCKeyValueStringHelper("Value", (string)ndr.Value));
                        break;
                    case DopFacade.Ndr.NdrType.t_DOUBLE:
                        result.Add(new RCKeyValueDoubleHelper("Value", (double)ndr.Value));
                        break;
                    case DopFacade.Ndr.NdrType.t_DATE:
                        // Dates are passed as text through DateTime.ToString, so their format
                        // follows the current culture.
                        result.Add(new RCKeyValueStringHelper("Value", ((DateTime)ndr.Value).ToString()));
                        break;
                }   

			}

			// catch all exceptions
			catch
			{
                // Any failure along the lookup chain, such as an unknown register or object, ends
                // here and marks the ndr as missing.
                result.Add(new RCKeyValueBoolHelper("Exists", false));
			}

			// return result
			return result;
		}

        /// <summary>
        /// Describes object objnr: its own fields, an optional "Data" block with per-row axis
        /// details and cell values, then every ndr through GetNdr and every table through GetTab.
        /// The collection is named by the object number.
        /// </summary>
        public IRCKeyValueCollection GetObj(string registername, int objnr)
        {
            // tell CoreInvoker we do dop work
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                return (IRCKeyValueCollection)(AppContext.CoreInvoker.Invoke(new GetObjDelegate(GetObj), new object[] {registername, objnr}));
            }

            // initialize result container
            RCKeyValueCollectionHelper result = new RCKeyValueCollectionHelper(objnr.ToString());

            // try
            try
            {
                DopFacade.Reg reg = m_regLib.reg(registername);
                DopFacade.Obj obj = reg.obj(objnr);

                result.Add(new RCKeyValueBoolHelper("Exists", obj.Exists));
                result.Add(new RCKeyValueStringHelper("BspSubject", obj.BspSubject));
                result.Add(new RCKeyValueStringHelper("Type", obj.Type.ToString()));
                result.Add(new RCKeyValueIntHelper("NumNdrs", obj.NumNdrs));
                // The key is NumTabs while the value is read from the NumTables property.
                result.Add(new RCKeyValueIntHelper("NumTabs", obj.NumTables));

                // The Data block has its own try, so a failure inside it drops only the "Data"
                // entry while ndrs and tables are still collected below.
                if (obj.Data != null)
                {
                    try
                    {
                        RCKeyValueCollectionHelper dataresult = new RCKeyValueCollectionHelper("Data");
                        // The row count is read once before the loop, whereas Cols is read again
                        // on each pass of the inner loop.
                        int numrows = obj.Data.Rows;

                        dataresult.Add(new RCKeyValueStringHelper("BspSubject", obj.Data.BspSubject));
                        dataresult.Add(new RCKeyValueStringHelper("Type", obj.Data.Type.ToString()));
                        dataresult.Add(new RCKeyValueIntHelper("Cols", obj.Data.Cols));
                        dataresult.Add(new RCKeyValueIntHelper("Rows", obj.Data.Rows));
                        dataresult.Add(new RCKeyValueBoolHelper("XisEquidistant", obj.Data.XisEquidistant));
                        dataresult.Add(new RCKeyValueBoolHelper("YisEquidistant", obj.Data.YisEquidistant));

                        RCKeyValueCollectionHelper datarows = new RCKeyValueCollectionHelper("Rows");

                        // Data rows are indexed from 0 here, while their columns below start at 1.
                        // Each row gets an axis label, field width, precision, min/max,
                        // slope/intercept and start/step, each filled through ref parameters.
                        for (int rowcounter = 0; rowcounter < numrows; rowcounter++)
                        {
                             RCKeyValueCollectionHelper datarowitem = new RCKeyValueCollectionHelper(rowcounter.ToString());

                            string label = null;
                            // C# requires ref arguments to be assigned first; these zeros and null
                            // are what gets reported if a call leaves them unchanged.
                            int fieldwidth = 0, precision = 0;
                            obj.Data.GetAxisInfo(rowcounter, ref label, ref fieldwidth, ref precision);
                            datarowitem.Add(new RCKeyValueStringHelper("Label", label));
                            datarowitem.Add(new RCKeyValueIntHelper("FieldWidth", fieldwidth));
                            datarowitem.Add(new RCKeyValueIntHelper("Precision", precision));

                            double min = 0, max = 0;
                            obj.Data.GetMinMax(rowcounter, ref min, ref max);
                            datarowitem.Add(new RCKeyValueDoubleHelper("Min", min));
                            datarowitem.Add(new RCKeyValueDoubleHelper("Max", max));

                            double slope = 0, intercept = 0;
                            obj.Data.GetSlopeIntercept(rowcounter, ref slope, ref intercept);
                            datarowitem.Add(new RCKeyValueDoubleHelper("Slope", slope));
                            datarowitem.Add(new RCKeyValueDoubleHelper("Intercept", intercept));

                            double start = 0, step = 0;
                            obj.Data.GetStartStep(rowcounter, ref start, ref step);
                            datarowitem.Add(new RCKeyValueDoubleHelper("Start", start));
                            datarowitem.Add(new RCKeyValueDoubleHelper("Step", step));

                            RCKeyValueCollectionHelper datacols = new RCKeyValueCollectionHelper("Cols");
                            
                            // Columns run from 1 to Cols inclusive; for example, Cols=3 reads
                            // cells [row,1], [row,2] and [row,3], keyed "1", "2" and "3".
                            for (int colcounter = 1; colcounter <= obj.Data.Cols; colcounter++)
                            {
                                // Per-cell try: an unreadable cell is left out of "Cols" while the
                                // rest of the row is still read.
                                try
                                {
                                    datacols.Add(new RCKeyValueDoubleHelper(colcounter.ToString(),obj.Data[rowcounter,colcounter]));
                                }
                                catch {}
                            }

                            datarowitem.Add(datacols);

                            datarows.Add(datarowitem);
                        }

                        dataresult.Add(datarows);
                        result.Add(dataresult);
                    }
                    catch
                    {
                    }
                }

                // get all ndrs
                RCKeyValueCollectionHelper ndrssum = new RCKeyValueCollectionHelper("Ndrs");

                // NdrFilter enumerates the object's ndrs. Each is read again by name through
                // GetNdr, which already runs on this thread and so does not move again.
                foreach (DopFacade.Ndr ndr in obj.NdrFilter())
                {
                    ndrssum.Add(GetNdr(registername, objnr, ndr.Name));
                }

                result.Add(ndrssum);

                // get all tables
                RCKeyValueCollectionHelper tabssum = new RCKeyValueCollectionHelper("Tables");

                // Same pattern for tables: GetTab collects headers, column descriptions and all
                // cell values of each table.
                foreach (DopFacade.Tab tab in obj.TabFilter())
                {
                    tabssum.Add(GetTab(registername, objnr, tab.Name));
                }

                result.Add(tabssum);
            }

            // catch all exceptions
            catch
            {
                // Reached when the register or object cannot be resolved, or when enumerating ndrs
                // or tables fails; entries added so far remain.
                result.Add(new RCKeyValueBoolHelper("Exists", false));
            }

            // return result
            return result;
        }

        /// <summary>
        /// Describes a register: Exists, BspSubject, NumObjs and an "Objects" sub-collection with a
        /// GetObj result for every object number.
        /// </summary>
        public IRCKeyValueCollection GetReg(string registername)
		{
            // tell CoreInvoker we do dop work
            if (AppContext.CoreInvoker.InvokeRequired)
			{
                return (IRCKeyValueCollection)(AppContext.CoreInvoker.Invoke(new GetRegDelegate(GetReg), new object[] {registername}));
			}

			// initialize result container
			RCKeyValueCollectionHelper result = new RCKeyValueCollectionHelper(registername);

			// try
			try
			{
                // An unknown name is not an error at this point; reg.Exists reports it, and later
                // reads that throw are caught below.
                DopFacade.Reg reg = m_regLib.reg(registername);

                result.Add(new RCKeyValueBoolHelper("Exists", reg.Exists));                
			    result.Add(new RCKeyValueStringHelper("BspSubject", reg.BspSubject));
                result.Add(new RCKeyValueIntHelper("NumObjs", reg.NumObjs));

                RCKeyValueCollectionHelper objectssum = new RCKeyValueCollectionHelper("Objects");
                // Objects are numbered from 1. A register with NumObjs=2 yields GetObj(name,1) and
                // GetObj(name,2), and the count is read once before the loop.
                int max = reg.NumObjs;
                for (int counter = 1; counter <= max; counter++)
                {
                    objectssum.Add(GetObj(registername, counter));
                }

                result.Add(objectssum);
			}

			// catch all exceptions
			catch
			{
                // Adds a missing marker after any entries already collected for this register.
                result.Add(new RCKeyValueBoolHelper("Exists", false));
			}

			// return result
			return result;
		}

        /// <summary>
        /// Describes a table: existence, subject and sizes, a GetTabHdr entry per header, each
        /// column's index and type, and a "Table" collection with every row's cells converted by
        /// column type.
        /// </summary>
        public IRCKeyValueCollection GetTab(string registername, int objnr, string tabname)
        {
            // tell CoreInvoker we do dop work
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                return (IRCKeyValueCollection)(AppContext.CoreInvoker.Invoke(new GetTabDelegate(GetTab), new object[] { registername, objnr, tabname }));
            }

            // initialize result container
            RCKeyValueCollectionHelper result = new RCKeyValueCollectionHelper(tabname);

            // try
            try
            {
                DopFacade.Reg reg = m_regLib.reg(registername);
                DopFacade.Obj obj = reg.obj(objnr);
                DopFacade.Tab tab = obj.tab(tabname);

                // retrieve IRCKeyValue collection from DOP obj and tab object
                result.Add(new RCKeyValueBoolHelper("Exists", tab.Exists));
                result.Add(new RCKeyValueStringHelper("BspSubject", tab.BspSubject));
                // NumCols and NumRows report the table's Cols and Rows properties.
                result.Add(new RCKeyValueIntHelper("NumCols", tab.Cols));
                result.Add(new RCKeyValueIntHelper("NumRows", tab.Rows));
                result.Add(new RCKeyValueIntHelper("NumHdrs", tab.NumHdrs));

                RCKeyValueCollectionHelper headers = new RCKeyValueCollectionHelper("Headers");

                // Each header is read again by name through GetTabHdr, which resolves register,
                // object and table on its own.
                foreach (DopFacade.TabHdr tabhdr in tab.HdrFilter())
                {
                    headers.Add(GetTabHdr(registername, objnr, tabname, tabhdr.Name));
                }

                result.Add(headers);

                RCKeyValueCollectionHelper cols = new RCKeyValueCollectionHelper("Columns");

                RCKeyValueCollectionHelper coldata;

                // Columns are enumerated by name; the index reported is whatever GetColIndex
                // returns for that name.
                foreach (string colname in tab.ColFilter())
                {
                    coldata = new RCKeyValueCollectionHelper(colname);
                    coldata.Add(new RCKeyValueIntHelper("Index", tab.GetColIndex(colname)));
                    coldata.Add(new RCKeyValueStringHelper("Type", tab.GetColType(colname).ToString()));
                    cols.Add(coldata);
                }

                result.Add(cols);

                // Cell values are grouped by row, and each row collection is keyed by its row
                // number.
                RCKeyValueCollectionHelper table = new RCKeyValueCollectionHelper("Table");

                int max = tab.Rows;
                RCKeyValueCollectionHelper rowdata;

                // Table rows run from 1 to Rows inclusive, unlike the 0-based Data rows in GetObj;
                // Rows is read once before the loop.
                for (int row = 1;
                     row <= max;
                     row++)
                {
                    rowdata = new RCKeyValueCollectionHelper(row.ToString());

                    // Each cell is converted by its column's type: booleans stay bool, byte, char
                    // and date cells become strings, float and double become double, and the
                    // integer kinds become int. A column type not listed here adds nothing for
                    // that cell.
                    foreach (string colname in tab.ColFilter())
                    {
                        if (tab.GetColType(colname) == DopFacade.Tab.ColTypes.t_BOOLEAN)
                        {
                            rowdata.Add(new RCKeyValueBoolHelper(colname, (bool)tab[row, colname]));
                        }
                        else if (tab.GetColType(colname) == DopFacade.Tab.ColTypes.t_BYTE)
                        {
                            // Byte cells are unboxed as char, matching SetTabCell, which stores
                            // the first character of a string for this type.
                            rowdata.Add(new RCKeyValueStringHelper(colname, Convert.ToString((char)tab[row, colname])));
                        }
                        else if (tab.GetColType(colname) == DopFacade.Tab.ColTypes.t_CHAR)
                        {
                            rowdata.Add(new RCKeyValueStringHelper(colname, Convert.ToString((char)tab[row, colname])));
                        }
                        else if (tab.GetColType(colname) == DopFacade.Tab.ColTypes.t_DATE)
                        {
                            rowdata.Add(new RCKeyValueStringHelper(colname, ((DateTime)tab[row, colname]).ToString()));
                        }
                        else if (tab.GetColType(colname) == DopFacade.Tab.ColTypes.t_DOUBLE)
                        {
                            rowdata.Add(new RCKeyValueDoubleHelper(colname, (double)tab[row, colname] ));
                        }
                        else if (tab.GetColType(colname) == DopFacade.Tab.ColTypes.t_FASTCHAR)
                        {
                            // Fast char and fast string cells are unboxed as string, the type
                            // SetTabCell writes for them.
                            rowdata.Add(new RCKeyValueStringHelper(colname, (string)tab[row, colname]));
                        }
                        else if (tab.GetColType(colname) == DopFacade.Tab.ColTypes.t_FASTSTRING)
                        {
                            rowdata.Add(new RCKeyValueStringHelper(colname, (string)tab[row, colname]));
                        }
                        else if (tab.GetColType(colname) == DopFacade.Tab.ColTypes.t_FLOAT)
                        {
                            // Float cells are unboxed as float and then widened; for example, a
                            // stored 0.1f reads back as about 0.100000001490116.
                            rowdata.Add(new RCKeyValueDoubleHelper(colname, System.Convert.ToDouble((float)tab[row, colname])));
                        }
                        else if (tab.GetColType(colname) == DopFacade.Tab.ColTypes.t_INSTMASSIVELONG)
                        {
                            rowdata.Add(new RCKeyValueIntHelper(colname, (int)tab[row, colname]));
                        }
                        else if (tab.GetColType(colname) == DopFacade.Tab.ColTypes.t_INT)
                        {
                            rowdata.Add(new RCKeyValueIntHelper(colname, (int)tab[row, colname]));
                        }
                        else if (tab.GetColType(colname) == DopFacade.Tab.ColTypes.t_LONGLONG)
                        {
                            // Long long and very long cells are unboxed as the long and ulong that
                            // SetTabCell stores and then narrowed to int. The other long kinds are
                            // unboxed as int; a box of another type throws and the whole table
                            // result turns into an Exists=false entry.
                            rowdata.Add(new RCKeyValueIntHelper(colname, (int)(long)tab[row, colname]));
                        }
                        else if (tab.GetColType(colname) == DopFacade.Tab.ColTypes.t_LONG)
                        {
                            rowdata.Add(new RCKeyValueIntHelper(colname, (int)tab[row, colname]));
                        }
                        else if (tab.GetColType(colname) == DopFacade.Tab.ColTypes.t_MASSIVELONG)
                        {
                            rowdata.Add(new RCKeyValueIntHelper(colname, (int)(ulong)tab[row, colname]));
                        }
                        else if (tab.GetColType(colname) == DopFacade.Tab.ColTypes.t_SHORT)
                        {
                            // Short and small cells are unboxed as short and ushort and then
                            // widened, because neither box can be unboxed straight to int.
                            rowdata.Add(new RCKeyValueIntHelper(colname, (int)(short)tab[row, colname]));
                        }
                        else if (tab.GetColType(colname) == DopFacade.Tab.ColTypes.t_SMALL)
                        {
                            rowdata.Add(new RCKeyValueIntHelper(colname, (int)(ushort)tab[row, colname]));
                        }
                    }

                    // A row is added only after all its columns; an exception in any cell abandons
                    // the remaining rows.
                    table.Add(rowdata);
                }

                result.Add(table);
            }

            // catch all exceptions
            catch
            {
                // Any exception, including a cell cast failing, ends the table here; rows gathered
                // so far are dropped because "Table" is attached only at the end.
                result.Add(new RCKeyValueBoolHelper("Exists", false));
            }

            // return result
            return result;
        }

        /// <summary>
        /// Describes one header of a table: Exists, BspSubject, the name of its System.Type, and a
        /// Value converted according to that type.
        /// </summary>
        public IRCKeyValueCollection GetTabHdr(string registername, int objnr, string tabname, string tabhdrname)
        {
            // tell CoreInvoker we do dop work
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                return (IRCKeyValueCollection)(AppContext.CoreInvoker.Invoke(new GetTabHdrDelegate(GetTabHdr), new object[] { registername, objnr, tabname, tabhdrname }));
            }

            // initialize result container
            RCKeyValueCollectionHelper result = new RCKeyValueCollectionHelper(tabhdrname);

            // try
            try
            {
                DopFacade.Reg reg = m_regLib.reg(registername);
                DopFacade.Obj obj = reg.obj(objnr);
                // The table and header are looked up by name only; nothing is created when they
                // are missing.
                DopFacade.Tab tab = obj.tab(tabname);

                // retrieve IRCKeyValue collection from DOP obj and tab object
                DopFacade.TabHdr tabhdr = tab.hdr(tabhdrname);

                result.Add(new RCKeyValueBoolHelper("Exists", tabhdr.Exists));
                result.Add(new RCKeyValueStringHelper("BspSubject", tabhdr.BspSubject));
                result.Add(new RCKeyValueStringHelper("Type", tabhdr.Type.ToString()));
                // The header type is a System.Type compared by identity; a type outside these
                // eight adds no Value entry.
                if (tabhdr.Type == typeof(double))
                {
                    result.Add(new RCKeyValueDoubleHelper("Value", (double)tabhdr.Value));
                }
                else if (tabhdr.Type == typeof(int))
                {
                    result.Add(new RCKeyValueIntHelper("Value", (int)tabhdr.Value));
                }
                else if (tabhdr.Type == typeof(short))
                {
                    // A short header is unboxed as short before widening, because a boxed short
                    // cannot be unboxed straight to int.
                    result.Add(new RCKeyValueIntHelper("Value", (int)(short)tabhdr.Value));
                }
                else if (tabhdr.Type == typeof(long))
                {
                    // Convert.ToInt32 throws OverflowException for a long outside the int range,
                    // such as 3000000000; the catch then adds Exists=false.
                    result.Add(new RCKeyValueIntHelper("Value", System.Convert.ToInt32((long)tabhdr.Value)));
                }
                else if (tabhdr.Type == typeof(bool))
                {
                    result.Add(new RCKeyValueBoolHelper("Value", (bool)tabhdr.Value));
                }
                else if (tabhdr.Type == typeof(DateTime))
                {
                    result.Add(new RCKeyValueStringHelper("Value", ((DateTime)tabhdr.Value).ToString()));
                }
                else if (tabhdr.Type == typeof(char))
                {
                    // A char header value is returned as a one-character string.
                    result.Add(new RCKeyValueStringHelper("Value", Convert.ToString((char)tabhdr.Value)));
                }
                else if (tabhdr.Type == typeof(string))
                {
                    result.Add(new RCKeyValueStringHelper("Value", (string)tabhdr.Value));
                }
            }

            // catch all exceptions
            catch
            {
                result.Add(new RCKeyValueBoolHelper("Exists", false));
            }

            // return result
            return result;
        }

        /// <summary>
        /// Creating an ndr is handed to SetNdr, so an existing ndr of the same name is updated
        /// rather than added twice, and a missing register or object is created.
        /// </summary>
        public bool NewNdr(string registername, int objnr, string ndrname, IRCKeyValue initialndrvalue)
		{
            // tell CoreInvoker we do dop work
            if (AppContext.CoreInvoker.InvokeRequired)
			{
                return (bool)(AppContext.CoreInvoker.Invoke(new NewNdrDelegate(NewNdr), new object[] { registername, objnr, ndrname, initialndrvalue }));
			}

            // Already on the invoker thread here, so SetNdr runs its body directly.
            return SetNdr(registername, objnr, ndrname, initialndrvalue);
		}

        /// <summary>
        /// Makes sure object objnr exists, creating it and any gap before it with the named kind.
        /// type must equal the ToString of one of three ObjType members; otherwise nothing is
        /// created and false is returned.
        /// </summary>
        public bool NewObj(string registername, int objnr, string type)
        {
            // tell CoreInvoker we do dop work
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                return (bool)(AppContext.CoreInvoker.Invoke(new NewObjDelegate(NewObj), new object[] { registername, objnr, type }));
            }

            DopFacade.Obj obj = null;

            // The comparison is exact and case-sensitive, so "o_NORMAL" matches while "normal"
            // does not.
            if (type == DopFacade.Obj.ObjType.o_LONG_ARRAY.ToString())
            {
                obj = ForceObj(registername, objnr, DopFacade.Obj.ObjType.o_LONG_ARRAY);
            }
            else if (type == DopFacade.Obj.ObjType.o_VAR_LONG_ARRAY.ToString())
            {
                obj = ForceObj(registername, objnr, DopFacade.Obj.ObjType.o_VAR_LONG_ARRAY);
            }
            else if (type == DopFacade.Obj.ObjType.o_NORMAL.ToString())
            {
                obj = ForceObj(registername, objnr, DopFacade.Obj.ObjType.o_NORMAL);
            }

            // ForceObj returns an existing object whatever its kind, so true only means an object
            // is present at objnr.
            if (obj == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Makes sure a register with this name exists; returns true whether it already existed or
        /// was appended.
        /// </summary>
        public bool NewReg(string registername)
		{
            // tell CoreInvoker we do dop work
            if (AppContext.CoreInvoker.InvokeRequired)
			{
                return (bool)(AppContext.CoreInvoker.Invoke(new NewRegDelegate(NewReg), new object[] { registername }));
			}

            // ForceReg can return a non-existing register object if appending throws, so a
            // non-null result is not proof of creation.
            DopFacade.Reg reg = ForceReg(registername);

            if (reg == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Makes sure the table exists on the object, creating the register, object and table as
        /// needed.
        /// </summary>
        public bool NewTab(string registername, int objnr, string tabname)
        {
            // tell CoreInvoker we do dop work
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                return (bool)(AppContext.CoreInvoker.Invoke(new NewTabDelegate(NewTab), new object[] { registername, objnr, tabname }));
            }

            DopFacade.Tab tab = ForceTab(registername, objnr, tabname);

            if (tab == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Adds a column named colname to the table, creating the table first if it is missing.
        /// Strings are passed as strings, ints are widened to double, and bools become 1.0 or 0.0.
        /// </summary>
        public bool NewTabCol(string registername, int objnr, string tabname, string colname, IRCKeyValue initialcolvalue)
        {
            // tell CoreInvoker we do dop work
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                return (bool)(AppContext.CoreInvoker.Invoke(new NewTabColDelegate(NewTabCol), new object[] { registername, objnr, tabname, colname, initialcolvalue }));
            }

            DopFacade.Tab tab = ForceTab(registername, objnr, tabname);
            
            if (tab == null)
            {
                return false;
            }

            // append the new column
            try
            {
                // A value of any other kind, or null, matches no branch, so no column is added and
                // true is still returned.
                if (initialcolvalue is IRCKeyValueString)
                {
                    tab.AddColumn(colname, (initialcolvalue as IRCKeyValueString).Value);
                }
                else if (initialcolvalue is IRCKeyValueDouble)
                {
                    tab.AddColumn(colname, (initialcolvalue as IRCKeyValueDouble).Value);
                }
                else if (initialcolvalue is IRCKeyValueInt)
                {
                    // For example, an int 5 is passed as 5.0 and a true bool as 1.0.
                    tab.AddColumn(colname, (double)(initialcolvalue as IRCKeyValueInt).Value);
                }
                else if (initialcolvalue is IRCKeyValueBool)
                {
                    tab.AddColumn(colname, ((initialcolvalue as IRCKeyValueBool).Value) ? 1.0 : 0.0);
                }

            }
            catch
            {
                // Failures from AddColumn, for example a name the table rejects, are reported only
                // as false.
                return false;
            }

            return true;
        }

        public bool NewTabHdr(string registername, int objnr, string tabname, string tabhdrname, IRCKeyValue initialtabhdrvalue)
        {
            // tell CoreInvoker we do dop work
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                return (bool)(AppContext.CoreInvoker.Invoke(new NewTabHdrDelegate(NewTabHdr), new object[] { registername, objnr, tabname, tabhdrname, initialtabhdrvalue }));
            }

            // in principle the same as set
            return SetTabHdr(registername, objnr, tabname, tabhdrname, initialtabhdrvalue);
        }

        /// <summary>
        /// Appends countrows rows at the end of the table, creating the register, object and table
        /// first.
        /// </summary>
        public bool NewTabRow(string registername, int objnr, string tabname, int countrows)
        {
            // tell CoreInvoker we do dop work
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                // Two overloads share this name, so the delegate type, NewTabRowDelegate1 or
                // NewTabRowDelegate2, decides which one Invoke calls.
                return (bool)(AppContext.CoreInvoker.Invoke(new NewTabRowDelegate1(NewTabRow), new object[] { registername, objnr, tabname, countrows }));
            }

            DopFacade.Tab tab = ForceTab(registername, objnr, tabname);

            if (tab == null)
            {
                return false;
            }

            try
            {
                // create new rows at the end
                tab.AddRows(countrows);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Inserts countrows rows starting at startrow. Checks on position and count are left to
        /// AddRows, and any exception it throws becomes false.
        /// </summary>
        public bool NewTabRow(string registername, int objnr, string tabname, int startrow, int countrows)
        {
            // tell CoreInvoker we do dop work
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                return (bool)(AppContext.CoreInvoker.Invoke(new NewTabRowDelegate2(NewTabRow), new object[] { registername, objnr, tabname, startrow, countrows }));
            }

            DopFacade.Tab tab = ForceTab(registername, objnr, tabname);

            if (tab == null)
            {
                return false;
            }

            try
            {
                // create new rows at the specified position
                tab.AddRows(startrow, countrows);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sets or creates an ndr. A missing register and object are created, the object as
        /// o_NORMAL. An existing ndr is changed only when the value kind matches its type, and a
        /// new ndr is built from a string, double, int or bool value.
        /// </summary>
        public bool SetNdr(string registername, int objnr, string ndrname, IRCKeyValue ndrvalue)
		{
            // tell CoreInvoker we do dop work
            if (AppContext.CoreInvoker.InvokeRequired)
			{
                return (bool)(AppContext.CoreInvoker.Invoke(new SetNdrDelegate(SetNdr), new object[] { registername, objnr, ndrname, ndrvalue }));
			}

			// try
			try
			{
                // all missing stuff should be created when we set something
                DopFacade.Obj obj = ForceObj(registername, objnr);

                // Null means ForceObj hit an exception, for example because the register could not
                // be obtained.
                if (obj == null)
                {
                    return false;
                }

                DopFacade.Ndr ndr = obj.ndr(ndrname);

                // An existing ndr of a kind other than string or double, or a value of the wrong
                // kind, is left unchanged and the method still returns true.
                if (ndr.Exists)
                {
                    // there is something with the same name:
                    // the value is only updated if the type matches

                    switch (ndr.Type)
                    {
                        case DopFacade.Ndr.NdrType.t_STRING:

                            if (ndrvalue is IRCKeyValueString)
                            {
                                ndr.Value = (ndrvalue as IRCKeyValueString).Value;
                            }
                            
                            break;

                        case DopFacade.Ndr.NdrType.t_DOUBLE:

                            if (ndrvalue is IRCKeyValueDouble)
                            {
                                ndr.Value = (ndrvalue as IRCKeyValueDouble).Value;
                            }

                            break;
                    }
                }
                else
                {
                    // we have to create a new one
                    ndr = null;

                    if (ndrvalue is IRCKeyValueString)
                    {
                        ndr = new DopFacade.Ndr(ndrname, (ndrvalue as IRCKeyValueString).Value);
                    }
                    else if (ndrvalue is IRCKeyValueDouble)
                    {
                        ndr = new DopFacade.Ndr(ndrname, (ndrvalue as IRCKeyValueDouble).Value);
                    }
                    else if (ndrvalue is IRCKeyValueInt)
                    {
                        // Ints and bools are stored as double ndrs; for example, 7 becomes 7.0 and
                        // false becomes 0.0.
                        ndr = new DopFacade.Ndr(ndrname, (double)(ndrvalue as IRCKeyValueInt).Value);
                    }
                    else if (ndrvalue is IRCKeyValueBool)
                    {
                        ndr = new DopFacade.Ndr(ndrname, (ndrvalue as IRCKeyValueBool).Value ? 1.0 : 0.0);
                    }

                    if (ndr != null)
                    {
                        // The new ndr is appended to the object and carries the name given to its
                        // constructor.
                        obj.Append(ndr);
                    }
                    else
                    {
                        // Unsupported value kinds, including null, create nothing and report
                        // failure.
                        return false;
                    }
                }
			}

			// catch all exceptions
			catch
			{
				return false;
			}

			return true;
		}

        /// <summary>
        /// Writes one cell, converting value according to the column's type. The register, object
        /// and table are created if missing, and row is passed unchanged to the table indexer.
        /// </summary>
        public bool SetTabCell(string registername, int objnr, string tabname, string colname, int row, IRCKeyValue value)
        {
            // tell CoreInvoker we do dop work
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                return (bool)(AppContext.CoreInvoker.Invoke(new SetTabCellDelegate(SetTabCell), new object[] { registername, objnr, tabname, colname, row, value }));
            }

            // try
            try
            {
                DopFacade.Tab tab = ForceTab(registername, objnr, tabname);

                if (tab == null)
                {
                    return false;
                }

                try
                {
                    // Each case casts value with as. A value of the wrong kind gives null, the
                    // .Value access throws, and the inner catch returns false. Column types
                    // without a case, such as t_CHAR, t_DATE and t_LONG, reach default and return
                    // false.
                    switch (tab.GetColType(colname))
                    {
                        case DopFacade.Tab.ColTypes.t_BOOLEAN:
                            tab[row, colname] = (value as IRCKeyValueBool).Value;
                            break;

                        case DopFacade.Tab.ColTypes.t_BYTE:
                            // A byte cell takes the first character of the string; an empty string
                            // throws and the method returns false.
                            tab[row, colname] = (value as IRCKeyValueString).Value[0];
                            break;

                        case DopFacade.Tab.ColTypes.t_DOUBLE:
                            tab[row, colname] = (value as IRCKeyValueDouble).Value;
                            break;

                        case DopFacade.Tab.ColTypes.t_FASTCHAR:
                            tab[row, colname] = (value as IRCKeyValueString).Value;
                            break;

                        case DopFacade.Tab.ColTypes.t_FLOAT:
                            // Narrowing a double to float loses precision; for example, 0.1 is
                            // stored as 0.1f.
                            tab[row, colname] = (float)((value as IRCKeyValueDouble).Value);
                            break;

                        case DopFacade.Tab.ColTypes.t_INSTMASSIVELONG:
                            tab[row, colname] = (value as IRCKeyValueInt).Value;
                            break;

                        case DopFacade.Tab.ColTypes.t_INT:
                            tab[row, colname] = (value as IRCKeyValueInt).Value;
                            break;

                        case DopFacade.Tab.ColTypes.t_LONGLONG:
                            // The int is widened to long so that the box holds the long that
                            // GetTab unboxes for this type.
                            tab[row, colname] = (long)(value as IRCKeyValueInt).Value;
                            break;

                        case DopFacade.Tab.ColTypes.t_SHORT:
                            // Narrowing to short or ushort keeps only the low 16 bits unless
                            // overflow checking is on; for example, 70000 becomes 4464.
                            tab[row, colname] = (short)((value as IRCKeyValueInt).Value);
                            break;

                        case DopFacade.Tab.ColTypes.t_FASTSTRING:
                            tab[row, colname] = (value as IRCKeyValueString).Value;
                            break;

                        case DopFacade.Tab.ColTypes.t_MASSIVELONG:
                            // A negative int cast to ulong wraps when unchecked; for example, -1
                            // becomes 18446744073709551615, and GetTab's narrowing back to int
                            // yields -1 again.
                            tab[row, colname] = (ulong)(value as IRCKeyValueInt).Value;
                            break;

                        case DopFacade.Tab.ColTypes.t_SMALL:
                            tab[row, colname] = (ushort)((value as IRCKeyValueInt).Value);
                            break;

                        default:
                            return false;
                    }
                }
                catch
                {
                    // The inner catch covers conversion and the write itself; the outer catch
                    // covers the table lookup.
                    return false;
                }
            }

            // catch all exceptions
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sets or creates a table header, creating the register, object and table first. An
        /// existing header is changed only when the value kind fits its type, and a new one is
        /// built from a string, double, int or bool value.
        /// </summary>
        public bool SetTabHdr(string registername, int objnr, string tabname, string tabhdrname, IRCKeyValue tabhdrvalue)
        {
            // tell CoreInvoker we do dop work
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                return (bool)(AppContext.CoreInvoker.Invoke(new SetTabHdrDelegate(SetTabHdr), new object[] { registername, objnr, tabname, tabhdrname, tabhdrvalue }));
            }

            // try
            try
            {
                DopFacade.Tab tab = ForceTab(registername, objnr, tabname);

                if (tab == null)
                {
                    return false;
                }

                // Looked up by name; a missing header still gives an object whose Exists is false.
                DopFacade.TabHdr tabhdr = tab.hdr(tabhdrname);

                // For an existing header, a value of the wrong kind is ignored and true is
                // returned. A header of a type outside the seven handled here, such as DateTime,
                // returns false.
                if (tabhdr.Exists)
                {
                    // there is something with the same name:
                    // the value is only updated if the type matches

                    if (tabhdr.Type == typeof(double))
                    {
                        if (tabhdrvalue is IRCKeyValueDouble)
                        {
                            tabhdr.Value = (tabhdrvalue as IRCKeyValueDouble).Value;
                        }
                    }
                    else if (tabhdr.Type == typeof(int))
                    {
                        if (tabhdrvalue is IRCKeyValueInt)
                        {
                            tabhdr.Value = (tabhdrvalue as IRCKeyValueInt).Value;
                        }
                    }
                    else if (tabhdr.Type == typeof(short))
                    {
                        if (tabhdrvalue is IRCKeyValueInt)
                        {
                            // The short and long branches cast the int, so the stored box has the
                            // header's own type; the short cast keeps only the low 16 bits when
                            // unchecked.
                            tabhdr.Value = (short)(tabhdrvalue as IRCKeyValueInt).Value;
                        }
                    }
                    else if (tabhdr.Type == typeof(long))
                    {
                        if (tabhdrvalue is IRCKeyValueInt)
                        {
                            tabhdr.Value = (long)(tabhdrvalue as IRCKeyValueInt).Value;
                        }
                    }
                    else if (tabhdr.Type == typeof(bool))
                    {
                        if (tabhdrvalue is IRCKeyValueBool)
                        {
                            tabhdr.Value = (tabhdrvalue as IRCKeyValueBool).Value;
                        }
                    }
                    else if (tabhdr.Type == typeof(char))
                    {
                        if (tabhdrvalue is IRCKeyValueString)
                        {
                            // A char header takes the first character of the string; an empty
                            // string throws and the method returns false.
                            tabhdr.Value = (tabhdrvalue as IRCKeyValueString).Value[0];
                        }
                    }
                    else if (tabhdr.Type == typeof(string))
                    {
                        if (tabhdrvalue is IRCKeyValueString)
                        {
                            tabhdr.Value = (tabhdrvalue as IRCKeyValueString).Value;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // we have to create a new one
                    tabhdr = null;

                    // New headers are made only from string, double, int or bool values; unlike
                    // SetNdr, an int is passed as int rather than turned into a double.
                    if (tabhdrvalue is IRCKeyValueString)
                    {
                        tabhdr = new DopFacade.TabHdr(tabhdrname, (tabhdrvalue as IRCKeyValueString).Value);
                    }
                    else if (tabhdrvalue is IRCKeyValueDouble)
                    {
                        tabhdr = new DopFacade.TabHdr(tabhdrname, (tabhdrvalue as IRCKeyValueDouble).Value);
                    }
                    else if (tabhdrvalue is IRCKeyValueInt)
                    {
                        tabhdr = new DopFacade.TabHdr(tabhdrname, (tabhdrvalue as IRCKeyValueInt).Value);
                    }
                    else if (tabhdrvalue is IRCKeyValueBool)
                    {
                        tabhdr = new DopFacade.TabHdr(tabhdrname, (tabhdrvalue as IRCKeyValueBool).Value);
                    }

                    if (tabhdr != null)
                    {
                        // Appended to the table, which ForceTab has already attached to its
                        // object.
                        tab.Append(tabhdr);
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            // catch all exceptions
            catch
            {
                return false;
            }

            return true;
        }

		/// <summary>
		/// Shorthand used by SetNdr and ForceTab: missing objects are created as o_NORMAL.
		/// </summary>
		private DopFacade.Obj ForceObj(string registername, int objnr)
        {
            // for set operations to DOP -> create if not exists
            return ForceObj(registername, objnr, DopFacade.Obj.ObjType.o_NORMAL);
        }

        /// <summary>
        /// Returns object objnr. It creates the register if needed and pads the register with new
        /// objects of the given type until it holds objnr of them. Any exception, including a null
        /// register, gives null.
        /// </summary>
        private DopFacade.Obj ForceObj(string registername, int objnr, DopFacade.Obj.ObjType type)
        {
            // for set operations to DOP -> create if not exists
            DopFacade.Reg reg = ForceReg(registername);
            DopFacade.Obj obj = null;

            try
            {
                obj = reg.obj(objnr);

                // An existing object is returned unchanged, whatever its type.
                if (!obj.Exists)
                {
                    // Appends until the count reaches objnr; for example, NumObjs=1 and objnr=3
                    // appends two new objects of the same type. If objnr is at most NumObjs,
                    // nothing is appended and the lookup is simply repeated.
                    while (reg.NumObjs < objnr)
                    {
                        reg.Append(new DopFacade.Obj(type));
                    }

                    obj = reg.obj(objnr);
                }
            }
            catch
            {
            }

            return obj;
        }

		/// <summary>
		/// Returns the named register, appending a new one to the library when it is missing. On an
		/// exception it returns whatever was obtained so far, which may be null.
		/// </summary>
		private DopFacade.Reg ForceReg(string registername)
        {
            // for set operations to DOP -> create if not exists
         	DopFacade.Reg reg = null;

			try
			{
                // The lookup gives a register object even for an unknown name; its Exists flag
                // decides whether a new one must be made.
                reg = m_regLib.reg(registername);

                if (!reg.Exists)
				{
                    reg = new DopFacade.Reg(registername);
                    m_regLib.Append(reg);
				}
			}
			catch
			{
			}

			return reg;
        }

        /// <summary>
        /// Same create-if-missing rule for a table on object objnr, which is itself made as
        /// o_NORMAL if absent. If ForceObj returns null, obj.tab throws and null is returned.
        /// </summary>
        private DopFacade.Tab ForceTab(string registername, int objnr, string tabname)
        {
            // for set operations to DOP -> create if not exists
            DopFacade.Obj obj = ForceObj(registername, objnr);
            DopFacade.Tab tab = null;

            try
            {
                tab = obj.tab(tabname);

                // A table found by name is returned as is; only a non-existing one is replaced by
                // a new appended table.
                if (!tab.Exists)
                {
                    tab = new DopFacade.Tab(tabname);
                    obj.Append(tab);
                }
            }
            catch
            {
            }

            return tab;
        }

        /// <summary>
        /// Fetches the HpCore singleton and wraps its register-library handle. This must run before
        /// any other member, since every lookup goes through m_regLib.
        /// </summary>
        private void Init()
		{
			// tell CoreInvoker we do dop work
			if (AppContext.CoreInvoker.InvokeRequired)
			{
				AppContext.CoreInvoker.Invoke(new InitDelegate(Init));
				// The marshalled call has already set the fields on the invoker thread, so this
				// caller must not repeat the work.
				return;
			}

			// get hpcore and regs together
			m_core = HpCore.getInstance();
            // The library is reached through the handle id that HpCore exposes, not through HpCore
            // directly.
            m_regLib = new DopFacade.RegLib(m_core.hRegLibId);
		}

        /// <summary>
        /// These private delegates match the public signatures one to one, so that Invoke can call
        /// the same method again on the invoker thread.
        /// </summary>
        private delegate IRCKeyValueCollection GetAllRegsDelegate();

        private delegate IRCKeyValueCollection GetNdrDelegate(string registername, int objnr, string ndrname);
        
        private delegate IRCKeyValueCollection GetObjDelegate(string registername, int objnr);

		private delegate IRCKeyValueCollection GetRegDelegate(string registername);

        private delegate IRCKeyValueCollection GetTabDelegate(string registername, int objnr, string tabname);
      
        private delegate IRCKeyValueCollection GetTabHdrDelegate(string registername, int objnr, string tabname, string tabhdrname);

		private delegate void InitDelegate();

		private delegate bool NewNdrDelegate(string registername, int objnr, string ndrname, IRCKeyValue initialndrvalue);

        private delegate bool NewObjDelegate(string registername, int objnr, string type);

		private delegate bool NewRegDelegate(string registername);

        private delegate bool NewTabColDelegate(string registername, int objnr, string tabname, string colname, IRCKeyValue initialcolvalue);

        private delegate bool NewTabDelegate(string registername, int objnr, string tabname);

        private delegate bool NewTabHdrDelegate(string registername, int objnr, string tabname, string tabhdrname, IRCKeyValue initialtabhdrvalue);

        private delegate bool NewTabRowDelegate1(string registername, int objnr, string tabname, int countrows);

        private delegate bool NewTabRowDelegate2(string registername, int objnr, string tabname, int startrow, int countrows);

        private delegate bool SetNdrDelegate(string registername, int objnr, string ndrname, IRCKeyValue ndrvalue);

        private delegate bool SetTabCellDelegate(string registername, int objnr, string tabname, string colname, int row, IRCKeyValue value);

        private delegate bool SetTabHdrDelegate(string registername, int objnr, string tabname, string tabhdrname, IRCKeyValue tabhdrvalue);

	}
}
