/*
 * Maps a RapidControl data object to a new helper copy by testing its runtime type against a fixed
 * list of RapidControl interfaces. CanClone and CloneDataObject test the same interfaces in the
 * same order. DataHelperBase.CopyObject calls CanClone and then CloneDataObject for any nested
 * property value that is not a value type, string or one-dimensional array. The helper
 * constructors shown here pass the source to DataHelperBase.CopyFrom, which copies properties by
 * reflection and sends each value back through CopyObject, so nested data objects are cloned
 * recursively. Both lists must be changed together: a type added only to CloneDataObject makes
 * CopyObject report failure, and one added only to CanClone makes CloneDataObject throw.
 */
using System;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.KeyValueInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// Helper class to clone IO interface object types (IOData derived)
    /// </summary>
    public class CloneDataObjectHelper
    {
        #region Public CloneDataObjectHelper Members
        /// <summary>
        /// This method checks if CloneObject() can clone objects of
        /// type of the parameter objSource.
        /// </summary>
        public static bool CanClone(object source)
        {
            // Starts false, so any object that matches none of the tests below reports that it
            // cannot be cloned.
            bool boCanClone = false;
            // Null counts as cloneable because CloneDataObject returns null for it; CopyObject
            // handles null itself before getting here, so this branch only matters to direct
            // callers.
            if (null == source)
            {
                // That's the most simple case!
                boCanClone = true;
            }
            else if (source is IRCConnectionInfo)
            {
                // Every match gives true, so the order of tests does not change the result here;
                // it matches the order in CloneDataObject, which lets the two lists be checked
                // against each other line by line.
                boCanClone = true;
            }
            else if (source is IRCConfigOptions)
            {
                boCanClone = true;
            }
            else if (source is IRCConfigMethodVolumeOption)
            {
                boCanClone = true;
            }
            else if (source is IRCInjectionInfo)
            {
                boCanClone = true;
            }
            else if (source is IRCInjectorType)
            {
                boCanClone = true;
            }
            else if (source is IRCInjectionType)
            {
                boCanClone = true;
            }
            else if (source is IRCInjectorInfo)
            {
                boCanClone = true;
            }
            else if (source is IRCInjectLocationType)
            {
                boCanClone = true;
            }
            else if (source is IRCInjectorDescription)
            {
                boCanClone = true;
            }
            else if (source is IRCInjectorDescriptionIcon)
            {
                boCanClone = true;
            }
            else if (source is IRCTraceInfoEx)
            {
                boCanClone = true;
            }
            else if (source is IRCChromTraceInfo)
            {
                boCanClone = true;
            }
            else if (source is IRCUVSpectrumTraceInfo)
            {
                boCanClone = true;
            }
            else if (source is IRCAuxTraceInfo)
            {
                boCanClone = true;
            }
            else if (source is IRCExpectedTraceInfo)
            {
                boCanClone = true;
            }
            else if (source is IRCMonitorTraceInfo)
            {
                boCanClone = true;
            }
            else if (source is IRCChromTraceRunInfoSignalAssociation)
            {
                boCanClone = true;
            }
            else if (source is IRCTraceRunInfoPostRunACQ)
            {
                boCanClone = true;
            }
            else if (source is IRCTraceRunInfoScaling)
            {
                boCanClone = true;
            }
            else if (source is IRCChromTraceRunInfo)
            {
                boCanClone = true;
            }
            else if (source is IRCUVSpectrumTraceRunInfo)
            {
                boCanClone = true;
            }
            else if (source is IRCAuxTraceRunInfo)
            {
                boCanClone = true;
            }
            else if (source is IRCChromTraceDataInfo)
            {
                boCanClone = true;
            }
            else if (source is IRCMonitorTraceDataInfo)
            {
                boCanClone = true;
            }
            else if (source is IRCAuxTraceDataInfo)
            {
                boCanClone = true;
            }
            else if (source is IRCUVSpectrumTraceDataInfo)
            {
                boCanClone = true;
            }
            else if (source is IRCUVSpectra)
            {
                boCanClone = true;
            }
            else if (source is IRCUVSpectraFLD)
            {
                boCanClone = true;
            }
            else if (source is IRCVialColorInfo)
            {
                boCanClone = true;
            }
            else if (source is IRCVialStatusInfo)
            {
                boCanClone = true;
            }
            else if (source is IRCVialBlinkingInfo)
            {
                boCanClone = true;
            }
            else if (source is IRCDriverData)
            {
                boCanClone = true;
            }
            else if (source is IRCDriverDataOptions)
            {
                boCanClone = true;
            }
            else if (source is IRCCombinedConfigModuleInfo)
            {
                boCanClone = true;
            }
            else if (source is IRCDriverRequest)
            {
                boCanClone = true;
            }
            else if (source is IRCDriverRequestString)
            {
                boCanClone = true;
            }
            else if (source is IRCDriverRequestInt32)
            {
                boCanClone = true;
            }
            else if (source is IRCDriverRequestBoolean)
            {
                boCanClone = true;
            }
            else if (source is IRCDriverRequestDouble)
            {
                boCanClone = true;
            }
            else if (source is IRCDownloadInfo)
            {
                boCanClone = true;
            }
            else if (source is IRCInjectionVolumeEntry)
            {
                boCanClone = true;
            }
            else if (source is IRCVialPositionEntry)
            {
                boCanClone = true;
            }
            else if (source is IRCInitializeDeviceFlags)
            {
                boCanClone = true;
            }
            else if (source is IRCKeyValue)
            {
                boCanClone = true;
            }
            else if (source is IRCKeyValueInt)
            {
                boCanClone = true;
            }
            else if (source is IRCKeyValueBool)
            {
                boCanClone = true;
            }
            else if (source is IRCKeyValueDouble)
            {
                boCanClone = true;
            }
            else if (source is IRCKeyValueString)
            {
                boCanClone = true;
            }
            // Example: an RCVialColorInfoHelper matches the IRCVialColorInfo test and yields true,
            // while a plain object matches nothing and yields false.
            return boCanClone;
        }

        /// <summary>
        /// This method returns an object of the same type as the 
        /// source argument and all properties set to the values
        /// of the source argument
        /// </summary>
        public static object CloneDataObject(object source)
        {
            // Stays null only for a null source, because every other branch either assigns a new
            // helper or throws, so a non-null source never produces a null result.
            object objClone = null;

            // Null is passed through unchanged, which agrees with CanClone answering true for
            // null.
            if (null == source)
            {
                // That's the most simple case!
                objClone = source;
            }
            else if (source is IRCConnectionInfo)
            {
                // Each branch builds the helper class for the matched interface and passes it the
                // original source; for the helpers whose constructors appear here, such as
                // RCVialColorInfoHelper, that constructor calls CopyFrom to fill the new instance
                // from the source.
                objClone = new RCConnectionInfoHelper(source);
            }
            else if (source is IRCConfigOptions)
            {
                objClone = new RCConfigOptionsHelper(source);
            }
            else if (source is IRCConfigMethodVolumeOption)
            {
                objClone = new RCConfigMethodVolumeOptionHelper(source);
            }
            else if (source is IRCInjectionInfo)
            {
                objClone = new RCInjectionInfoHelper(source);
            }
            else if (source is IRCInjectorType)
            {
                objClone = new RCInjectorTypeHelper(source);
            }
            else if (source is IRCInjectionType)
            {
                objClone = new RCInjectionTypeHelper(source);
            }
            else if (source is IRCInjectorInfo)
            {
                objClone = new RCInjectorInfoHelper(source);
            }
            else if (source is IRCInjectLocationType)
            {
                objClone = new RCInjectLocationTypeHelper(source);
            }
            else if (source is IRCInjectorDescription)
            {
                objClone = new RCInjectorDescriptionHelper(source);
            }
            else if (source is IRCInjectorDescriptionIcon)
            {
                objClone = new RCInjectorDescriptionIconHelper(source);
            }
            else if (source is IRCTraceInfoEx)
            {
                // Tests are taken in order and the first match wins, so a source that implements
                // several listed interfaces, for example both IRCTraceInfoEx and
                // IRCChromTraceInfo, is cloned as the earliest one's helper; reordering these
                // branches can change the type of the clone.
                objClone = new RCTraceInfoExHelper(source);
            }
            else if (source is IRCChromTraceInfo)
            {
                objClone = new RCChromTraceInfoHelper(source);
            }
            else if (source is IRCUVSpectrumTraceInfo)
            {
                objClone = new RCUVSpectrumTraceInfoHelper(source);
            }
            else if (source is IRCAuxTraceInfo)
            {
                objClone = new RCAuxTraceInfoHelper(source);
            }
            else if (source is IRCExpectedTraceInfo)
            {
                objClone = new RCExpectedTraceInfoHelper(source);
            }
            else if (source is IRCMonitorTraceInfo)
            {
                objClone = new RCMonitorTraceInfoHelper(source);
            }
            else if (source is IRCChromTraceRunInfoSignalAssociation)
            {
                // The run-info, data-info and spectra branches follow the same rule: one helper
                // per interface, chosen by the first matching test.
                objClone = new RCChromTraceRunInfoSignalAssociationHelper(source);
            }
            else if (source is IRCTraceRunInfoPostRunACQ)
            {
                objClone = new RCTraceRunInfoPostRunACQHelper(source);
            }
            else if (source is IRCTraceRunInfoScaling)
            {
                objClone = new RCTraceRunInfoScalingHelper(source);
            }
            else if (source is IRCChromTraceRunInfo)
            {
                objClone = new RCChromTraceRunInfoHelper(source);
            }
            else if (source is IRCUVSpectrumTraceRunInfo)
            {
                objClone = new RCUVSpectrumTraceRunInfoHelper(source);
            }
            else if (source is IRCAuxTraceRunInfo)
            {
                objClone = new RCAuxTraceRunInfoHelper(source);
            }
            else if (source is IRCChromTraceDataInfo)
            {
                objClone = new RCChromTraceDataInfoHelper(source);
            }
            else if (source is IRCMonitorTraceDataInfo)
            {
                objClone = new RCMonitorTraceDataInfoHelper(source);
            }
            else if (source is IRCAuxTraceDataInfo)
            {
                objClone = new RCAuxTraceDataInfoHelper(source);
            }
            else if (source is IRCUVSpectrumTraceDataInfo)
            {
                objClone = new RCUVSpectrumTraceDataInfoHelper(source);
            }
            else if (source is IRCUVSpectra)
            {
                objClone = new RCUVSpectraHelper(source);
            }
            else if (source is IRCUVSpectraFLD)
            {
                objClone = new RCUVSpectraFLDHelper(source);
            }
            else if (source is IRCVialColorInfo)
            {
                // Example: for an RCVialColorInfoHelper holding a vial name and red, green and
                // blue values, this test matches and a new RCVialColorInfoHelper is built from it.
                // CopyFrom then copies the three ints by value and the name through String.Copy,
                // so the clone does not share the source's string instance, and a null name stays
                // null.
                objClone = new RCVialColorInfoHelper(source);
            }
            else if (source is IRCVialStatusInfo)
            {
                objClone = new RCVialStatusInfoHelper(source);
            }
            else if (source is IRCVialBlinkingInfo)
            {
                objClone = new RCVialBlinkingInfoHelper(source);
            }
            else if (source is IRCDriverData)
            {
                objClone = new RCDriverDataHelper(source);
            }
            else if (source is IRCDriverDataOptions)
            {
                objClone = new RCDriverDataOptionsHelper(source);
            }
            else if (source is IRCCombinedConfigModuleInfo)
            {
                objClone = new RCCombinedConfigModuleInfoHelper(source);
            }
            else if (source is IRCDriverRequest)
            {
                // IRCDriverRequest is tested before its String, Int32, Boolean and Double forms,
                // so a source that implements it together with one of those is cloned as
                // RCDriverRequestHelper.
                objClone = new RCDriverRequestHelper(source);
            }
            else if (source is IRCDriverRequestString)
            {
                objClone = new RCDriverRequestStringHelper(source);
            }
            else if (source is IRCDriverRequestInt32)
            {
                objClone = new RCDriverRequestInt32Helper(source);
            }
            else if (source is IRCDriverRequestBoolean)
            {
                objClone = new RCDriverRequestBooleanHelper(source);
            }
            else if (source is IRCDriverRequestDouble)
            {
                objClone = new RCDriverRequestDoubleHelper(source);
            }
            else if (source is IRCDownloadInfo)
            {
                objClone = new RCDownloadInfoHelper(source);
            }
            else if (source is IRCInjectionVolumeEntry)
            {
                objClone = new RCInjectionVolumeEntryHelper(source);
            }
            else if (source is IRCVialPositionEntry)
            {
                objClone = new RCVialPositionEntryHelper(source);
            }
            else if (source is IRCInitializeDeviceFlags)
            {
                objClone = new RCInitializeDeviceFlagsHelper(source);
            }
            else if (source is IRCKeyValue)
            {
                // In the same way, IRCKeyValue is tested before the typed key-value interfaces, so
                // a source that implements both is cloned as RCKeyValueHelper.
                objClone = new RCKeyValueHelper(source);
            }
            else if (source is IRCKeyValueInt)
            {
                objClone = new RCKeyValueIntHelper(source);
            }
            else if (source is IRCKeyValueBool)
            {
                objClone = new RCKeyValueBoolHelper(source);
            }
            else if (source is IRCKeyValueDouble)
            {
                objClone = new RCKeyValueDoubleHelper(source);
            }
            else if (source is IRCKeyValueString)
            {
                objClone = new RCKeyValueStringHelper(source);
            }
            else
            {
                // Reached only for a non-null source that matches no test, so GetType cannot fail
                // here and the message names the runtime type. CopyObject never gets this far for
                // such a value, because CanClone returns false first and CopyObject reports
                // failure instead.
                throw new InvalidOperationException("Cannot clone object " + source.GetType().ToString());
            }
            return objClone;
        }
        #endregion Public CloneDataObjectHelper Members
    }
}
