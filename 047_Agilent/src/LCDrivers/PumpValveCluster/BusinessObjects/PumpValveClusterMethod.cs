/*
 * Builds the option lists that the user interface binds to for primary channel, stroke entry mode,
 * expected and selected mixer type, and timetable functions, each pairing resource text or a
 * configuration label with its value. Which entries appear depends on the channel count passed in
 * or on the cluster configuration's capabilities, installed mixer and external contacts board. It
 * also exposes the factory that returns the nested method configuration class, through which
 * instances of this method type are created.
 */
#region Using directives

using System.Collections.Generic;
using System.Linq;

using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;

using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Valve.BusinessObjects;
#endregion

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    #region class PumpValveClusterMethod
    public sealed partial class PumpValveClusterMethod : IPumpValveClusterMethod
    {
        #region static function to support Databinding of enums
        /// <summary>
        /// The list always starts with Automatic and then adds channels A to D up to the given
        /// count. Example: 2 gives Automatic, A and B; 0 or a negative count gives only Automatic;
        /// any count above 4 gives all five entries.
        /// </summary>
        static public List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetPrimaryChannelEnumStringList(int numberOfSolventChannels)
        {
            List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> resultList = new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>();

            resultList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(PumpValveClusterMethodResources.String_PrimaryChannel_Automatic, PrimaryChannelEnum.Automatic));

            // Depending on installed solvents, add list of possible primary channels
            if (numberOfSolventChannels >= 1)
                resultList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(PumpValveClusterMethodResources.String_PrimaryChannel_ChannelA, PrimaryChannelEnum.ChannelA));

            if (numberOfSolventChannels >= 2)
                resultList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(PumpValveClusterMethodResources.String_PrimaryChannel_ChannelB, PrimaryChannelEnum.ChannelB));

            if (numberOfSolventChannels >= 3)
                resultList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(PumpValveClusterMethodResources.String_PrimaryChannel_ChannelC, PrimaryChannelEnum.ChannelC));

            if (numberOfSolventChannels >= 4)
                resultList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(PumpValveClusterMethodResources.String_PrimaryChannel_ChannelD, PrimaryChannelEnum.ChannelD));

            return resultList;
        }
        /// <summary>
        /// Two entries for binding a boolean choice: the automatic-stroke text paired with true and
        /// the explicit-value text paired with false.
        /// </summary>
        static public List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetAutomaticStrokeValueStringList()
        {
            return new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> {
                    new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(PumpValveClusterMethodResources.String_StrokeAutomatic, true),
                    new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(PumpValveClusterMethodResources.String_Stroke_Value, false)};
        }

        /// <summary>
        /// Lists each supported mixer type in the configuration's order, then adds the installed
        /// mixer's custom label mapped to CustomMixer when one exists; the &amp;&amp; check reads
        /// InstalledMixer only after InstalledMixerSpecified is true.
        /// </summary>
        static public List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetExpectedMixerTypes_EnumStringList(PumpValveClusterConfig configuration)
        {
            ResourceMapper mapper = new ResourceMapper(PumpValveClusterMethodResources.ResourceManager);
            List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> resultList = new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>();

            // Populate list of supported mixer types from configuration
            foreach (IConfigSupportedMixerType supportedMixerType in configuration.SupportedPumpCapabilities.SupportedMixerTypes)
            {
                // The display text for each mixer type comes from the ResourceMapper built over
                // this class's resource manager.
                resultList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(mapper.GetEnumValue(supportedMixerType.MixerType), supportedMixerType.MixerType));
            }

            // Add custom mixer type if the mixer is labeled and it has a custom type identifier label
            if (configuration.PumpConfig.InstalledMixerSpecified && configuration.PumpConfig.InstalledMixer.CustomMixerSpecified)
            {
                resultList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(configuration.PumpConfig.InstalledMixer.CustomMixer, MixerTypeEnum.CustomMixer));
            }

            return resultList;
        }

        /// <summary>
        /// Builds the same list as GetExpectedMixerTypes_EnumStringList from the same
        /// configuration, following the same steps in the same order.
        /// </summary>
        static public List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetSelectedMixerTypesEnumStringList(PumpValveClusterConfig configuration)
        {
            ResourceMapper mapper = new ResourceMapper(PumpValveClusterMethodResources.ResourceManager);
            List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> resultList = new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>();

            // Populate list of supported mixer types from configuration
            foreach (IConfigSupportedMixerType supportedMixerType in configuration.SupportedPumpCapabilities.SupportedMixerTypes)
            {
                resultList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(mapper.GetEnumValue(supportedMixerType.MixerType), supportedMixerType.MixerType));
            }

            // Add custom mixer type if the mixer is labeled and it has a custom type identifier label
            if (configuration.PumpConfig.InstalledMixerSpecified && configuration.PumpConfig.InstalledMixer.CustomMixerSpecified)
            {
                resultList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(configuration.PumpConfig.InstalledMixer.CustomMixer, MixerTypeEnum.CustomMixer));
            }

            return resultList;
        }

        /// <summary>
        /// Flow and pressure changes are always offered; solvent composition changes need more than
        /// one pump channel, and external contact changes need the contacts board. Example: a
        /// single-channel pump without the board gets exactly two entries, flow first and pressure
        /// second.
        /// </summary>
        static public List<TimetableFunctionMapping> GetFunctionEnumStringList(PumpValveClusterConfig configuration)
        {
            List<TimetableFunctionMapping> resultList = new List<TimetableFunctionMapping>();

            // Solvent composition changes require more than one pump channel
            if (configuration.SupportedPumpCapabilities.NumberOfPumpChannels > 1)
                resultList.Add(new TimetableFunctionMapping(typeof(ChangeSolventCompositionType), PumpValveClusterMethodResources.TT_ChangeSolventCompositionType));

            resultList.Add(new TimetableFunctionMapping(typeof(ChangeFlowType), PumpValveClusterMethodResources.TT_ChangeFlowType));

            resultList.Add(new TimetableFunctionMapping(typeof(ChangePressureType), PumpValveClusterMethodResources.TT_ChangePressureType));

            // Check if External Digital Contacts are supported
            if (configuration.IsExternalContactsBoardInstalled == true)
            {
                resultList.Add(new TimetableFunctionMapping(typeof(ChangeExternalContacts), PumpValveClusterMethodResources.TT_ChangeExternalContacts));
            }
            return resultList;
        }
        #endregion

        #region internal static method to access protected/private overloads of MethodBaseType.CreateMethodConfiguration()
        /// <summary>
        /// Returns the nested configuration class, whose CreateMethod overrides build
        /// PumpValveClusterMethod instances through the internal constructors.
        /// </summary>
        internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
        {
            return new MyMethodConfiguration(boAccess, config);
        }
        #endregion
    }
    #endregion
}
