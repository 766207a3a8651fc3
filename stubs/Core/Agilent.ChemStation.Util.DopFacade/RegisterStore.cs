// Stand-in for the core's register memory: the registers by name, with the core's configuration register.
using System;
using System.Collections.Generic;

namespace Agilent.ChemStation.Util.DopFacade
{
    internal static partial class RegisterStore
    {
        private static readonly Dictionary<string, Reg> registers = new Dictionary<string, Reg>(StringComparer.OrdinalIgnoreCase);

        static RegisterStore()
        {
            Reset();
        }

        public static Reg Config
        {
            get { return Get("_CONFIG"); }
        }

        public static Reg Get(string name)
        {
            lock (registers)
            {
                Reg reg;
                return registers.TryGetValue(name, out reg) ? reg : null;
            }
        }

        public static void Add(Reg reg)
        {
            lock (registers)
            {
                registers[reg.Name] = reg;
            }
        }

        /// <summary>Back to the registers of a freshly started core: the configuration with the TOP view.</summary>
        public static void Reset()
        {
            var window = new Tab("WINDOW");
            window.AddHdr(new TabHdr("CurrentView", "TOP"));
            var config = new Obj(Obj.ObjType.ObjTypeTable);
            config.AddTab(window);
            var reg = new Reg("_CONFIG");
            reg.AddObj(config);
            lock (registers)
            {
                registers.Clear();
                registers[reg.Name] = reg;
            }
        }
    }
}
