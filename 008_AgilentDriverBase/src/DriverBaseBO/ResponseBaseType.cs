/*
 * Response counterpart of the request base. It carries the RequestID and transfers it to and from
 * Serializer.ResponseBaseType, in addition to the base class copies.
 */
using Serializer = Agilent.DriverBase.DriverBaseBO.Serializer;

namespace Agilent.DriverBase.DriverBaseBO
{
    public abstract class ResponseBaseType : CommandBaseType, IResponse
    {
        private int m_requestID;

        public int RequestID
        {
            get { return m_requestID; }
            set
            {
                // Assigning an equal value changes nothing and raises no PropertyChanged or
                // ObjectChanged.
                if (m_requestID != value)
                {
                    m_requestID = value;
                    this.OnPropertyChanged("RequestID");
                }
            }
        }

        protected ResponseBaseType(ConfigBaseType configuration) : base(configuration)
        {
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast requires src to be a ResponseBaseType; a request or another command type
            // throws InvalidCastException.
            this.RequestID = ((ResponseBaseType)src).RequestID;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The serialized RequestID is read without any specified flag, so its stored value is
            // always used.
            this.RequestID = BusinessObject.FromSerInt(((Serializer.ResponseBaseType)serObj).RequestID);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.ResponseBaseType)serObj).RequestID = this.RequestID;
        }
    }
}
