/*
 * Holds the on/off state of the conditioning command for the pump valve cluster and moves it
 * between business objects and the generated XML serializer type. Each copy hook calls the base
 * version first and then copies the single flag, so the shared command data is always in place
 * before this type's own value.
 */
using System.Resources;

using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Schema;


using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	public sealed class PumpValveClusterCommand_ConditioningType : CommandBaseType, ICommandConditioningType
	{
        public PumpValveClusterCommand_ConditioningType(PumpValveClusterConfig configuration) : base(configuration) { }
		#region Member Variables

		/// <summary>
		/// Starts false, so a new command reports conditioning off until it is set or copied.
		/// </summary>
		bool conditioningOnField = false;

		#endregion

		#region Properties



		public bool ConditioningOn
		{
			get
			{
				return this.conditioningOnField;
			}
			set
			{
				// Raises the change notification only when the value actually differs, so copying
				// an equal value fires no event.
				if ( this.conditioningOnField != value )
				{
					this.conditioningOnField = value;
					OnPropertyChanged( "ConditioningOn" );
				}
			}
		}


		#endregion

		#region Methods


		#region Outdated Conditioning Members
        protected override object CreateSerializerObject()
		{
            return new Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_ConditioningType();
		}

		protected override void OnCopyFrom( IBusinessObject src )
		{
			base.OnCopyFrom(src);
			// Hard cast: the source must be this exact type, or an InvalidCastException is thrown
			// after the base copy has already run.
			PumpValveClusterCommand_ConditioningType srcT = (PumpValveClusterCommand_ConditioningType)src;

			this.ConditioningOn = srcT.ConditioningOn;
		}

		protected override void OnCopyFromSerializer( object serObj )
		{
			base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_ConditioningType ser = (Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_ConditioningType)serObj;

			this.ConditioningOn = BusinessObject.FromSerBool(ser.ConditioningOn);
		}
		
		protected override void OnCopyToSerializer( object serObj ) 
		{
			base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_ConditioningType ser = (Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_ConditioningType)serObj;

			ser.ConditioningOn = this.ConditioningOn;
		}
		#endregion

		#endregion

	}
}
