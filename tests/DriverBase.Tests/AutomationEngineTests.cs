/*
 * Runs the automation engine against XML that describes five driver items, in control mode, with
 * one TestMethod as current data and another as write cache. TestAutomationEngine supplies the XML
 * and turns property paths into "@"-prefixed names and values into invariant-culture text.
 * SetFlowItem is loaded by the assembly and class names in the XML and writes Flow on the write
 * cache. The test walks the engine in order: descriptors, current values, writes into the write
 * cache, validation results, current checks, then execution. Every result array lines up index by
 * index with the IDs or values passed in.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Xunit;

namespace DriverBase.Tests
{
    /// <summary>An engine over driver-items XML in the form the driver engines give it (names and values from the driver).</summary>
    public class TestAutomationEngine : AutomationEngine
    {
        private class XmlText : XmlSource
        {
            private readonly string m_xml;

            /// <summary>
            /// Returns the same string for every request.
            /// </summary>
            public XmlText(string xml)
            {
                m_xml = xml;
            }

            protected override string GetCurrentXml()
            {
                return m_xml;
            }
        }

        /// <summary>
        /// Control mode makes the engine go by each item's ControlAccessMode, so items given only a
        /// ProcessAccessMode are not exposed.
        /// </summary>
        public TestAutomationEngine(string driverItemsXml, IBusinessObject current, IBusinessObject writeCache)
            : base(new XmlText(driverItemsXml), null, current, writeCache, AutomationEngineMode.Control)
        {
        }

        protected override bool GetPropertyName(string propertyPath, out string propertyName)
        {
            // Path "Flow" becomes name "@Flow", the name the test asserts on the Flow descriptor.
            propertyName = "@" + propertyPath;
            return true;
        }

        protected override bool GetValueText(string propertyPath, object value, string formatString, out string valueText)
        {
            // Invariant culture keeps 2.5 as "2.5" whatever the machine's culture.
            valueText = Convert.ToString(value, CultureInfo.InvariantCulture);
            return true;
        }
    }

    /// <summary>An executable driver item as a driver ships it in its own assembly: sets the flow of the write cache.</summary>
    public class SetFlowItem : ExecutableAutomationItem<IConfiguration, IBusinessObject>
    {
        public override string Name
        {
            get { return "@@Set flow"; }
        }

        protected override IAutomationItemResult CheckCurrent()
        {
            // Always Ok, so the item's own checks never block execution.
            return AutomationItemResult.Ok();
        }

        protected override IAutomationItemResult CheckWriteCacheValidationResult()
        {
            return AutomationItemResult.Ok();
        }

        protected override void AddDefaultInputParameters(IAutomationItemValueCollection defaultInputParameters)
        {
            // Default input Flow of 1.0 when a caller supplies none.
            defaultInputParameters.AddEntry(new AutomationItemValueDouble("Flow", 1.0));
        }

        protected override List<IAutomationItemDescriptor> GetInputParameters()
        {
            // The only input is Flow, a double in ml/min.
            return new List<IAutomationItemDescriptor>
            {
                new AutomationItemArgumentDescriptorDouble(this, "Flow", "@@Flow", "ml/min", 0.0, 10.0, 1.0, false, true)
            };
        }

        protected override List<IAutomationItemDescriptor> GetOutputParameters()
        {
            return new List<IAutomationItemDescriptor>();
        }

        /// <summary>
        /// Casts the write cache to TestMethod and the Flow input to a double; a missing "Flow" key
        /// would throw KeyNotFoundException.
        /// </summary>
        protected override IAutomationItemResult ExecuteOnWriteCache(Dictionary<string, IAutomationItemValue> inParameters,
            IAutomationItemValueCollection outParameters)
        {
            ((TestMethod)DataRootWriteCache).Flow = ((IAutomationItemValueDouble)inParameters["Flow"]).Value;
            return AutomationItemResult.Ok();
        }
    }

    public class AutomationEngineTests
    {
        /// <summary>
        /// Flow is a read-write double, Label read-only, Cycles process-only, Valve an enum whose
        /// IDs closed/open map to Closed/Open, and SetFlow an executable item.
        /// </summary>
        private const string DriverItemsXml =
            "<DriverItems xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>" +
            "<DriverItem xsi:type='SimpleDoubleDriverItemType'><ID>Flow</ID><ControlAccessMode>ReadWrite</ControlAccessMode><DataObjectPropertyPath>Flow</DataObjectPropertyPath></DriverItem>" +
            "<DriverItem xsi:type='SimpleDriverItemType'><ID>Label</ID><ControlAccessMode>ReadOnly</ControlAccessMode><DataObjectPropertyPath>Label</DataObjectPropertyPath></DriverItem>" +
            "<DriverItem xsi:type='SimpleDriverItemType'><ID>Cycles</ID><ProcessAccessMode>ReadWrite</ProcessAccessMode><DataObjectPropertyPath>Cycles</DataObjectPropertyPath></DriverItem>" +
            "<DriverItem xsi:type='SimpleEnumDriverItemType'><ID>Valve</ID><ControlAccessMode>ReadWrite</ControlAccessMode><DataObjectPropertyPath>Valve</DataObjectPropertyPath>" +
            "<EnumEntry><ID>closed</ID><Value>Closed</Value></EnumEntry><EnumEntry><ID>open</ID><Value>Open</Value></EnumEntry></DriverItem>" +
            "<DriverItem xsi:type='ExecutableDriverItemType'><ID>SetFlow</ID><ControlAccessMode>Execute</ControlAccessMode><AssemblyName>DriverBase.Tests.dll</AssemblyName><ClassName>DriverBase.Tests.SetFlowItem</ClassName></DriverItem>" +
            "</DriverItems>";

        [Fact]
        public void AutomationEngine_GetsSetsChecksAndExecutesTheDriverItemsOfItsXml()
        {
            var current = new TestMethod { Flow = 2.5, Label = "pump", Valve = ValveMode.Open, Cycles = 2 };
            var writeCache = new TestMethod();
            var engine = new TestAutomationEngine(DriverItemsXml, current, writeCache);

            // Cycles is only available in process mode.
            Assert.Equal(new[] { "Flow", "Label", "SetFlow", "Valve" }, engine.GetItemDescriptors().Select(d => d.ID).OrderBy(id => id));
            var flow = Assert.IsAssignableFrom<IAutomationItemDescriptorDouble>(engine.GetItemDescriptor("Flow"));
            Assert.Equal("@Flow", flow.Name);

            IAutomationItemValue[] values;
            IAutomationItemResult[] results;
            // Valve is returned as its enum ID "open", not the value Open; Cycles gets UnknownID.
            engine.GetCurrentValues(new[] { "Flow", "Label", "Valve", "Cycles" }, out values, out results);
            Assert.Equal(2.5, ((IAutomationItemValueDouble)values[0]).Value);
            Assert.Equal("pump", ((IAutomationItemValueString)values[1]).Value);
            Assert.Equal("open", ((IAutomationItemValueString)values[2]).Value);
            Assert.Equal(AutomationItemResultEnum.UnknownID, results[3].Enum);

            // Returns false because some entries fail, yet the valid ones are still written: Flow
            // 4.0 and Valve "closed"; read-only Label is AccessDenied and the string for double
            // Flow is WrongType, so writeCache.Flow stays 4.0.
            Assert.False(engine.SetWriteCacheValues(new IAutomationItemValue[]
                {
                    new AutomationItemValueDouble("Flow", 4.0),
                    new AutomationItemValueString("Label", "other"),
                    new AutomationItemValueString("Valve", "closed"),
                    new AutomationItemValueString("Flow", "fast")
                }, AutomationItemResultEnum.InvalidValue, out results));
            Assert.True(results[0].IsOk);
            Assert.Equal(AutomationItemResultEnum.AccessDenied, results[1].Enum);
            Assert.True(results[2].IsOk);
            Assert.Equal(AutomationItemResultEnum.WrongType, results[3].Enum);
            Assert.Equal(4.0, writeCache.Flow);
            Assert.Equal(ValveMode.Closed, writeCache.Valve);
            // The denied Label write leaves the write cache's Label at its initial empty string.
            Assert.Equal(string.Empty, writeCache.Label);

            ((IDataErrorInfoSet)writeCache).SetDataPropertyError("Flow", "Flow too high");
            // The data error set on the write cache turns Flow's passed-in Ok into InvalidValue,
            // while Valve, with no error, stays Ok.
            results = engine.CheckWriteCacheValidationResults(new[] { "Flow", "Valve" },
                new IAutomationItemResult[] { AutomationItemResult.Ok(), AutomationItemResult.Ok() });
            Assert.Equal(AutomationItemResultEnum.InvalidValue, results[0].Enum);
            Assert.True(results[1].IsOk);
            engine.CheckCurrent(new[] { "Flow", "Nope" }, out results);
            Assert.True(results[0].IsOk);
            Assert.Equal(AutomationItemResultEnum.UnknownID, results[1].Enum);

            var setFlow = Assert.IsAssignableFrom<IAutomationItemDescriptorExecutable>(engine.GetItemDescriptor("SetFlow"));
            // Built from SetFlow's input descriptors; the added entry then supplies Flow 7.5.
            var inParameters = new AutomationItemValueCollection(setFlow.InputParameters);
            inParameters.AddEntry(new AutomationItemValueDouble("Flow", 7.5));
            IAutomationItemValueCollection outParameters;
            Assert.True(engine.ExecuteOnWriteCache("SetFlow", inParameters, out outParameters).IsOk);
            Assert.Equal(7.5, writeCache.Flow);
            // A read-write value item is not executable, so executing it is AccessDenied.
            Assert.Equal(AutomationItemResultEnum.AccessDenied, engine.ExecuteOnWriteCache("Flow", inParameters, out outParameters).Enum);
        }
    }
}
