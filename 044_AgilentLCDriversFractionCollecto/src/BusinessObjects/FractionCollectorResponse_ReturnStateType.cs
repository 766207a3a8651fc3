/*
 * Models the response to a state request, carrying a single Online flag. The copy overrides call
 * the base version first and then move Online to or from another response object or its serializer
 * counterpart.
 */
using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using SER = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public sealed class FractionCollectorResponse_ReturnStateType : ResponseBaseType, IResponseReturnState
    {
        /// <summary>
        /// Defaults to false, because the constructor does not set it.
        /// </summary>
        private bool m_onlineField;
        
        public FractionCollectorResponse_ReturnStateType(FractionCollectorConfig configuration)
            : base(configuration)
        {
        }
        
        public bool Online {
            get { return m_onlineField; }
            set {
                // Setting the same value again raises no PropertyChanged event.
                if ((m_onlineField != value)) {
                    m_onlineField = value;
                    this.OnPropertyChanged("Online");
                }
            }
        }
        
        protected override Object CreateSerializerObject()
        {
            return new SER.FractionCollectorResponse_ReturnStateType();
        }
        
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // src must be a FractionCollectorResponse_ReturnStateType, or the cast throws
            // InvalidCastException.
            this.Online = ((FractionCollectorResponse_ReturnStateType)src).Online;
        }
        
        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            this.Online = ((SER.FractionCollectorResponse_ReturnStateType)serObj).Online;
        }
        
        protected override void OnCopyToSerializer(Object serObj)
        {
            // Base fields are written before Online, matching the order used in the other two copy
            // methods.
            base.OnCopyToSerializer(serObj);
            ((SER.FractionCollectorResponse_ReturnStateType)serObj).Online = this.Online;
        }
    }
}
