/*
 * Stores whether the prime command is on and copies that flag to and from other business objects
 * and the generated serializer object. The base copy always runs before the flag is copied, so the
 * common command data is set first.
 */
using System.Resources;

using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Schema;


using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	public sealed class PumpValveClusterCommand_PrimeType : CommandBaseType, ICommandPrimeType
	{
        public PumpValveClusterCommand_PrimeType(PumpValveClusterConfig configuration) : base(configuration) { }
		#region Member Variables

		/// <summary>
		/// False by default, meaning prime is off until it is set.
		/// </summary>
		bool primeOnField = false;

		#endregion

		#region Properties



		public bool PrimeOn
		{
			get
			{
				return this.primeOnField;
			}
			set
			{
				// The comparison keeps PrimeOn from raising a change event when the stored value
				// is unchanged.
				if ( this.primeOnField != value )
				{
					this.primeOnField = value;
					OnPropertyChanged( "PrimeOn" );
				}
			}
		}


		#endregion

		#region Methods


		#region Outdated Prime Members
        protected override object CreateSerializerObject()
		{
            return new Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_PrimeType();
		}

		protected override void OnCopyFrom( IBusinessObject src )
		{
			base.OnCopyFrom(src);
			// Only a PumpValveClusterCommand_PrimeType is accepted; any other source fails this
			// cast.
			PumpValveClusterCommand_PrimeType srcT = (PumpValveClusterCommand_PrimeType)src;

			this.PrimeOn = srcT.PrimeOn;
		}

		protected override void OnCopyFromSerializer( object serObj )
		{
			base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_PrimeType ser = (Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_PrimeType)serObj;

			// Uses the setter rather than the field, so loading a different value notifies
			// listeners.
			this.PrimeOn = BusinessObject.FromSerBool(ser.PrimeOn);
		}
		
		protected override void OnCopyToSerializer( object serObj ) 
		{
			base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_PrimeType ser = (Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_PrimeType)serObj;

			ser.PrimeOn = this.PrimeOn;
		}
		#endregion

		#endregion
	}
}
