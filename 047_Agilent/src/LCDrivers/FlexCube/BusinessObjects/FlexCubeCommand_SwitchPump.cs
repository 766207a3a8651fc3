/*
 * Business object for a command that carries one boolean State and is built on a FlexCube
 * configuration. State raises a property-changed notification only when the value actually
 * changes. The three copy overrides move State from another instance, from a serializer object, or
 * into one, and each calls the base first so inherited data is copied too.
 */
namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
	using Agilent.LCDrivers.FlexCube.BusinessObjects;

	using Agilent.LCDrivers.LCBaseBO;
	using Agilent.DriverBase.DriverBaseBO;

	using System;

	public sealed class FlexCubeCommand_SwitchPump : CommandBaseType
	{
        //! internal switch pump state variable
		private Boolean m_stateField;

        /*! Constructor of FlexCubeCommand_SwitchPump BusinessObject
         * 
         * \param configuration FlexCube configuration business object
         * 
         */ 
		public FlexCubeCommand_SwitchPump(FlexCubeConfig configuration)
			: base(configuration)
		{
		}

        //! The switch pump state
		public Boolean State
		{
			get { return m_stateField; }
			set	{
				// An equal value is ignored, so reassigning the same state raises no notification.
				if (m_stateField != value)
				{
					m_stateField = value;
					OnPropertyChanged("State");
				}
			}
		}
		
		/// <summary>
		/// Creates the serializer type of the same name, which the serializer copy overrides below
		/// cast their argument to.
		/// </summary>
		protected override Object CreateSerializerObject() { return new Agilent.LCDrivers.FlexCube.Serializer.FlexCubeCommand_SwitchPump(); }
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom( src );
			// The cast throws InvalidCastException if src is any other business object type.
			var srcTyped = (FlexCubeCommand_SwitchPump)src;
			State = srcTyped.State;
		}
		protected override void OnCopyFromSerializer(Object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			var genSerObj = (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeCommand_SwitchPump)serObj;
			State = FromSerBool(genSerObj.State);
		}
		protected override void OnCopyToSerializer(Object serObj)
		{
			base.OnCopyToSerializer(serObj);
			var genSerObj = (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeCommand_SwitchPump)serObj;
			genSerObj.State = State;
		}
	}
}
