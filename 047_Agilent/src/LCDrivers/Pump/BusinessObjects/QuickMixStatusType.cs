/*
 * Holds an enabled flag and an owned list of QuickMixCompositionsStatus entries. Both constructors
 * register the list with the base as nested. The class exposes the list publicly as a modifiable
 * BindingList and through the interface as a read-only view. The copy methods set Enabled and hand
 * the list to ListHelper, passing CreateQuickMixCompositions as the factory for new entries.
 * Writing out replaces the serializer's list with the converted entries.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.Utility;
using SerEnums = Agilent.LCDrivers.Pump.Serializer;
using BOResource = Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  public sealed class QuickMixStatusType
    : StatusPart, IQuickMixStatusType
  {
    #region private data

    private bool m_enabled;
    /// <summary>
    /// The field initializer runs before either constructor body, so the list already exists when
    /// it is registered.
    /// </summary>
    private BindingListWithReadOnlyInterface<QuickMixCompositionsStatus, IQuickMixCompositionsStatus> m_quickMixCompositions = new BindingListWithReadOnlyInterface<QuickMixCompositionsStatus, IQuickMixCompositionsStatus>();
    #endregion private data

    #region constructors

    public QuickMixStatusType(PumpStatus root)
      : base(root)
    {
      RegisterNestedObjectList(this.m_quickMixCompositions);
    }

    public QuickMixStatusType(PumpStatus root, QuickMixStatusType defaultData)
      : base(root)
    {
      RegisterNestedObjectList(this.m_quickMixCompositions);
    }
    #endregion

    #region public properties

    public bool Enabled
    {
      get
      {
        return this.m_enabled;
      }
      set
      {
        if (value != this.m_enabled)
        {
          this.m_enabled = value;
          this.OnPropertyChanged("Enabled");
        }
      }
    }
    #endregion data

    /// <summary>
    /// Returns the inner list itself, so callers can add or remove entries; the interface property
    /// below hands out only the read-only wrapper.
    /// </summary>
    public BindingList<QuickMixCompositionsStatus> QuickMixCompositions
    {
      get
      {
        return m_quickMixCompositions.InnerList;
      }
    }

    IReadOnlyBindingList<IQuickMixCompositionsStatus> IQuickMixStatusType.QuickMixCompositions
    {
      get
      {
        return this.m_quickMixCompositions;
      }
    }

    protected override System.Object CreateSerializerObject()
    {
      return new LCDrivers.Pump.Serializer.QuickMixStatusType();
    }

    /// <summary>
    /// Factory given to ListHelper; its type and index arguments are not used. When
    /// ContainsInfrastructureData is false, a second fresh entry is passed as default data.
    /// </summary>
    private QuickMixCompositionsStatus CreateQuickMixCompositions(Type type, int index)
    {
      //for constructing input data, the constructor without the default data has to be used
      if (this.ContainsInfrastructureData)
        return new QuickMixCompositionsStatus((PumpStatus)this.Root);
      return new QuickMixCompositionsStatus((PumpStatus)this.Root, new QuickMixCompositionsStatus((PumpStatus)this.Root));
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      QuickMixStatusType srcObj = (QuickMixStatusType)src;
      this.Enabled = srcObj.Enabled;
      // Enabled is set before the list copy; srcObj must be a QuickMixStatusType or the cast
      // throws.
      ListHelper.CopyFrom<QuickMixCompositionsStatus>(this.QuickMixCompositions, srcObj.QuickMixCompositions, new CreateBODelegate<QuickMixCompositionsStatus>(this.CreateQuickMixCompositions));
    }

    protected override void OnCopyFromSerializer(System.Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      SerEnums.QuickMixStatusType srcObj = (SerEnums.QuickMixStatusType)serObj;
      this.Enabled = srcObj.Enabled;
      ListHelper.CopyFromSerializer<QuickMixCompositionsStatus>(this.QuickMixCompositions, srcObj.QuickMixCompositions, new CreateBODelegate<QuickMixCompositionsStatus>(this.CreateQuickMixCompositions));
    }

    protected override void OnCopyToSerializer(System.Object serObj)
    {
      base.OnCopyToSerializer(serObj);
      SerEnums.QuickMixStatusType destObj = (SerEnums.QuickMixStatusType)serObj;
      destObj.Enabled = this.Enabled;
      // The serializer's list property is overwritten with whatever ListHelper returns, not merged
      // with what it held.
      destObj.QuickMixCompositions = ListHelper.CopyToSerializer<QuickMixCompositionsStatus, SerEnums.QuickMixCompositionsStatusType>(this.QuickMixCompositions, true);
    }
  }
}
