/*
 * Tracks whether the 5 V and 24 V voltage outputs are enabled, as one part of a UID status tree,
 * and copies these two flags to and from another instance or a serializer object. The serializer
 * class has the same simple name as this class, so every reference to it is qualified with
 * Serializer. Both setters notify listeners only when a flag changes. Each copy override calls its
 * base StatusPart implementation before it handles the flags.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
	public sealed class VoltageOutPortsStatusType : StatusPart, IVoltageOutPortsStatus
	{
		#region Fields (2) 

		private bool m_voltageOut5VEnabled;
		private bool m_voltageOut24VEnabled;

		#endregion Fields 

		#region Constructors (2) 

		public VoltageOutPortsStatusType(UIDStatus root) : base(root)
		{
		}

		public VoltageOutPortsStatusType(UIDStatus root, VoltageOutPortsStatusType defaultData) : base(root, defaultData)
		{
		}

		#endregion Constructors 

		#region Properties (2) 

		public bool VoltageOut5VEnabled
		{
			get { return m_voltageOut5VEnabled; }
			set
			{
				if (m_voltageOut5VEnabled != value)
				{
					m_voltageOut5VEnabled = value;
					OnPropertyChanged(@"VoltageOut5VEnabled");
				}
			}
		}

		public bool VoltageOut24VEnabled
		{
			get { return m_voltageOut24VEnabled; }
			set
			{
				if (m_voltageOut24VEnabled != value)
				{
					m_voltageOut24VEnabled = value;
					OnPropertyChanged(@"VoltageOut24VEnabled");
				}
			}
		}

		#endregion Properties 

		#region Overriden methods (4) 

		protected override object CreateSerializerObject()
		{
			return new Serializer.VoltageOutPortsStatusType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The cast throws if src is any other business object type.
			VoltageOutPortsStatusType _src = (VoltageOutPortsStatusType)src;
			VoltageOut5VEnabled  = _src.VoltageOut5VEnabled;
			VoltageOut24VEnabled  = _src.VoltageOut24VEnabled;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer (serObj);
			Serializer.VoltageOutPortsStatusType ser = (Serializer.VoltageOutPortsStatusType)serObj;
			// Incoming values pass through BusinessObject.FromSerBool, while OnCopyToSerializer
			// assigns the bool properties directly.
			VoltageOut5VEnabled = BusinessObject.FromSerBool(ser.VoltageOut5VEnabled);
			VoltageOut24VEnabled = BusinessObject.FromSerBool(ser.VoltageOut24VEnabled);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer (serObj);
			Serializer.VoltageOutPortsStatusType ser = (Serializer.VoltageOutPortsStatusType)serObj;
			ser.VoltageOut5VEnabled = VoltageOut5VEnabled;
			ser.VoltageOut24VEnabled = VoltageOut24VEnabled;
		}

		#endregion Overriden methods 

	} // class VoltageOutPortsStatusType
}
