/*
 * Holds the modes of four external contacts as one part of a UID status tree, and moves them
 * between this object, another instance of the same type and a UIDStatusExtContactStates
 * serializer object. Each contact setter stores the mode and raises a property-change notification
 * only when the mode differs from the stored one. The copy overrides first run the base StatusPart
 * logic and then assign the four contacts. Modes pass through ExtContactsHelper.MapMode when read
 * from the serializer and again when written to it.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.Serializer;


namespace Agilent.LCDrivers.UID.BusinessObjects
{
	public sealed class ExtContactStatesType : StatusPart, IExtContactStates
	{
		#region Fields (4) 

		private ExtContactsModeEnum m_contact1;
		private ExtContactsModeEnum m_contact2;
		private ExtContactsModeEnum m_contact3;
		private ExtContactsModeEnum m_contact4;

		#endregion Fields 

		#region Constructors (2) 

		public ExtContactStatesType(UIDStatus root) : base(root)
		{
		}

		public ExtContactStatesType(UIDStatus root, ExtContactStatesType defaultData) : base(root, defaultData)
		{
		}

		#endregion Constructors 

		#region Properties (4) 

		public ExtContactsModeEnum Contact1
		{
			get { return m_contact1; }
			set
			{
				// Writing the same mode again returns without a notification, so copying identical
				// state stays silent.
				if (m_contact1 != value)
				{
					m_contact1 = value;
					OnPropertyChanged(@"Contact1");
				}
			}
		}

		public ExtContactsModeEnum Contact2
		{
			get { return m_contact2; }
			set
			{
				if (m_contact2 != value)
				{
					m_contact2 = value;
					OnPropertyChanged(@"Contact2");
				}
			}
		}

		public ExtContactsModeEnum Contact3
		{
			get { return m_contact3; }
			set
			{
				if (m_contact3 != value)
				{
					m_contact3 = value;
					OnPropertyChanged(@"Contact3");
				}
			}
		}

		public ExtContactsModeEnum Contact4
		{
			get { return m_contact4; }
			set
			{
				if (m_contact4 != value)
				{
					m_contact4 = value;
					OnPropertyChanged(@"Contact4");
				}
			}
		}

		#endregion Properties 

		#region Overriden methods (4) 

		protected override object CreateSerializerObject()
		{
			return new UIDStatusExtContactStates();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The cast throws if src is any other business object type, so callers must pass an
			// ExtContactStatesType.
			ExtContactStatesType _src = (ExtContactStatesType)src;
			Contact1  = _src.Contact1;
			Contact2  = _src.Contact2;
			Contact3  = _src.Contact3;
			Contact4  = _src.Contact4;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer (serObj);
			UIDStatusExtContactStates ser = (UIDStatusExtContactStates)serObj;
			// Assigning through the properties, not the fields, makes each contact whose mode
			// changed raise its own notification.
			Contact1 = ExtContactsHelper.MapMode(ser.Contact1);
			Contact2 = ExtContactsHelper.MapMode(ser.Contact2);
			Contact3 = ExtContactsHelper.MapMode(ser.Contact3);
			Contact4 = ExtContactsHelper.MapMode(ser.Contact4);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer (serObj);
			UIDStatusExtContactStates ser = (UIDStatusExtContactStates)serObj;
			ser.Contact1 = ExtContactsHelper.MapMode(Contact1);
			ser.Contact2 = ExtContactsHelper.MapMode(Contact2);
			ser.Contact3 = ExtContactsHelper.MapMode(Contact3);
			ser.Contact4 = ExtContactsHelper.MapMode(Contact4);
		}

		#endregion Overriden methods 

	}
}
