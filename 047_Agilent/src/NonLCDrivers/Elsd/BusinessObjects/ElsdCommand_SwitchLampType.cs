/*
 * Carries the on/off flag of a lamp switch command and moves it between business objects and
 * Serializer.ElsdCommand_SwitchLampType. The copy overrides always call the base version before
 * touching SwitchOn, and they assign through the setter so notification works as for a direct
 * assignment.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
	#region SwitchLamp
	/// <summary>s
	/// Business object for command ElsdCommand_SwitchLamp
	/// </summary>
	public sealed class ElsdCommand_SwitchLampType : CommandBaseType, ICommandSwitchLamp
	{
		#region Member variables
		private bool switchOnField;
		#endregion

		#region Constructors
		public ElsdCommand_SwitchLampType(ElsdConfig configuration) : base(configuration) {}
		#endregion

		#region Properties
		public bool SwitchOn
		{
			get { return this.switchOnField; }
			set
			{
				// The comparison means OnPropertyChanged fires only when the flag actually flips.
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
			return new Serializer.ElsdCommand_SwitchLampType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// Casting to ElsdCommand_SwitchLampType means copying from a different business object
			// type throws InvalidCastException.
			ElsdCommand_SwitchLampType source = (ElsdCommand_SwitchLampType)src;
			SwitchOn = source.SwitchOn;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Serializer.ElsdCommand_SwitchLampType source = (Serializer.ElsdCommand_SwitchLampType)serObj;
			// The serialized flag passes through FromSerBool before it reaches the setter.
			SwitchOn = FromSerBool(source.SwitchOn);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Serializer.ElsdCommand_SwitchLampType target = (Serializer.ElsdCommand_SwitchLampType)serObj;
			target.SwitchOn = SwitchOn;
		}

		#endregion
	}
	#endregion
}
