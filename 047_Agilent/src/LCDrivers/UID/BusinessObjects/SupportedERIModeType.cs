/*
 * Describes one ERI mode the device supports: an ERIModeEnum value and the matching firmware
 * string. Both setters are private, so values enter only through OnCopyFrom from another instance
 * or OnCopyFromSerializer from a serializer object, and each change still calls OnPropertyChanged.
 */
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.UID.Serializer;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
	public sealed class SupportedERIModeType : DeviceCapabilitiesPart, ISupportedERIMode
	{
		#region Constructor
		public SupportedERIModeType(UIDDeviceCapabilities root)
			:
            base(root)
		{
		}
		#endregion

		#region Public Properties
		#region Readonly properties
		public ERIModeEnum ERIMode
		{
			get
			{
				return (m_eRIMode);
			}

		    // The setter is private, so callers outside the class see ERIMode as read-only.
		    private set
		    {
				if (m_eRIMode != value)
				{
					m_eRIMode = value;
					OnPropertyChanged("ERIMode");
				}
		    }
		}

		public string ERIModeFwString
		{
			get
			{
				return (m_eRIModeFwString);
			}

		    private set
		    {
				if (m_eRIModeFwString != value)
				{
					m_eRIModeFwString = value;
					OnPropertyChanged("ERIModeFwString");
				}
		    }
		}
		#endregion Readonly properties
		#endregion Public Properties

		#region Interface Methods
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

            SupportedERIModeType typedSrc = (SupportedERIModeType)src;

            ERIMode = typedSrc.ERIMode;
			ERIModeFwString = typedSrc.ERIModeFwString;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Serializer.SupportedERIModeType typedSrc = (Serializer.SupportedERIModeType)serObj;

            // The raw serializer value is first mapped by UIDHelper.MapERIMode and only then
            // converted to ERIModeEnum by FromSerEnum.
            ERIMode =  BusinessObject.FromSerEnum<ERIModeEnum>(UIDHelper.MapERIMode(typedSrc.ERIMode));
			ERIModeFwString = BusinessObject.FromSerString(typedSrc.ERIModeFwString);
		}
		#endregion

		#region Class helpers
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]        
        public UIDDeviceCapabilities Root
        {
            get { return (UIDDeviceCapabilities)(base.Root); }
        }
		#endregion

		#region Private fields
		private ERIModeEnum m_eRIMode;
		private string m_eRIModeFwString;
		#endregion
	}
}
