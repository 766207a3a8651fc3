/*
 * Rebuilds the ChemStation plate-type table from the tray configuration resource. Rollout asks the
 * provider for the TrayConfig resource and stops without changing anything if it is missing.
 * Otherwise PrepareTable deletes any existing RC_PlateTypes table under the _PLATETYPES registry,
 * creating the registry and its first object if needed, and attaches a fresh empty table. Rollout
 * then reads rows, columns and orientation for tray positions 1 to 24, and AppendTableRow adds one
 * row for each position with usable sizes.
 */
using System;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.RapidControl.ResourceInterfaces;

namespace Agilent.ChemStation.RapidControl.ObveTo.Common
{
    class TrayConfigRollout
    {

        public static void Rollout(IRCResourcesProvider provider)
        {
            if (provider == null)
                return;
            IRCResources resources;
            provider.GetResourceInterface("TrayConfig", out resources);
            if (resources == null)
                return;
            // The table is emptied here, so a position that fails below is left out, not carried
            // over from an earlier rollout.
            Tab table = PrepareTable();
            for (int i = 1; i <= 24; i++)
            {
                // Each position has its own try, so an exception there skips only that position
                // and the loop goes on.
                try
                {
                    IRCKeyValue rowsProp, colsProp, orientProp;
                    IRCResourceResult retRow = resources.GetResourceProperty((i).ToString() + ".NumberOfRows", out rowsProp);
                    IRCResourceResult retCol = resources.GetResourceProperty((i).ToString() + ".NumberOfColumns", out colsProp);
                    IRCResourceResult retOrien = resources.GetResourceProperty((i).ToString() + ".ClockwiseOrientation", out orientProp);
                    // A position is used only when both row and column reads succeeded and
                    // returned integers; orientation is optional.
                    if (retRow != null && retCol != null &&
                        retRow.ResourceResult == EResourceResult.EResourceResultNone &&
                        retCol.ResourceResult == EResourceResult.EResourceResultNone &&
                        rowsProp is IRCKeyValueInt && colsProp is IRCKeyValueInt)
                    {
                        int numRows, numCols;
                        bool isClockWise = false;
                        // Orientation may be an integer, where only 1 means clockwise, or a
                        // boolean; any other type keeps the default of not clockwise.
                        if (orientProp != null && retOrien.ResourceResult == EResourceResult.EResourceResultNone)
                        {
                            if (orientProp is IRCKeyValueInt)
                            {
                                isClockWise = (orientProp as IRCKeyValueInt).Value == 1;
                            }
                            else if (orientProp is IRCKeyValueBool)
                            {
                                isClockWise = (orientProp as IRCKeyValueBool).Value;
                            }
                        }
                        // A clockwise tray swaps the counts: NumberOfRows 8 and NumberOfColumns 12
                        // give NumRows 12 and NumCols 8.
                        if (isClockWise)
                        {
                            numRows = (colsProp as IRCKeyValueInt).Value;
                            numCols = (rowsProp as IRCKeyValueInt).Value;
                        }
                        else
                        {
                            numRows = (rowsProp as IRCKeyValueInt).Value;
                            numCols = (colsProp as IRCKeyValueInt).Value;
                        }
                        // The plate ID is the position number with a P prefix, so position 3
                        // becomes P3.
                        AppendTableRow(table, "P" + i.ToString(), numRows, numCols);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        static private void AppendTableRow(Tab tab, string plateID, int numRows, int numCols)
        {
            if (string.IsNullOrEmpty(plateID))
            {
                return;
            }
            // A size of zero or less is dropped without notice, so that position gets no row.
            if (numRows <= 0)
            {
                return;
            }
            if (numCols <= 0)
            {
                return;
            }
            // After one row is added, the index tab.Rows addresses that new last row for the three
            // cell writes.
            tab.AddRows(1);
            tab[tab.Rows, "PlateID"] = plateID;
            tab[tab.Rows, "NumRows"] = numRows;
            tab[tab.Rows, "NumCols"] = numCols;
        }

        static private Tab CreateNewTable(string tableName)
        {
            Tab tab = new Tab(tableName);
            tab.AddColumn("PlateID", String.Empty);
            tab.AddColumn("NumRows", 0);
            tab.AddColumn("NumCols", 0);

            return tab;
        }

        static private Tab PrepareTable()
        {
            // Works in the registry library whose handle comes from the current HpCore instance.
            RegLib reglib = new RegLib(HpCore.getInstance().hRegLibId);
            Reg reg = reglib.reg("_PLATETYPES");
            if (!reg.Exists)
            {
                reg = new Reg("_PLATETYPES");
                reglib.Append(reg);
            }
            Obj obj = reg.obj(1);
            if (!obj.Exists)
            {
                obj = new Obj();
                reg.Append(obj);
            }
            if (obj.tab("RC_PlateTypes").Exists)
            {
                obj.DeleteTable("RC_PlateTypes");
            }
            Tab table = CreateNewTable("RC_PlateTypes");
            obj.Append(table);
            return table;
        }
    }
}
