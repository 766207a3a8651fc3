/*
 * Small builders for register data: Table declares typed columns, Row and Header are chainable
 * extensions that fill a table, and Object wraps tables into a table-type object.
 */
using System;
using Agilent.ChemStation.Util.DopFacade;

namespace ContainerPlugins.Tests
{
    /// <summary>Builds register objects and tables the way the core's files hold them.</summary>
    internal static class Registers
    {
        /// <summary>A table whose columns take the type of their default value.</summary>
        public static Tab Table(string name, params (string Name, object Default)[] columns)
        {
            var table = new Tab(name);
            foreach (var column in columns)
            {
                table.AddColumn(column.Name, column.Default);
            }
            return table;
        }

        public static Tab Row(this Tab table, params object[] cells)
        {
            // Rows are numbered from 1, so the new row's index is the old count plus one; cells
            // come as column-name and value pairs.
            var row = table.Rows + 1;
            table.AddRows(1);
            for (var i = 0; i < cells.Length; i += 2)
            {
                table[row, (string)cells[i]] = cells[i + 1];
            }
            return table;
        }

        public static Tab Header(this Tab table, string name, object value)
        {
            table.Append(new TabHdr(name, value));
            return table;
        }

        public static Obj Object(params Tab[] tables)
        {
            var obj = new Obj(Obj.ObjType.ObjTypeTable);
            foreach (var table in tables)
            {
                obj.Append(table);
            }
            return obj;
        }
    }
}
