/*
 * Business object for the command that switches the UV lamp, carrying one on/off flag that it
 * copies to and from other instances and its serializer object.
 */
using Agilent.DriverBase.DriverBaseBO;
using S = Agilent.LCDrivers.Vwd.Serializer;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
	public sealed class VwdCommand_SwitchUVLampType : CommandBaseType, ICommand_SwitchUVLamp
	{
		public VwdCommand_SwitchUVLampType( VwdConfig configuration ) : base( configuration )
		{
		}

		private bool switchOnField;
		public bool SwitchOn
		{
			get
			{
				return switchOnField;
			}

			set
			{
				// The change event fires only when the value actually differs, so assigning the
				// current value again raises nothing.
				if ( switchOnField != value )
				{
					switchOnField = value;
					OnPropertyChanged( "SwitchOn" );
				}
			}
		}

		protected override object CreateSerializerObject()
		{
			return new S.VwdCommand_SwitchUVLampType();
		}

		protected override void OnCopyFrom( IBusinessObject src )
		{
			base.OnCopyFrom( src );
			// The base copy runs first. The cast throws InvalidCastException if src is any other
			// command type.
			SwitchOn = (( VwdCommand_SwitchUVLampType )src).SwitchOn;
		}

		protected override void OnCopyFromSerializer( object serObj )
		{
			base.OnCopyFromSerializer( serObj );
			SwitchOn = (( S.VwdCommand_SwitchUVLampType )serObj).SwitchOn;
		}

		protected override void OnCopyToSerializer( object serObj )
		{
			base.OnCopyToSerializer( serObj );

			(( S.VwdCommand_SwitchUVLampType )serObj).SwitchOn = this.SwitchOn;
		}
	}
}
