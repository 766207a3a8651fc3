using System;
using System.IO;
using System.Linq;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;
using Xunit;

namespace InstrumentHost.Tests
{
    [Collection("Core")]
    public class MethodConversionTests
    {
        private readonly CoreFixture core;

        public MethodConversionTests(CoreFixture core)
        {
            this.core = core;
        }

        /// <summary>
        /// The core loads an old method whose pump settings are only in its register file: the host
        /// hands the method to the converter that the pump's registration names, under the pump's
        /// token and number (PMP1, found in LPMP1.REG), and the converted flow becomes the pump's
        /// method, which saving writes as method XML.
        /// </summary>
        [Fact]
        public void LoadingAnOldMethodConvertsThePumpsRegisterFile()
        {
            // The converter lists "*.reg" and opens the file by its upper-cased path; on a file
            // system that tells case apart the method folder is named in capitals, relative to the
            // test's folder.
            var folder = "HOST" + Guid.NewGuid().ToString("N").ToUpperInvariant();
            var method = Path.Combine(folder, "OLD.M");
            Directory.CreateDirectory(method);
            try
            {
                var obj = new Obj(Obj.ObjType.ObjTypeTable);
                obj.Append(new Ndr("PumpType", 1.0));
                obj.Append(new Ndr("Flow", 3.25));
                obj.Append(new Ndr("Stoptime", 12.0));
                obj.Append(new Ndr("Posttime", 0.0));
                obj.Append(new Ndr("Store_Press", 1.0));
                obj.Append(new Ndr("Store_Flow", 0.0));
                obj.Append(new Ndr("FRamp", 100.0));
                obj.Append(new Ndr("Pressure_Min", 0.0));
                obj.Append(new Ndr("Pressure_Max", 400.0));
                var reg = new Reg("lpmp1");
                reg.Append(obj);
                reg.SaveObj(Path.Combine(method, "lpmp1.reg"), Reg.RegSaveMode.Selected, 1, 0);

                // The core names the method it loads before it hands it to the devices.
                new CpProxy().SetVarString("_METHFILE$", "OLD.M");
                core.Driver.LoadMethod(method, false);
                core.Driver.SaveMethod(method);

                var methodXml = File.ReadAllText(Directory.GetFiles(method, "*.MethodXML.xml").Single());
                Assert.Contains("<Flow>3.25</Flow>", methodXml);
                Assert.Contains("<StopTimeValue>12</StopTimeValue>", methodXml);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
