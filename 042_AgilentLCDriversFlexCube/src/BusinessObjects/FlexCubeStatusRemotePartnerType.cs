using System;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FlexCube.Serializer;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
	/// <summary>
	/// Business object representing a remote partner type.
	/// </summary>
	public sealed class FlexCubeStatusRemotePartnerType : StatusPart, IFlexCubeStatusRemotePartnerType
	{
		/// <summary>
		/// Value of the <see cref="ModuleType"/> property.
		/// </summary>
		private string m_moduleTypeField;

		/// <summary>
		/// Initializes a new instance of <see cref="FlexCubeStatusRemotePartnerType"/>.
		/// </summary>
		/// <param name="root">The root of the hierarchy.</param>
		public FlexCubeStatusRemotePartnerType(FlexCubeStatus root)
			: base(root)
		{
		}

		/// <summary>
		/// Initializes a new instance of <see cref="FlexCubeStatusRemotePartnerType"/> with default values.
		/// </summary>
		/// <param name="root">The root of the hierarchy.</param>
		/// <param name="defaultData">Default values.</param>
		public FlexCubeStatusRemotePartnerType(FlexCubeStatus root, FlexCubeStatusRemotePartnerType defaultData)
			: base(root, defaultData)
		{
		}

        /// <summary>
        /// Gets or sets the type information.
        /// </summary>
        /// <value>Type information.</value>
		public string ModuleType
		{
			get
			{
				return m_moduleTypeField;
			}
			set
			{
				// Compares strings by value; assigning equal text raises nothing.
				if (m_moduleTypeField != value)
				{
					m_moduleTypeField = value;
					OnPropertyChanged("ModuleType");
				}
			}
		}
        
        /// <summary>
        /// Value of the <see cref="SerialNumber"/> property.
        /// </summary>
        private string m_serialNumberField;

        /// <summary>
        /// Gets or sets the serial number.
        /// </summary>
        /// <value>Serial number.</value>
        public string SerialNumber
        {
            get
            {
                return m_serialNumberField;
            }
            set
            {
                if (m_serialNumberField != value)
                {
                    m_serialNumberField = value;
                    OnPropertyChanged("SerialNumber");
                }
            }
        }

		/// <summary>
		/// Returns the module identifier string for the class contained within this instance
		/// </summary>
        /// <value><see cref="string"/> that uniquely identifies this module
        /// module within the LC System.</value>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string ModuleIdentifier
		{
			get
			{
                // Derived from ModuleType and SerialNumber and not stored. It changes whenever
                // either value changes, and this class raises no change event for it.
                return RemoteServiceHelper.GetModuleIdentifer(this.ModuleType, this.SerialNumber);
			}
		}
		
		/// <summary>
		/// Gets the display text of the partner device.
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string DeviceType
		{
			get
			{
             	// Also derived from both values each time it is read.
             	return RemoteServiceHelper.GetDeviceDisplayText(this.ModuleType, this.SerialNumber);
			}
		}

		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusRemotePartnerType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			var from = (FlexCubeStatusRemotePartnerType)src;

			// Only the two stored values are copied; ModuleIdentifier and DeviceType follow from
			// them.
			this.ModuleType = from.ModuleType;
            this.SerialNumber = from.SerialNumber;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusRemotePartnerType ser = (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusRemotePartnerType)serObj;

			// Incoming values go through FromSerString, and outgoing ones through ToSerString.
			ModuleType = FromSerString(ser.ModuleType);
            SerialNumber = FromSerString(ser.SerialNumber);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusRemotePartnerType ser = (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusRemotePartnerType)serObj;

			ser.ModuleType = ToSerString(ModuleType);
			ser.SerialNumber = ToSerString(SerialNumber);
		}

		/// <see cref="BusinessObject.Root"/>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public new FlexCubeStatus Root
		{
			get
			{
				// The cast holds because both constructors accept only a FlexCubeStatus root.
				return (FlexCubeStatus)base.Root;
			}
		}
	}
}
