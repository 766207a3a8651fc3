/*
 * Keeps a pump method's list of virtual solvent channels, each tying a physical channel to a
 * virtual solvent or to an additive of one, and keeps that list in step with copies, serializer
 * objects and limit objects. When the list is filled from another setup or from its serializer
 * object, CreateVirtualChannelElement builds each new element and pairs it with the element at the
 * same index in the lower-limit, upper-limit, default and full-default setups. IsConsistent checks
 * names, concentrations and master/additive pairing and returns validation errors, while
 * MakePlausible resets the whole setup to its default. GetNumberVirtualSolventChannels and
 * GetVirtualChannelDescriptions count and describe the distinct non-additive solvents.
 * UpdateExtendedSolventTypes copies a master's extended solvent type onto its additives, with
 * m_updateOngoing stopping re-entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.Shared.CustomEnterpriseLogging;
using EnumerationValue = Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Method part whose only own data is the virtual channel list; everything else comes from
    /// MethodPart.
    /// </summary>
    public sealed class QuickMixSolventSetup : MethodPart, IQuickMixSolventSetup
    {
        #region Binding Resources
        /// <summary>
        /// Display-name/value pairs for data binding the four physical channels A to D, with names
        /// taken from the method resources.
        /// </summary>
        public static List<EnumerationValue> GetChannelEnumStringList()
        { return new List<EnumerationValue> { new EnumerationValue(PumpMethodResources.Enum_SolventChannelEnum_Channel_A, SolventChannelEnum.Channel_A), new EnumerationValue(PumpMethodResources.Enum_SolventChannelEnum_Channel_B, SolventChannelEnum.Channel_B), new EnumerationValue(PumpMethodResources.Enum_SolventChannelEnum_Channel_C, SolventChannelEnum.Channel_C), new EnumerationValue(PumpMethodResources.Enum_SolventChannelEnum_Channel_D, SolventChannelEnum.Channel_D) }; }
        /// <summary>
        /// Display-name/value pairs for the two concentration units, percent and mol.
        /// </summary>
        public static List<EnumerationValue> GetConcUnitEnumStringList()
        { return new List<EnumerationValue> { new EnumerationValue(PumpMethodResources.Enum_ConcentrationMode_Percent, ConcentrationMode.Percent), new EnumerationValue(PumpMethodResources.Enum_ConcentrationMode_Mol, ConcentrationMode.Mol) }; }
        /// <summary>
        /// Nine pairs in a fixed order: NotUsed, the four solvents, then one additive entry for
        /// each solvent.
        /// </summary>
        public static List<EnumerationValue> GetVirtualChannelEnumStringList()
        { return new List<EnumerationValue> { new EnumerationValue(PumpMethodResources.Enum_VirtualChannelEnum_NotUsed, VirtualChannelEnum.NotUsed), new EnumerationValue(PumpMethodResources.Enum_VirtualChannelEnum_Solvent1, VirtualChannelEnum.Solvent1), new EnumerationValue(PumpMethodResources.Enum_VirtualChannelEnum_Solvent2, VirtualChannelEnum.Solvent2), new EnumerationValue(PumpMethodResources.Enum_VirtualChannelEnum_Solvent3, VirtualChannelEnum.Solvent3), new EnumerationValue(PumpMethodResources.Enum_VirtualChannelEnum_Solvent4, VirtualChannelEnum.Solvent4), new EnumerationValue(PumpMethodResources.Enum_VirtualChannelEnum_Solvent1Additive, VirtualChannelEnum.Solvent1Additive), new EnumerationValue(PumpMethodResources.Enum_VirtualChannelEnum_Solvent2Additive, VirtualChannelEnum.Solvent2Additive), new EnumerationValue(PumpMethodResources.Enum_VirtualChannelEnum_Solvent3Additive, VirtualChannelEnum.Solvent3Additive), new EnumerationValue(PumpMethodResources.Enum_VirtualChannelEnum_Solvent4Additive, VirtualChannelEnum.Solvent4Additive) };
        }
        #endregion

        /// <summary>
        /// One list serves both as a mutable BindingList and as a read-only interface view; each
        /// constructor registers it with the base class as a nested object list.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<VirtualChannel, IVirtualChannel> m_virtualChannels = new BindingListWithReadOnlyInterface<VirtualChannel, IVirtualChannel>();
        /// <summary>
        /// True only while UpdateExtendedSolventTypes is looping, so a nested call on the same
        /// object returns at once.
        /// </summary>
        private bool m_updateOngoing;

        public QuickMixSolventSetup(PumpMethod root, DataType type) :
            base(root, type)
        {
            RegisterNestedObjectList(m_virtualChannels);
        }

        /// <summary>
        /// Constructor for an object that has limit and default counterparts;
        /// CreateVirtualChannelElement later casts these to QuickMixSolventSetup and reads their
        /// lists by index.
        /// </summary>
        public QuickMixSolventSetup(PumpMethod root, QuickMixSolventSetup lower, QuickMixSolventSetup upper, QuickMixSolventSetup fullDefault, QuickMixSolventSetup defaultValue) :
            base(root, lower, upper, fullDefault, defaultValue)
        {
            RegisterNestedObjectList(m_virtualChannels);
        }

        public BindingList<VirtualChannel> VirtualChannels
        { get { return m_virtualChannels.InnerList; } }

        /// <summary>
        /// Explicit interface implementation that hands out the read-only view, so interface
        /// callers cannot change the list.
        /// </summary>
        IReadOnlyBindingList<IVirtualChannel> IQuickMixSolventSetup.VirtualChannels
        { get { return m_virtualChannels; } }

        /// <summary>
        /// Creates the serializer type that OnCopyToSerializer and OnCopyFromSerializer cast to.
        /// </summary>
        protected override object CreateSerializerObject()
        { return new QuickMixSolventSetupType(); }



        /// <summary>
        /// Element factory passed to ListHelper when copying lists; index is the element's position
        /// in the target list.
        /// </summary>
        private VirtualChannel CreateVirtualChannelElement(Type type, int index)
        {
            // Infrastructure setups such as the limits themselves get a plain element of their own
            // data type, with no counterparts.
            if (ContainsInfrastructureData)
            {
                return new VirtualChannel((PumpMethod)Root, TypeOfData);
            }
            VirtualChannel lower;
            // When a counterpart list is shorter than the index, a fresh element of that data type
            // is used. For example, index 3 with a lower-limit list of 2 entries gives a new
            // lower-limit channel, while an upper list of 4 supplies its own entry 3.
            if (index >= 0 && index < ((QuickMixSolventSetup)LowerLimit).VirtualChannels.Count)
            {
                lower = ((QuickMixSolventSetup)LowerLimit).VirtualChannels[index];
            }
            else
            {
                lower = new VirtualChannel((PumpMethod)Root, DataType.LowerLimit);
            }

            VirtualChannel upper;
            if (index >= 0 && index < ((QuickMixSolventSetup)UpperLimit).VirtualChannels.Count)
            {
                upper = ((QuickMixSolventSetup)UpperLimit).VirtualChannels[index];
            }
            else
            {
                upper = new VirtualChannel((PumpMethod)Root, DataType.UpperLimit);
            }

            VirtualChannel defaultValue;
            if (index >= 0 && index < ((QuickMixSolventSetup)Default).VirtualChannels.Count)
            {
                defaultValue = ((QuickMixSolventSetup)Default).VirtualChannels[index];
            }
            else
            {
                defaultValue = new VirtualChannel((PumpMethod)Root, DataType.Default);
            }

            VirtualChannel fullDefault;
            if (index >= 0 && index < ((QuickMixSolventSetup)FullDefault).VirtualChannels.Count)
            {
                fullDefault = ((QuickMixSolventSetup)FullDefault).VirtualChannels[index];
            }
            else
            {
                fullDefault = new VirtualChannel((PumpMethod)Root, DataType.FullDefault);
            }
            return new VirtualChannel((PumpMethod)Root, lower, upper, fullDefault, defaultValue);
        }

        /// <summary>
        /// The base part is copied first, then the list. The cast throws if src is not a
        /// QuickMixSolventSetup.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var srcTyped = (QuickMixSolventSetup)src;
            ListHelper.CopyFrom(VirtualChannels, srcTyped.VirtualChannels, CreateVirtualChannelElement);
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (QuickMixSolventSetupType)serObj;
            ListHelper.CopyFromSerializer(VirtualChannels, ser.VirtualChannels, CreateVirtualChannelElement);
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var ser = (QuickMixSolventSetupType)serObj;
            ser.VirtualChannels = ListHelper.CopyToSerializer<VirtualChannel, VirtualChannelType>(VirtualChannels, true);
        }

        /// <summary>
        /// Gathers every problem instead of stopping at the first; each error names the property
        /// and the channel it belongs to.
        /// </summary>
        internal List<BOValidationError> IsConsistent()
        {
            var list = new List<BOValidationError>();
            var solventNotUsedCount = 0;
            

            foreach (VirtualChannel actChannel in VirtualChannels)
            {
                //name input
                if (String.IsNullOrEmpty(actChannel.Name) && actChannel.VirtualSolventChannel != VirtualChannelEnum.NotUsed)
                {
                    list.Add(new BOValidationError("Name", "Name", null, PumpMethodResources.Validation_ErrorEntryPlausibility_QuickMix_Setup_Name, actChannel, Root));
                }

                //stockconc > finalconc
                if (actChannel.StockConcentrationSpecified && actChannel.FinalConcentrationSpecified && actChannel.StockConcentration < actChannel.FinalConcentration)
                {
                    list.Add(new BOValidationError("StockConcentration", "StockConcentration", null, PumpMethodResources.Validation_ErrorEntryPlausibility_QuickMix_Setup_Concentration, actChannel, Root));
                    list.Add(new BOValidationError("FinalConcentration", "FinalConcentration", null, PumpMethodResources.Validation_ErrorEntryPlausibility_QuickMix_Setup_Concentration, actChannel, Root));
                }

                if (actChannel.VirtualSolventChannel != VirtualChannelEnum.NotUsed)
                {
                    //every additive needs a master
                    var foundMaster = !actChannel.IsAdditive;
                    var masterFound = 0;
                    var accumulatedConcentration = 0d;
                    foreach (VirtualChannel compareChannel in VirtualChannels)
                    {
                        if (actChannel.IsAdditive && (actChannel.GetMasterVirtualChannel() == compareChannel.VirtualSolventChannel))
                        {
                            foundMaster = true;
                        }
                        // The channel counts itself, so a unique solvent gives 1. Two channels
                        // both set to Solvent1 each reach 2, and both are flagged.
                        if (!actChannel.IsAdditive && (actChannel.VirtualSolventChannel == compareChannel.VirtualSolventChannel))
                        {
                            masterFound++;
                        }
                        // For an additive, adds the rounded final/stock fraction of every channel
                        // with the same additive value, itself included. Example: two
                        // Solvent1Additive channels at 0.6/1.0 and 0.5/1.0 give 0.6 + 0.5 = 1.1.
                        if (actChannel.IsAdditive && (actChannel.VirtualSolventChannel == compareChannel.VirtualSolventChannel))
                        {
                            accumulatedConcentration += Math.Round((compareChannel.FinalConcentration / compareChannel.StockConcentration), 2, MidpointRounding.AwayFromZero);
                        }
                    }

                    if (!foundMaster)
                    {
                        list.Add(new BOValidationError("VirtualSolventChannel", "VirtualSolventChannel", null, PumpMethodResources.Validation_ErrorEntryPlausibility_QuickMix_Setup_NoMasterSolvent, actChannel, Root));
                    }

                    if (masterFound > 1)
                    {
                        list.Add(new BOValidationError("VirtualSolventChannel", "VirtualSolventChannel", null, PumpMethodResources.Validation_ErrorEntryPlausibility_QuickMix_Setup_MultipleMasterSolvent, actChannel, Root));
                    }

                    // Combined fractions above 1.0, such as the 1.1 above, mean the final
                    // concentrations cannot all be reached, and each such additive channel is
                    // flagged.
                    if (accumulatedConcentration > 1.0)
                    {
                        list.Add(new BOValidationError("StockConcentration", "StockConcentration", null, PumpMethodResources.Validation_ErrorEntryPlausibility_QuickMix_Setup_FinalConcNotReachable, actChannel, Root));
                        list.Add(new BOValidationError("FinalConcentration", "FinalConcentration", null, PumpMethodResources.Validation_ErrorEntryPlausibility_QuickMix_Setup_FinalConcNotReachable, actChannel, Root));
                    }
                }
                else
                {
                    solventNotUsedCount++;
                }
            }
            // Every channel is flagged when none is in use. An empty list also meets this test (0
            // == 0), but the loop then adds nothing, so the result is empty.
            if (solventNotUsedCount == VirtualChannels.Count)
            {
                foreach (VirtualChannel actChannel in VirtualChannels)
                {
                    list.Add(new BOValidationError("VirtualSolventChannel", "VirtualSolventChannel", null, PumpMethodResources.Validation_ErrorEntryPlausibility_QuickMix_Setup_NoSolvent, actChannel, Root));
                }
            }

            return list;
        }

        internal void MakePlausible()
        {
            // Replaces the whole setup, virtual channels included, with the default object's
            // values rather than adjusting single fields.
            CopyFrom(Default);
        }

        /// <summary>
        /// Counts each non-additive virtual solvent once, so two channels both set to Solvent1 plus
        /// one set to Solvent2 give 2.
        /// </summary>
        internal int GetNumberVirtualSolventChannels()
        {
            var solventChannels = new List<VirtualChannelEnum>();
            foreach (VirtualChannel channel in VirtualChannels)
            {
                if (channel.VirtualSolventChannel != VirtualChannelEnum.NotUsed && !channel.IsAdditive)
                {
                    if (!solventChannels.Contains(channel.VirtualSolventChannel))
                    {
                        solventChannels.Add(channel.VirtualSolventChannel);
                    }
                }
            }
            return solventChannels.Count;
        }

        /// <summary>
        /// Result item of GetVirtualChannelDescriptions: a display name and the physical channels
        /// that feed one virtual solvent.
        /// </summary>
        internal class VirtualChannelDescription
        {
            /// <summary>
            /// The descriptive name of the virtual channel.
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// The channels blended together.
            /// </summary>
            public List<SolventChannelEnum> BlendedChannels { get { return m_blendedChannels; } }

            private readonly List<SolventChannelEnum> m_blendedChannels = new List<SolventChannelEnum>();
        }

        /// <summary>
        /// Runs in two passes over the channel list: masters first, then their additives.
        /// </summary>
        internal List<VirtualChannelDescription> GetVirtualChannelDescriptions()
        {
            var solventChannels = new List<VirtualChannelEnum>();
            var returnList = new List<VirtualChannelDescription>();
            foreach (VirtualChannel channel in VirtualChannels)
            {
                // First pass: one description for each distinct master solvent, in order of first
                // appearance, taking the name and physical channel of the first channel found.
                // Later channels with the same solvent are left out.
                if (channel.VirtualSolventChannel != VirtualChannelEnum.NotUsed && !channel.IsAdditive)
                {
                    if (!solventChannels.Contains(channel.VirtualSolventChannel))
                    {
                        solventChannels.Add(channel.VirtualSolventChannel);
                        var actStruct = new VirtualChannelDescription();
                        actStruct.Name = channel.Name;
                        actStruct.BlendedChannels.Add(channel.Channel);
                        returnList.Add(actStruct);
                    }
                }
            }

            // solventChannels and returnList were filled together, so counter addresses the
            // matching description in both.
            for (var counter = 0; counter < solventChannels.Count; counter++)
            {
                var actVirtualChannel = solventChannels[counter];
                foreach (VirtualChannel channel in VirtualChannels)
                {
                    if (channel.GetMasterVirtualChannel() == actVirtualChannel && channel.IsAdditive)
                    {
                        var unitString = channel.ConcentrationMode == ConcentrationMode.Percent ? PumpMethodResources.String_Percent : PumpMethodResources.String_mM;
                        // Each matching additive extends the name. For example, master "W" and
                        // additive "F" at final concentration 0.1 in percent mode give "W/F (0.1"
                        // followed by the percent resource string and ")". Several additives chain
                        // one after another.
                        returnList[counter].Name = String.Format("{0}/{1} ({2}{3})", returnList[counter].Name, channel.Name, channel.FinalConcentration, unitString);
                        returnList[counter].BlendedChannels.Add(channel.Channel);
                    }
                }
            }

            return returnList;
        }

        /// <summary>
        /// Copies the extended solvent type of each master channel to its additive channels.
        /// </summary>
        internal void UpdateExtendedSolventTypes(MethodExtendedSolvent solvent)
        {
            // Returns if a call is already running on this object, so a call reached again through
            // the copies below does nothing.
            if (m_updateOngoing)
            {
                return;
            }
            
            m_updateOngoing = true;
            foreach (VirtualChannel additiveChannel in VirtualChannels)
            {
                if (additiveChannel.IsAdditive)
                {
                    foreach (VirtualChannel masterChannel in VirtualChannels)
                    {
                        // Matches an additive to a non-additive channel of its master solvent, and
                        // only when their extended solvent descriptions differ, so equal types are
                        // not copied again.
                        if (masterChannel.VirtualSolventChannel == additiveChannel.GetMasterVirtualChannel() && !masterChannel.IsAdditive && additiveChannel.ExtendedSolventTypeDescription != masterChannel.ExtendedSolventTypeDescription)
                        {
                            // Compares references through object casts. The additive whose
                            // extended solvent type is the passed solvent is not overwritten;
                            // after one copy the search for that additive stops.
                            if ((object)solvent != (object)additiveChannel.ExtendedSolventType)
                            { 
                                additiveChannel.ExtendedSolventType.CopyFrom(masterChannel.ExtendedSolventType);
                                break;
                            }
                        }
                    }    
                }
                
            }
            // Clears the guard so later calls run again.
            m_updateOngoing = false;
        }
    }
}
