using System;
using System.Collections.Generic;
using System.Globalization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LabDeviceToolkit.IO;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
	/// <summary>
	/// Helper class which contains information about the test result.
	/// </summary>
	public sealed class LCDiagnosticResult
	{
		/// <summary>
		/// Constructor of LCDiagnosticResult.
		/// </summary>
		/// <param name="enMessage">English Error Message</param>
		/// <param name="localizedMessage">Localized Error Message</param>
		public LCDiagnosticResult(string enMessage, string localizedMessage)
		{
			// Both texts are stored as given; AddTestResult later builds a new entry with the
			// module prefix rather than changing this one.
			Description = enMessage;
			LocalizedDescription = localizedMessage;
		}

		/// <summary>
		/// Gets the full description of the result entry.
		/// </summary>
		/// <value>
		/// The description.
		/// </value>
		public string Description { get; private set; }

		/// <summary>
		/// Gets the localized description of the result entry.
		/// </summary>
		/// <value>
		/// The localized description.
		/// </value>
		public string LocalizedDescription { get; private set; }
	}

		/// <summary>
		/// Base container class for generic/specific diagnostic classes. Stores all the information during a diagnostic run.
		/// </summary>
		public abstract class LCDiagnosticData : IDiagnosticContainer
		{
			/// <summary>
			/// Index of the current step in the steps list
			/// </summary>
			private int m_currentStep;
			/// <summary>
			/// Configuration of the testing module
			/// </summary>
			private readonly ConfigBaseType m_config;
			/// <summary>
			/// Diagnostic data holder
			/// </summary>
			private readonly List<LCDiagnosticResult> m_resultData;
			/// <summary>
			/// The list which stores the steps for the execution algorithm
			/// </summary>
			private readonly List<LCDiagnosticStep> m_executionList;

			/// <summary>
			/// Constructor of LCDiagnosticData
			/// </summary>
			/// <param name="config">Configuration of the module under test</param>
			protected LCDiagnosticData(ConfigBaseType config)
			{
				// The config is kept for the lifetime of the container and is used both for
				// evaluation and for the prefix of every result line.
				m_config = config;
				m_executionList = new List<LCDiagnosticStep>();
				// Starts at -1 so the first GetNextStepCommand call moves to step 0. AddStepResult
				// before that call indexes -1 and throws.
				m_currentStep = -1;
				CalculatedData = new List<double>();
				m_resultData = new List<LCDiagnosticResult>();
			}

			/// <summary>
			/// Gets a protected list of the steps to execute during diagnostics.
			/// </summary>
			/// <value>
			/// The execution list.
			/// </value>
			public List<LCDiagnosticStep> ExecutionList
			{
				get { return m_executionList; }
			}

			/// <summary>
			/// Adds a step to the protected list
			/// </summary>
			/// <param name="step"></param>
			protected void AddDiagnosticStep(LCDiagnosticStep step)
			{
				m_executionList.Add(step);
			}

			/// <summary>
			/// Used to add the result from the driver to the container
			/// 
			/// </summary>
			/// <param name="data">The raw data from the driver.Ue the Data property form the returned RC to initalize this class</param>
			public void AddStepResult(LCLabDeviceData data)
			{
				// Stores the reply on the step last returned by GetNextStepCommand, so calls must
				// alternate: get command, send it, add result.
				m_executionList[m_currentStep].ExecutionResult = data;
			}

			/// <summary>
			/// Gets the next step's command. Use it to iterate throug the ExecutionList where you can find all the information about the step.
			/// </summary>
			/// <returns>The command for the next execution step.</returns>
			/// <seealso cref="LCDiagnosticStep" />
			public string GetNextStepCommand()
			{
				// The index is advanced even past the end, so every call after the last step keeps
				// returning an empty string and the index keeps growing.
				++m_currentStep;
				// An empty string marks the end of the list; callers stop on it, so a step whose
				// command is itself empty cannot be told apart from the end.
				if (m_currentStep >= m_executionList.Count)
					return string.Empty;

				CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "Diagnostic GetNextStep: {0}, {1}", m_executionList[m_currentStep].IsCommand, m_executionList[m_currentStep].IsName), LoggingPriorities.DebugLow);
				return m_executionList[m_currentStep].IsCommand;
			}

			/// <summary>
			/// Gets the current step number from the <see cref="ExecutionList"/>.
			/// </summary>
			/// <value>
			/// The step.
			/// </value>
			public int IsCurrentStep { get { return m_currentStep; } }

			/// <summary>
			/// Method which needs to be overwritten by a child class. Used for evaluation test out come.
			/// </summary>
			/// <returns><c>true</c> if the test succeeds, <c>false</c> otherwise.</returns>
			public virtual bool CheckAndEvaluate()
			{
				// The base form only forwards the stored config; derived classes supply the
				// evaluation by overriding CalculateAndEvaluateListData.
				return CalculateAndEvaluateListData(m_config);
			}

			/// <summary>
			/// Method which needs to be overwritten by a child class. Used for evaluation test output.
			/// </summary>
			/// <param name="capabilities">The module capabilities</param>
			/// <returns><c>true</c> if the test succeeds, <c>false</c> otherwise.</returns>
			protected virtual bool CalculateAndEvaluateListData(ConfigBaseType capabilities)
			{
				// Without an override every test reports failure.
				return false;
			}

			/// <summary>
			/// Gets or sets the measured raw/direct data.
			/// </summary>
			/// <value>
			/// The measured data.
			/// </value>
			public List<LCMeasuredData> MeasuredData { get; set; }

			/// <summary>
			/// Gets or sets the calculated data.
			/// </summary>
			/// <value>
			/// The calculated data.
			/// </value>
			public List<double> CalculatedData { get; set; }

			/// <summary>
			/// Saves the result, prefixed with the module type and serial number, to the container
			/// </summary>
			/// <param name="result">Result entry being added.</param>
			protected void AddTestResult(LCDiagnosticResult result)
			{
				// Both texts get the same "ModuleType:SerialNumber - " prefix, e.g. "X:123 -
				// Intensity test passed", so results from several modules can be told apart.
				m_resultData.Add(
					new LCDiagnosticResult(
						string.Format("{0}:{1} - {2}", m_config.ModuleType, m_config.SerialNumber, result.Description),
						string.Format("{0}:{1} - {2}", m_config.ModuleType, m_config.SerialNumber,
									  result.LocalizedDescription)));
			}

			/// <summary>
			/// Gets a protected list of the test results.
			/// </summary>
			/// <value>
			/// The result data.
			/// </value>
			public List<LCDiagnosticResult> ResultData
			{
				get
				{
					return m_resultData;
				}
			}

			/// <summary>
			/// Returns the localized result of the test.
			/// </summary>
			/// <param name="result">if set to <c>true</c> [result].</param>
			/// <returns></returns>
			protected string ResultConverter(bool result)
			{
				// Supplies the localized passed or failed word used in the localized result lines,
				// while the English lines print the raw bool.
				return !result ? ModuleAccessResources.String_DiagnosticTestFailed : ModuleAccessResources.String_DiagnosticTestPassed;
			}
		}

		/// <summary>
		/// Base class for the Filter Check test. Removes duplicated code from the derived classes.
		/// </summary>
		public abstract class LCDiagnosticDataHolmiumTestContainer : LCDiagnosticData
		{
			/// <summary>
			/// Constructor of LCDiagnosticDataHolmiumTest
			/// </summary>
			/// <param name="config">Configuration of the module under test</param>
			protected LCDiagnosticDataHolmiumTestContainer(ConfigBaseType config)
				: base(config)
			{
			}

			/// <summary>
			/// Add standard output message for a filter_check test.
			/// </summary>
			/// <returns></returns>
			public override bool CheckAndEvaluate()
			{
				bool retVal;
				// Exactly one summary line is added per call, after any detail lines the
				// evaluation itself added, so it comes last in ResultData.
				if (base.CheckAndEvaluate())
				{
					AddTestResult(new LCDiagnosticResult("Holmium (-oxide) filter test passed.", ModuleAccessResources.String_DiagnosticHolmiumTestPassed));
					retVal = true;
				}
				else
				{
					AddTestResult(new LCDiagnosticResult("Holmium (-oxide) filter test failed. Required accuracy not reached", ModuleAccessResources.String_DiagnosticHolmiumTestFailed));
					retVal = false;
				}
				return retVal;
			}

			/// <summary>
			/// Adds the holmium results via <see cref="LCDiagnosticData.AddTestResult"/>.
			/// </summary>
			/// <param name="limits">The wavelength limits.</param>
			/// <param name="value">The value.</param>
			/// <param name="result">if set to <c>true</c> [result].</param>
			protected void AddHolmiumResult(LCHolmiumWavelengthLimitType limits, double value, bool result)
			{
				// The deviation is rounded to one decimal only for display; the pass flag is
				// decided by the caller on the unrounded value.
				string storeString = string.Format("Deviation at {0}nm : {1}nm < {2}nm : {3}", limits.CertifiedWavelength, Math.Round(value, 1), limits.UpperDeviationLimit, result);
				string localizedString = string.Format(ModuleAccessResources.String_DiagnosticDeviationAt, limits.CertifiedWavelength, Math.Round(value, 1), limits.UpperDeviationLimit,
										   ResultConverter(result));
				AddTestResult(new LCDiagnosticResult(storeString, localizedString));
			}
		}

		/// <summary>
		/// Base class containing standard output functionality for Intensity and ShutterClosed tests.
		/// </summary>
		public abstract class LCDiagnosticDataIntensityTestContainer : LCDiagnosticData
		{
			/// <summary>
			/// Constructor of LCDiagnosticDataIntensityDarkTest
			/// </summary>
			/// <param name="config">Configuration of the module under test</param>
			protected LCDiagnosticDataIntensityTestContainer(ConfigBaseType config)
				: base(config)
			{
			}

			/// <summary>
			/// Add standard output message for a Lamp test.
			/// </summary>
			/// <returns></returns>
			public override bool CheckAndEvaluate()
			{
				bool retVal;
				// Exactly one summary line is added per call, after any per-range lines written
				// during the evaluation.
				if (base.CheckAndEvaluate())
				{
					AddTestResult(new LCDiagnosticResult("Intensity test passed", ModuleAccessResources.String_DiagnosticIntensityTestPassed));
					retVal = true;
				}
				else
				{
					AddTestResult(new LCDiagnosticResult(
									"Intensity test failed. Required intensity not reached",
									ModuleAccessResources.String_DiagnosticIntensityTestFailed));
					retVal = false;
				}
				return retVal;
			}

			/// <summary>
			/// Adds the result of the test to the log
			/// </summary>
			/// <param name="limits">The lower and upper limit of a specific wavelength</param>
			/// <param name="result">True if everything passed; false otherwise</param>
			private void AddSimpleResult(LCIntensityLimitType limits, bool result)
			{
				// Written before each range detail line, so every range produces a pair of
				// entries: the verdict, then the measured value.
				string storeString = string.Format("Range {0}-{1} intensity test {2}", limits.RangeFloor, limits.RangeCeiling, result);
				string localizedString = string.Format(ModuleAccessResources.String_DiagnosticTestSimpleResult, limits.RangeFloor, limits.RangeCeiling, ResultConverter(result));
				AddTestResult(new LCDiagnosticResult(storeString, localizedString));
			}

			/// <summary>
			/// Adds the lowest intensity of a range to the log
			/// </summary>
			/// <param name="limits">The upper and lower limit for a wavelength range</param>
			/// <param name="value">The found lowest value</param>
			/// <param name="result">True if test passed; false otherwise</param>
			protected virtual void AddLowestIntensityInRangeToResults(LCIntensityLimitType limits, double value, bool result)
			{
				// The simple verdict line is added first, then the detail line with lower limit,
				// found value and upper limit.
				AddSimpleResult(limits, result);
				string storeString = string.Format("Range {0}-{1}nm lowest {2}<{3}cts<{4}", limits.RangeFloor, limits.RangeCeiling, limits.LowerLimit, value, limits.UpperLimit);
				string localizedString = string.Format(ModuleAccessResources.String_DiagnosticLowestIntensityInRangeEntry, limits.RangeFloor, limits.RangeCeiling, limits.LowerLimit, value, limits.UpperLimit);
				AddTestResult(new LCDiagnosticResult(storeString, localizedString));
			}

			/// <summary>
			/// Adds the highest intensity of a range to the log
			/// </summary>
			/// <param name="limits">The upper and lower limit for a wavelength range</param>
			/// <param name="value">The found highest value</param>
			/// <param name="result">True if test passed; false otherwise</param>
			protected virtual void AddHighestIntensityInRangeToResults(LCIntensityLimitType limits, double value, bool result)
			{
				AddSimpleResult(limits, result);
				string storeString = string.Format("Range {0}-{1}nm highest {2}<{3}cts<{4}", limits.RangeFloor, limits.RangeCeiling, limits.LowerLimit, value, limits.UpperLimit);
				string localizedString = string.Format(ModuleAccessResources.String_DiagnosticHighestIntensityInRangeEntry, limits.RangeFloor, limits.RangeCeiling, limits.LowerLimit, value, limits.UpperLimit);
				AddTestResult(new LCDiagnosticResult(storeString, localizedString));
			}

			/// <summary>
			/// Adds the highest (D2 alpha line) intensity of a range to the log
			/// </summary>
			/// <param name="limits">The upper and lower limit for a wavelength range</param>
			/// <param name="value">The found highest value</param>
			/// <param name="result">True if test passed; false otherwise</param>
			protected virtual void AddAlphaLineIntensityInRangeToResults(LCIntensityLimitType limits, double value, bool result)
			{
				AddSimpleResult(limits, result);
				string storeString = string.Format("Range {0}-{1}nm (D2) highest {2}<{3}cts<{4}", limits.RangeFloor, limits.RangeCeiling, limits.LowerLimit, value, limits.UpperLimit);
				// Unlike the lowest and highest range entries, this localized text also receives
				// the verdict as a sixth argument.
				string localizedString = string.Format(ModuleAccessResources.String_DiagnosticAlphaLineIntensityInRangeEntry, limits.RangeFloor, limits.RangeCeiling, limits.LowerLimit, value, limits.UpperLimit, ResultConverter(result));
				AddTestResult(new LCDiagnosticResult(storeString, localizedString));
			}

			/// <summary>
			/// Adds the highest intensity to the log
			/// </summary>
			/// <param name="limits">The upper and lower limit for a wavelength range</param>
			/// <param name="value">The found highest value</param>
			/// <param name="result">True if test passed; false otherwise</param>
			protected virtual void AddHighestIntensityToResults(LCIntensityLimitType limits, double value, bool result)
			{
				// Only the upper limit is shown here; no range is printed and no simple verdict
				// line is added.
				string storeString = string.Format("Highest intensity {0}<{1}cts : {2}", limits.UpperLimit, value, result);
				string localizedString = string.Format(ModuleAccessResources.String_DiagnosticHighestIntensityEntry, limits.UpperLimit, value, ResultConverter(result));
				AddTestResult(new LCDiagnosticResult(storeString, localizedString));
			}

			/// <summary>
			/// Adds the lowest intensity to the log
			/// </summary>
			/// <param name="limits">The upper and lower limit for a wavelength range</param>
			/// <param name="value">The found lowest value</param>
			/// <param name="result">True if test passed; false otherwise</param>
			protected virtual void AddLowestIntensityToResults(LCIntensityLimitType limits, double value, bool result)
			{
				string storeString = string.Format("Lowest intensity {0}<{1}cts : {2}", limits.LowerLimit, value, result);
				string localizedString = string.Format(ModuleAccessResources.String_DiagnosticLowestIntensityEntry, limits.LowerLimit, value, ResultConverter(result));
				AddTestResult(new LCDiagnosticResult(storeString, localizedString));
			}

			/// <summary>
			/// Adds the average intensity to the log
			/// </summary>
			/// <param name="limits">The upper and lower limit for a wavelength range</param>
			/// <param name="value">The found average value</param>
			/// <param name="result">True if test passed; false otherwise</param>
			protected virtual void AddAverageIntensityToResults(LCIntensityLimitType limits, double value, bool result)
			{
				string storeString = string.Format("Average intensity {0}<{1}cts : {2}", limits.AverageLimit, value, result);
				string localizedString = string.Format(ModuleAccessResources.String_DiagnosticAverageIntensityEntry, limits.AverageLimit, value, ResultConverter(result));
				AddTestResult(new LCDiagnosticResult(storeString, localizedString));
			}
		}
}
