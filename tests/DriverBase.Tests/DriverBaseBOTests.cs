/*
 * Exercises the business-object layer of the driver base through the small TestMethod,
 * TestListMethod and TestReportable types. The tests cover change notification and its suspension,
 * range validation turned into data errors, audit-trail comparison, unit conversion and report
 * creation. Each test builds its own objects, so no state passes between tests. The checks go by
 * observable results: event counts, the returned error and entry lists, converted values and
 * report parameters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Xunit;

namespace DriverBase.Tests
{
    public class DriverBaseBOTests
    {
        [Fact]
        public void BusinessObject_NotifiesEachChange_AndCollapsesSuspendedOrCopiedChangesIntoOneObjectChanged()
        {
            var method = new TestMethod();
            var changedProperties = new List<string>();
            int objectChanged = 0;
            method.PropertyChanged += (s, e) => changedProperties.Add(e.PropertyName);
            method.ObjectChanged += (s, e) => objectChanged++;

            // Setting the same value twice raises PropertyChanged and ObjectChanged only once,
            // because the TestMethod setter skips equal values.
            method.Flow = 1.5;
            method.Flow = 1.5;
            Assert.Equal(new[] { "Flow" }, changedProperties);
            Assert.Equal(1, objectChanged);

            // Between suspend and resume, the changes to Cycles and Label raise no ObjectChanged;
            // resume then raises a single one, taking the count from 1 to 2.
            method.SuspendObjectChangedEvents();
            method.Cycles = 4;
            method.Label = "run";
            Assert.Equal(1, objectChanged);
            method.ResumeObjectChangedEvents();
            Assert.Equal(2, objectChanged);
            // A resume without a matching suspend throws the base Exception type.
            Assert.Throws<Exception>(() => method.ResumeObjectChangedEvents());

            // CopyFrom assigns four differing values (Flow, Cycles, Label to empty and Valve to
            // Open) yet adds only one ObjectChanged, taking the count from 2 to 3.
            method.CopyFrom(new TestMethod { Flow = 2, Cycles = 1, Valve = ValveMode.Open });
            Assert.Equal(3, objectChanged);
            Assert.Equal(ValveMode.Open, method.Valve);
        }

        [Fact]
        public void BOValidation_ReportsValuesOutsideTheLimits_AsDataErrorsOfTheBusinessObject()
        {
            // Flow 12.5 lies above the upper limit 10 and Cycles 3 lies within 1 to 5, so exactly
            // one error, for Flow, is expected.
            var method = new TestMethod { Flow = 12.5, Cycles = 3 };
            var lower = new TestMethod { Flow = 0, Cycles = 1 };
            var upper = new TestMethod { Flow = 10, Cycles = 5 };

            List<BOValidationError> errors = BOValidation.DoValidation(new TestValidationContext(), method, lower, upper);

            BOValidationError error = Assert.Single(errors);
            Assert.Equal("Flow", error.Name);
            // Values carries the checked value followed by the lower and the upper limit.
            Assert.Equal(new[] { 12.5, 0, 10 }, error.Values);
            Assert.Same(method, error.Obj);

            ((IDataErrorInfoSet)error.Obj).SetDataPropertyError(error.Name, "Flow out of range");
            // An error set through IDataErrorInfoSet shows both under the property name and in the
            // summary Error text; ClearErrors removes it again, leaving null.
            Assert.Equal("Flow out of range", ((IDataErrorInfo)method)["Flow"]);
            Assert.Equal("Flow out of range", ((IDataErrorInfo)method).Error);
            method.ClearErrors();
            Assert.Null(((IDataErrorInfo)method)["Flow"]);

            // A context that marks the object for exclusion makes DoValidation skip it, even
            // though Flow is still out of range.
            var excluded = new TestValidationContext();
            excluded.MarkForExclusion(method);
            Assert.Empty(BOValidation.DoValidation(excluded, method, lower, upper));
        }

        [Fact]
        public void AuditTrailHelper_ListsTheChangedScalarsWithOldAndNewValue()
        {
            var before = new TestMethod { Flow = 1, Cycles = 2, Label = "a", Valve = ValveMode.Closed };
            var after = new TestMethod { Flow = 1.5, Cycles = 2, Label = "b", Valve = ValveMode.Closed };

            // Flow (1 to 1.5) and Label (a to b) differ, while Cycles and Valve are equal and must
            // not appear.
            List<AuditTrailEntryType> entries = AuditTrailHelper.CompareObjects(before, after);

            Assert.Equal(new[] { "Flow", "Label" }, entries.Select(e => e.ID).OrderBy(id => id));
            AuditTrailEntryType flow = entries.Single(e => e.ID == "Flow");
            Assert.Equal(OperationEnum.Changed, flow.Operation);
            // OldObject holds a boxed double, so the expected value is written as 1.0; a boxed int
            // 1 would not compare equal.
            Assert.Equal(1.0, flow.OldObject);
            Assert.Equal(1.5, flow.NewObject);
            // Comparing an object with itself yields no entries.
            Assert.Empty(AuditTrailHelper.CompareObjects(before, before));
        }

        [Fact]
        public void AuditTrailHelper_ReportsAReplacedPositionalEntryOnce_AsAChange()
        {
            var before = new TestListMethod();
            before.Entries.Add(new TestEntry { ObjectID = "a", Value = 1 });
            var after = new TestListMethod();
            after.Entries.Add(new TestEntry { ObjectID = "b", Value = 2 });

            // Entries with different ObjectIDs at the same index come out as one Changed entry,
            // not as a removal plus an addition.
            AuditTrailEntryType entry = Assert.Single(AuditTrailHelper.CompareObjects(before, after));
            Assert.Equal(OperationEnum.Changed, entry.Operation);
        }

        [Fact]
        public void UnitConversion_ConvertsWithinAUnitFamily_AndRefusesAcrossFamilies()
        {
            // 1 bar is about 14.50377 psi to four decimals; 40 MPa gives 400 bar, a factor of 10;
            // 0.25 in Flow_ml_min gives 250 in Flow_mul_min, a factor of 1000.
            Assert.Equal(14.50377, (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_bar, UnitEnum.Pressure_psi, 1.0), 4);
            Assert.Equal(400.0, (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_MPa, UnitEnum.Pressure_bar, 40.0), 6);
            Assert.Equal(250.0, (double)UnitConversion.ConvertUnitValue(UnitEnum.Flow_ml_min, UnitEnum.Flow_mul_min, 0.25), 6);
            // Converting between units of different families, here pressure to flow, throws
            // RCDriverException instead of returning a value.
            Assert.Throws<Agilent.DriverBase.DriverLibrary.RCDriverException>(() =>
                UnitConversion.ConvertUnitValue(UnitEnum.Pressure_bar, UnitEnum.Flow_ml_min, 1.0));
        }

        [Fact]
        public void ReportingEngine_CreatesAReportOfTheScalars_WithTheDriversNamesAndValues()
        {
            // Label holds a non-empty value, so its absence from the report comes from the
            // exclusion in TestReportable and not from an empty value.
            var method = new TestMethod { Flow = 2.5, Cycles = 3, Label = "hidden", Enabled = true, Valve = ValveMode.Open };

            IReport report = new TestReportable().CreateReport(method);

            Assert.Equal("Test Pump", report.ModuleDisplayName);
            Assert.Equal("G0000A", report.ModuleType);
            var parameters = report.Parameters.ToDictionary(p => p.ID, p => p);
            Assert.False(parameters.ContainsKey("Label"));
            // Names carry the "@" prefix from GetPropertyName, and values are formatted with the
            // invariant culture, so Flow 2.5 prints as "2.5" and Valve prints as its enum name
            // "Open".
            Assert.Equal("@Flow", parameters["Flow"].Name);
            Assert.Equal("2.5", parameters["Flow"].Value);
            Assert.Equal("Open", parameters["Valve"].Value);
            // Both the text and the XML output must carry the parameters; the text form puts a
            // colon after each name.
            string text = report.Format(ReportFormat.Text);
            Assert.Contains("@Cycles:", text);
            Assert.Contains("Open", text);
            Assert.Contains("Flow", report.Format(ReportFormat.XML));
        }
    }
}
