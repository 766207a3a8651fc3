/*
 * Business-object form of the return-state response, carrying a single Online flag that moves
 * between business objects and the matching serializer-layer type. It derives from
 * ResponseBaseType, and each copy override lets the base copy its part before handling Online.
 */
using ser = Agilent.LCDrivers.FractionCollector.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using System.Xml.Serialization;
using drvLib = Agilent.DriverBase.DriverLibrary;
using EnterpriseLogging = Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	public sealed class FractionCollectorResponse_ReturnStateType : ResponseBaseType, IResponseReturnState
	{
        #region member vars
        private bool m_onlineField;
		#endregion

		#region constructors
		public FractionCollectorResponse_ReturnStateType(FractionCollectorConfig configuration)
			: base(configuration) 
        {
        }
		#endregion

		#region properties
        public bool Online
		{
			get { return m_onlineField; }
			set 
			{
				// Only a real change stores the value and raises PropertyChanged for Online.
				if (m_onlineField != value)
				{
					m_onlineField = value;
					OnPropertyChanged("Online");
				}
			}
		}
		#endregion

		protected override object CreateSerializerObject()
		{
			return new ser.FractionCollectorResponse_ReturnStateType();
		}

	
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			this.Online = ((FractionCollectorResponse_ReturnStateType)src).Online;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			// The cast throws InvalidCastException if serObj is not the serializer-layer
			// return-state type.
			this.Online = ((ser.FractionCollectorResponse_ReturnStateType)serObj).Online;
		}
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			((ser.FractionCollectorResponse_ReturnStateType)serObj).Online = this.Online;
		}
	}
}
