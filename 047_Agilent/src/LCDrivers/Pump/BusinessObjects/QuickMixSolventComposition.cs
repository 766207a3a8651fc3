/*
 * Holds the ordered list of QuickMix solvent channels for one pump method part, and keeps that
 * list in step when the part is copied from another business object, read from its serializer type
 * or written back to it. Each channel is built by CreateQuickMixSolventChannelElement. For normal
 * data, that method ties the channel at a given position to the channels at the same position in
 * the lower limit, upper limit, default and full default compositions. AddDefaultComposition
 * appends one such channel marked as used, and GetQuickMixSolventChannel looks up a channel by
 * solvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  public sealed class QuickMixSolventComposition : MethodPart, IQuickMixSolventComposition
  {    
    /// <summary>
    /// One instance serves both QuickMixSolventChannels properties: the public one returns its
    /// InnerList, and the interface one returns the wrapper itself.
    /// </summary>
    private readonly BindingListWithReadOnlyInterface<QuickMixSolventChannel, IQuickMixSolventChannel> m_quickMixSolventChannels = new BindingListWithReadOnlyInterface<QuickMixSolventChannel, IQuickMixSolventChannel>();

    /// <summary>
    /// ctor for QMSC
    /// </summary>
    /// <param name="root">MethodTree root</param>
    /// <param name="type">DataType Default, LimitHigh, LimitLow</param>
    public QuickMixSolventComposition(PumpMethod root, DataType type)
      : base(root, type)
    {
      RegisterNestedObjectList(m_quickMixSolventChannels);
    }

    /// <summary>
    /// ctor for QMSC
    /// </summary>
    /// <param name="root">MethodTree root</param>
    /// <param name="lower">lower-limit object</param>
    /// <param name="upper">upper-limit object</param>
    /// <param name="fullDefault">full default object</param>
    /// <param name="defaultValue">default object</param>
    public QuickMixSolventComposition(PumpMethod root, QuickMixSolventComposition lower,
      QuickMixSolventComposition upper, QuickMixSolventComposition fullDefault, QuickMixSolventComposition defaultValue) :
      base(root, lower, upper, fullDefault, defaultValue)
    {
      // Registered in both constructors, so the nested list is set up the same way however the
      // part is built.
      RegisterNestedObjectList(m_quickMixSolventChannels);
    }


    /// <summary>
    /// QuickMix SolventChannel List
    /// </summary>
    public BindingList<QuickMixSolventChannel> QuickMixSolventChannels
    {
      get { return this.m_quickMixSolventChannels.InnerList; }
    }
    /// <summary>
    /// QuickMix SolventChannel read only interafce List
    /// </summary>
    IReadOnlyBindingList<IQuickMixSolventChannel> IQuickMixSolventComposition.QuickMixSolventChannels
    {
      get { return this.m_quickMixSolventChannels; }
    }

    protected override object CreateSerializerObject()
    {
      return new Serializer.QuickMixSolventCompositionType();
    }

    /// <summary>
    /// Builds the channel for position index. It is supplied to the ListHelper copy calls for
    /// creating channels and is called by AddDefaultComposition with the next free index.
    /// Infrastructure data gets a plain channel of this part's data type, with no limit objects.
    /// </summary>
    private QuickMixSolventChannel CreateQuickMixSolventChannelElement(Type type, int index)
    {
      if (this.ContainsInfrastructureData)
        return new QuickMixSolventChannel((PumpMethod)this.Root, this.TypeOfData);

      QuickMixSolventChannel lower;

      // A negative index, or a limit composition with no channel at this index, gets a fresh
      // channel of that limit's data type instead. Example: LowerLimit holds 2 channels and index
      // is 2, so a new DataType.LowerLimit channel is made. The cast requires LowerLimit to be a
      // QuickMixSolventComposition.
      if (index >= 0 && index < ((QuickMixSolventComposition)this.LowerLimit).QuickMixSolventChannels.Count)
        lower = ((QuickMixSolventComposition)this.LowerLimit).QuickMixSolventChannels[index];
      else
        lower = new QuickMixSolventChannel((PumpMethod)this.Root, DataType.LowerLimit);

      QuickMixSolventChannel upper;
      
      if (index >= 0 && index < ((QuickMixSolventComposition)this.UpperLimit).QuickMixSolventChannels.Count)
        upper = ((QuickMixSolventComposition)this.UpperLimit).QuickMixSolventChannels[index];
      else
        upper = new QuickMixSolventChannel((PumpMethod)this.Root, DataType.UpperLimit);

      QuickMixSolventChannel def;
      
      if (index >= 0 && index < ((QuickMixSolventComposition)this.Default).QuickMixSolventChannels.Count)
        def = ((QuickMixSolventComposition)this.Default).QuickMixSolventChannels[index];
      else
        def = new QuickMixSolventChannel((PumpMethod)this.Root, DataType.Default);

      QuickMixSolventChannel fullDef;

      if (index >= 0 && index < ((QuickMixSolventComposition)this.FullDefault).QuickMixSolventChannels.Count)
        fullDef = ((QuickMixSolventComposition)this.FullDefault).QuickMixSolventChannels[index];
      else
        fullDef = new QuickMixSolventChannel((PumpMethod)this.Root, DataType.FullDefault);

      // The constructor takes full default before default, which is why fullDef is passed ahead of
      // def.
      return new QuickMixSolventChannel((PumpMethod)this.Root, lower, upper, fullDef, def);
      
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      QuickMixSolventComposition srcQMSC = (QuickMixSolventComposition)src;
      // Base data is copied first, then the channel list, with CreateQuickMixSolventChannelElement
      // supplied for building channels.
      ListHelper.CopyFrom<QuickMixSolventChannel>(this.QuickMixSolventChannels, srcQMSC.QuickMixSolventChannels, CreateQuickMixSolventChannelElement);
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Serializer.QuickMixSolventCompositionType srcQmsc = (Serializer.QuickMixSolventCompositionType)serObj;
      ListHelper.CopyFromSerializer<QuickMixSolventChannel>(this.QuickMixSolventChannels, srcQmsc.QuickMixSolventChannels, CreateQuickMixSolventChannelElement);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Serializer.QuickMixSolventCompositionType dstQmsc = (Serializer.QuickMixSolventCompositionType)serObj;
      dstQmsc.QuickMixSolventChannels = ListHelper.CopyToSerializer<QuickMixSolventChannel, Serializer.QuickMixSolventChannelType>(this.QuickMixSolventChannels, true);
    }

    /// <summary>
    /// add a used default composition to the list for the new method object
    /// </summary>
    internal void AddDefaultComposition()
    {
      // Passing the current Count as index lines the new channel up with the limit channels at the
      // position it will take once added. Example: with 3 channels already present, index 3 is
      // used and the channel becomes the fourth.
      QuickMixSolventChannel temp = CreateQuickMixSolventChannelElement(typeof(QuickMixSolventChannel), this.QuickMixSolventChannels.Count);
      
      temp.Used = true;      
      
      this.QuickMixSolventChannels.Add(temp);
    }

    /// <summary>
    /// Get the quickmixsolventchannel of a certain solvent.
    /// </summary>
    /// <param name="solvent">Solvent to search.</param>
    /// <returns>the Method object or null if the channel has not been found.</returns>
    public QuickMixSolventChannel GetQuickMixSolventChannel(SolventChannelEnum solvent)
    {
      // Scans in list order and returns the first channel whose IsChannelUsed accepts the solvent,
      // so when several match only the earliest is found. The result is null for an empty list or
      // when nothing matches.
      foreach (var qmsc in this.QuickMixSolventChannels)
      {
        if (qmsc.IsChannelUsed(solvent))
        {
          return qmsc;
        }
      }

      return null;
    }
  }
}
