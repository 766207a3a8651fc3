/*
 * Holds the integer valve position for a column valve switch command. It copies that position to
 * and from another instance of this class and its serializer-side counterpart. In each copy hook
 * the base class copies its own part first, then Position is copied. The setter raises a change
 * notification only when the value really changes.
 */
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    using System;

	using Agilent.DriverBase.DriverBaseBO;

	using ser = Agilent.LCDrivers.ColumnComp.Serializer;
	using dbbos = Agilent.DriverBase.DriverBaseBO.Serializer;
	using Agilent.LCDrivers.LCBaseBO;

	public sealed class ColumnCompCommand_SwitchColumnValveType : CommandBaseType, ICommandSwitchColumnValve
	{
		#region fields
            private System.Int32 positionField;
		#endregion

		#region Constructors

		public ColumnCompCommand_SwitchColumnValveType(ColumnCompConfig configuration)
			: base(configuration)
		{
			
		}

		#endregion

		#region Property getter/setter
			public System.Int32 Position
        {
				get 
				{
					return this.positionField;
				}

				set
				{
					// Returning early on an equal value means that assigning the current position
					// again raises no PropertyChanged event.
					if ( this.positionField == value ) return;
					
					
					this.positionField = value;

					OnPropertyChanged("Position");
				}
			}
            
		#endregion


        #region Serializer methods
        protected override object CreateSerializerObject()
        {
            return new ser::ColumnCompCommand_SwitchColumnValveType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast requires src to be this same class; any other IBusinessObject throws
            // InvalidCastException.
            this.Position = ((ColumnCompCommand_SwitchColumnValveType)src).Position;
        }

        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);

							this.Position = FromSerInt(((ser::ColumnCompCommand_SwitchColumnValveType)serObj).Position);
        }

        protected override void OnCopyToSerializer(Object serObj)
        {
            base.OnCopyToSerializer(serObj);
            
				((ser::ColumnCompCommand_SwitchColumnValveType)serObj).Position = this.Position;
        }

			#endregion
	}
}
