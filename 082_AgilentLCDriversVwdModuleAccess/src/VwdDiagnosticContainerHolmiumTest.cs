/*
 * Runs a holmium wavelength check on the detector: the constructor queues six steps (scan, wait,
 * list the spectrum, start the test, wait, query the result), and the override compares each
 * returned deviation with its configured limit, failing if any value lies outside.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Vwd.BusinessObjects;

namespace Agilent.LCDrivers.Vwd.ModuleAccess
{
	public sealed class VwdDiagnosticContainerHolmiumTest : LCDiagnosticDataHolmiumTestContainer
	{

		public VwdDiagnosticContainerHolmiumTest(DriverConfigBaseBO<VwdConfig> config) : base(config.Config)
		{
			MeasuredData = new List<LCMeasuredData>();
			AddDiagnosticStep(new LCDiagnosticStep("Take the initial scan", "SCAN:TAKE 2,190,800,1"));
			// The empty command marks a wait step between commands.
			AddDiagnosticStep(new LCDiagnosticStep("Wait for detector Idle", ""));
			AddDiagnosticStep(new LCDiagnosticStep("Get the scanned Data", "DIAG:LIST \"SPE2\""));
			AddDiagnosticStep(new LCDiagnosticStep("Do holmium test", "WHOL"));
			AddDiagnosticStep(new LCDiagnosticStep("Wait for detector Idle", ""));
			AddDiagnosticStep(new LCDiagnosticStep("Get holmium test result", "WHOL?"));
		}

		

		protected override bool CalculateAndEvaluateListData(ConfigBaseType capabilities)
		{

			BindingList<LCHolmiumWavelengthLimitType> limits = ((VwdConfig)capabilities).DeviceCapability.Diagnostics.HolmiumLimits;

			// Entry 5 is the reply to the sixth queued step, the holmium result query.
			LCReplyData listReply = (LCReplyData)ExecutionList[5].ExecutionResult;
			MeasuredData.Add(new LCMeasuredData(listReply));
			var result = true;

			// start with 1 due to counter parameter at position 0
			for (var i = 0; i < MeasuredData[0].DiagData.Count - 1; i++)
			{
				// Parameter 0 is the counter, so value i is read at i + 1 and checked against
				// limits[i]; with four DiagData entries, i runs 0 to 2.
				var measuredValue = listReply.GetDoubleParam(i + 1);
				CalculatedData.Add(measuredValue);
				if (measuredValue > limits[i].UpperDeviationLimit || measuredValue < limits[i].LowerDeviationLimit)
				{
					result = false;
					AddHolmiumResult(limits[i], measuredValue, false);
				}
				else
				{
					AddHolmiumResult(limits[i], measuredValue, true);
				}
			}

			return result;
		}
	}
}
