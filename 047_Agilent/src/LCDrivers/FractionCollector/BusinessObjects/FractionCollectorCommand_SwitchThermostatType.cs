/*
 * Business-object form of the switch-thermostat command, carrying one on/off flag and copying it
 * between business objects and the matching serializer-layer type. Each copy step first lets the
 * base class copy its own part, then moves SwitchOn.
 */
using ser = Agilent.LCDrivers.FractionCollector.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using System.Xml.Serialization;
using drvLib = Agilent.DriverBase.DriverLibrary;
using EnterpriseLogging = Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	public sealed class FractionCollectorCommand_SwitchThermostatType : CommandBaseType, ICommandSwitchThermostat
	{
        #region member vars
        private bool m_switchOnField;
		#endregion

		#region constructors
		public FractionCollectorCommand_SwitchThermostatType(FractionCollectorConfig configuration)
			: base(configuration) 
        {
        }
		#endregion

		#region properties
        public bool SwitchOn
		{
			get { return m_switchOnField; }
			set 
			{
				// The guard limits PropertyChanged to real changes, so copies that bring in the
				// same value stay silent.
				if (m_switchOnField != value)
				{
					m_switchOnField = value;
					OnPropertyChanged("SwitchOn");
				}
			}
		}
		#endregion

		protected override object CreateSerializerObject()
		{
			return new ser.FractionCollectorCommand_SwitchThermostatType();
		}

	
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// This cast, like the ones in the serializer copies, throws InvalidCastException when
			// handed an object of another type.
			this.SwitchOn = ((FractionCollectorCommand_SwitchThermostatType)src).SwitchOn;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			this.SwitchOn = ((ser.FractionCollectorCommand_SwitchThermostatType)serObj).SwitchOn;
		}
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			((ser.FractionCollectorCommand_SwitchThermostatType)serObj).SwitchOn = this.SwitchOn;
		}
	}
}
