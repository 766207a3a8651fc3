/*
 * Checks lamp intensity by scanning a spectrum, listing it, and testing three figures from it
 * (minimum, rounded mean and maximum) against the configured intensity limits; every check is
 * recorded and any failure makes the whole test fail.
 */
using System;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Vwd.BusinessObjects;
using Arrays = Agilent.LCDrivers.Common.ModuleAccess.MathHelpers.Arrays;

namespace Agilent.LCDrivers.Vwd.ModuleAccess
{
	public sealed class VwdDiagnosticContainerIntensityTest : LCDiagnosticDataIntensityTestContainer
	{
		public VwdDiagnosticContainerIntensityTest(DriverConfigBaseBO<VwdConfig> config)
			: base(config.Config)
		{
			AddDiagnosticStep(new LCDiagnosticStep("Take the initial scan", "SCAN:TAKE 3,190,800,1"));
			AddDiagnosticStep(new LCDiagnosticStep("Wait for detector idle", ""));
			AddDiagnosticStep(new LCDiagnosticStep("Get the scanned Data", "DIAG:LIST \"SPE3\""));
		}

		protected override bool CalculateAndEvaluateListData(ConfigBaseType capabilities)
		{
			LCIntensityLimitType limits = ((VwdConfig)capabilities).DeviceCapability.Diagnostics.LampIntensityLimits;
			// Entry 2 is the reply to the third queued step, the spectrum listing.
			LCReplyData lcReplyData = (LCReplyData)ExecutionList[2].ExecutionResult;
			MeasuredData = LCMeasuredData.CreateMeasuredDataFromRecord(((LCDiagData)lcReplyData.AdditionalLabDeviceData).Data);

			var doubleList = MeasuredData[0].DiagData.ToArray();

			var result = true;

			// CalculatedData indices 0, 1 and 2 assume the list starts empty and is filled in this
			// order.
			CalculatedData.Add(Arrays.MinArray(doubleList));
			// A minimum equal to LowerLimit passes.
			if (CalculatedData[0] < limits.LowerLimit)
			{
				result = false;
				AddLowestIntensityToResults(limits, CalculatedData[0], false);
			}
			else
			{
				AddLowestIntensityToResults(limits, CalculatedData[0], true);
			}

			// Math.Round rounds halves to even, so a mean of 1234.5 becomes 1234.
			CalculatedData.Add(Math.Round(Arrays.Mean(doubleList)));
			if (CalculatedData[1] < limits.AverageLimit)
			{
				result = false;
				AddAverageIntensityToResults(limits, CalculatedData[1], false);
			}
			else
			{
				AddAverageIntensityToResults(limits, CalculatedData[1], true);
			}

			CalculatedData.Add(Arrays.MaxArray(doubleList));
			// The maximum fails when below UpperLimit, so this is a minimum requirement on the
			// peak, not a ceiling.
			if (CalculatedData[2] < limits.UpperLimit)
			{
				result = false;
				AddHighestIntensityToResults(limits, CalculatedData[2], false);
			}
			else
			{
				AddHighestIntensityToResults(limits, CalculatedData[2], true);
			}

			return result;
		}
	}
}
