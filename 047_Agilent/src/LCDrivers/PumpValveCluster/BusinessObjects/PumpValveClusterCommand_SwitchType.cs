/*
 * Holds a pump switch state (On, Off or Standby) for the cluster and translates it between the
 * business-layer PumpSwitchType and the serializer's PumpSwitchType. The two MapSwitchType
 * overloads each handle one direction, and the compiler picks the overload from the argument's
 * enum type. Loading maps the serializer value and then passes it through FromSerEnum; saving maps
 * State back into the serializer.
 */
using System;
using System.Resources;

using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Schema;


using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	public sealed class PumpValveClusterCommand_SwitchType : CommandBaseType, ICommandSwitchType
	{
        public PumpValveClusterCommand_SwitchType( PumpValveClusterConfig configuration ) : base( configuration ) {}
		#region Member Variables

		/// <summary>
		/// Starts at Off, so a new command means switched off.
		/// </summary>
		PumpSwitchType stateField = PumpSwitchType.Off;

		#endregion

		#region Properties



		public PumpSwitchType State
		{
			get
			{
				return this.stateField;
			}
			set
			{
				if ( this.stateField != value )
				{
					this.stateField = value;
					OnPropertyChanged( "State" );
				}
			}
		}


		#endregion

		#region Methods

		/// <summary>
		/// Maps the serializer enum to the business enum; only On, Off and Standby are handled, and
		/// any other value throws ArgumentException naming that value.
		/// </summary>
		private static PumpSwitchType MapSwitchType(Agilent.LCDrivers.PumpValveCluster.Serializer.PumpSwitchType src)
		{
            Agilent.LCDrivers.PumpValveCluster.Serializer.PumpSwitchType val = src;
            switch (val)
            {
                case Agilent.LCDrivers.PumpValveCluster.Serializer.PumpSwitchType.On:
                    return PumpSwitchType.On;
                case Agilent.LCDrivers.PumpValveCluster.Serializer.PumpSwitchType.Off:
                    return PumpSwitchType.Off;
                case Agilent.LCDrivers.PumpValveCluster.Serializer.PumpSwitchType.Standby:
                    return PumpSwitchType.Standby;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
		}
		
		/// <summary>
		/// Reverse direction of the overload above, with the same three cases and the same
		/// ArgumentException for anything else.
		/// </summary>
		private static Agilent.LCDrivers.PumpValveCluster.Serializer.PumpSwitchType MapSwitchType( PumpSwitchType src )
		{
            PumpSwitchType val = src;
            switch (val)
            {
                case PumpSwitchType.On:
                    return Agilent.LCDrivers.PumpValveCluster.Serializer.PumpSwitchType.On;
                case PumpSwitchType.Off:
                    return Agilent.LCDrivers.PumpValveCluster.Serializer.PumpSwitchType.Off;
                case PumpSwitchType.Standby:
                    return Agilent.LCDrivers.PumpValveCluster.Serializer.PumpSwitchType.Standby;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
		}
		
		#region Outdated SWITCH Members
		/// <summary>
		/// Creates the BusinessObject's serializer object.
		/// </summary>
        protected override object CreateSerializerObject()
		{
            return new Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_SwitchType();
		}

		/// <summary>
		/// Called when BO is copied from another
		/// </summary>
		/// <param name="src">Source object</param>
		protected override void OnCopyFrom( IBusinessObject src )
		{
			base.OnCopyFrom(src);
			// The cast throws if the source is not a switch command, after the base data has been
			// copied.
			PumpValveClusterCommand_SwitchType srcT = (PumpValveClusterCommand_SwitchType)src;

			this.State = srcT.State;
		}

		protected override void OnCopyFromSerializer( object serObj )
		{
			base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_SwitchType ser = (Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_SwitchType)serObj;

			// Mapping runs first, so an unsupported serializer value throws here before State is
			// touched; a mapped value then goes through FromSerEnum and the State setter.
			this.State = BusinessObject.FromSerEnum<PumpSwitchType>(MapSwitchType(ser.State));
		}
		
		protected override void OnCopyToSerializer( object serObj ) 
		{
			base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_SwitchType ser = (Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_SwitchType)serObj;

			// Uses the business-to-serializer overload, because State is the business-layer enum.
			ser.State = MapSwitchType(State);
		}

		#endregion
		#endregion

	}
}
