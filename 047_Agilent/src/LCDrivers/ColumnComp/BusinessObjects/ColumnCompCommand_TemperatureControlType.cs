/*
 * Holds the on/off flag for a temperature control command. It copies that flag to and from another
 * instance of this class and its serializer-side counterpart. In each copy hook the base class
 * copies its own part first, then SwitchOn is copied. The setter raises a change notification only
 * when the flag really changes.
 */
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    using System;

	using Agilent.DriverBase.DriverBaseBO;

	using ser = Agilent.LCDrivers.ColumnComp.Serializer;
	using dbbos = Agilent.DriverBase.DriverBaseBO.Serializer;
	using Agilent.LCDrivers.LCBaseBO;

	public sealed class ColumnCompCommand_TemperatureControlType : CommandBaseType, ICommandTemperatureControl
	{
		#region fields
            private bool switchOnField;
		#endregion

		#region Constructors

		public ColumnCompCommand_TemperatureControlType(ColumnCompConfig configuration)
			: base(configuration)
		{
			
		}

		#endregion

		#region Property getter/setter
			public bool SwitchOn
        {
				get 
				{
					return this.switchOnField;
				}

				set
				{
					// Returning early on an equal value means that assigning the current flag
					// again raises no PropertyChanged event.
					if ( this.switchOnField == value ) return;
					
					
					this.switchOnField = value;

					OnPropertyChanged("SwitchOn");
				}
			}
            
		#endregion


        #region Serializer methods
        protected override object CreateSerializerObject()
        {
            return new ser::ColumnCompCommand_TemperatureControlType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast requires src to be this same class; any other IBusinessObject throws
            // InvalidCastException.
            this.SwitchOn = ((ColumnCompCommand_TemperatureControlType)src).SwitchOn;
        }

        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);

							this.SwitchOn = FromSerBool(((ser::ColumnCompCommand_TemperatureControlType)serObj).SwitchOn);
        }

        protected override void OnCopyToSerializer(Object serObj)
        {
            base.OnCopyToSerializer(serObj);
            
				((ser::ColumnCompCommand_TemperatureControlType)serObj).SwitchOn = this.SwitchOn;
        }

			#endregion
	}
}
