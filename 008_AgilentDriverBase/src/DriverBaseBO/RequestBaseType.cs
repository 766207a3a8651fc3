/*
 * Command that carries a RequestID. It copies the ID between business objects and serializer
 * objects of type Serializer.RequestBaseType, on top of whatever the base classes copy.
 */
using Serializer = Agilent.DriverBase.DriverBaseBO.Serializer;

namespace Agilent.DriverBase.DriverBaseBO
{
    public abstract class RequestBaseType : CommandBaseType, IRequest
    {
        private int m_requestID;

        public int RequestID
        {
            get { return m_requestID; }
            set
            {
                // PropertyChanged, and through it ObjectChanged, is raised only when the value
                // actually changes.
                if (m_requestID != value)
                {
                    m_requestID = value;
                    this.OnPropertyChanged("RequestID");
                }
            }
        }

        protected RequestBaseType(ConfigBaseType configuration) : base(configuration)
        {
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // src must be a RequestBaseType; any other type makes this cast throw
            // InvalidCastException.
            this.RequestID = ((RequestBaseType)src).RequestID;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The one-argument FromSerInt has no specified check, so the serializer's stored int
            // is taken as is.
            this.RequestID = BusinessObject.FromSerInt(((Serializer.RequestBaseType)serObj).RequestID);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.RequestBaseType)serObj).RequestID = this.RequestID;
        }
    }
}
