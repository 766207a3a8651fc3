/*
 * Keeps the purge command's on/off flag and moves it between business objects and the serializer
 * type. Each override first delegates to the base class and then copies the flag.
 */
using System.Resources;

using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Schema;


using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	public sealed class PumpValveClusterCommand_PurgeType : CommandBaseType, ICommandPurgeType
	{
        public PumpValveClusterCommand_PurgeType(PumpValveClusterConfig configuration) : base(configuration) { }
		#region Member Variables

		/// <summary>
		/// Initially false, so purge is off until it is set or copied in.
		/// </summary>
		bool purgeOnField = false;

		#endregion

		#region Properties



		public bool PurgeOn
		{
			get
			{
				return this.purgeOnField;
			}
			set
			{
				// Only a change of value updates the field and raises PurgeOn.
				if ( this.purgeOnField != value )
				{
					this.purgeOnField = value;
					OnPropertyChanged( "PurgeOn" );
				}
			}
		}


		#endregion

		#region Methods


		#region Outdated Purge Members
        protected override object CreateSerializerObject()
		{
            return new Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_PurgeType();
		}

		protected override void OnCopyFrom( IBusinessObject src )
		{
			base.OnCopyFrom(src);
			// The source must be a PumpValveClusterCommand_PurgeType; other types throw on the
			// cast.
			PumpValveClusterCommand_PurgeType srcT = (PumpValveClusterCommand_PurgeType)src;

			this.PurgeOn = srcT.PurgeOn;
		}

		protected override void OnCopyFromSerializer( object serObj )
		{
			base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_PurgeType ser = (Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_PurgeType)serObj;

			// Assigning through PurgeOn means loaded data raises a change event when it differs.
			this.PurgeOn = BusinessObject.FromSerBool(ser.PurgeOn);
		}
		
		protected override void OnCopyToSerializer( object serObj ) 
		{
			base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_PurgeType ser = (Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_PurgeType)serObj;

			ser.PurgeOn = this.PurgeOn;
		}
		#endregion

		#endregion
	}
}
