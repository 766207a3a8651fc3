/*
 * Supplies the test doubles for the business-object tests: a method object with five notifying
 * scalars, a reportable that names and formats properties, a validation context with an exclusion
 * list, and a method that carries a list for positional audit comparison. Each property changes
 * its field and calls OnPropertyChanged only when the new value differs. The tests rely on this
 * when they count notifications.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;

namespace DriverBase.Tests
{
    /// <summary>
    /// Closed is the default value, so a new TestMethod starts with Valve set to Closed.
    /// </summary>
    public enum ValveMode
    {
        Closed,
        Open
    }

    /// <summary>A small business object in the form of the module method parts: scalars that notify their changes.</summary>
    public class TestMethod : BusinessObject
    {
        private double m_flow;
        private int m_cycles;
        /// <summary>
        /// Starts as an empty string rather than null, so copying from a new TestMethod sets Label
        /// to empty.
        /// </summary>
        private string m_label = string.Empty;
        private bool m_enabled;
        private ValveMode m_valve;

        public double Flow
        {
            get { return m_flow; }
            // The != guard skips equal values; a NaN never equals itself, so assigning NaN
            // notifies on every set.
            set { if (m_flow != value) { m_flow = value; OnPropertyChanged("Flow"); } }
        }

        public int Cycles
        {
            get { return m_cycles; }
            set { if (m_cycles != value) { m_cycles = value; OnPropertyChanged("Cycles"); } }
        }

        public string Label
        {
            get { return m_label; }
            set { if (m_label != value) { m_label = value; OnPropertyChanged("Label"); } }
        }

        public bool Enabled
        {
            get { return m_enabled; }
            set { if (m_enabled != value) { m_enabled = value; OnPropertyChanged("Enabled"); } }
        }

        public ValveMode Valve
        {
            get { return m_valve; }
            set { if (m_valve != value) { m_valve = value; OnPropertyChanged("Valve"); } }
        }

        protected override object CreateSerializerObject()
        {
            // Any path that needs a serializer object fails with NotSupportedException.
            throw new NotSupportedException();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base copy runs first. The cast throws InvalidCastException for a source that is
            // not a TestMethod. Each assignment goes through its setter, so only the values that
            // differ raise PropertyChanged.
            base.OnCopyFrom(src);
            TestMethod source = (TestMethod)src;
            Flow = source.Flow;
            Cycles = source.Cycles;
            Label = source.Label;
            Enabled = source.Enabled;
            Valve = source.Valve;
        }
    }

    /// <summary>Names and values for reports the way a driver's reportable business object hands them out.</summary>
    public class TestReportable : IGenericReportableBO
    {
        public IReport CreateReport(IBusinessObject obj)
        {
            return ReportingEngine.CreateReport(this, obj);
        }

        public string GetPropertyName(string propertyName)
        {
            // Prefixes "@" to the property name, so Flow is shown as "@Flow".
            return "@" + propertyName;
        }

        public void GetReportPropertyName(string propertyName, out string LocalizedName, out bool bExcludeFromReport)
        {
            LocalizedName = GetPropertyName(propertyName);
            // Only Label is excluded from the report.
            bExcludeFromReport = propertyName == "Label";
        }

        public void GetReportModuleAttributes(out string moduleDisplayName, out string moduleType)
        {
            moduleDisplayName = "Test Pump";
            moduleType = "G0000A";
        }

        public void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string LocalizedName,
            out string LocalizedValue, out bool bExcludeFromReport)
        {
            LocalizedName = GetPropertyName(propertyName);
            // The invariant culture turns 2.5 into "2.5" whatever the machine's culture.
            // formatString is not used, and no property is excluded here.
            LocalizedValue = Convert.ToString(value, CultureInfo.InvariantCulture);
            bExcludeFromReport = false;
        }
    }

    public class TestValidationContext : IValidationContext
    {
        /// <summary>
        /// Holds the objects that validation should skip. Contains compares with the object's
        /// Equals, and adding the same object twice changes no result.
        /// </summary>
        private readonly List<IBusinessObject> m_excluded = new List<IBusinessObject>();

        public void MarkForExclusion(IBusinessObject obj)
        {
            m_excluded.Add(obj);
        }

        public bool IsMarkedForExclusion(IBusinessObject obj)
        {
            return m_excluded.Contains(obj);
        }
    }

    /// <summary>A list entry that carries an ObjectID but no collection validation attribute, so it is matched by position.</summary>
    public class TestEntry
    {
        public string ObjectID { get; set; }
        public int Value { get; set; }
    }

    public class TestListMethod : TestMethod
    {
        /// <summary>
        /// Initialised empty, so tests can add entries straight away.
        /// </summary>
        public List<TestEntry> Entries { get; set; } = new List<TestEntry>();
    }
}
