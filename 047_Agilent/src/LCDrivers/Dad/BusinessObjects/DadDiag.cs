/*
 * Holds the detector's diagnostic data for run start and run stop, each as a nested part with a
 * flag telling whether that snapshot is present. NotifyRunStart and NotifyRunStop set the flags as
 * a run begins and ends. The copy overrides carry both flags and parts between business objects
 * and the serializer object, where a missing element means the snapshot is not specified. The flag
 * setters raise change notifications only when the value actually changes.
 */
using System;
using A = Agilent.DriverBase.DriverBaseBO;
using SN = System.Globalization;
using Agilent.DriverBase.HwIO;
using Agilent.LabDeviceToolkit.IO.AgilentLC;
using Agilent.DriverBase.SerializerBaseBO;
using Agilent.DriverBase.Device;
using Agilent.DriverBase.Service.SystemBO;
using Agilent.DriverBase.Service.Infrastructure_Bus.ProxyI;
using Agilent.DriverBase.Service.DeviceBO;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Dad.Serializer;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
	using NmDriverBase = Agilent.DriverBase.DriverBaseBO;
	
	public sealed class DadDiag: Agilent.LCDrivers.LCBaseBO.LCDiagBaseType, IDadDiag
	{
	
	#region Fields
		/// <summary>
		/// Backing flags for RunStartSpecified and RunStopSpecified; they change only through the
		/// private setters, so every change raises its notification.
		/// </summary>
		private bool m_runStartValid;
		private bool m_runStopValid;
		private RunStartStopType runStartField;
		private RunStartStopType runStopField;
	#endregion
	
	#region Constructors
		public DadDiag (DadConfig configuration)
			: base (configuration)
		{
			runStartField = new RunStartStopType(this);
			runStopField = new RunStartStopType(this);
		
			// Both parts are registered as nested objects of this root; the other constructor
			// repeats these steps, so every instance owns its own pair of parts.
			RegisterNestedObject(runStartField);
			RegisterNestedObject(runStopField);
		}
		
		public DadDiag (DadConfig configuration, DadDiag defaultData)
			: base (configuration, defaultData)
		{
			runStartField = new RunStartStopType(this);
			runStopField = new RunStartStopType(this);
		
			RegisterNestedObject(runStartField);
			RegisterNestedObject(runStopField);
			
		}
	#endregion
		
	#region Properties
		public RunStartStopType RunStart
		{
    		get { return runStartField; }
		}
    IRunStartStop IDadDiag.RunStart
    {
      get { return RunStart; }
    }
		public bool RunStartSpecified
		{
			get { return m_runStartValid; }
			private set 
				{ 
					if(m_runStartValid!=value)
					{
						m_runStartValid=value; 
						OnPropertyChanged("RunStartSpecified"); 
					}				
				}
		}

		
		public RunStartStopType RunStop
		{
    		get { return runStopField; }
		}
    IRunStartStop IDadDiag.RunStop
    {
      get { return RunStop; }
    }
		public bool RunStopSpecified
		{
			get { return m_runStopValid; }
			private set 
				{ 
					if(m_runStopValid!=value)
					{
						m_runStopValid=value; 
						OnPropertyChanged("RunStopSpecified"); 
					}				
				}
		}

		#endregion
		
		#region public Methods

    public void NotifyRunStart()
    {
      // Clearing the stop flag first means a new run begins with only the start snapshot marked
      // present. NotifyRunStop later sets the stop flag and leaves the start flag true, so after a
      // full run both flags are true.
      RunStopSpecified = false;
      RunStartSpecified = true;
    }

    public void NotifyRunStop()
    {
      RunStopSpecified = true;
    }

		#endregion
		
		
		protected override Object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.Dad.Serializer.DadDiag();
		}	
		
		protected override void OnCopyFrom (A.IBusinessObject src)
		{
			base.OnCopyFrom (src);
			
			DadDiag source = (DadDiag)src;
			
			// The flags are copied before the parts; the cast requires the source to be a DadDiag
			// and throws InvalidCastException otherwise.
			RunStartSpecified = source.RunStartSpecified;
			RunStopSpecified = source.RunStopSpecified;
			
			RunStart.CopyFrom(source.RunStart);
			RunStop.CopyFrom(source.RunStop);
		}	
		
		
		protected override void OnCopyFromSerializer (Object serObj)
		{
			base.OnCopyFromSerializer (serObj);
			
			var ser=(Agilent.LCDrivers.Dad.Serializer.DadDiag)serObj;
			
			// A snapshot counts as specified exactly when its element was present in the
			// serialized data; that flag and the default object's matching part are then passed to
			// FromSerObject together.
			RunStartSpecified = (ser.RunStart!=null);
			RunStopSpecified = (ser.RunStop!=null);
			
			FromSerObject(RunStart, ser.RunStart, ((DadDiag)Default).RunStart, RunStartSpecified);
			FromSerObject(RunStop, ser.RunStop, ((DadDiag)Default).RunStop, RunStopSpecified);
		}			
		
		protected override void OnCopyToSerializer (Object serObj)
		{
			base.OnCopyToSerializer (serObj);
			
			var ser=(Agilent.LCDrivers.Dad.Serializer.DadDiag)serObj;
			// Each part is written through ToSerObject together with its own specified flag.
			ser.RunStart = ToSerObject<Agilent.LCDrivers.Dad.Serializer.RunStartStopType>(RunStart, RunStartSpecified);
			ser.RunStop = ToSerObject<Agilent.LCDrivers.Dad.Serializer.RunStartStopType>(RunStop, RunStopSpecified);
		}		

	}
}
