/*
 * Holds two configuration flags that say whether the 5 V and 24 V voltage outputs are enabled at
 * start. Changing either flag raises a property-change notification. Copying from another
 * instance, reading from a serializer object and writing to one each run the base class step first
 * and then move both flags. Each copy casts its argument to the expected type, so passing any
 * other type throws an InvalidCastException.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
	public sealed class VoltageOutPortsType : ConfigPart, IVoltageOutPortsType
	{
		#region [ Data ]

		private bool	    m_voltageOut5VEnabledAtStart;
		private bool	    m_voltageOut24VEnabledAtStart;

		#endregion

		#region [ Constructor ]

		public				VoltageOutPortsType(bool isInfrastructure, Agilent.LCDrivers.LCBaseBO.LCConfigBaseType root, VoltageOutPortsType defaultData)
			: base(isInfrastructure, root, defaultData)
		{
		}

		#endregion

		#region [ Properties ]

		public bool	VoltageOut5VEnabledAtStart
		{
			get
			{ 
				return	m_voltageOut5VEnabledAtStart;
			}

			set
			{ 
				// Equal values are skipped, so copies that leave a flag unchanged raise no change
				// event.
				if (m_voltageOut5VEnabledAtStart != value)
				{
					m_voltageOut5VEnabledAtStart	= value;
					OnPropertyChanged("VoltageOut5VEnabledAtStart");
				}
			}
		}

		public bool	VoltageOut24VEnabledAtStart
		{
			get
			{ 
				return	m_voltageOut24VEnabledAtStart;
			}

			set
			{ 
				if (m_voltageOut24VEnabledAtStart != value)
				{
					m_voltageOut24VEnabledAtStart	= value;
					OnPropertyChanged("VoltageOut24VEnabledAtStart");
				}
			}
		}

		#endregion

		#region [ Implementation ]

		override protected object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.UID.Serializer.VoltageOutPortsType();
		}

		override protected void OnCopyFrom(IBusinessObject src)
		{
			// The base step runs before the flags are copied.
			base.OnCopyFrom(src);

			var typed = (VoltageOutPortsType)src;

			VoltageOut5VEnabledAtStart	= typed.VoltageOut5VEnabledAtStart;
			VoltageOut24VEnabledAtStart	= typed.VoltageOut24VEnabledAtStart;
		}

		override protected void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			var typed = (Agilent.LCDrivers.UID.Serializer.VoltageOutPortsType)serObj;

			// Assigning through the properties rather than the fields means loading from the
			// serializer raises change notifications for each flag that differs.
			VoltageOut5VEnabledAtStart	= FromSerBool(typed.VoltageOut5VEnabledAtStart);
			VoltageOut24VEnabledAtStart	= FromSerBool(typed.VoltageOut24VEnabledAtStart);
		}

		override protected void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			var typed = (Agilent.LCDrivers.UID.Serializer.VoltageOutPortsType)serObj;

			typed.VoltageOut5VEnabledAtStart	= VoltageOut5VEnabledAtStart;
			typed.VoltageOut24VEnabledAtStart	= VoltageOut24VEnabledAtStart;
		}

		#endregion
	}
}
