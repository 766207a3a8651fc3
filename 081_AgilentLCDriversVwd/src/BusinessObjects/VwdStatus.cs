using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Vwd.BusinessObjects.Resources;
namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
	/// <summary>
	/// Status of the variable wavelength detector.
	/// </summary>
	public sealed class VwdStatus : LCStatusBaseType, IVwdStatus
	{
		#region Members

		VwdStatusSignals signalsField;
		VwdLampStateEnum uVLampStateField;
		bool balancingField;
		CellTagType cellTagField;
		bool m_cellTagValid;
		LampTagType lampTagField;
		bool m_lampTagValid;
		bool isScanRunningField;
		#endregion

		#region Emumeration string list
		
		/// <summary>
		/// Gets channel name list
		/// </summary>
		/// <returns>Channel name list</returns>
		public static List<EnumerationValue> GetChannelEnumStringList()
		{
		    // The list is rebuilt on each call and holds the eight channels A to H in order, each
		    // paired with its localized display name.
		    var enumList = new List<EnumerationValue>();
		    enumList.Add(new EnumerationValue(VwdStatusResources.String_SignalA, ChannelEnum.ChannelA));
		    enumList.Add(new EnumerationValue(VwdStatusResources.String_SignalB, ChannelEnum.ChannelB));
		    enumList.Add(new EnumerationValue(VwdStatusResources.String_SignalC, ChannelEnum.ChannelC));
		    enumList.Add(new EnumerationValue(VwdStatusResources.String_SignalD, ChannelEnum.ChannelD));
		    enumList.Add(new EnumerationValue(VwdStatusResources.String_SignalE, ChannelEnum.ChannelE));
		    enumList.Add(new EnumerationValue(VwdStatusResources.String_SignalF, ChannelEnum.ChannelF));
		    enumList.Add(new EnumerationValue(VwdStatusResources.String_SignalG, ChannelEnum.ChannelG));
		    enumList.Add(new EnumerationValue(VwdStatusResources.String_SignalH, ChannelEnum.ChannelH));
		    return enumList;
		}
		
		/// <summary>
		/// Get vwd lamp state enumeration name list
		/// </summary>
		/// <returns>Vwd lamp state enumeration name list</returns>
		public static List<EnumerationValue> GetVwdLampStateEnumStringList()
		{
		    // The entries are listed as Off, On, Ignition, WarmUp, with localized names; this
		    // order is independent of the order used in the switch mappings.
		    var enumList = new List<EnumerationValue>();
		    enumList.Add(new EnumerationValue(VwdStatusResources.Enum_VwdLampState_LampState_Off, VwdLampStateEnum.Off));
		    enumList.Add(new EnumerationValue(VwdStatusResources.Enum_VwdLampState_LampState_On, VwdLampStateEnum.On));
		    enumList.Add(new EnumerationValue(VwdStatusResources.Enum_VwdLampState_LampState_Ignition, VwdLampStateEnum.Ignition));
		    enumList.Add(new EnumerationValue(VwdStatusResources.Enum_VwdLampState_LampState_WarmUp, VwdLampStateEnum.WarmUp));
		    return enumList;
		}
		#endregion


		#region Construction

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="config">Configuration to use for the current status</param>
		public VwdStatus(VwdConfig config)
		: base(config)
		{
			signalsField = new VwdStatusSignals(this);
			cellTagField = new CellTagType(this);
			lampTagField = new LampTagType(this);
			
			// The nested objects are registered with the base so it can handle them together with
			// this status; each one is also given this status as its owner.
			RegisterNestedObject(signalsField);
			RegisterNestedObject(cellTagField);
			RegisterNestedObject(lampTagField);
		}

		/// <summary>
		/// Copy constructor
		/// </summary>
		/// <param name="defaultValue">default value</param>
		public VwdStatus(VwdConfig config, VwdStatus defaultValue)
		: base(config, defaultValue)
		{
			// The nested objects are built from the matching parts of defaultValue, so
			// defaultValue must not be null.
			signalsField = new VwdStatusSignals(this, defaultValue.Signals);
			cellTagField = new CellTagType(this, defaultValue.CellTag);
			lampTagField = new LampTagType(this, defaultValue.LampTag);
			
			RegisterNestedObject(signalsField);
			RegisterNestedObject(cellTagField);
			RegisterNestedObject(lampTagField);			
		}
		#endregion


		#region Enum mapping
		private VwdLampStateEnum MapLampState(Agilent.LCDrivers.Vwd.Serializer.VwdLampStateEnum src)
		{
		    switch(src)
		    {
		        case Serializer.VwdLampStateEnum.Off: return VwdLampStateEnum.Off;
		        case Serializer.VwdLampStateEnum.WarmUp: return VwdLampStateEnum.WarmUp;
		        case Serializer.VwdLampStateEnum.Ignition: return VwdLampStateEnum.Ignition;
		        // Any serialized state other than Off, WarmUp or Ignition, including values added
		        // later, is read as On.
		        default:
		            return VwdLampStateEnum.On;
		    }
		}
		private Agilent.LCDrivers.Vwd.Serializer.VwdLampStateEnum MapLampState(VwdLampStateEnum src)
		{
		    switch(src)
		    {
		        case VwdLampStateEnum.Off: return Serializer.VwdLampStateEnum.Off;
		        case VwdLampStateEnum.WarmUp: return Serializer.VwdLampStateEnum.WarmUp;
		        case VwdLampStateEnum.Ignition: return Serializer.VwdLampStateEnum.Ignition;
		        // Any state other than Off, WarmUp or Ignition is written as On; this keeps the
		        // two mappings symmetric for the four known states.
		        default:
		            return Serializer.VwdLampStateEnum.On;
		    }
		}
		#endregion

		#region IVwdStatus interface
		/// <summary>
		/// Represents the type for data available per data signal.
		/// </summary>
		public VwdStatusSignals Signals
		{
			get { return signalsField; }
		}
		/// <summary>
		/// Returns the implementation of the signals
		/// </summary>
		IVwdStatusSignals IVwdStatus.Signals
		{
			get { return Signals; }
		}
				
		/// <summary>
		/// Reflects the UV lamp state.
		/// </summary>
		public VwdLampStateEnum UVLampState
		{
			get { return uVLampStateField; }
			set
			{
				// The event is raised only on a real change, so assigning the same state again
				// during a copy sends no notification.
				if (uVLampStateField != value)
				{
					uVLampStateField = value;
					OnPropertyChanged("UVLampState");
				}
			}
		}
		
		/// <summary>
		/// Reflects the state of the auto balancing function.
		/// </summary>
		public bool Balancing
		{
			get { return balancingField; }
			set
			{
				if (balancingField != value)
				{
					balancingField = value;
					OnPropertyChanged("Balancing");
				}
			}
		}
		
		/// <summary>
		/// Returns whether the scan is currently running
		/// </summary>
		public bool IsScanRunning
		{
		    get { return isScanRunningField; }
		    set
		    {
		        if (isScanRunningField != value)
		        {
		            isScanRunningField = value;
		            OnPropertyChanged("IsScanRunning");
		        }
		    }
		}
		
		/// <summary>
		/// Get the Cell Tag
		/// </summary>
		public CellTagType CellTag
		{
			get { return cellTagField; }
		}		
		/// <summary>
		/// Returns the implementation of the Cell Tag
		/// </summary>
		ICellTag IVwdStatus.CellTag
		{
			get { return CellTag; }
		}	
		
		/// <summary>
		/// Indicates wether or not the CellTag is available and valid.
		/// </summary>
		public bool CellTagSpecified
		{
			// A tag counts as specified only if it was marked valid and the current device
			// capability supports it, so a capability change can hide a tag without clearing its
			// flag.
			get { return m_cellTagValid && ((VwdDeviceCapabilityType)Configuration.DeviceCapability).SupportedVwdCapabilities.IsCellTagSupported; }
			// When the capability does not support cell tags, assignments are silently dropped and
			// no change notification is raised.
			set
			{
				// Invalid to set value since CellTag is not supported on VWD			
				if(((VwdDeviceCapabilityType)Configuration.DeviceCapability).SupportedVwdCapabilities.IsCellTagSupported)
				    if(m_cellTagValid!=value)
				    {
				        m_cellTagValid = value;
				        OnPropertyChanged("CellTagSpecified");
				    }
			}
		}	
		
		/// <summary>
		/// Get the Lamp Tag
		/// </summary>
		public LampTagType LampTag
		{
			get { return lampTagField; }
		}		
		/// <summary>
		/// Returns the implementation of the Lamp Tag
		/// </summary>
		ILampTag IVwdStatus.LampTag
		{
			get { return LampTag; }
		}
		
		/// <summary>
		/// Indicates wether or not the LampTag is available and valid.
		/// </summary>
		public bool LampTagSpecified
		{
			get { return m_lampTagValid && ((VwdDeviceCapabilityType)Configuration.DeviceCapability).SupportedVwdCapabilities.IsLampTagSupported; }
			// As with CellTagSpecified, the assignment is ignored unless the device capability
			// supports lamp tags.
			set
			{
				// Invalid to set value since LampTag is not supported on VWD
				if(((VwdDeviceCapabilityType)Configuration.DeviceCapability).SupportedVwdCapabilities.IsLampTagSupported)			
				    if(m_lampTagValid!=value)
				    {
				        m_lampTagValid = value;
				        OnPropertyChanged("LampTagSpecified");
				    }
			}
		}
		#endregion

		#region Intra Assembly Communication
		/// <summary>
		/// Create serializer object
		/// </summary>
		/// <returns>Serializer object</returns>
		protected override object CreateSerializerObject()
	    {
	        return new Serializer.VwdStatus();
	    }
	
	    /// <summary>
	    /// Call when copy details from another object
		/// </summary>
		/// <param name="src">Business object</param>
	    protected override void OnCopyFrom(IBusinessObject src)
	    {
	        base.OnCopyFrom(src);
	        
	        // The cast throws InvalidCastException if src is not a VwdStatus.
	        var source = (VwdStatus)src;
	        Signals.CopyFrom(source.Signals);
	        UVLampState = source.UVLampState;
	        Balancing = source.Balancing;
	        CellTag.CopyFrom(source.CellTag);
	        // The flag is copied through the setter, so the copy only takes it when this object's
	        // capability supports cell tags.
	        CellTagSpecified = source.CellTagSpecified;
	        LampTag.CopyFrom(source.LampTag);
	        LampTagSpecified = source.LampTagSpecified;
	        IsScanRunning = source.IsScanRunning;
	    }
	
	    /// <summary>
	    /// Call when copy from another object
		/// </summary>
		/// <param name="serObj">Business object</param>
	    protected override void OnCopyFromSerializer(object serObj)
	    {
	        base.OnCopyFromSerializer(serObj);
	        var status = (Serializer.VwdStatus)serObj;
	        FromSerObject(Signals, status.Signals);
	        UVLampState = MapLampState(FromSerEnum<Serializer.VwdLampStateEnum>(status.UVLampState));
	        Balancing = FromSerBool(status.Balancing);
	        IsScanRunning = FromSerBool(status.IsScanRunning);
	        // The tag flags come from whether the serialized tags are non-null. The flag setters
	        // ignore the value when the device capability does not support the tag, so the flag
	        // then stays as it was.
	        CellTagSpecified = status.CellTag != null;
	        LampTagSpecified = status.LampTag != null;
	        // With infrastructure data, a tag absent from the serialized status is left as it is;
	        // only tags that are present are read.
	        if (ContainsInfrastructureData)
	        {
	            if (CellTagSpecified)
	                FromSerObject(CellTag, status.CellTag);
	            if (LampTagSpecified)
	                FromSerObject(LampTag, status.LampTag);
	        }
	        else
	        {
	            // Without infrastructure data, each tag is read through an overload that also
	            // takes the tag from the Default status and the specified flag.
	            FromSerObject(CellTag, status.CellTag, ((VwdStatus) Default).CellTag, CellTagSpecified);
	            FromSerObject(LampTag, status.LampTag, ((VwdStatus) Default).LampTag, LampTagSpecified);
	        }
	    }
	
	    /// <summary>
	    /// Call when copy to another object
		/// </summary>
		/// <param name="serObj">Business object</param>
	    protected override void OnCopyToSerializer(object serObj)
	    {
	        base.OnCopyToSerializer(serObj);
	        var status = (Serializer.VwdStatus)serObj;
	        status.Signals = ToSerObject<Serializer.VwdStatusSignals>(Signals);
	        status.UVLampState = MapLampState(UVLampState);
	        status.Balancing = Balancing;
	        status.IsScanRunning = IsScanRunning;
	        // The specified flag is passed along with the tag, so an unspecified or unsupported
	        // tag is serialized according to that flag instead of being written as if valid.
	        status.CellTag = ToSerObject<Serializer.CellTagType>(CellTag, CellTagSpecified);
	        status.LampTag = ToSerObject<Serializer.LampTagType>(LampTag, LampTagSpecified);
	    }
		#endregion

	}
}
