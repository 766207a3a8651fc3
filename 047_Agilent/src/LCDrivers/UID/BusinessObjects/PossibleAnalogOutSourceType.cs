/*
 * Holds one analog-output source that the UID capabilities offer: a module type, a signal number,
 * a display name, a unit and a numeric range with a step size. Values arrive in one of two ways.
 * OnCopyFromSerializer reads them from a serializer object and turns the name and unit resource
 * IDs into text through a ResourceMapper. OnCopyFrom copies them from another instance. Every
 * setter calls OnPropertyChanged only when the new value differs from the stored one, so a copy
 * that changes nothing raises no notifications.
 */
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.UID.Serializer;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
	public sealed class PossibleAnalogOutSourceType : DeviceCapabilitiesPart, IPossibleAnalogOutSource
	{
		#region Constructor
		public PossibleAnalogOutSourceType(UIDDeviceCapabilities root)
			:
            base(root)
		{
		}
		#endregion

		#region Public Properties
		public string ModuleType
		{
			get
			{
				return (m_moduleType);
			}

		    set
		    {
				// The inequality guard keeps a repeated assignment from calling OnPropertyChanged,
				// and the other setters follow the same pattern.
				if (m_moduleType != value)
				{
					m_moduleType = value;
					OnPropertyChanged("ModuleType");
				}
		    }
		}

		public int SignalNumber
		{
			get
			{
				return (m_signalNumber);
			}
            set
            {
				if (m_signalNumber != value)
				{
					m_signalNumber = value;
					OnPropertyChanged("SignalNumber");
				}
            }
        }

		public string SignalName
		{
			get
			{
				return (m_signalName);
			}
            set
            {
				if (m_signalName != value)
				{
					m_signalName = value;
					OnPropertyChanged("SignalName");
				}
            }
        }

		public string Unit
		{
			get
			{
				return (m_unit);
			}
            set
            {
				if (m_unit != value)
				{
					m_unit = value;
					OnPropertyChanged("Unit");
				}
            }
        }

		public double LowerLimit
		{
			get
			{
				return (m_lowerLimit);
			}
            set 
            {
				// For doubles, != compares exact values. NaN is never equal to itself, so
				// assigning NaN calls OnPropertyChanged every time, even when NaN is already
				// stored.
				if (m_lowerLimit != value)
				{
					m_lowerLimit = value;
					OnPropertyChanged("LowerLimit");
				}
            }
        }

		public double UpperLimit
		{
			get
			{
				return (m_upperLimit);
			}
            set
            {
				if (m_upperLimit != value)
				{
					m_upperLimit = value;
					OnPropertyChanged("UpperLimit");
				}
            }
        }

		public double Step
		{
			get
			{
				return (m_step);
			}
            set
            {
				if (m_step != value)
				{
					m_step = value;
					OnPropertyChanged("Step");
				}
            }
        }
		#endregion Public Properties

		#region Interface Methods
		/// <summary>
		/// src must be a PossibleAnalogOutSourceType, or the cast throws InvalidCastException. The
		/// values go through the public setters, so each one that changes raises its own
		/// notification.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
            
            PossibleAnalogOutSourceType typedSrc = (PossibleAnalogOutSourceType)src;
            
 			ModuleType = typedSrc.ModuleType;
 			SignalNumber = typedSrc.SignalNumber;
 			SignalName = typedSrc.SignalName;
 			Unit = typedSrc.Unit;
 			LowerLimit = typedSrc.LowerLimit;
 			UpperLimit = typedSrc.UpperLimit;
 			Step = typedSrc.Step;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Serializer.PossibleAnalogOutSourceType typedSrc = (Serializer.PossibleAnalogOutSourceType)serObj;

			ModuleType = BusinessObject.FromSerString(typedSrc.ModuleType);
			SignalNumber = BusinessObject.FromSerInt(typedSrc.SignalNumber);
			// The serializer carries resource IDs, not text, for the name and the unit, and
			// m_resourceMapper resolves them against the UIDConfig resources.
			SignalName = m_resourceMapper.GetString(BusinessObject.FromSerString(typedSrc.SignalNameResourceID));
			Unit = m_resourceMapper.GetString(BusinessObject.FromSerString(typedSrc.UnitResourceID));
 			LowerLimit = BusinessObject.FromSerDouble(typedSrc.LowerLimit);
 			UpperLimit = BusinessObject.FromSerDouble(typedSrc.UpperLimit);
            Step = BusinessObject.FromSerDouble(typedSrc.Step);
		}
		#endregion

		#region Class helpers
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]		
		public UIDDeviceCapabilities Root
		{
			// The cast succeeds because the constructor accepts only a UIDDeviceCapabilities root
			// and hands it to the base.
			get { return (UIDDeviceCapabilities)(base.Root); }
		}
		#endregion

		#region Private fields
		private string m_moduleType;
		private int m_signalNumber;
		private string m_signalName;
		private string m_unit;
		private double m_lowerLimit;
		private double m_upperLimit;
        private double m_step;
        /// <summary>
        /// Each instance creates its own mapper, bound to the UIDConfigResources resource manager.
        /// </summary>
        private readonly ResourceMapper m_resourceMapper = new ResourceMapper(Resources.UIDConfigResources.ResourceManager);
		#endregion
	}
}
