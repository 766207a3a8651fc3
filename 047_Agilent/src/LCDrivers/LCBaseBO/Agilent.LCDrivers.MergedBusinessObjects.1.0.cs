/*
 * Defines the business objects for LC driver commands, requests and responses, plus the
 * connection-info configuration part. Each class is paired with a same-named type in the
 * Serializer namespace. CreateSerializerObject makes an empty instance of that type,
 * OnCopyToSerializer fills it, OnCopyFromSerializer reads it back, and OnCopyFrom copies from
 * another object of the same class. Every OnCopy override calls its base first, so inherited data
 * is copied before the class's own. Setters raise a change notification only when the value
 * differs. The device-state response parses its XML lazily, and the connection info classifies an
 * address string as an IP address or a hostname.
 */
namespace Agilent.LCDrivers.LCBaseBO
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.SharedObjects.EquipmentModel;
	using Agilent.DriverBase.DriverBaseBO.TracingLogging;
	using Agilent.DriverBase.SharedObjects.SystemHardeningInterfaces;

	using Agilent.LCDrivers.LCBaseBO.Reporting;
	using Agilent.LCDrivers.LCBaseBO.Serializer;

	/// <summary>
	/// Command object holding one method string, exchanged with
	/// Serializer.CommonCommand_UpdateMethodType.
	/// </summary>
	public sealed class CommonCommand_UpdateMethodType : CommandBaseType, ICommandUpdateMethod, ICommand, ICommandPart, IBusinessObjectWithUnits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		private string methodField;

		public CommonCommand_UpdateMethodType(LCConfigBaseType configuration) : base(configuration)
		{
		}

		public string Method
		{
			get
			{
				return this.methodField;
			}
			set
			{
				// String != compares contents, so assigning equal text, or null over null, leaves
				// the field alone and raises no "Method" notification.
				if ((this.methodField != value))
				{
					this.methodField = value;
					this.OnPropertyChanged("Method");
				}
			}
		}

		/// <summary>
		/// OnCopyToSerializer and OnCopyFromSerializer cast their argument to this same serializer
		/// type, so passing any other serializer type there throws InvalidCastException.
		/// </summary>
		protected override object CreateSerializerObject()
		{
			return new Serializer.CommonCommand_UpdateMethodType();
		}

		/// <summary>
		/// src is cast to this class, so copying from a different IBusinessObject type throws
		/// InvalidCastException; assigning through the property raises "Method" only if the text
		/// changes.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			Method = ((CommonCommand_UpdateMethodType)src).Method;
		}

		/// <summary>
		/// Reads the method text back from the serializer object after the base class has read its
		/// own data.
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Method = ((Serializer.CommonCommand_UpdateMethodType)serObj).Method;
		}

		/// <summary>
		/// The base writes its fields first; then the method text is set on the same serializer
		/// object.
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			((Serializer.CommonCommand_UpdateMethodType)serObj).Method = Method;
		}
	}
}
namespace Agilent.LCDrivers.LCBaseBO
{
    using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.SharedObjects.EquipmentModel;
	using Agilent.DriverBase.DriverBaseBO.TracingLogging;
	using Agilent.DriverBase.SharedObjects.SystemHardeningInterfaces;

	using Agilent.LCDrivers.LCBaseBO.Reporting;
	using Agilent.LCDrivers.LCBaseBO.Serializer;

	/// <summary>
	/// Command object holding one device-settings string, following the same copy and serializer
	/// pattern as the update-method command.
	/// </summary>
	public sealed class CommonCommand_UpdateDeviceSettingsType : CommandBaseType, ICommandUpdateDeviceSettings, ICommand, ICommandPart, IBusinessObjectWithUnits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		private string deviceSettingsField;

		public CommonCommand_UpdateDeviceSettingsType(LCConfigBaseType configuration) : base(configuration)
		{
		}

		public string DeviceSettings
		{
			get
			{
				return this.deviceSettingsField;
			}
			set
			{
				// Equal text, including null over null, causes no assignment and no
				// "DeviceSettings" notification.
				if ((this.deviceSettingsField != value))
				{
					this.deviceSettingsField = value;
					this.OnPropertyChanged("DeviceSettings");
				}
			}
		}

		protected override object CreateSerializerObject()
		{
			return new Serializer.CommonCommand_UpdateDeviceSettingsType();
		}

		/// <summary>
		/// src must be this exact class or the cast throws.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			DeviceSettings = ((CommonCommand_UpdateDeviceSettingsType)src).DeviceSettings;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			DeviceSettings = ((Serializer.CommonCommand_UpdateDeviceSettingsType)serObj).DeviceSettings;
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			((Serializer.CommonCommand_UpdateDeviceSettingsType)serObj).DeviceSettings = DeviceSettings;
		}
	}
}
namespace Agilent.LCDrivers.LCBaseBO
{
    using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.SharedObjects.EquipmentModel;
	using Agilent.DriverBase.DriverBaseBO.TracingLogging;
	using Agilent.DriverBase.SharedObjects.SystemHardeningInterfaces;

	using Agilent.LCDrivers.LCBaseBO.Reporting;
	using Agilent.LCDrivers.LCBaseBO.Serializer;

	/// <summary>
	/// Request with no data of its own; it differs from other requests only in the serializer type
	/// it creates, and the base class handles all copying.
	/// </summary>
	public sealed class CommonRequest_GetMethodType : RequestBaseType
	{
		public CommonRequest_GetMethodType(LCConfigBaseType configuration) : base(configuration)
		{
		}

		protected override object CreateSerializerObject()
		{
			return new Serializer.CommonRequest_GetMethodType();
		}
	}
}
namespace Agilent.LCDrivers.LCBaseBO
{
    using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.SharedObjects.EquipmentModel;
	using Agilent.DriverBase.DriverBaseBO.TracingLogging;
	using Agilent.DriverBase.SharedObjects.SystemHardeningInterfaces;

	using Agilent.LCDrivers.LCBaseBO.Reporting;
	using Agilent.LCDrivers.LCBaseBO.Serializer;

	/// <summary>
	/// Request carrying pretreatment text to be downloaded.
	/// </summary>
	public sealed class CommonRequest_DownloadPretreatment : RequestBaseType, IRequestDownloadPretreatment, IRequest, ICommand, ICommandPart, IBusinessObjectWithUnits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		private string m_pretreatment;

		public CommonRequest_DownloadPretreatment(LCConfigBaseType configuration) : base(configuration)
		{
		}

		/// <summary>
		/// Contains pretreatment settings to be downloaded
		/// </summary>
		public string Pretreatment
		{
			get
			{
				return this.m_pretreatment;
			}
			set
			{
				// Only a real change of the text raises "Pretreatment".
				if ((this.m_pretreatment != value))
				{
					this.m_pretreatment = value;
					this.OnPropertyChanged("Pretreatment");
				}
			}
		}

		protected override object CreateSerializerObject()
		{
			return new Serializer.CommonRequest_DownloadPretreatment();
		}

		/// <summary>
		/// The cast requires src to be a CommonRequest_DownloadPretreatment.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			Pretreatment = ((CommonRequest_DownloadPretreatment)src).Pretreatment;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Pretreatment = ((Serializer.CommonRequest_DownloadPretreatment)serObj).Pretreatment;
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			((Serializer.CommonRequest_DownloadPretreatment)serObj).Pretreatment = Pretreatment;
		}
	}
}
namespace Agilent.LCDrivers.LCBaseBO
{
    using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.SharedObjects.EquipmentModel;
	using Agilent.DriverBase.DriverBaseBO.TracingLogging;
	using Agilent.DriverBase.SharedObjects.SystemHardeningInterfaces;

	using Agilent.LCDrivers.LCBaseBO.Reporting;
	using Agilent.LCDrivers.LCBaseBO.Serializer;

	/// <summary>
	/// Data-less request; only its serializer type tells it apart.
	/// </summary>
	public sealed class CommonRequest_GetDeviceSettingsType : RequestBaseType
	{
		public CommonRequest_GetDeviceSettingsType(LCConfigBaseType configuration) : base(configuration)
		{
		}

		protected override object CreateSerializerObject()
		{
			return new Serializer.CommonRequest_GetDeviceSettingsType();
		}
	}
}
namespace Agilent.LCDrivers.LCBaseBO
{
    using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.SharedObjects.EquipmentModel;
	using Agilent.DriverBase.DriverBaseBO.TracingLogging;
	using Agilent.DriverBase.SharedObjects.SystemHardeningInterfaces;

	using Agilent.LCDrivers.LCBaseBO.Reporting;
	using Agilent.LCDrivers.LCBaseBO.Serializer;

	/// <summary>
	/// Data-less request whose answer is carried by CommonResponse_ReturnDeviceState.
	/// </summary>
	public sealed class CommonRequest_GetDeviceState : RequestBaseType
	{
		public CommonRequest_GetDeviceState(LCConfigBaseType configuration) : base(configuration)
		{
		}

		protected override object CreateSerializerObject()
		{
			return new Serializer.CommonRequest_GetDeviceState();
		}
	}
}
namespace Agilent.LCDrivers.LCBaseBO
{
    using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.SharedObjects.EquipmentModel;
	using Agilent.DriverBase.DriverBaseBO.TracingLogging;
	using Agilent.DriverBase.SharedObjects.SystemHardeningInterfaces;

	using Agilent.LCDrivers.LCBaseBO.Reporting;
	using Agilent.LCDrivers.LCBaseBO.Serializer;

	/// <summary>
	/// Request carrying the method text to be downloaded.
	/// </summary>
	public sealed class CommonRequest_DownloadMethod : RequestBaseType, IRequestDownloadMethod, IRequest, ICommand, ICommandPart, IBusinessObjectWithUnits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		private string m_method;

		public CommonRequest_DownloadMethod(LCConfigBaseType configuration) : base(configuration)
		{
		}

		/// <summary>
		/// Contains method to be downloaded
		/// </summary>
		public string Method
		{
			get
			{
				return this.m_method;
			}
			set
			{
				if ((this.m_method != value))
				{
					this.m_method = value;
					this.OnPropertyChanged("Method");
				}
			}
		}

		protected override object CreateSerializerObject()
		{
			return new Serializer.CommonRequest_DownloadMethod();
		}

		/// <summary>
		/// The cast requires src to be this class; the Method setter then raises "Method" only on a
		/// change.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			Method = ((CommonRequest_DownloadMethod)src).Method;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Method = ((Serializer.CommonRequest_DownloadMethod)serObj).Method;
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			((Serializer.CommonRequest_DownloadMethod)serObj).Method = Method;
		}
	}
}
namespace Agilent.LCDrivers.LCBaseBO
{
    using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.SharedObjects.EquipmentModel;
	using Agilent.DriverBase.DriverBaseBO.TracingLogging;
	using Agilent.DriverBase.SharedObjects.SystemHardeningInterfaces;

	using Agilent.LCDrivers.LCBaseBO.Reporting;
	using Agilent.LCDrivers.LCBaseBO.Serializer;

	/// <summary>
	/// Request carrying device-settings text to be downloaded.
	/// </summary>
	public sealed class CommonRequest_DownloadDeviceSettings : RequestBaseType, IRequestDownloadDeviceSettings, IRequest, ICommand, ICommandPart, IBusinessObjectWithUnits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		private string m_deviceSettings;

		public CommonRequest_DownloadDeviceSettings(LCConfigBaseType configuration) : base(configuration)
		{
		}

		public string DeviceSettings
		{
			get
			{
				return this.m_deviceSettings;
			}
			set
			{
				if ((this.m_deviceSettings != value))
				{
					this.m_deviceSettings = value;
					this.OnPropertyChanged("DeviceSettings");
				}
			}
		}

		protected override object CreateSerializerObject()
		{
			return new Serializer.CommonRequest_DownloadDeviceSettings();
		}

		/// <summary>
		/// The cast requires src to be this class.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			DeviceSettings = ((CommonRequest_DownloadDeviceSettings)src).DeviceSettings;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			DeviceSettings = ((Serializer.CommonRequest_DownloadDeviceSettings)serObj).DeviceSettings;
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			((Serializer.CommonRequest_DownloadDeviceSettings)serObj).DeviceSettings = DeviceSettings;
		}
	}
}
namespace Agilent.LCDrivers.LCBaseBO
{
    using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.SharedObjects.EquipmentModel;
	using Agilent.DriverBase.DriverBaseBO.TracingLogging;
	using Agilent.DriverBase.SharedObjects.SystemHardeningInterfaces;

	using Agilent.LCDrivers.LCBaseBO.Reporting;
	using Agilent.LCDrivers.LCBaseBO.Serializer;

	/// <summary>
	/// Response carrying method text back to the caller.
	/// </summary>
	public sealed class CommonResponse_ReturnMethodType : ResponseBaseType, IResponseReturnMethod, IResponse, ICommand, ICommandPart, IBusinessObjectWithUnits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		private string methodField;

		public CommonResponse_ReturnMethodType(LCConfigBaseType configuration) : base(configuration)
		{
		}

		public string Method
		{
			get
			{
				return this.methodField;
			}
			set
			{
				if ((this.methodField != value))
				{
					this.methodField = value;
					this.OnPropertyChanged("Method");
				}
			}
		}

		protected override object CreateSerializerObject()
		{
			return new Serializer.CommonResponse_ReturnMethodType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// Copies the returned text; "Method" is raised only if it differs from the current
			// value.
			Method = ((CommonResponse_ReturnMethodType)src).Method;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Method = ((Serializer.CommonResponse_ReturnMethodType)serObj).Method;
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			((Serializer.CommonResponse_ReturnMethodType)serObj).Method = Method;
		}
	}
}
namespace Agilent.LCDrivers.LCBaseBO
{
    using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.SharedObjects.EquipmentModel;
	using Agilent.DriverBase.DriverBaseBO.TracingLogging;
	using Agilent.DriverBase.SharedObjects.SystemHardeningInterfaces;

	using Agilent.LCDrivers.LCBaseBO.Reporting;
	using Agilent.LCDrivers.LCBaseBO.Serializer;

	/// <summary>
	/// Response carrying device-settings text.
	/// </summary>
	public sealed class CommonResponse_ReturnDeviceSettingsType : ResponseBaseType, IResponseReturnDeviceSettings, IResponse, ICommand, ICommandPart, IBusinessObjectWithUnits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		private string deviceSettingsField;

		public CommonResponse_ReturnDeviceSettingsType(LCConfigBaseType configuration) : base(configuration)
		{
		}

		public string DeviceSettings
		{
			get
			{
				return this.deviceSettingsField;
			}
			set
			{
				if ((this.deviceSettingsField != value))
				{
					this.deviceSettingsField = value;
					this.OnPropertyChanged("DeviceSettings");
				}
			}
		}

		protected override object CreateSerializerObject()
		{
			return new Serializer.CommonResponse_ReturnDeviceSettingsType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The cast requires src to be this class.
			DeviceSettings = ((CommonResponse_ReturnDeviceSettingsType)src).DeviceSettings;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			DeviceSettings = ((Serializer.CommonResponse_ReturnDeviceSettingsType)serObj).DeviceSettings;
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			((Serializer.CommonResponse_ReturnDeviceSettingsType)serObj).DeviceSettings = DeviceSettings;
		}
	}
}
namespace Agilent.LCDrivers.LCBaseBO
{
    using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.SharedObjects.EquipmentModel;
	using Agilent.DriverBase.DriverBaseBO.TracingLogging;
	using Agilent.DriverBase.SharedObjects.SystemHardeningInterfaces;

	using Agilent.LCDrivers.LCBaseBO.Reporting;
	using Agilent.LCDrivers.LCBaseBO.Serializer;

	/// <summary>
	/// Response holding the instrument state as XML text, together with a status object parsed from
	/// that XML on demand.
	/// </summary>
	public sealed class CommonResponse_ReturnDeviceState : ResponseBaseType, IResponseReturnDeviceState, IResponse, ICommand, ICommandPart, IBusinessObjectWithUnits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		/// <summary>
		/// Backing field for DeviceStateXml.
		/// </summary>
		private string m_connectionState;

		/// <summary>
		/// Cached result of parsing DeviceStateXml; null means it has not been parsed yet or was
		/// cleared by an XML change.
		/// </summary>
		private ILCStatus m_lcStatus;

		public CommonResponse_ReturnDeviceState(LCConfigBaseType configuration) : base(configuration)
		{
		}

		/// <summary>
		/// the state of the instrument
		/// </summary>
		public ILCStatus DeviceState
		{
			// On a read with no cache, a config object is built for Configuration's module type, a
			// status object is built from it, DeviceStateXml is deserialized into it, and its
			// Status is cast to ILCStatus and cached. Later reads return the cache without parsing
			// again.
			get
			{
				if ((this.m_lcStatus == null))
				{
					// The same Configuration.Service object is cast to both IConfigBOService and
					// IStatusBOService, so it must implement both or an InvalidCastException is
					// thrown.
					IConfigBOService configCmndSvc = (IConfigBOService)(Configuration.Service);
					IGenericConfigBO tempSysConfigBO1 = configCmndSvc.Create(Configuration.ServiceProvider, Configuration.ModuleType);

					IStatusBOService statusBOSvc = (IStatusBOService)(Configuration.Service);
					IGenericStatusBO m_coreStatus = statusBOSvc.Create(tempSysConfigBO1);
					m_coreStatus.DeserializeCurrentStatus(this.DeviceStateXml);
					// The parsed status is stored straight into the field, so parsing on read
					// raises no "DeviceState" notification.
					this.m_lcStatus = (ILCStatus)m_coreStatus.Status;
				}
				return m_lcStatus;
			}
			// Private setter used to clear the cache and to take over a source's parsed status in
			// OnCopyFrom.
			private set
			{
				if ((this.m_lcStatus != value))
				{
					this.m_lcStatus = value;
					this.OnPropertyChanged("DeviceState");
				}
			}
		}

		public string DeviceStateXml
		{
			get
			{
				return this.m_connectionState;
			}
			set
			{
				if ((this.m_connectionState != value))
				{
					this.m_connectionState = value;
					this.OnPropertyChanged("DeviceStateXml");
				}
			}
		}

		/// <summary>
		/// When the XML changes, the cache is reset through the setter; this raises "DeviceState"
		/// if a status was cached, and the next read parses again. That nested call uses a
		/// different name, so it does not recurse.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if ((propertyName == "DeviceStateXml"))
			{
				DeviceState = null;
			}
		}

		protected override object CreateSerializerObject()
		{
			return new Serializer.CommonResponse_ReturnDeviceState();
		}

		/// <summary>
		/// Order matters: setting the XML first may clear the cache, and the source's status is
		/// assigned afterwards. Reading it parses the source's XML if needed, and this object then
		/// holds the same status reference. With the order swapped, a changed XML would null out
		/// the copied status.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			DeviceStateXml = ((CommonResponse_ReturnDeviceState)src).DeviceStateXml;
			DeviceState = ((CommonResponse_ReturnDeviceState)src).DeviceState;
		}

		/// <summary>
		/// Only the XML comes from the serializer; the status is parsed later on first read.
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			DeviceStateXml = ((Serializer.CommonResponse_ReturnDeviceState)serObj).DeviceStateXml;
		}

		/// <summary>
		/// Only the XML text is written; the parsed status object is never serialized.
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			((Serializer.CommonResponse_ReturnDeviceState)serObj).DeviceStateXml = DeviceStateXml;
		}
	}
}
namespace Agilent.LCDrivers.LCBaseBO
{
    using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.SharedObjects.EquipmentModel;
	using Agilent.DriverBase.DriverBaseBO.TracingLogging;
	using Agilent.DriverBase.SharedObjects.SystemHardeningInterfaces;

	using Agilent.LCDrivers.LCBaseBO.Reporting;
	using Agilent.LCDrivers.LCBaseBO.Serializer;

	/// <summary>
	/// Response reporting a download outcome: a success flag plus a localized message and a message
	/// named En.
	/// </summary>
	public sealed class CommonResponse_DownloadResult : ResponseBaseType, IResponseDownloadResult, IResponse, ICommand, ICommandPart, IBusinessObjectWithUnits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		private bool m_result;

		private string m_localizedMessage;

		private string m_enMessage;

		public CommonResponse_DownloadResult(LCConfigBaseType configuration) : base(configuration)
		{
		}

		public bool Result
		{
			get
			{
				return this.m_result;
			}
			set
			{
				// bool comparison, so setting the same flag again raises no "Result" notification.
				if ((this.m_result != value))
				{
					this.m_result = value;
					this.OnPropertyChanged("Result");
				}
			}
		}

		public string LocalizedMessage
		{
			get
			{
				return this.m_localizedMessage;
			}
			set
			{
				if ((this.m_localizedMessage != value))
				{
					this.m_localizedMessage = value;
					this.OnPropertyChanged("LocalizedMessage");
				}
			}
		}

		public string EnMessage
		{
			get
			{
				return this.m_enMessage;
			}
			set
			{
				if ((this.m_enMessage != value))
				{
					this.m_enMessage = value;
					this.OnPropertyChanged("EnMessage");
				}
			}
		}

		protected override object CreateSerializerObject()
		{
			return new Serializer.CommonResponse_DownloadResult();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The three values are copied in order, each raising its own notification only if it
			// changed.
			Result = ((CommonResponse_DownloadResult)src).Result;
			LocalizedMessage = ((CommonResponse_DownloadResult)src).LocalizedMessage;
			EnMessage = ((CommonResponse_DownloadResult)src).EnMessage;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			// The serializer values go through the property setters, so bindings see the changes.
			Result = ((Serializer.CommonResponse_DownloadResult)serObj).Result;
			LocalizedMessage = ((Serializer.CommonResponse_DownloadResult)serObj).LocalizedMessage;
			EnMessage = ((Serializer.CommonResponse_DownloadResult)serObj).EnMessage;
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			((Serializer.CommonResponse_DownloadResult)serObj).Result = Result;
			((Serializer.CommonResponse_DownloadResult)serObj).LocalizedMessage = LocalizedMessage;
			((Serializer.CommonResponse_DownloadResult)serObj).EnMessage = EnMessage;
		}
	}
}
namespace Agilent.LCDrivers.LCBaseBO
{
    using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.SharedObjects.EquipmentModel;
	using Agilent.DriverBase.DriverBaseBO.TracingLogging;
	using Agilent.DriverBase.SharedObjects.SystemHardeningInterfaces;

	using Agilent.LCDrivers.LCBaseBO.Reporting;
	using Agilent.LCDrivers.LCBaseBO.Serializer;

	/// <summary>
	/// Builds display-text/value pairs for the two connection types, with texts taken from
	/// ConfigBaseResources; a new list is returned on every call.
	/// </summary>
	public static class ConnectionTypeEnumStringList
	{
		public static List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetList()
		{
			return new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>()
			{
				new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.ConfigBaseResources.Enum_ConnectionTypeEnum_ConnectionType_IPAddress, ConnectionTypeEnum.ConnectionType_IPAddress),
				new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(Resources.ConfigBaseResources.Enum_ConnectionTypeEnum_ConnectionType_Hostname, ConnectionTypeEnum.ConnectionType_Hostname)
			};
		}
	}
}
namespace Agilent.LCDrivers.LCBaseBO
{
    using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.SharedObjects.EquipmentModel;
	using Agilent.DriverBase.DriverBaseBO.TracingLogging;
	using Agilent.DriverBase.SharedObjects.SystemHardeningInterfaces;

	using Agilent.LCDrivers.LCBaseBO.Reporting;
	using Agilent.LCDrivers.LCBaseBO.Serializer;

	/// <summary>
	/// Configuration part describing how to reach the device: a connection type plus separate
	/// hostname and IP address fields, with Address choosing between them.
	/// </summary>
	public sealed class ConfigConnectionInfo : ConfigPart, IConfigConnectionInfo, IConfigPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		/// <summary>
		/// Selects which of m_hostname and m_ipAddressField is active for Address and the Specified
		/// flags.
		/// </summary>
		private ConnectionTypeEnum m_connectionType;

		private string m_hostname;

		private string m_ipAddressField;

		private static bool IsIPAddress(string value)
		{
			value = (value + ".");
			string current = string.Empty;
			int quads = 0;
			for (int i = 0; (i < value.Length); i = (i + 1))
			{
				char ch = value[i];
				switch (ch)
				{
					case '.':
						// Length limitations
						if ((current.Length < 1) || (current.Length > 3))
						{
							return false;
						}
						// Must be in range 0..255
						try
						{
							// At most three digits reach here, so values from 256 to 999, such as
							// "300", are what the range check rejects.
							int num = int.Parse(current);
							if ((num < 0) || (num > 255))
							{
								return false;
							}
						}
						catch (Exception)
						{
							return false;
						}
						// reset current
						current = string.Empty;
						// Counts completed parts; the check below rejects text after the fourth,
						// so "1.2.3.4.5" fails at its fourth dot.
						quads = (quads + 1);
						// nothing may follow the fourth part
						if ((quads == 4) && (i != (value.Length - 1)))
						{
							return false;
						}
						break;

					case '0':
					case '1':
					case '2':
					case '3':
					case '4':
					case '5':
					case '6':
					case '7':
					case '8':
					case '9':
						// Only ASCII digits are collected; any other character, such as a space,
						// letter, sign or colon, reaches default and fails at once.
						current = (current + ch);
						break;

					default:
						return false;
				}
			}
			// Fewer than four parts, for example "10.0.0", is not an address.
			return (quads == 4);
		}

		/// <summary>
		/// Changing the type also raises Address and both Specified flags through
		/// OnPropertyChanged.
		/// </summary>
		public ConnectionTypeEnum ConnectionType
		{
			get
			{
				return this.m_connectionType;
			}
			set
			{
				if ((this.m_connectionType != value))
				{
					this.m_connectionType = value;
					this.OnPropertyChanged("ConnectionType");
				}
			}
		}

		/// <summary>
		/// defaultData is passed to the base class and read back through the Default property.
		/// </summary>
		internal ConfigConnectionInfo(bool isInfrastructure, LCConfigBaseType root, ConfigConnectionInfo defaultData) : base(isInfrastructure, root, defaultData)
		{
		}

		/// <summary>
		/// Any value other than IPAddress, including unnamed enum values, maps to Hostname.
		/// </summary>
		private static Serializer.ConnectionTypeEnum MapConnectionType(ConnectionTypeEnum src)
		{
			switch (src)
			{
				case ConnectionTypeEnum.ConnectionType_IPAddress:
					return Serializer.ConnectionTypeEnum.ConnectionType_IPAddress;
				default:
					return Serializer.ConnectionTypeEnum.ConnectionType_Hostname;
			}
		}

		/// <summary>
		/// The reverse mapping also falls back to Hostname for anything but IPAddress.
		/// </summary>
		private static ConnectionTypeEnum MapConnectionType(Serializer.ConnectionTypeEnum src)
		{
			switch (src)
			{
				case Serializer.ConnectionTypeEnum.ConnectionType_IPAddress:
					return ConnectionTypeEnum.ConnectionType_IPAddress;
				default:
					return ConnectionTypeEnum.ConnectionType_Hostname;
			}
		}

		public string Hostname
		{
			get
			{
				return this.m_hostname;
			}
			set
			{
				if ((this.m_hostname != value))
				{
					this.m_hostname = value;
					this.OnPropertyChanged("Hostname");
				}
			}
		}

		/// <summary>
		/// Derived from ConnectionType rather than stored; it is passed to the serializer string
		/// helpers to mark whether the hostname applies.
		/// </summary>
		public bool HostnameSpecified
		{
			get
			{
				return (ConnectionType == ConnectionTypeEnum.ConnectionType_Hostname);
			}
		}

		public string IPAddress
		{
			get
			{
				return this.m_ipAddressField;
			}
			set
			{
				if ((this.m_ipAddressField != value))
				{
					this.m_ipAddressField = value;
					this.OnPropertyChanged("IPAddress");
				}
			}
		}

		/// <summary>
		/// True only while the type is IPAddress; it is used like HostnameSpecified, but for the IP
		/// field.
		/// </summary>
		public bool IPAddressSpecified
		{
			get
			{
				return (ConnectionType == ConnectionTypeEnum.ConnectionType_IPAddress);
			}
		}

		/// <summary>
		/// tells the client of this connection info how to connect to the device.
		/// </summary>
		[NoLimitCheck(true)]
		public string Address
		{
			// Returns the field chosen by the connection type; an unnamed enum value yields an
			// empty string.
			get
			{
				switch (m_connectionType)
				{
					case ConnectionTypeEnum.ConnectionType_Hostname:
						return this.Hostname;
					case ConnectionTypeEnum.ConnectionType_IPAddress:
						return this.IPAddress;
					default:
						return string.Empty;
				}
			}
			set
			{
				if (IsIPAddress(value))
				{
					// The type is set before the value, so the Address notification caused by a
					// type change reports the old field's content; the value change then raises
					// Address again.
					ConnectionType = ConnectionTypeEnum.ConnectionType_IPAddress;
					IPAddress = value;
				}
				else
				{
					ConnectionType = ConnectionTypeEnum.ConnectionType_Hostname;
					Hostname = value;
				}
			}
		}

		/// <summary>
		/// ConnectionType changes fan out to Address and both Specified flags, and IPAddress or
		/// Hostname changes raise Address even when that field is not the active one. The nested
		/// names match neither branch, so there is no recursion.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if ((propertyName == "ConnectionType"))
			{
				OnPropertyChanged("Address");
				OnPropertyChanged("IPAddressSpecified");
				OnPropertyChanged("HostnameSpecified");
			}
			else if (((propertyName == "IPAddress")
						|| (propertyName == "Hostname")))
			{
				OnPropertyChanged("Address");
			}
		}

		/// <summary>
		/// OnCopyToSerializer and OnCopyFromSerializer cast to ConnectionInfoType, which is what
		/// this returns.
		/// </summary>
		protected override object CreateSerializerObject()
		{
			return new ConnectionInfoType();
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			// The type must be set first, because HostnameSpecified and IPAddressSpecified below
			// are derived from it.
			ConnectionType = MapConnectionType(((ConnectionInfoType)serObj).ConnectionType);
			// Infrastructure data converts the strings directly; otherwise the Default values and
			// the Specified flags are also passed to FromSerString.
			if (ContainsInfrastructureData)
			{
				Hostname = BusinessObject.FromSerString(((ConnectionInfoType)serObj).Hostname);
				IPAddress = BusinessObject.FromSerString(((ConnectionInfoType)serObj).IPAddress);
			}
			else
			{
				Hostname = BusinessObject.FromSerString(((ConnectionInfoType)serObj).Hostname, Default.Hostname, this.HostnameSpecified);
				IPAddress = BusinessObject.FromSerString(((ConnectionInfoType)serObj).IPAddress, Default.IPAddress, this.IPAddressSpecified);
			}
		}

		/// <summary>
		/// Writes the mapped type and both strings, each paired with its Specified flag, so the
		/// flags reflect the type at the time of writing.
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			((ConnectionInfoType)serObj).ConnectionType = MapConnectionType(ConnectionType);
			((ConnectionInfoType)serObj).Hostname = BusinessObject.ToSerString(Hostname, this.HostnameSpecified);
			((ConnectionInfoType)serObj).IPAddress = BusinessObject.ToSerString(IPAddress, this.IPAddressSpecified);
		}

		/// <summary>
		/// The type is copied before the strings, so its notifications fire first; src must be a
		/// ConfigConnectionInfo or the cast throws.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			ConnectionType = ((ConfigConnectionInfo)src).ConnectionType;
			Hostname = ((ConfigConnectionInfo)src).Hostname;
			IPAddress = ((ConfigConnectionInfo)src).IPAddress;
		}

		/// <summary>
		/// The base default is cast to this class; a null default stays null, and a default of
		/// another type throws InvalidCastException.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public ConfigConnectionInfo Default
		{
			get
			{
				return (ConfigConnectionInfo)base.Default;
			}
		}
	}
}
