using System;
using System.Collections.Generic;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LabDeviceToolkit.IO;
using Agilent.Shared.CustomEnterpriseLogging;
using System.Diagnostics.CodeAnalysis;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// Stores diagnostic properties and executes the diagnostic
    /// </summary>
    /// <remarks>Classes which inherit LCDiagnosticData will store the 
    /// diagnostic sequence within the AddDiagnosticStep function.
    /// The diagnostic parameters required before starting the LC diagnostic sequence needs to 
    /// be setup in the inherited object.</remarks>
    /// <example>The exact order of the added steps also includes the corresponding result from
    /// the device after invoking the device commands. This structure allows to develop 
    /// iterative diagnostic sequences within the derived diagnostic class.</example>
    public abstract class LCDiagnosticData : IDiagnosticContainer
    {
        /// <summary>
        /// Starts at -1 so the first GetNextStepCommand moves to step 0; AddStepResult reads this
        /// index, so calling it before any GetNextStepCommand indexes -1 and throws.
        /// </summary>
        int m_currentStep;

        readonly ConfigBaseType m_config;

        /// <summary>
        /// Store only certain results from the diagnostic test. These results
        /// are meant to build the final results.
        /// </summary>
        readonly List<LCDiagnosticResult> m_resultData;

        /// <summary>
        /// Store the exact diagnostic sequence run by the device
        /// </summary>
        readonly List<LCDiagnosticStep> m_executionList;

        /// <summary>
        /// Create a container specific diagnostic operation.
        /// </summary>
        /// <param name="config">The device configuration</param>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Ignore.")]
        protected LCDiagnosticData(ConfigBaseType config)
        {
            // Kept for the module type and serial number prefix in AddTestResult and handed to
            // CalculateAndEvaluateListData.
            m_config = config;
            m_executionList = new List<LCDiagnosticStep>();
            m_currentStep = -1;
            CalculatedData = new List<double>();
            m_resultData = new List<LCDiagnosticResult>();
        }

        /// <summary>
        /// Holds the complete diagnostic execution list.
        /// </summary>
        public List<LCDiagnosticStep> ExecutionList
        {
            get { return m_executionList; }
        }

        /// <summary>
        /// Adds a diagnostic step to the diagnostic sequence.
        /// </summary>
        /// <param name="step">The diagnostic step to add.</param>
        protected void AddDiagnosticStep(LCDiagnosticStep step)
        {
            // Steps run in the order they are added; each step's reply is stored on the same step
            // object, so the list order also pairs commands with results.
            m_executionList.Add(step);
        }

        /// <summary>
        /// Adds the results for the last diagnostic step on the current iteration.
        /// </summary>
        /// <param name="data">The device reply for the current step.</param>
        /// <remarks>The corresponding result for the current step need to be added before calling the CheckAndEvaluate 
        /// function. If the corresponding results for the current step are missing the diagnostic will not be able
        /// to run the diagnostic test to the end</remarks>
        public void AddStepResult(LCLabDeviceData data)
        {
            // Stores the reply on the step whose command was last returned; it must be called
            // after GetNextStepCommand and before the next one, or the reply lands on the wrong
            // step.
            m_executionList[m_currentStep].ExecutionResult = data;
        }

        /// <summary>
        /// Gets the next command of the diagnostic sequence.
        /// </summary>
        /// <returns>The next diagnostic sequence command.</returns>
        public string GetNextStepCommand()
        {
            // The index advances before the bounds check, so once the list is exhausted every
            // further call keeps incrementing and returns an empty string.
            m_currentStep++;           
            if (m_currentStep >= m_executionList.Count)
            {
                // An empty command marks the end of the sequence for the caller.
                return String.Empty;
            }
            CustomLogger.AddDebugLog(String.Format(CultureInfo.InvariantCulture,
                                       "Diagnostic GetNextStep: {0}, {1}",
                                       m_executionList[m_currentStep].IsCommand, m_executionList[m_currentStep].IsName),
                                   LoggingPriorities.Lowest);
            return m_executionList[m_currentStep].IsCommand;
        }

        /// <summary>
        /// Gets the diagnostic running sequence step.
        /// </summary>
        public int IsCurrentStep
        {
            get { return m_currentStep; }
        }
        
        /// <summary>
        /// Check the received diagnostic data and calculates the LC Diagnostic Results.
        /// </summary>
        /// <returns>Returns true as the diagnostic sequence succeeded or false if the diagnostic sequence failed.</returns>
        /// <remarks> If the diagnostic passed the device know in which state it is
        /// and will send the next Diagnostic command.</remarks>
        public virtual bool CheckAndEvaluate()
        {
            // The stored configuration is passed through, so derived classes override the
            // calculation rather than this method.
            return CalculateAndEvaluateListData(m_config);
        }

        /// <summary>
        /// Evaluates the diagnostic result.
        /// </summary>
        /// <param name="capabilities">Empty - depends on implementation.</param>
        /// <returns>True - diagnostic succeeded. False - diagnostic failed.</returns>
        protected virtual bool CalculateAndEvaluateListData(ConfigBaseType capabilities)
        {
            // Without an override every diagnostic evaluates as failed.
            return false;
        }        

        /// <summary>
        /// Container of the all measured diagnostic points.
        /// </summary>
        /// <remarks>Data is populated when the diagnostic flow is correct.</remarks>
        public List<LCMeasuredData> MeasuredData { get; set; }             

        /// <summary>
        /// Container of the diagnostic calculations.
        /// </summary>
        /// <remarks>Populated by the derived diagnostic classes.</remarks>
        public List<double> CalculatedData { get; set; }             

        /// <summary>
        /// Adds a single diagnostic result to the result bank.
        /// </summary>
        /// <param name="result">Test result.</param>
        protected void AddTestResult(LCDiagnosticResult result)
        {
            // Each stored result is rewritten as "ModuleType:SerialNumber - text" in both
            // languages, e.g. "DAD:DE123 - Intensity test passed"; the passed object itself is not
            // stored.
            m_resultData.Add(new LCDiagnosticResult
                                 (String.Format("{0}:{1} - {2}",
                                          m_config.ModuleType, 
                                          m_config.SerialNumber,
                                          result.Description),
                                  String.Format("{0}:{1} - {2}",
                                          m_config.ModuleType,
                                          m_config.SerialNumber,
                                          result.LocalizedDescription)));            
        }

        /// <summary>
        /// Holds all diagnostic results after the diagnostic result is finished.
        /// </summary>
        public List<LCDiagnosticResult> ResultData
        {
            get { return m_resultData; }
        }

        /// <summary>
        /// Converts a bool value to a localized string.
        /// </summary>
        /// <param name="result">True or False.</param>
        /// <returns>Localized test result in a string.</returns>
        protected string ResultConverter(bool result)
        {
            // Returns only the localized text; the English messages format the raw bool instead.
            return result ? ModuleAccessResources.String_DiagnosticTestPassed 
                : ModuleAccessResources.String_DiagnosticTestFailed;
        }
    }
}
