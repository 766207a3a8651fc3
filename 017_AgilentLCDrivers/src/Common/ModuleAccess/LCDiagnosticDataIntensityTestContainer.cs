using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// Provides diagnostic intensity values
    /// </summary>
    public abstract class LCDiagnosticDataIntensityTestContainer : LCDiagnosticData
    {
        /// <summary>
        /// Creates an instance of LC diagnostic intensity test...
        /// </summary>
        /// <param name="config">Device configuration</param>
        protected LCDiagnosticDataIntensityTestContainer(ConfigBaseType config) : base(config)
        {
        }

        /// <summary>
        /// Checks and evaluates the diagnostic data.
        /// </summary>
        /// <returns>Success - true : failed false</returns>
        public override bool CheckAndEvaluate()
        {
            var test = false;
            // One summary message is added after whatever detail messages the evaluation produced,
            // so the summary always comes last.
            if(base.CheckAndEvaluate())
            {
                AddTestResult(new LCDiagnosticResult("Intensity test passed",
                                                     ModuleAccessResources.
                                                         String_DiagnosticIntensityTestPassed));
                test = true;
            }
            else
            {
                AddTestResult(new LCDiagnosticResult
                                   ("Intensity test failed. Required intensity not reached",
                                    ModuleAccessResources.String_DiagnosticIntensityTestFailed));
            }

            return test;
        }
        
        /// <summary>
        /// Adds the range-level pass or fail line that precedes each in-range detail line.
        /// </summary>
        private void AddSimpleResult(LCIntensityLimitType limits, bool result)
        {
            // The English text prints the bool as "True" or "False", while the localized text uses
            // the localized pass or fail wording.
            var enResult = String.Format("Range {0}-{1} intensity test {2}",
                                       limits.RangeFloor,
                                       limits.RangeCeiling,
                                       result);
            var localizedResult = String.Format(ModuleAccessResources.String_DiagnosticTestSimpleResult,
                                       limits.RangeFloor,
                                       limits.RangeCeiling,
                                       ResultConverter(result));
            AddTestResult(new LCDiagnosticResult(enResult, localizedResult));
        }

        /// <summary>
        /// Adds a special intensity diagnostic result message to the general message.
        /// </summary>
        /// <param name="limits">Intensity limits.</param>
        /// <param name="value">Lowest intensity in range</param>
        /// <param name="result">True or False</param>
        protected virtual void AddLowestIntensityInRangeToResults(
            LCIntensityLimitType limits,
            double value, bool result)
        {
            // The simple range result is added first, so the lowest-value detail line always
            // follows it in the result list.
            AddSimpleResult(limits, result);
            // The pass flag is not part of this detail line; it appears only in the preceding
            // simple result.
            var enResult = String.Format("Range {0}-{1}nm lowest {2}<{3}cts<{4}",
                limits.RangeFloor,
                limits.RangeCeiling,
                limits.LowerLimit,
                value,
                limits.UpperLimit);
            
            var localizedResult = String.Format(ModuleAccessResources.
                                                    String_DiagnosticLowestIntensityInRangeEntry,
                                                limits.RangeFloor,
                                                limits.RangeCeiling,
                                                limits.LowerLimit,
                                                value,
                                                limits.UpperLimit);
            AddTestResult(new LCDiagnosticResult(enResult,localizedResult));
        }

        /// <summary>
        /// Adds a special intensity diagnostic result message to the general message.
        /// </summary>
        /// <param name="limits">Intensity limits.</param>
        /// <param name="value">Highest intensity in range</param>
        /// <param name="result">True or False</param>
        protected virtual void AddHighestIntensityInRangeToResults(
            LCIntensityLimitType limits,
            double value, bool result)
        {
            // Same ordering as the lowest-intensity variant: range summary first, then the
            // highest-value detail.
            AddSimpleResult(limits, result);
            var enResult = String.Format("Range {0}-{1}nm highest {2}<{3}cts<{4}",
                limits.RangeFloor,
                limits.RangeCeiling,
                limits.LowerLimit,
                value,
                limits.UpperLimit);

            var localizedResult = String.Format(ModuleAccessResources.
                                                    String_DiagnosticHighestIntensityInRangeEntry,
                                                limits.RangeFloor,
                                                limits.RangeCeiling,
                                                limits.LowerLimit,
                                                value,
                                                limits.UpperLimit);
            AddTestResult(new LCDiagnosticResult(enResult,localizedResult));
        }

        /// <summary>
        /// Adds a special intensity diagnostic result message to the general message.
        /// </summary>
        /// <param name="limits">Intensity limits.</param>
        /// <param name="value">Alpha line intensity in range</param>
        /// <param name="result">True or False</param>
        protected virtual void AddAlphaLineIntensityInRangeToResults(
            LCIntensityLimitType limits, 
            double value, bool result)
        {
            // Unlike the other in-range entries, the localized format also receives the localized
            // result as a sixth argument.
            AddSimpleResult(limits, result);
            var enResult = String.Format("Range {0}-{1}nm (D2) highest {2}<{3}cts<{4}",
                limits.RangeFloor,
                limits.RangeCeiling,
                limits.LowerLimit,
                value,
                limits.UpperLimit);
            var localizedResult = String.Format(ModuleAccessResources.
                                                    String_DiagnosticAlphaLineIntensityInRangeEntry,
                                                limits.RangeFloor,
                                                limits.RangeCeiling,
                                                limits.LowerLimit,                                                
                                                value,
                                                limits.UpperLimit,ResultConverter(result));
            AddTestResult(new LCDiagnosticResult(enResult, localizedResult));
        }

        /// <summary>
        /// Adds a special intensity diagnostic result message to the general message.
        /// </summary>
        /// <param name="limits">Intensity limits.</param>
        /// <param name="value">Highest intensity</param>
        /// <param name="result">True or False</param>
        protected virtual void AddHighestIntensityToResults(
            LCIntensityLimitType limits,
            double value, bool result)
        {
            // No range summary is added here; only a single line with the limit, the value and the
            // result.
            var enResult = String.Format("Highest intensity {0}<{1}cts : {2}",
                limits.UpperLimit,
                value,                
                result);

            var localizedResult = String.Format(ModuleAccessResources.String_DiagnosticHighestIntensityEntry,
                limits.UpperLimit,
                value,
                ResultConverter(result));
            AddTestResult(new LCDiagnosticResult(enResult, localizedResult));
        }

        /// <summary>
        /// Adds a special intensity diagnostic result message to the general message.
        /// </summary>
        /// <param name="limits">Intensity limits.</param>
        /// <param name="value">Lowest intensity</param>
        /// <param name="result">True or False</param>
        protected virtual void AddLowestIntensityToResults(
            LCIntensityLimitType limits,
            double value, bool result)
        {
            // Uses LowerLimit only; the range bounds of the limits object are not shown.
            var enResult = String.Format("Lowest intensity {0}<{1}cts : {2}",
                limits.LowerLimit,
                value,
                result);

            var localizedResult = String.Format(ModuleAccessResources.String_DiagnosticLowestIntensityEntry,
                limits.LowerLimit,
                value,
                ResultConverter(result));
            AddTestResult(new LCDiagnosticResult(enResult, localizedResult));
        }

        /// <summary>
        /// Adds a special intensity diagnostic result message to the general message.
        /// </summary>
        /// <param name="limits">Intensity limits.</param>
        /// <param name="value">Average intensity</param>
        /// <param name="result">True or False</param>
        protected virtual void AddAverageIntensityToResults(
            LCIntensityLimitType limits, 
            double value, bool result)
        {
            // Reports against AverageLimit, not the lower or upper limit.
            var enResult = String.Format("Average intensity {0}<{1}cts : {2}",
                limits.AverageLimit,
                value,
                result);

            var localizedResult = String.Format(ModuleAccessResources.String_DiagnosticAverageIntensityEntry,
                limits.AverageLimit,
                value,
                ResultConverter(result));
            AddTestResult(new LCDiagnosticResult(enResult, localizedResult));
        }
    }
}
