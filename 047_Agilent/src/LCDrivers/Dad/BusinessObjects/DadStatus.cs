#region Using Directives

using System;
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.Reflection;
using Agilent.DriverBase.DriverBaseBO.Serializer;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;
using Agilent.LCDrivers.Dad.Serializer;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.LCBaseBO.ComponentModel;
using Agilent.DriverBase.SharedObjects;
using Agilent.DriverBase.SharedObjects.BaseTypes;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LabDeviceToolkit.IO.AgilentLC;
using Agilent.LabDeviceToolkit;
using Agilent.DriverBase.DomainModels;
using Agilent.LabDeviceToolkit.IO.AgilentLC.AgilentBus;



#endregion

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    #region DadStatus class

    /// <summary>
    /// DAD driver status business object class definition.
    /// </summary>
    public sealed class DadStatus : LCStatusBaseType, IDadStatus
    {
        #region Signals

        private DadStatusSignals signalsField;

        #endregion

        private DadUVLampStateEnum uVLampStateField;

        private bool vISLampOnField;

        private bool balancingField;

        private SpectraStatusType spectraField;

        
        private CellTagType cellTagField;

        
        private bool m_cellTagValid;

        
        private LampTagType lampTagField;

        
        private bool m_lampTagValid;

        /// <summary>
        /// Gets a string list used by the databinding stuffs to bind to an UI component.
        /// </summary>
        /// <returns>The list of all possible channels.</returns>
        public static List<EnumerationValue> GetChannelEnumStringList()
        {
          // There is one entry for each of channels A to H, in order, each with its resource
          // display string.
          return new List<EnumerationValue> { 
            new EnumerationValue(DadStatusResources.STR_SignalA, ChannelEnum.ChannelA),
            new EnumerationValue(DadStatusResources.STR_SignalB, ChannelEnum.ChannelB),
            new EnumerationValue(DadStatusResources.STR_SignalC, ChannelEnum.ChannelC),
            new EnumerationValue(DadStatusResources.STR_SignalD, ChannelEnum.ChannelD), 
            new EnumerationValue(DadStatusResources.STR_SignalE, ChannelEnum.ChannelE),
            new EnumerationValue(DadStatusResources.STR_SignalF, ChannelEnum.ChannelF),
            new EnumerationValue(DadStatusResources.STR_SignalG, ChannelEnum.ChannelG),
            new EnumerationValue(DadStatusResources.STR_SignalH, ChannelEnum.ChannelH)
          };

        }

    /// <summary>
    /// Gets a string list used by the databinding stuffs to bind to an UI component.
    /// </summary>
    /// <returns>The string list.</returns>
    public static  List<EnumerationValue> GetDadLampStateEnumStringList()
    {
        // The display order is Off, On, Ignition, which differs from the order of the switch cases
        // below.
        return new List<EnumerationValue> { 
            new EnumerationValue(DadStatusResources.Enum_DadLampState_LampState_Off, DadUVLampStateEnum.Off),
            new EnumerationValue(DadStatusResources.Enum_DadLampState_LampState_On, DadUVLampStateEnum.On),
            new EnumerationValue(DadStatusResources.Enum_DadLampState_LampState_Ignition, DadUVLampStateEnum.Ignition)};
    }


    #region Mapping functions

    /// <summary>
    /// Lamp states are mapped case by case, so the two enums stay independent of each other's
    /// numeric values. Any value outside Off, Ignition and On throws.
    /// </summary>
    private static DadUVLampStateEnum MapUVLampState(Agilent.LCDrivers.Dad.Serializer.DadUVLampStateEnum src)
    {
      switch (src)
      {
        case Agilent.LCDrivers.Dad.Serializer.DadUVLampStateEnum.Off: return DadUVLampStateEnum.Off;
        case Agilent.LCDrivers.Dad.Serializer.DadUVLampStateEnum.Ignition: return DadUVLampStateEnum.Ignition;
        case Agilent.LCDrivers.Dad.Serializer.DadUVLampStateEnum.On: return DadUVLampStateEnum.On;
        default: throw new Exception("Invalid uv lamp state enum");
      }
    }

    /// <summary>
    /// This is the reverse of the mapping above. A new lamp state has to be added to both switches,
    /// or conversion throws.
    /// </summary>
    private static Agilent.LCDrivers.Dad.Serializer.DadUVLampStateEnum MapUVLampState(DadUVLampStateEnum src)
    {
      switch (src)
      {
        case DadUVLampStateEnum.Off: return Agilent.LCDrivers.Dad.Serializer.DadUVLampStateEnum.Off;
        case DadUVLampStateEnum.Ignition: return Agilent.LCDrivers.Dad.Serializer.DadUVLampStateEnum.Ignition;
        case DadUVLampStateEnum.On: return Agilent.LCDrivers.Dad.Serializer.DadUVLampStateEnum.On;
        default: throw new Exception("Invalid uv lamp state enum");
      }
    }
    #endregion


        /// <summary>
        /// Criteria constructor. Do not remove.
        /// </summary>
        /// <param name="configuration"></param>
        public DadStatus(DadConfig configuration)
            : base(configuration)
        {
            // Nested objects are created with this object as their owner, then registered so the
            // base class includes them in its operations.
            signalsField = new DadStatusSignals(this);
            // Add all non collection based nested business objects to the bus object container after their construction
            spectraField = new SpectraStatusType(this);
            cellTagField = new CellTagType(this);
            lampTagField = new LampTagType(this);

            // Register any nested business object
            RegisterNestedObject(signalsField);
            RegisterNestedObject(spectraField);
            RegisterNestedObject(cellTagField);
            RegisterNestedObject(lampTagField);

        }

        /// <summary>
        /// Default constructor. Do not remove.
        /// </summary>
        /// <param name="configuration"></param>
        /// <param name="defaultData"></param>
        public DadStatus(DadConfig configuration, DadStatus defaultData)
            : base(configuration, defaultData)
        {
            // Each nested object is seeded from the matching part of defaultData. defaultData must
            // not be null.
            signalsField = new DadStatusSignals(this, defaultData.Signals);
            // Add all non collection based nested business objects to the bus object container after their construction
            spectraField = new SpectraStatusType(this, defaultData.Spectra);

            cellTagField = new CellTagType(this, defaultData.CellTag);

            lampTagField = new LampTagType(this, defaultData.LampTag);

            // Register any nested business object
            RegisterNestedObject(signalsField);
            RegisterNestedObject(spectraField);
            RegisterNestedObject(cellTagField);
            RegisterNestedObject(lampTagField);

        }

    #region Public Properties

    /// <summary>
    /// Gets/sets the signals collection of the status.
    /// </summary>
    public DadStatusSignals Signals
    {
      get { return signalsField; }
    }

    IDadStatusSignals IDadStatus.Signals { get { return Signals; } }

    /// <summary>
    /// Gets/sets the state of the UV Lamp.
    /// </summary>
    public DadUVLampStateEnum UVLampState
    {
      get { return uVLampStateField; }
      set
      {
        // Change notification fires only on a real change, so assigning the same value raises no
        // PropertyChanged.
        if (!uVLampStateField.Equals(value))
        {
          uVLampStateField = value;
          OnPropertyChanged("UVLampState");
        }
      }
    }

    /// <summary>
    /// Gets/sets the VisLampOn. 
    /// </summary>
    public bool VISLampOn
    {
      get { return vISLampOnField; }
      set
      {
        if (!vISLampOnField.Equals(value))
        {
          vISLampOnField = value;
          OnPropertyChanged("VISLampOn");
        }
      }
    }

    /// <summary>
    /// Gets a value which indicates whether the VISLampOn field has a valid value and must be serialized.
    /// </summary>
    public bool VISLampOnSpecified
    {
      // Taken from the device capability rather than from a stored flag, so VISLampOn is
      // serialized only on devices with a visible lamp, whatever its value.
      get { return ((DadConfig)Configuration).DeviceCapability.SupportedDadCapabilities.IsVisLampSupported; }
    }

    /// <summary>
    /// Gets/sets the status of the balancing.
    /// </summary>
    public bool Balancing
    {
      get { return balancingField; }
      set
      {
        if (!balancingField.Equals(value))
        {
          balancingField = value;
          OnPropertyChanged("Balancing");
        }
      }
    }

    /// <summary>
    /// Gets the Spectra property
    /// </summary>
    public SpectraStatusType Spectra { get { return spectraField; } }

    ISpectraStatus IDadStatus.Spectra { get { return Spectra; } }

    /// <summary>
    /// Gets a value which indicates whether the Spectra field has a valid value and must be serialized.
    /// </summary>
    public bool SpectraSpecified
    {
      // Spectra are serialized only when the device capability lists at least one spectra entry.
      // An empty list keeps them out of the transfer form.
      get { return ((DadDeviceCapabilityType)Configuration.DeviceCapability).Spectra.Count > 0; }
    }


    /// <summary>
    /// Gets/sets the cell tag data.
    /// </summary>    
    public CellTagType CellTag { get { return cellTagField; } }
    ICellTag IDadStatus.CellTag { get { return CellTag; } }

    /// <summary>
    /// Gets/sets a value which indicates whether the CellTag field has a valid value and must be serialized.
    /// </summary>
    public bool CellTagSpecified
    {
      get
      {
        // Both the stored flag and device support are required before the cell tag is reported as
        // valid or serialized.
        return m_cellTagValid && ((DadDeviceCapabilityType)Configuration.DeviceCapability).SupportedDadCapabilities.IsCellTagSupported;
      }
      set
      {
        // On a device without cell tag support the setter does nothing, so the flag cannot be
        // raised and the getter always reports false. A copy from a supporting source is then
        // dropped silently.
        if (!((DadDeviceCapabilityType)Configuration.DeviceCapability).SupportedDadCapabilities.IsCellTagSupported) { return; }

        if (!m_cellTagValid.Equals(value))
        {
          m_cellTagValid = value;
          OnPropertyChanged("CellTagSpecified");
        }
      }
    }

    /// <summary>
    /// Gets/sets the lamp tag data.
    /// </summary>    
    public LampTagType LampTag { get { return lampTagField; } }     
    ILampTag IDadStatus.LampTag { get { return LampTag; } }

    /// <summary>
    /// Gets/sets a value which indicates whether the LampTag field has a valid value and must be serialized.
    /// </summary>
    public bool LampTagSpecified
    {
      get
      {
        // Both the stored flag and device support are required before the lamp tag is reported as
        // valid or serialized.
        return m_lampTagValid && ((DadDeviceCapabilityType)Configuration.DeviceCapability).SupportedDadCapabilities.IsLampTagSupported;
      }
      set
      {
        // On a device without lamp tag support the setter does nothing, so the flag cannot be
        // raised and the getter always reports false.
        if (!((DadDeviceCapabilityType)Configuration.DeviceCapability).SupportedDadCapabilities.IsLampTagSupported) { return; }

        if (!m_lampTagValid.Equals(value))
        {
          m_lampTagValid = value;
          OnPropertyChanged("LampTagSpecified");
        }
      }
    }
    #endregion

    #region BusinessObject Implementation

    protected override object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Dad.Serializer.DadStatus();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);

      var statusSrc = (DadStatus)src;

      Signals.CopyFrom(statusSrc.Signals);
      UVLampState = statusSrc.UVLampState;
      VISLampOn = statusSrc.VISLampOn;
      Balancing = statusSrc.Balancing;
      Spectra.CopyFrom(statusSrc.Spectra);
      CellTag.CopyFrom(statusSrc.CellTag);
      // The flags are copied after their tag data. Their setters still ignore the source value
      // when this device lacks tag support.
      CellTagSpecified = statusSrc.CellTagSpecified;
      LampTag.CopyFrom(statusSrc.LampTag);
      LampTagSpecified = statusSrc.LampTagSpecified;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      var ser = (Agilent.LCDrivers.Dad.Serializer.DadStatus)serObj;

      FromSerObject(Signals, ser.Signals);
      // The transfer value is first mapped to the business enum, then passed through the base enum
      // conversion.
      UVLampState = FromSerEnum<DadUVLampStateEnum>(MapUVLampState(ser.UVLampState));
      VISLampOn = FromSerBool(ser.VISLampOn);
      Balancing = FromSerBool(ser.Balancing);

      // A tag counts as present exactly when the transfer form carries it. This must run before
      // the branches below, which test CellTagSpecified and LampTagSpecified. On a device without
      // tag support the setter ignores this, so the flag stays false.
      CellTagSpecified = ser.CellTag != null;
      LampTagSpecified = ser.LampTag != null;

      // Infrastructure data takes the sub-objects straight from the transfer form, and only where
      // they are supported or present. Otherwise each one is filled from the transfer form when
      // specified and from the matching part of Default when not, so an absent tag or spectra
      // reverts to the default values.
      if (ContainsInfrastructureData)
      {
        if (SpectraSpecified)
        {
          FromSerObject(Spectra, ser.Spectra);
        }
        if (CellTagSpecified)
        {
          FromSerObject(CellTag, ser.CellTag);
        }
        if (LampTagSpecified)
        {
          FromSerObject(LampTag, ser.LampTag);
        }
      }
      else
      {
        FromSerObject(CellTag, ser.CellTag, ((DadStatus)(Default)).CellTag, CellTagSpecified);
        FromSerObject(LampTag, ser.LampTag, ((DadStatus)(Default)).LampTag, LampTagSpecified);
        FromSerObject(Spectra, ser.Spectra, ((DadStatus)(Default)).Spectra, SpectraSpecified);
      }
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
        var ser = (Agilent.LCDrivers.Dad.Serializer.DadStatus)serObj;

        ser.Signals  = ToSerObject<Agilent.LCDrivers.Dad.Serializer.DadStatusSignals>(Signals);
        ser.UVLampState = MapUVLampState(UVLampState);
        ser.VISLampOn = VISLampOn;

        ser.Balancing = Balancing;

        // When Spectra is not specified, the transfer form gets no spectra object.
        ser.Spectra = ToSerObject<Agilent.LCDrivers.Dad.Serializer.SpectraStatusType>(Spectra, SpectraSpecified);
       
        // When the tag is not specified, whether from an unset flag or from no device support, it
        // stays out of the transfer form.
        ser.CellTag = ToSerObject<Agilent.LCDrivers.Dad.Serializer.CellTagType>(CellTag, CellTagSpecified);
                             

        ser.LampTag = ToSerObject<Agilent.LCDrivers.Dad.Serializer.LampTagType>(LampTag, LampTagSpecified);
    }
        #endregion BusinessObject Implementation
    } 
    #endregion
}
