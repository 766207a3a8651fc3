/*
 * Carries the single on/off flag of a gas valve switch command and copies it between business
 * objects and Serializer.ElsdCommand_SwitchGasValveType. Each copy override runs the base copy
 * first and then sets SwitchOn through its setter, so a copy that changes the flag raises the
 * SwitchOn notification.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
	#region SwitchGasValve
	/// <summary>s
	/// Business object for command ElsdCommand_SwitchGasValve
	/// </summary>
	public sealed class ElsdCommand_SwitchGasValveType : CommandBaseType, ICommandSwitchGasValve
	{
		#region Member variables
		private bool switchOnField;
		#endregion

		#region Constructors
		public ElsdCommand_SwitchGasValveType(ElsdConfig configuration) : base(configuration) {}
		#endregion

		#region Properties
		public bool SwitchOn
		{
			get { return this.switchOnField; }
			set
			{
				// Only a real change stores the value and calls OnPropertyChanged, so copying the
				// same state repeatedly stays silent.
				if (this.switchOnField != value)
				{
					this.switchOnField = value;
					OnPropertyChanged("SwitchOn");
				}
			}
		}
		#endregion

		#region Copy operations

		protected override object CreateSerializerObject()
		{
			return new Serializer.ElsdCommand_SwitchGasValveType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			ElsdCommand_SwitchGasValveType source = (ElsdCommand_SwitchGasValveType)src;
			SwitchOn = source.SwitchOn;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			// The cast throws InvalidCastException if serObj is not the gas valve serializer type,
			// after the base copy has already run; the value is read through FromSerBool.
			Serializer.ElsdCommand_SwitchGasValveType source = (Serializer.ElsdCommand_SwitchGasValveType)serObj;
			SwitchOn = FromSerBool(source.SwitchOn);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Serializer.ElsdCommand_SwitchGasValveType target = (Serializer.ElsdCommand_SwitchGasValveType)serObj;
			target.SwitchOn = SwitchOn;
		}

		#endregion
	}
	#endregion
}
