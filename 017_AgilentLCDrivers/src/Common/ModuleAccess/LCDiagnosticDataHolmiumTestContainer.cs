using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LabDeviceToolkit.IO;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// Stores the general LC Diagnostic properties for Holmium
    /// </summary>
    public abstract class LCDiagnosticDataHolmiumTestContainer : LCDiagnosticData
    {
        /// <summary>
        /// Creates a new Holmium diagnostic container.
        /// </summary>
        /// <param name="config">Device configuration</param>
        protected LCDiagnosticDataHolmiumTestContainer(ConfigBaseType config) : base(config)
        {
            
        }

        /// <summary>
        /// Checks and evaluates the received diagnostic data.
        /// </summary>
        /// <returns>Success - true : failed - false</returns>
        public override bool CheckAndEvaluate()
        {
            var ret = false;
            // Exactly one overall pass or fail message is added per call, after any detail
            // messages the base evaluation added.
            if (base.CheckAndEvaluate())
            {
                AddTestResult(new LCDiagnosticResult
                                   ("Holmium (-oxide) filter test passed.",
                                    ModuleAccessResources.String_DiagnosticHolmiumTestPassed));
                ret = true;
            }
            else
            {
                AddTestResult(new LCDiagnosticResult
                                    ("Holmium (-oxide) filter test failed. Required accuracy not reached",
                                     ModuleAccessResources.String_DiagnosticHolmiumTestFailed));
            }
            return ret;
        }        

        /// <summary>
        /// Creates a default Holmium diagnostic result message.
        /// </summary>
        /// <param name="limits">Wavelength limits for certified wavelengths.</param>
        /// <param name="value">Measured absorption maxima in nm.</param>
        /// <param name="result">Result of the expected value</param>
        protected void AddHolmiumResult(LCHolmiumWavelengthLimitType limits, double value, bool result)
        {
            // Rounds the measured value to one decimal for display only; the pass flag comes from
            // the caller and is not recomputed here.
            var enResult = String.Format("Deviation at {0}nm : {1}nm < {2}nm : {3}",
                                       limits.CertifiedWavelength,
                                       Math.Round(value, 1),
                                       limits.UpperDeviationLimit, result);

            // The resource format must accept four arguments in this order: certified wavelength,
            // rounded value, upper limit, localized result.
            var localizedResult = String.Format(
                ModuleAccessResources.String_DiagnosticDeviationAt,
                limits.CertifiedWavelength,
                Math.Round(value, 1),
                limits.UpperDeviationLimit,
                ResultConverter(result)
                );
            AddTestResult(new LCDiagnosticResult(enResult,localizedResult));
        }                
    }
}
