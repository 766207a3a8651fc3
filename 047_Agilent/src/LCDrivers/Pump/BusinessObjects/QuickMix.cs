/*
 * Holds a pump method's Quick Mix settings: an enabled flag plus a solvent setup and a solvent
 * composition, both registered as nested objects. Switching Enabled swaps timetable entries
 * between the root timetable and a private backup list. When enabled, plain solvent composition
 * changes are parked in the backup and parked Quick Mix composition changes come back; disabling
 * does the reverse. The two Specified flags follow Enabled, and they decide whether the nested
 * parts are written to the serializer object. After each change the composition is refitted to the
 * setup's virtual channels, and two public methods convert percentages between virtual and real
 * pump channels.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  /// <summary>
  /// Business object that wraps a Quick Mix.
  /// </summary>
  public sealed class QuickMix : MethodPart, IQuickMix
  {
    /// <summary>
    /// Changed only through the Enabled setter, which also swaps the timetable entries and
    /// refreshes both Specified flags.
    /// </summary>
    private bool m_enabled;
    private readonly QuickMixSolventSetup m_setup;
    private readonly QuickMixSolventComposition m_solventComposition;
    private bool m_solventCompositionSpecified;
    private bool m_setupSpecified;
    /// <summary>
    /// Timetable entries taken out of Root.Timetable while the other mode is active; both kinds of
    /// entry can sit here at once, and the list is cleared on copy and on configuration change.
    /// </summary>
    private readonly System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType> m_timeTableBackup = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType>();

    /// <summary>
    ///     Constructs a new instance of QuickMix business object with the specified root and type.
    /// </summary>
    /// <param name="root">Root element.</param>
    /// <param name="type">Type of the method part. Determines if the instance is a method part,
    /// a lower limit, an upper limit, a default value or the full default value.</param>
    public QuickMix(PumpMethod root, DataType type)
      :
        base(root, type)
    {
      // Nested parts get the same root and DataType, so a limit or default instance carries limit
      // or default children.
      m_setup = new QuickMixSolventSetup(root, type);
      m_solventComposition = new QuickMixSolventComposition(root, type);
    
      RegisterNestedObject(m_setup);
      RegisterNestedObject(m_solventComposition);
      // m_enabled is still false here, so both Specified flags stay false and the timetable is
      // left untouched.
      Init();
    }

    /// <summary>
    ///     Constructs a new instance of QuickMix business object with the specified root and related objects for limits and defaults.
    /// </summary>
    /// <param name="root">Root element.</param>
    /// <param name="lower">Related object containing the lower limit values.</param>
    /// <param name="upper">Related object containing the upper limit values.</param>
    /// <param name="fullDefault">Related object containing the full default values.</param>
    /// <param name="defaultValue">Related object containing the default values.</param>
    public QuickMix(PumpMethod root, QuickMix lower, QuickMix upper, QuickMix fullDefault, QuickMix defaultValue)
      :
        base(root, lower, upper, fullDefault, defaultValue)
    {
      // Each nested part is paired with the matching nested part of the related objects, so all
      // four related objects must be non-null.
      m_setup = new QuickMixSolventSetup(root, lower.Setup, upper.Setup, fullDefault.Setup, defaultValue.Setup);
      m_solventComposition = new QuickMixSolventComposition(root, lower.SolventComposition, upper.SolventComposition, fullDefault.SolventComposition, defaultValue.SolventComposition);
      
      RegisterNestedObject(m_setup);
      RegisterNestedObject(m_solventComposition);
      Init();
    }

    private void Init()
    {
      UpdateSetupSpecified();
      UpdateSolventCompositionSpecified();
    }
    /// <summary>
    /// This property indicates if QuickMix is enabled and configured
    /// </summary>
    public bool Enabled
    {
      get
      {
        return m_enabled;
      }

      set
      {
        // Acting only on a real change keeps the timetable swap and the notifications from firing
        // again for the same value.
        if (m_enabled != value)
        {
          m_enabled = value;
          // The timetable is swapped before the flags are refreshed and before the change is
          // announced, so listeners see the adapted timetable.
          AdaptQuickMixTimetable();
          UpdateSetupSpecified();
          UpdateSolventCompositionSpecified();
          ((PumpMethod)(object)Root).UpdateSolventCompositionSpecified();
          OnPropertyChanged("Enabled"); //$NON-NLS-1$
        }
      }
    }

    /// <summary>
    /// This property contains the Quick Mix setup information.
    /// </summary>
    public QuickMixSolventSetup Setup
    {
      get
      {
        return m_setup;
      }
    }
    /// <summary>
    /// Explicit interface member returning the same instance as the public Setup property.
    /// </summary>
    IQuickMixSolventSetup IQuickMix.Setup
    {
      get
      {
        return m_setup;
      }
    }

    internal void UpdateSetupSpecified()
    {
      // Both conditions must hold; for example Enabled true with UseSolventTypes false leaves the
      // setup unspecified and unserialized.
      SetupSpecified = Enabled && ((PumpMethod)(object)Root).UseSolventTypes;
    }
    /// <summary>
    /// QuickMixSetup specified
    /// </summary>
    public bool SetupSpecified
    {
      get
      {
        return m_setupSpecified;
      }
      // Raises a change notification only when the value actually changes.
      private set
      {
        if (m_setupSpecified != value)
        {
          m_setupSpecified = value;
          OnPropertyChanged("SetupSpecified"); //$NON-NLS-1$
        }
      }

    }

    /// <summary>
    /// This property contains Quick Mix solvent composition information.
    /// </summary>
    public QuickMixSolventComposition SolventComposition
    {
      get
      {
        return m_solventComposition;
      }
    }
    IQuickMixSolventComposition IQuickMix.SolventComposition
    {
      get
      {
        return m_solventComposition;
      }
    }

    private void UpdateSolventCompositionSpecified()
    {
      // Unlike the setup, the composition depends on Enabled alone.
      SolventCompositionSpecified = Enabled;
    }
    /// <summary>
    /// QuickMixSolventComposition specified
    /// </summary>
    public bool SolventCompositionSpecified
    {
      get
      {
        return m_solventCompositionSpecified;
      }
      private set
      {
        if (m_solventCompositionSpecified != value)
        {
          m_solventCompositionSpecified = value;
          OnPropertyChanged("SolventCompositionSpecified"); //$NON-NLS-1$
        }
      }
    }

    #region protected

    protected override object CreateSerializerObject()
    {
      return new QuickMixType();
    }

    protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
    {
      base.OnCopyFrom(src);

      QuickMix srcObj = (QuickMix)src;
      // The backup is cleared before Enabled is assigned, so any swap triggered below starts from
      // an empty backup and earlier parked entries are dropped.
      m_timeTableBackup.Clear();


      // Enabled is assigned before the nested parts are copied, so the timetable swap and
      // Specified flags are already in place; a source that is not a QuickMix fails at the cast
      // above.
      Enabled = srcObj.Enabled;
      Setup.CopyFrom(srcObj.Setup);
      SolventComposition.CopyFrom(srcObj.SolventComposition);

    }
    

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      QuickMixType srcObj = (QuickMixType)serObj;
      m_timeTableBackup.Clear();
    
      // As in OnCopyFrom, Enabled is set first so that SetupSpecified and
      // SolventCompositionSpecified are current when the nested parts are read below.
      Enabled = BusinessObject.FromSerBool(srcObj.Enabled);

      if (ContainsInfrastructureData)
      {
        BusinessObject.FromSerObject(Setup, srcObj.SolventSetup);
        BusinessObject.FromSerObject(SolventComposition, srcObj.SolventComposition);
      }
      else
      {
        // Without infrastructure data, the FullDefault counterpart and the freshly updated
        // Specified flag are passed along with each serialized part.
        BusinessObject.FromSerObject(Setup, srcObj.SolventSetup, ((QuickMix)FullDefault).Setup, SetupSpecified);
        BusinessObject.FromSerObject(SolventComposition, srcObj.SolventComposition, ((QuickMix)FullDefault).SolventComposition, SolventCompositionSpecified);
      }
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      QuickMixType destObj = (QuickMixType)serObj;
   
      destObj.Enabled = Enabled;
      // Nested parts are converted together with their Specified flag; Enabled itself is written
      // unconditionally.
      destObj.SolventSetup = BusinessObject.ToSerObject<QuickMixSolventSetupType>(Setup, SetupSpecified);
      destObj.SolventComposition = BusinessObject.ToSerObject<QuickMixSolventCompositionType>(SolventComposition, SolventCompositionSpecified);
    }

    protected override void OnObjectChanged()
    {
      base.OnObjectChanged();
      // Every change to this object refits the composition to the current setup.
      AdaptQuickMixSolventComposition();
    }

    #endregion protected

    #region Private methods
    private void AdaptQuickMixTimetable()
    {
      // Restoring the parked entries of the incoming mode comes first, then entries of the
      // outgoing mode are parked.
      if (Enabled)
      {
        //We need to restore previousley modified entries based on the composition.
        if (m_timeTableBackup.Count > 0) 
        {
          // Backup entries were added from the latest timetable entry to the earliest, so walking
          // the backup backwards reinserts the earliest first and keeps the original order among
          // equal times.
          for (int i = m_timeTableBackup.Count - 1; i >= 0; i--)
          {
            if (m_timeTableBackup[i] is ChangeQuickMixSolventCompositionType)
            {
              InsertEntrySorted(m_timeTableBackup[i]);
              m_timeTableBackup.RemoveAt(i);
            }
          }
        }

        // Walking backwards lets RemoveAt(i) run without shifting entries not yet visited.
        for (int i = Root.Timetable.TimetableEntry.Count - 1; i >= 0; i--)
        {
          if (Root.Timetable.TimetableEntry[i] is ChangeSolventCompositionType)
          {
            m_timeTableBackup.Add(Root.Timetable.TimetableEntry[i]);
            Root.Timetable.TimetableEntry.RemoveAt(i);
          }
        }
      }
      else
      {
        //We need to restore previousley modified entries based on the quickmix composition.
        if (m_timeTableBackup.Count > 0)
        {
          // Mirror of the enabled branch, with the two entry types exchanged.
          for (int i = m_timeTableBackup.Count - 1; i >= 0; i--)
          {
            if (m_timeTableBackup[i] is ChangeSolventCompositionType)
            {
              InsertEntrySorted(m_timeTableBackup[i]);
              m_timeTableBackup.RemoveAt(i);
            }
          }
        }

        for (int i = Root.Timetable.TimetableEntry.Count - 1; i >= 0; i--)
        {
          if (Root.Timetable.TimetableEntry[i] is ChangeQuickMixSolventCompositionType)
          {
            m_timeTableBackup.Add(Root.Timetable.TimetableEntry[i]);
            Root.Timetable.TimetableEntry.RemoveAt(i);
          }
        }
      }
    }

    /// <summary>
    /// Inserts before the first entry whose time is strictly greater; for times [0, 2, 2, 5] a new
    /// entry at 2 lands at index 3, after both existing 2s. An empty timetable, or one with no
    /// later entry, gets it appended.
    /// </summary>
    private void InsertEntrySorted(TimeTableEntryBaseType entry)
    {
      int i = 0;
      bool entryInserted = false;
      while (i < Root.Timetable.TimetableEntry.Count && !entryInserted)
      {
        if (Root.Timetable.TimetableEntry[i].Time <= entry.Time)
        {
          i++;
        }
        else
        {
          Root.Timetable.TimetableEntry.Insert(i, entry);
          entryInserted = true;
        }
      }

      if (!entryInserted)
      {
        Root.Timetable.TimetableEntry.Add(entry);
      }
    }

    /// <summary>
    /// Runs only while enabled, and only when Setup.IsConsistent() reports no issues.
    /// </summary>
    private void AdaptQuickMixSolventComposition()
    {
      if (Enabled)
      {
        //We must ensure that at least the default composition (100 % on the base channel is set
        //Now we can fit the quick mix setup to the number of virtual channels
        if((Setup.IsConsistent().Count == 0))
        {
          // Positive means defaults are added and negative means channels are trimmed from the
          // end; for example 3 virtual channels against 5 composition channels gives -2, and the
          // last two channels are removed.
          int numberSolventChannelsAdapted = Setup.GetNumberVirtualSolventChannels() - SolventComposition.QuickMixSolventChannels.Count;

          //Add or remove solvent channels
          for (int i = 0; i < numberSolventChannelsAdapted; i++)
          {
            SolventComposition.AddDefaultComposition();
          }

          // Runs once per missing step to zero, so it does nothing when the difference is zero or
          // positive.
          for (int i = numberSolventChannelsAdapted; i < 0; i++)
          {
            SolventComposition.QuickMixSolventChannels.RemoveAt(SolventComposition.QuickMixSolventChannels.Count - 1);
          }

          //Because of the previous change, the solvent channel count in QuickMix Composition is adapted to match the solvent setup
          //So we can now iterate through all solvent channels and update the available solvents
          System.Collections.Generic.List<QuickMixSolventSetup.VirtualChannelDescription> virtualSolventChannels = Setup.GetVirtualChannelDescriptions();

          //Base solvent percent is updated at last to avoid a wrong calculation of percentage sum of channels
          double basePercentage = 100;
          //Manual solvent percent is updated first (but not the base solvent channel)
          for (int i = 1; i < SolventComposition.QuickMixSolventChannels.Count; i++)
          {
            // Indexing virtualSolventChannels by the composition index relies on the descriptions
            // list having at least as many entries as the composition.
            SolventComposition.QuickMixSolventChannels[i].UpdateChannelsList(virtualSolventChannels[i].BlendedChannels);
            SolventComposition.QuickMixSolventChannels[i].VirtualChannelName = virtualSolventChannels[i].Name;
            if (SolventComposition.QuickMixSolventChannels[i].Used)
            {
              // Only used channels reduce the base share; used channels at 30 and 50 leave 20 for
              // channel 0.
              basePercentage -= SolventComposition.QuickMixSolventChannels[i].Percent;
            }
          }

          if (SolventComposition.QuickMixSolventChannels.Count > 0)
          {
            SolventComposition.QuickMixSolventChannels[0].UpdateChannelsList(virtualSolventChannels[0].BlendedChannels);
            SolventComposition.QuickMixSolventChannels[0].VirtualChannelName = virtualSolventChannels[0].Name;
            SolventComposition.QuickMixSolventChannels[0].Used = true;
            // Channel 0 is always marked used and takes the remainder, floored at zero; used
            // channels summing to 110 give it 0, not -10.
            SolventComposition.QuickMixSolventChannels[0].Percent = (basePercentage > 0) ? basePercentage : 0;
          }

          // Every Quick Mix change entry in the timetable gets the new channel descriptions.
          foreach (TimeTableEntryBaseType timeTableItem in Root.Timetable.TimetableEntry)
          {
            if (timeTableItem is ChangeQuickMixSolventCompositionType)
            {
              ((ChangeQuickMixSolventCompositionType)timeTableItem).UpdateQuickMixSetup(virtualSolventChannels);
            }
          }
        }
      }
    }
 

    protected override void OnConfigChange()
    {
      base.OnConfigChange();

      // Clearing the backup here means entries parked before the configuration change can no
      // longer be restored.
      m_timeTableBackup.Clear();
    }

    #endregion Private methods


    #region Public methods
    /// <summary>
    /// Maps channels A to D onto 0 to 3; any other value, including None, throws.
    /// </summary>
    private static int ChannelEnumToInt(SolventChannelEnum src)
    {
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
          throw new System.Exception(string.Format("Unknown SolventChannelEnum {0}", src));
      }
    }

    /// <summary>
    /// The index counts only the non-additive channels that come before the match. An additive
    /// channel resolves recursively to the index of the channel whose VirtualSolventChannel is its
    /// master. With A solvent, B additive of A and C solvent, C gives 1 and B gives 0 through A.
    /// The result is -1 when the channel is absent or no master is found.
    /// </summary>
    private int GetVirtualSolventIndex(SolventChannelEnum channel)
    {
      int index = 0;
      foreach (VirtualChannel virtualChannel in Setup.VirtualChannels)
      {
        if (virtualChannel.Channel == channel)
        {
          if (!virtualChannel.IsAdditive)
            return index;

          foreach (VirtualChannel virtualChannelInternal in Setup.VirtualChannels)
          {
            if (virtualChannelInternal.VirtualSolventChannel == virtualChannel.GetMasterVirtualChannel())
            {
              return GetVirtualSolventIndex(virtualChannelInternal.Channel);
            }
          }
          return -1;
        }
        else
        {
          if (!virtualChannel.IsAdditive)
            index++;
        }
      }
      return -1;
    }


    public double[] CalculateRealSolventComposition(double[] virtualSolventPercent )
    {
      // One slot per physical pump channel, filled by ChannelEnumToInt position.
      double[] realsolventPercent = new double[((PumpMethod)(object)Root).Configuration.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels];

      System.Collections.Generic.List<VirtualChannel> solventChannels = new System.Collections.Generic.List<VirtualChannel>();

      foreach (VirtualChannel virtualChannel in Setup.VirtualChannels)
      {
        if (!virtualChannel.IsAdditive)
          solventChannels.Add(virtualChannel);

        // First pass: every channel with a virtual solvent channel gets the full percentage of the
        // virtual channel it maps to, and all others get 0.
        if (virtualChannel.VirtualSolventChannel != SolventChannelEnum.None)
          realsolventPercent[ChannelEnumToInt(virtualChannel.Channel)] = virtualSolventPercent[GetVirtualSolventIndex(virtualChannel.Channel)];
        else
          realsolventPercent[ChannelEnumToInt(virtualChannel.Channel)] = 0;
      }

      foreach (VirtualChannel solventChannel in solventChannels)
      {
        foreach (VirtualChannel additiveChannel in Setup.VirtualChannels)
        {
          if (additiveChannel.GetMasterVirtualChannel() == solventChannel.VirtualSolventChannel)
          {
            if (additiveChannel.IsAdditive)
            {
              // Second pass: each additive is scaled by final over stock concentration, rounded to
              // two decimals away from zero, and the result is subtracted from its master solvent.
              // For example, with A at 60, B additive of A, final 1 and stock 10, B becomes 6 and
              // A becomes 54.
              realsolventPercent[ChannelEnumToInt(additiveChannel.Channel)] = System.Math.Round(realsolventPercent[ChannelEnumToInt(additiveChannel.Channel)] * (additiveChannel.FinalConcentration / additiveChannel.StockConcentration), 2, System.MidpointRounding.AwayFromZero);
              realsolventPercent[ChannelEnumToInt(solventChannel.Channel)] -= realsolventPercent[ChannelEnumToInt(additiveChannel.Channel)];
            }
          }
        }
      }

      return realsolventPercent;
    }
    
    public double[] CalculateVirtualSolventComposition(double[] realSolventPercent)
    {
      // One slot per composition channel, summing the real channels mapped to it.
      double[] virtualSolventPercent = new double[SolventComposition.QuickMixSolventChannels.Count];
 
      for (int i = 0; i < SolventComposition.QuickMixSolventChannels.Count; i++)
      {
        for (int j = 0; j < Setup.VirtualChannels.Count; j++)
        {
          int virtCompositionIndex = GetVirtualSolventIndex(Setup.VirtualChannels[j].Channel);
          if( virtCompositionIndex == i)
          {
            // The real array is indexed by position in Setup.VirtualChannels, not by
            // ChannelEnumToInt, so the two agree only when those positions match. In the example
            // above, 54 + 6 gives back 60 for virtual index 0.
            virtualSolventPercent[i] += realSolventPercent[j];
          }
        }
      }

      return virtualSolventPercent;
    }

  #endregion Public methods
  }

}
