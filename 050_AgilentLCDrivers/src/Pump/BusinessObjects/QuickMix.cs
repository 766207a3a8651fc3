/*
 * Tracks whether quickmix is enabled for a pump method and owns its nested solvent setup and
 * solvent composition. Toggling Enabled swaps the root method's timetable between plain
 * composition entries and quickmix composition entries, parking whichever kind is inactive in a
 * private backup list so it can be restored later. The Specified flags are derived from Enabled
 * and the root's UseSolventTypes, and they control how the nested parts are read from and written
 * to the serializer object. On each object change the composition is resized and renamed to match
 * the setup's virtual channels. Two public methods convert percentages between virtual solvents
 * and physical pump channels.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using System.Collections.Generic;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.Pump.Serializer;
  
    /// <summary>
    /// Part of a method that describes configured element quickmix.
    /// </summary>
    public sealed class QuickMix : MethodPart, IQuickMix
    {
        /// <summary>
        /// My enable status.
        /// </summary>
        private bool m_enabled;

        /// <summary>
        /// My solvent setup.
        /// </summary>
        private readonly QuickMixSolventSetup m_setup;

        /// <summary>
        /// My solvent composition.
        /// </summary>
        private readonly QuickMixSolventComposition m_solventComposition;

        /// <summary>
        /// My backup for timetable
        /// </summary>
        private readonly List<TimeTableEntryBaseType> m_timeTableBackup = new List<TimeTableEntryBaseType>();

        /// <summary>
        /// Flag whether solvent composition element is there or not.
        /// </summary>
        private bool m_solventCompositionSpecified;

        /// <summary>
        /// Flag whether setup element is there or not.
        /// </summary>
        private bool m_setupSpecified;

        /// <summary>
        /// Initializes an instance of the QuickMix type.
        /// </summary>
        /// <param name="root">Root object</param>
        /// <param name="type">Type of method part</param>
        public QuickMix(PumpMethod root, DataType type)
            : base(root, type)
        {
            // Both nested parts are created and registered before Init runs, so the readonly
            // fields are never null once construction finishes.
            this.m_setup = new QuickMixSolventSetup(root, type);
            this.m_solventComposition = new QuickMixSolventComposition(root, type);
            this.RegisterNestedObject(this.m_setup);
            this.RegisterNestedObject(this.m_solventComposition);
            // m_enabled still holds its default false here, so Init leaves both Specified flags
            // false until Enabled is set.
            this.Init();
        }

        /// <summary>
        /// Initializes an instance of the QuickMix type.
        /// </summary>
        /// <param name="root">Root object for fullDefault</param>
        /// <param name="lower">the lower boundary method</param>
        /// <param name="upper">the upper boundary method</param>
        /// <param name="fullDefault">the full default method</param>
        /// <param name="defaultValue">the default object if defined in parameter section</param>
        public QuickMix(PumpMethod root, QuickMix lower, QuickMix upper, QuickMix fullDefault, QuickMix defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
            // Each nested part is built from the matching nested parts of the boundary,
            // full-default and default objects, so all four arguments must be non-null.
            this.m_setup = new QuickMixSolventSetup(root, lower.Setup, upper.Setup, fullDefault.Setup, defaultValue.Setup);
            this.m_solventComposition = new QuickMixSolventComposition(root, lower.SolventComposition, upper.SolventComposition, fullDefault.SolventComposition, defaultValue.SolventComposition);
            this.RegisterNestedObject(this.m_setup);
            this.RegisterNestedObject(this.m_solventComposition);
            this.Init();
        }

        /// <summary>
        ///  Initial function
        /// </summary>
        private void Init()
        {
            this.UpdateSetupSpecified();
            this.UpdateSolventCompositionSpecified();
        }

        /// <summary>
        /// Gets or sets whether quickmix is enabled
        /// </summary>
        public bool Enabled
        {
            get => this.m_enabled;

            set
            {
                // Only a real change adapts the timetable, refreshes the flags and raises
                // notifications, so assigning the current value has no effect.
                if (this.m_enabled != value)
                {
                    this.m_enabled = value;

                    // The timetable is swapped first, then this part's flags are refreshed, and
                    // only after that does the root refresh its own composition flag.
                    this.AdaptQuickMixTimetable();
                    this.UpdateSetupSpecified();
                    this.UpdateSolventCompositionSpecified();
                    ((PumpMethod)this.Root).UpdateSolventCompositionSpecified();
                    this.OnPropertyChanged("Enabled");
                }
            }
        }

        /// <summary>
        /// Gets solvent setup
        /// </summary>
        public QuickMixSolventSetup Setup => this.m_setup;

        /// <summary>
        /// Gets solvent setup IF
        /// </summary>
        IQuickMixSolventSetup IQuickMix.Setup => this.m_setup;

        /// <summary>
        /// Updates the specified flag
        /// </summary>
        internal void UpdateSetupSpecified()
        {
            // Setup counts as specified only when quickmix is on and the root uses solvent types;
            // for example, Enabled true with UseSolventTypes false gives false.
            this.SetupSpecified = this.Enabled && ((PumpMethod)this.Root).UseSolventTypes;
        }

        /// <summary>
        ///  Gets wether setup is used or not
        /// </summary>
        public bool SetupSpecified
        {
            get => this.m_setupSpecified;

            private set
            {
                // Notification fires only when the derived value actually changes.
                if (this.m_setupSpecified != value)
                {
                    this.m_setupSpecified = value;
                    this.OnPropertyChanged("SetupSpecified");
                }
            }
        }

        /// <summary>
        /// Gets solventComposition
        /// </summary>
        public QuickMixSolventComposition SolventComposition => this.m_solventComposition;

        /// <summary>
        /// Gets solvent composition IF
        /// </summary>
        IQuickMixSolventComposition IQuickMix.SolventComposition => this.m_solventComposition;

        /// <summary>
        /// Updates the specified flag
        /// </summary>
        private void UpdateSolventCompositionSpecified()
        {
            // Unlike the setup flag, the composition flag depends on Enabled alone.
            this.SolventCompositionSpecified = this.Enabled;
        }

        /// <summary>
        ///  Gets wether solventcomposition is used or not
        /// </summary>
        public bool SolventCompositionSpecified
        {
            get => this.m_solventCompositionSpecified;

            private set
            {
                if (this.m_solventCompositionSpecified != value)
                {
                    this.m_solventCompositionSpecified = value;
                    this.OnPropertyChanged("SolventCompositionSpecified");
                }
            }
        }
        #region Overrides of MethodPart

        /// <summary>
        /// Create the serializer object.
        /// </summary>
        /// <returns>The serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            return new QuickMixType();
        }

        /// <summary>
        /// Copies businessobject
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // A source that is not a QuickMix makes this cast throw.
            QuickMix method = (QuickMix)src;
            // The backup is cleared before Enabled is assigned, so the setter cannot restore
            // entries stashed from this object's earlier state into the timetable.
            this.m_timeTableBackup.Clear();
            // Enabled is copied first because its setter may move timetable entries and recompute
            // the Specified flags before the nested parts are copied.
            this.Enabled = method.Enabled;
            this.Setup.CopyFrom(method.Setup);
            this.SolventComposition.CopyFrom(method.SolventComposition);
        }

        /// <summary>
        /// Initialize the method part with the serializer object's content.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            QuickMixType quickMix = (QuickMixType)serObj;
            // Same reason as in OnCopyFrom: stale backup entries must not be reinserted when
            // Enabled changes below.
            this.m_timeTableBackup.Clear();
            // Setting Enabled first updates SetupSpecified and SolventCompositionSpecified, which
            // the else branch passes on when loading the nested parts.
            this.Enabled = FromSerBool(quickMix.Enabled);
            // With infrastructure data both nested parts are read directly; otherwise the full
            // default's nested parts and the current Specified flags are passed as well.
            if (this.ContainsInfrastructureData)
            {
                BusinessObject.FromSerObject(this.Setup, quickMix.SolventSetup);
                BusinessObject.FromSerObject(this.SolventComposition, quickMix.SolventComposition);
            }
            else
            {                               
                BusinessObject.FromSerObject(this.Setup, quickMix.SolventSetup, ((QuickMix)this.FullDefault).Setup, this.SetupSpecified);
                BusinessObject.FromSerObject(this.SolventComposition, quickMix.SolventComposition, ((QuickMix)this.FullDefault).SolventComposition, this.SolventCompositionSpecified);
            }
        }

        /// <summary>
        /// CopyToSerializer
        /// </summary>
        /// <param name="serObj">the serializeObject to write to</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            QuickMixType quickMix = (QuickMixType)serObj;
            // Each nested part is handed to ToSerObject together with its Specified flag.
            quickMix.Enabled = this.Enabled;
            quickMix.SolventSetup = BusinessObject.ToSerObject<QuickMixSolventSetupType>(this.Setup, this.SetupSpecified);
            quickMix.SolventComposition = BusinessObject.ToSerObject<QuickMixSolventCompositionType>(this.SolventComposition, this.SolventCompositionSpecified);
        }

        /// <summary>
        /// OnObjectChanged
        /// </summary>
        protected override void OnObjectChanged()
        {
            base.OnObjectChanged();
            // After the base handling, the composition is brought back in line with the current
            // setup.
            this.AdaptQuickMixSolventComposition();
        }
        #endregion

        /// <summary>
        /// Increase or decrease the number of entries in the timetable according to Quickmix mode.
        /// </summary>
        private void AdaptQuickMixTimetable()
        {
            // Enabling first restores parked quickmix entries and then parks plain entries;
            // disabling does the reverse. For example, plain entries at 1 and 5 min move into the
            // backup on enable and are reinserted by time on disable, while quickmix entries are
            // parked in their place.
            if (this.Enabled)
            {
                if (this.m_timeTableBackup.Count > 0)
                {
                    // Iterating backwards keeps RemoveAt(i) from shifting backup items that have
                    // not been visited yet.
                    for (int i = this.m_timeTableBackup.Count - 1; i >= 0; i--)
                    {
                        if (this.m_timeTableBackup[i] is ChangeQuickMixSolventCompositionType)
                        {
                            this.InsertEntrySorted(this.m_timeTableBackup[i]);
                            this.m_timeTableBackup.RemoveAt(i);
                        }
                    }
                }

                // Restored entries are quickmix type, so this loop never parks them again. The
                // backward scan keeps RemoveAt(j) safe, and the reversed order in the backup is
                // harmless because entries are reinserted by time.
                for (int j = this.Root.Timetable.TimetableEntry.Count - 1; j >= 0; j--)
                {
                    if (this.Root.Timetable.TimetableEntry[j] is ChangeSolventCompositionType)
                    {
                        this.m_timeTableBackup.Add(this.Root.Timetable.TimetableEntry[j]);
                        this.Root.Timetable.TimetableEntry.RemoveAt(j);
                    }
                }
            }
            else
            {
                if (this.m_timeTableBackup.Count > 0)
                {
                    for (int i = this.m_timeTableBackup.Count - 1; i >= 0; i--)
                    {
                        if (this.m_timeTableBackup[i] is ChangeSolventCompositionType)
                        {
                            this.InsertEntrySorted(this.m_timeTableBackup[i]);
                            this.m_timeTableBackup.RemoveAt(i);
                        }
                    }
                }

                for (int j = this.Root.Timetable.TimetableEntry.Count - 1; j >= 0; j--)
                {
                    if (this.Root.Timetable.TimetableEntry[j] is ChangeQuickMixSolventCompositionType)
                    {
                        this.m_timeTableBackup.Add(this.Root.Timetable.TimetableEntry[j]);
                        this.Root.Timetable.TimetableEntry.RemoveAt(j);
                    }
                }
            } 
        }

        /// <summary>
        /// Adds an entry with keeping an time order.
        /// </summary>
        private void InsertEntrySorted(TimeTableEntryBaseType entry)
        {
            // The new entry goes before the first entry with a strictly greater Time, so it lands
            // after entries with an equal time; for times 0, 2, 2, 5, inserting 2 places it before
            // 5. With no greater time, or an empty timetable, it is appended.
            var index = 0;
            var added = false;
            while (index < this.Root.Timetable.TimetableEntry.Count && added == false)
            {
                if (this.Root.Timetable.TimetableEntry[index].Time > entry.Time)
                {
                    this.Root.Timetable.TimetableEntry.Insert(index, entry);
                    added = true;
                }

                else
                {
                    index++;
                }
            }

            if (added == false)
            {
                this.Root.Timetable.TimetableEntry.Add(entry);
            }
        }

        /// <summary>
        /// Adapts the QuickMix solvent composition accordingly to Quickmix setup
        /// </summary>
        private void AdaptQuickMixSolventComposition()
        {
            // Nothing is adapted while quickmix is off or while the setup's IsConsistent returns
            // any problems.
            if (this.Enabled && this.Setup.IsConsistent().Count == 0)
            {
                // remove old virtual solvents that don't exist in setup anymore
                int difference = this.Setup.GetNumberVirtualSolventChannels() - this.SolventComposition.QuickMixSolventChannels.Count;
                int i;
                // A positive difference appends default compositions, and a negative one trims
                // from the end; for example, 3 virtual channels and 5 composition channels gives
                // -2, so the second loop removes the last two.
                for (i = 0; i < difference; i++)
                {
                    this.SolventComposition.AddDefaultComposition();
                }

                for (i = difference; i < 0; i++)
                {
                    this.SolventComposition.QuickMixSolventChannels.RemoveAt(this.SolventComposition.QuickMixSolventChannels.Count - 1);
                }

                //// try to get previous values
                List<QuickMixSolventSetup.VirtualChannelDescription> virtuals = this.Setup.GetVirtualChannelDescriptions();
                // Channel 0 takes the remainder of 100 after the used channels 1..n-1; with used
                // channels at 30 and 50 it gets 20, and with 70 and 50 the negative remainder is
                // clamped to 0.
                double sum = 100;
                for (int j = 1; j < this.SolventComposition.QuickMixSolventChannels.Count; j++)
                {
                    // The virtual descriptions are indexed by composition channel position, so
                    // each channel takes the name and blended channels of the description at the
                    // same index.
                    this.SolventComposition.QuickMixSolventChannels[j].UpdateChannelsList(virtuals[j].BlendedChannels);
                    this.SolventComposition.QuickMixSolventChannels[j].VirtualChannelName = virtuals[j].Name;
                    if (this.SolventComposition.QuickMixSolventChannels[j].Used)
                    {
                        sum -= this.SolventComposition.QuickMixSolventChannels[j].Percent;
                    }
                }

                // When the setup yields no virtual channels, the list is empty and there is no
                // channel 0 to fill.
                if (this.SolventComposition.QuickMixSolventChannels.Count > 0)
                {
                    this.SolventComposition.QuickMixSolventChannels[0].UpdateChannelsList(virtuals[0].BlendedChannels);
                    this.SolventComposition.QuickMixSolventChannels[0].VirtualChannelName = virtuals[0].Name;
                    // Channel 0 is always marked used because it absorbs the remainder.
                    this.SolventComposition.QuickMixSolventChannels[0].Used = true;
                    this.SolventComposition.QuickMixSolventChannels[0].Percent = sum > 0 ? sum : 0;
                }

                // Every quickmix timetable entry receives the same virtual descriptions, keeping
                // the timed steps in line with the setup.
                foreach (var entry in this.Root.Timetable.TimetableEntry)
                {
                    if (entry is ChangeQuickMixSolventCompositionType)
                    {
                        ((ChangeQuickMixSolventCompositionType)entry).UpdateQuickMixSetup(virtuals);
                    }
                }
            }
        }

        /// <summary>
        /// On config change
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            // After a configuration change, stashed entries are dropped and cannot come back when
            // Enabled is toggled again.
            this.m_timeTableBackup.Clear();
        }

        /// <summary>
        /// Converts a channelEnum to an Integer.
        /// </summary>
        /// <param name="src">The channel enum.</param>
        /// <returns>The integer.</returns>
        private static int ChannelEnumToInt(SolventChannelEnum src)
        {
            // The result is used as an index into the per-pump-channel array, so channels A to D
            // map to 0 to 3 and any other value throws.
            switch (src)
            {
                case SolventChannelEnum.Channel_A:
                    return 0;

                case SolventChannelEnum.Channel_B:
                    return 1;

                case SolventChannelEnum.Channel_C:
                    return 2;

                case SolventChannelEnum.Channel_D:
                    return 3;

                default:
                    throw new System.Exception($"Unknown SolventChannelEnum {src}");
            }
        }

        /// <summary>
        /// Gets index of virtual channel for a certain channel clumn.
        /// </summary>
        private int GetVirtualSolventIndex(SolventChannelEnum channel)
        {
            // index counts only non-additive channels seen before the match, so it is the position
            // among non-additive channels. An additive channel resolves to its master's index. For
            // A (non-additive), B (additive under A) and C (non-additive), A and B give 0 and C
            // gives 1.
            int index = 0;
            foreach (var virtualChannel in this.Setup.VirtualChannels)
            {
                if (virtualChannel.Channel == channel)
                {
                    if (virtualChannel.IsAdditive == false)
                    {
                        return index;
                    }
                    else
                    {
                        foreach (var checkChannel in this.Setup.VirtualChannels)
                        {
                            // This finds the channel whose virtual solvent is the additive
                            // channel's master and reuses that channel's index by recursion.
                            if (checkChannel.VirtualSolventChannel == virtualChannel.GetMasterVirtualChannel())
                            {
                                return this.GetVirtualSolventIndex(checkChannel.Channel);
                            }
                        }

                        return -1;
                    }
                }

                if (virtualChannel.IsAdditive == false)
                {
                    index++;
                }
            }

            // -1 is returned when the channel is not in the setup or its master cannot be found.
            return -1;
        }

        /// <summary>
        /// Calculates the real solvent composition from the virtual solvent composition by the fixed blending ratio.
        /// </summary>
        /// <param name="virtualSolventPercent">The virtual solvent composition</param>
        /// <returns>The real solvent composition</returns>
        public double[] CalculateRealSolventComposition(double[] virtualSolventPercent)
        {
            // The result has one slot per physical pump channel, sized from the device capability
            // rather than from the setup.
            var realSolventPercent = new double[((PumpMethod)this.Root).Configuration.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels];

            var totalSolvents = new List<VirtualChannel>();
            // First pass: each channel gets its virtual solvent's percent, or 0 when
            // VirtualSolventChannel is 0, and non-additive channels are collected as the totals
            // that additives draw from.
            foreach (var checkChannel in this.Setup.VirtualChannels)
            {
                if (checkChannel.IsAdditive == false)
                {
                    totalSolvents.Add(checkChannel);
                }

                if (checkChannel.VirtualSolventChannel != 0)
                {
                    realSolventPercent[ChannelEnumToInt(checkChannel.Channel)] = virtualSolventPercent[(this.GetVirtualSolventIndex(checkChannel.Channel))];
                }
                else
                {
                    realSolventPercent[ChannelEnumToInt(checkChannel.Channel)] = 0;
                }
            }

            // Second pass: each additive channel under a total is scaled by FinalConcentration /
            // StockConcentration, rounded to two decimals away from zero, and subtracted from its
            // master. With virtual 0 at 40%, A as the total and B additive with final 1 and stock
            // 10: the first pass gives A 40 and B 40, then B becomes 4 and A 36.
            foreach (var totalSolvent in totalSolvents)
            {
                foreach (var checkChannel in this.Setup.VirtualChannels)
                {
                    if (checkChannel.GetMasterVirtualChannel() == totalSolvent.VirtualSolventChannel && checkChannel.IsAdditive)
                    {
                        realSolventPercent[ChannelEnumToInt(checkChannel.Channel)] = System.Math.Round(realSolventPercent[ChannelEnumToInt(checkChannel.Channel)] * (checkChannel.FinalConcentration / checkChannel.StockConcentration), 2, System.MidpointRounding.AwayFromZero);
                        realSolventPercent[ChannelEnumToInt(totalSolvent.Channel)] -= realSolventPercent[ChannelEnumToInt(checkChannel.Channel)];
                    }
                }
            }

            return realSolventPercent;
        }

        /// <summary>
        /// Calculates the virtual solvent composition from the real solvent composition by the fixed blending ratio.
        /// </summary>
        /// <param name="realSolventPercent">The real solvent composition</param>
        /// <returns>The virtual solvent composition</returns>
        public double[] CalculateVirtualSolventComposition(double[] realSolventPercent)
        {
            // The result has one slot per composition channel, and the real array is read by
            // position in Setup.VirtualChannels rather than by channel letter.
            var virtualSolventPercent = new double[this.SolventComposition.QuickMixSolventChannels.Count];
            for (var i = 0; i < this.SolventComposition.QuickMixSolventChannels.Count; i++)
            {
                // Each virtual percent is the sum of the real percents of every setup channel that
                // resolves to it, so A 36 and B 4 both under index 0 give 40 again. Channels
                // resolving to -1 contribute nothing.
                for (var j = 0; j < this.Setup.VirtualChannels.Count; j++)
                {
                    var index = this.GetVirtualSolventIndex(this.Setup.VirtualChannels[j].Channel);
                    if (index == i)
                    {
                        virtualSolventPercent[i] += realSolventPercent[j];
                    }
                }
            }

            return virtualSolventPercent;
        }
    }
}
