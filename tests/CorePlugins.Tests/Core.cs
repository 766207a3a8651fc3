using System;
using System.Collections.Generic;
using System.Globalization;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.Util.PluginManager;
using Xunit;

namespace CorePlugins.Tests
{
    /// <summary>
    /// The core as the plug-ins see it: the plug-in manager installs the [Plugin] classes of the plug-in
    /// folder (the test's folder), and commands run through the core's command processor.
    /// </summary>
    internal static class Core
    {
        private static readonly object sync = new object();
        private static bool installed;

        public static CpProxy Cp
        {
            get
            {
                lock (sync)
                {
                    if (!installed)
                    {
                        PluginManager.InstallPlugins(AppDomain.CurrentDomain.BaseDirectory);
                        installed = true;
                    }
                }
                return new CpProxy();
            }
        }

        /// <summary>Runs a command line and fails on a command error, with the processor's message.</summary>
        public static void Run(string commandLine)
        {
            var output = new List<string>();
            EventHandler<CpOutputEventArgs> collect = (s, e) => output.Add(e.Text);
            CommandProcessor.Main.Output += collect;
            try
            {
                Assert.True(Cp.Execute(commandLine), string.Join(Environment.NewLine, output));
            }
            finally
            {
                CommandProcessor.Main.Output -= collect;
            }
        }

        public static double Number(string variable)
        {
            double value = double.NaN;
            Assert.True(Cp.GetVarNumber(variable, ref value), variable);
            return value;
        }

        public static string Text(string variable)
        {
            string value = null;
            Assert.True(Cp.GetVarString(variable, ref value), variable);
            return value;
        }

        public static string Quote(string text)
        {
            return "\"" + text + "\"";
        }

        public static Reg Register(string name, params Obj[] objects)
        {
            var reg = new Reg(name);
            foreach (var obj in objects)
            {
                reg.Append(obj);
            }
            new RegLib(1).Append(reg);
            return reg;
        }

        /// <summary>A table with the columns (name, default value giving the type) and the rows' values in column order.</summary>
        public static Tab Table(string name, object[] columns, params object[][] rows)
        {
            var tab = new Tab(name);
            for (var i = 0; i < columns.Length; i += 2)
            {
                tab.AddColumn((string)columns[i], columns[i + 1]);
            }
            foreach (var row in rows)
            {
                tab.AddRows(1);
                for (var i = 0; i < row.Length; i++)
                {
                    tab[tab.Rows, (string)columns[2 * i]] = row[i];
                }
            }
            return tab;
        }

        public static Obj Object(params object[] content)
        {
            var obj = new Obj();
            foreach (var item in content)
            {
                if (item is Tab)
                {
                    obj.Append((Tab)item);
                }
                else
                {
                    obj.Append((Ndr)item);
                }
            }
            return obj;
        }

        /// <summary>An evenly sampled signal with its description, start and end.</summary>
        public static Obj Signal(string description, double start, double step, Func<double, double> value, params Tab[] tables)
        {
            var count = (int)Math.Round(10.0 / step) + 1;
            var signal = new Obj(Obj.ObjType.SignalObj, true, false, 1, count);
            signal.Data[0, "start"] = start;
            signal.Data[0, "step"] = step;
            for (var i = 1; i <= count; i++)
            {
                signal.Data[1, i] = value(signal.Data[0, i]);
            }
            signal.Append(new Ndr("signalDesc", description));
            signal.Append(new Ndr("start", start));
            signal.Append(new Ndr("end", signal.Data[0, count]));
            foreach (var tab in tables)
            {
                signal.Append(tab);
            }
            return signal;
        }

        public static string Invariant(double value)
        {
            return value.ToString("R", CultureInfo.InvariantCulture);
        }
    }

    [CollectionDefinition("Core")]
    public class CoreCollection
    {
    }
}
