using System;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using System.Linq;
using static Agilent.LCDrivers.Common.ModuleAccess.MathHelpers;

namespace Agilent.LCDrivers.Dad.ModuleAccess
{
    #region Intensitytest
    /// <summary>
    /// DadDiagnosticContainerIntensityTest class is GeneralIntensityTest
    /// </summary>
    public class DadDiagnosticContainerIntensityTest: LCDiagnosticDataIntensityTestContainer
    {
        /// <summary>
        /// The order of these steps matters: CalculateAndEvaluateListData reads ExecutionList[1],
        /// so the "Get test buffer" step must stay second, after the test has run.
        /// </summary>
        internal DadDiagnosticContainerIntensityTest(ConfigBaseType config) : base(config)
        {
            AddDiagnosticStep(new LCDiagnosticStep("Perform intensity test", "TEST:INT"));
            AddDiagnosticStep(new LCDiagnosticStep("Get test buffer", "DIAG:LIST \"INT\""));
        }
    }
    /// <summary>
    /// DadDiagnosticContainerIntensityTestG1315_65ABCD class is class for G1315,5ABCD intensity test
    /// evaluation of intensity is based on ranges and not on data points
    /// </summary>
    public class DadDiagnosticContainerIntensityTestG1315_65ABCD: DadDiagnosticContainerIntensityTest
    {
        /// <summary>
        /// Constructor  for DadDiagnosticContainerIntensityTestG1315_65ABCD class
        /// </summary>

        public DadDiagnosticContainerIntensityTestG1315_65ABCD(DriverConfigBaseBO<DadConfig> config)
            : base(config.Config)
        {
            
        }

        /// <summary>
        /// Calculating the final intensities for ranges and evaluation of data based on ranges and not on data points
        /// </summary>
        /// <returns>true if evaluation of data succeded</returns>
        protected override bool CalculateAndEvaluateListData(ConfigBaseType capabilities)
        {
            var limits = ((DadConfig) capabilities).DeviceCapability.Diagnostics.LampIntensityLimits;
            var Success = true;
            // Index 1 is the DIAG:LIST step added second in the constructor. Its reply must carry
            // LCDiagData, or this cast throws.
            var replyDataList = (LCReplyData) ExecutionList[1].ExecutionResult;
            MeasuredData = LCMeasuredData.CreateMeasuredDataFromRecord(((LCDiagData)replyDataList.AdditionalLabDeviceData).Data);

            // Only the first record is evaluated. Each range bound becomes an array index by
            // subtracting the start wavelength, which assumes one point per nanometre.
            var measuredPoints = MeasuredData[0].DiagData.ToArray();
            // The start wavelength is fixed here. For example, a range of 250 to 260 maps to
            // indices 60 to 70.
            var startWavelength = 190;
            // Iterate through all ranges that should be lower than threshold intensity
            for (var i = 0; i < 4; i++)
            {
                // Find the lowest value within range
                CalculatedData.Add(measuredPoints.MinArray((int)limits[i].RangeFloor - startWavelength, (int)limits[i].RangeCeiling - startWavelength));

                // Failed because measured value is not within limits
                if ((CalculatedData[i] < limits[i].LowerLimit) || (CalculatedData[i] > limits[i].UpperLimit))
                {                                              
                    Success = false;
                    AddLowestIntensityInRangeToResults(limits[i], CalculatedData[i], false);
                }
                else
                {
                    AddLowestIntensityInRangeToResults(limits[i], CalculatedData[i], true);
                }
            }

            // Iterate through all ranges that should be higher than threshold intensity
            for (var i = 4; i < 6; i++)
            {
                // Find the highest value within range
                CalculatedData.Add(measuredPoints.MaxArray((int)limits[i].RangeFloor - startWavelength, (int)limits[i].RangeCeiling - startWavelength));

                // Failed because measured value is not within limits
                if ((CalculatedData[i] < limits[i].LowerLimit) || (CalculatedData[i] > limits[i].UpperLimit))
                {
                    Success = false;
                    AddHighestIntensityInRangeToResults(limits[i], CalculatedData[i], false);
                }
                else
                {
                    AddHighestIntensityInRangeToResults(limits[i], CalculatedData[i], true);
                }
            }

            // Check alpha line
            // Add calculated data
            CalculatedData.Add(measuredPoints.MaxArray((int)limits[6].RangeFloor - startWavelength, (int)limits[6].RangeCeiling - startWavelength));

            // Failed because measured value is not within limits
            if ((CalculatedData[6] < limits[6].LowerLimit) || (CalculatedData[6] > limits[6].UpperLimit))
            {
                Success = false;
                AddAlphaLineIntensityInRangeToResults(limits[6], CalculatedData[6], false);
            }
            else
            {
                AddAlphaLineIntensityInRangeToResults(limits[6], CalculatedData[6], true);
            }
            

            // Every range is evaluated and reported even after a failure, so the result lists all
            // items. The return value is false if any of them failed.
            return Success;
        }
    }
    /// <summary>
    /// DadDiagnosticContainerIntensityTestG4212AB class is class for G4212A/B intensity test
    /// evaluation of intensity is based on ranges and not on data points
    /// </summary>
    public class DadDiagnosticContainerIntensityTestG4212AB : DadDiagnosticContainerIntensityTest
    {
        /// <summary>
        /// Constructor  for DadDiagnosticContainerIntensityTestG4212AB class
        /// </summary>
        public DadDiagnosticContainerIntensityTestG4212AB(DriverConfigBaseBO<DadConfig> config)
            : base(config.Config)
        {
            
        }

        /// <summary>
        /// Calculating the final intensities for ranges and evaluation of data based on ranges and not on data points
        /// </summary>
        /// <returns>true if evaluation of data succeded</returns>
        protected override bool CalculateAndEvaluateListData(ConfigBaseType capabilities)
        {
            var limits = ((DadConfig)capabilities).DeviceCapability.Diagnostics.LampIntensityLimits;
            var Success = true;
            var replyDataList = (LCReplyData)ExecutionList[1].ExecutionResult;
            MeasuredData = LCMeasuredData.CreateMeasuredDataFromRecord(((LCDiagData)replyDataList.AdditionalLabDeviceData).Data);

            var measuredPoints = MeasuredData[0].DiagData.ToArray();
            var startWavelength = 190;
            // 640 - 190 + 1 = 451 points, covering 190 to 640 inclusive. Longer data is cut off
            // and shorter data is padded with the element type's default value.
            var endWavelength = 640;
            // Must Resize length of measured points to avoid null values and corrupt data
            System.Array.Resize(ref measuredPoints, (endWavelength - startWavelength + 1));
            // Iterate through all ranges that should be lower than threshold intensity
            for (var i = 0; i < 4; i++)
            {
                // Find the lowest value within range
                CalculatedData.Add(measuredPoints.MinArray((int)limits[i].RangeFloor - startWavelength, (int)limits[i].RangeCeiling - startWavelength));

                // Failed because measured value is not within limits
                if ((CalculatedData[i] < limits[i].LowerLimit) || (CalculatedData[i] > limits[i].UpperLimit))
                {
                    Success = false;
                    AddLowestIntensityInRangeToResults(limits[i], CalculatedData[i], false);
                }
                else
                {
                    AddLowestIntensityInRangeToResults(limits[i], CalculatedData[i], true);
                }
            }

            // Iterate through all ranges that should be higher than threshold intensity
            for (var i = 4; i < 7; i++)
            {
                // Find the highest value within range
                CalculatedData.Add(measuredPoints.MaxArray((int)limits[i].RangeFloor - startWavelength, (int)limits[i].RangeCeiling - startWavelength));

                // Failed because measured value is not within limits
                if ((CalculatedData[i] < limits[i].LowerLimit) || (CalculatedData[i] > limits[i].UpperLimit))
                {
                    Success = false;
                    AddHighestIntensityInRangeToResults(limits[i], CalculatedData[i], false);
                }
                else
                {
                    AddHighestIntensityInRangeToResults(limits[i], CalculatedData[i], true);
                }
            }
            return Success;
        }
    }
    /// <summary>
    /// DadDiagnosticContainerIntensityTestG7151A class is class for G7151A intensity test
    /// evaluation of intensity is based on ranges and not on data points
    /// </summary>
    public class DadDiagnosticContainerIntensityTestG7151A : DadDiagnosticContainerIntensityTest
    {
        /// <summary>
        /// Constructor  for DadDiagnosticContainerIntensityTestG7151A class
        /// </summary>
        public DadDiagnosticContainerIntensityTestG7151A(DriverConfigBaseBO<DadConfig> config)
            : base(config.Config)
        {
            
        }

        /// <summary>
        /// Calculating the final intensities for ranges and evaluation of data based on ranges and not on data points
        /// </summary>
        /// <returns>true if evaluation of data succeded</returns>
        protected override bool CalculateAndEvaluateListData(ConfigBaseType capabilities)
        {
            var limits = ((DadConfig)capabilities).DeviceCapability.Diagnostics.LampIntensityLimits;
            var Success = true;
            var replyDataList = (LCReplyData)ExecutionList[1].ExecutionResult;
            MeasuredData = LCMeasuredData.CreateMeasuredDataFromRecord(((LCDiagData)replyDataList.AdditionalLabDeviceData).Data);

            var measuredPoints = MeasuredData[0].DiagData.ToArray();
            // Unlike the other models, this one takes the start wavelength from the record, so the
            // index offset follows the device data.
            int startWavelength = Convert.ToInt32(((LCDiagData)replyDataList.AdditionalLabDeviceData).Data[0].XStart);
            // Iterate through all ranges that should be lower than threshold intensity
            for (var i = 0; i < 4; i++)
            {
                // Find the lowest value within range
                CalculatedData.Add(measuredPoints.MinArray((int)limits[i].RangeFloor - startWavelength, (int)limits[i].RangeCeiling - startWavelength));

                // Failed because measured value is not within limits
                if ((CalculatedData[i] < limits[i].LowerLimit) || (CalculatedData[i] > limits[i].UpperLimit))
                {
                    Success = false;
                    AddLowestIntensityInRangeToResults(limits[i], CalculatedData[i], false);
                }
                else
                {
                    AddLowestIntensityInRangeToResults(limits[i], CalculatedData[i], true);
                }
            }

            // Iterate through all ranges that should be higher than threshold intensity
            for (var i = 4; i < 6; i++)
            {
                // Find the highest value within range
                CalculatedData.Add(measuredPoints.MaxArray((int)limits[i].RangeFloor - startWavelength, (int)limits[i].RangeCeiling - startWavelength));

                // Failed because measured value is not within limits
                if(i!=5)
                { 
                    // Range 5 is still added to CalculatedData, so the alpha line stays at index
                    // 6, but it is neither judged nor reported.
                    if ((CalculatedData[i] < limits[i].LowerLimit) || (CalculatedData[i] > limits[i].UpperLimit))
                    {
                        Success = false;
                        AddHighestIntensityInRangeToResults(limits[i], CalculatedData[i], false);
                    }
                    else
                    {
                        AddHighestIntensityInRangeToResults(limits[i], CalculatedData[i], true);
                    }
                }
            }

            // Check alpha line
            // Add calculated data
            CalculatedData.Add(measuredPoints.MaxArray((int)limits[6].RangeFloor - startWavelength, (int)limits[6].RangeCeiling - startWavelength));

            // This check needs limits to hold at least 7 entries, in this order: four lowest-value
            // ranges, two highest-value ranges, then the alpha line.
            if ((CalculatedData[6] < limits[6].LowerLimit) || (CalculatedData[6] > limits[6].UpperLimit))
            {
                Success = false;
                AddAlphaLineIntensityInRangeToResults(limits[6], CalculatedData[6], false);
            }
            else
            {
                AddAlphaLineIntensityInRangeToResults(limits[6], CalculatedData[6], true);
            }
            
            return Success;
        }
    }
    #endregion

    #region HolmiumDiagnostics
    /// <summary>
    /// DadDiagnosticContainerHolmiumTest class is general holmium test
    /// </summary>
    public class DadDiagnosticContainerHolmiumTest : LCDiagnosticDataHolmiumTestContainer
    {
        /// <summary>
        /// As with the intensity test, the buffer step must stay second because evaluation reads
        /// ExecutionList[1].
        /// </summary>
        internal DadDiagnosticContainerHolmiumTest(DriverConfigBaseBO<DadConfig> config) : base(config.Config)
        {
            AddDiagnosticStep(new LCDiagnosticStep("Perform holmium test", "TEST:FILT"));
            AddDiagnosticStep(new LCDiagnosticStep("Get test buffer", "DIAG:LIST \"FSCN\""));
        }

        /// <summary>
        /// Calculating the final wavelength lost is based on xmin values for the defined wavelengths from DeviceCapabilities
        /// </summary>
        /// <returns>true if evaluation of data succeded</returns>
        protected override bool CalculateAndEvaluateListData(ConfigBaseType capabilities)
        {
            var limits = ((DadConfig) capabilities).DeviceCapability.Diagnostics.HolmiumLimits;
            var replyDataList = (LCReplyData) ExecutionList[1].ExecutionResult;
            MeasuredData = LCMeasuredData.CreateMeasuredDataFromRecord(((LCDiagData)replyDataList.AdditionalLabDeviceData).Data);
            // Peak windows are built as offsets from this start wavelength, and the found peak is
            // shifted back by the same amount.
            int startWavelength = Convert.ToInt32(((LCDiagData) replyDataList.AdditionalLabDeviceData).Data[0].XStart);

            // One configuration is reused for every certified wavelength; only the window bounds
            // change per limit.
            var peakConfiguration = new PeakDetectionConfiguration(MeasuredData[0].DiagData.ToArray(), 0, 0, 0.001, new FilterWidthNine());
            var success = true;

            for (int i = 0; i < limits.Count; i++)
            {
                // Four because it is not located at exactly 0
                peakConfiguration.FromIndexOfData = Convert.ToUInt32(Math.Round(limits[i].CertifiedWavelength - startWavelength)) - 4;
                peakConfiguration.ToIndexOfData = Convert.ToUInt32(Math.Round(limits[i].CertifiedWavelength - startWavelength)) + 4;

                PeakList valleySolutionList, peakList;
                PeakDetection.GetPeaksAndValleys(peakConfiguration, out valleySolutionList, out peakList);

                // If no peak is found in the window, the item fails instead of being skipped.
                if (peakList.List.Count < 1)
                {
                    success = false;
                    // NaN keeps CalculatedData[i] aligned with limits[i] when no peak exists, so
                    // later indices still match their limits.
                    CalculatedData.Add(double.NaN);
                    AddHolmiumResult(limits[i], CalculatedData[i], false);
                }
                else
                {
                
                    // Adding the start wavelength turns the peak position back into an absolute
                    // wavelength, mirroring the offset used for the window.
                    CalculatedData.Add(peakList.IsHighestValue + startWavelength);

                    // The pass band runs from certified + lower limit to certified + upper limit,
                    // inclusive. For example, with certified 361, lower -1 and upper +1, values
                    // from 360 to 362 pass.
                    if (limits[i].CertifiedWavelength + limits[i].LowerDeviationLimit > CalculatedData[i])
                    {                    
                        success = false;
                        // The reported value is the deviation from the certified wavelength, not
                        // the found wavelength itself.
                        AddHolmiumResult(limits[i], CalculatedData[i] - limits[i].CertifiedWavelength, false);
                    }
                    else if (limits[i].CertifiedWavelength + limits[i].UpperDeviationLimit < CalculatedData[i])
                    {                    
                        success = false;
                        AddHolmiumResult(limits[i], CalculatedData[i] - limits[i].CertifiedWavelength, false);
                    }
                    else
                    {
                        AddHolmiumResult(limits[i], CalculatedData[i] - limits[i].CertifiedWavelength, true);
                    }
                }
            }
            return success;
        }
    }
    #endregion
}
