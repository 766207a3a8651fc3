/*
 * Carries the on/off flag of the filter back-flush command and copies it between business objects
 * and the matching serializer class. Every copy override lets the base class copy its data first
 * and only then handles the flag, so the base state is complete before the flag is set.
 */
using System.Resources;

using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Schema;


using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	public sealed class PumpValveClusterCommand_FilterBackFlushType : CommandBaseType, ICommandFilterBackFlushType
	{
        public PumpValveClusterCommand_FilterBackFlushType(PumpValveClusterConfig configuration) : base(configuration) { }
		#region Member Variables

		/// <summary>
		/// Defaults to false, so back-flush is off until a caller or a copy turns it on.
		/// </summary>
		bool filterBackFlush = false;

		#endregion

		#region Properties



		public bool FilterBackFlushOn
		{
			get
			{
				return this.filterBackFlush;
			}
			set
			{
				// Notification fires only on a real change, so repeated writes of the same value
				// stay silent.
				if ( this.filterBackFlush != value )
				{
					this.filterBackFlush = value;
					OnPropertyChanged( "FilterBackFlushOn" );
				}
			}
		}


		#endregion

		#region Methods


		#region Outdated FilterBackFlush Members
        protected override object CreateSerializerObject()
		{
            return new Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_FilterBackFlushType();
		}

		protected override void OnCopyFrom( IBusinessObject src )
		{
			base.OnCopyFrom(src);
			// The cast throws if the source is another command type, after the base data has
			// already been copied.
			PumpValveClusterCommand_FilterBackFlushType srcT = (PumpValveClusterCommand_FilterBackFlushType)src;

			this.FilterBackFlushOn = srcT.FilterBackFlushOn;
		}

		protected override void OnCopyFromSerializer( object serObj )
		{
			base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_FilterBackFlushType ser = (Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_FilterBackFlushType)serObj;

			// The serializer value goes through BusinessObject.FromSerBool and then the property
			// setter, so a changed value raises FilterBackFlushOn.
			this.FilterBackFlushOn = BusinessObject.FromSerBool(ser.FilterBackFlushOn);
		}
		
		protected override void OnCopyToSerializer( object serObj ) 
		{
			base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_FilterBackFlushType ser = (Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_FilterBackFlushType)serObj;

			ser.FilterBackFlushOn = this.FilterBackFlushOn;
		}
		#endregion

		#endregion

	}
}
