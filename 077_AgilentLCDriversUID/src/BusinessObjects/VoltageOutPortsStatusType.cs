/*
 * Holds two on/off flags for the 5 V and 24 V voltage outputs as a nested part of the UID status.
 * Each setter raises a change notification only when the flag actually changes. The copy methods
 * move both flags between instances or to and from the serializer type.
 */
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;

#region Class StatusType

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    #region StatusType

    public sealed
      class VoltageOutPortsStatusType
        : StatusPart
        , IVoltageOutPortsStatus
    {
        #region fields

        private bool m_voltageOut5VEnabled;

        private bool m_voltageOut24VEnabled;

        #endregion

        /// <summary>
        /// Both constructors only pass root, and any defaults, to the base. The flags start false
        /// until they are set or copied.
        /// </summary>
        public VoltageOutPortsStatusType(UIDStatus root)
            : base(root)
        {
        }
        
        public VoltageOutPortsStatusType(UIDStatus root, VoltageOutPortsStatusType defaultData)
            : base(root, defaultData)
        {
        }
        public bool VoltageOut5VEnabled
        {
            get
            {
                return m_voltageOut5VEnabled;
            }
            set
            {
                if (m_voltageOut5VEnabled != value)
                {
                    m_voltageOut5VEnabled = value;
                    OnPropertyChanged("VoltageOut5VEnabled");
                }
            }
        }
        public bool VoltageOut24VEnabled
        {
            get
            {
                return m_voltageOut24VEnabled;
            }
            set
            {
                if (m_voltageOut24VEnabled != value)
                {
                    m_voltageOut24VEnabled = value;
                    OnPropertyChanged("VoltageOut24VEnabled");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            // Must match the casts in OnCopyFromSerializer and OnCopyToSerializer, or those casts
            // throw.
            return new Serializer.VoltageOutPortsStatusType();
        }
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Throws InvalidCastException for any other part type. The setters raise events only
            // for flags that differ.
            var bObj = (VoltageOutPortsStatusType)src;
            VoltageOut5VEnabled = bObj.VoltageOut5VEnabled;
            VoltageOut24VEnabled = bObj.VoltageOut24VEnabled;
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var bObj = (Serializer.VoltageOutPortsStatusType)serObj;
            // FromSerBool converts each serializer field to a bool. OnCopyToSerializer writes the
            // bools back directly, with no helper.
            VoltageOut5VEnabled = BusinessObject.FromSerBool(bObj.VoltageOut5VEnabled);
            VoltageOut24VEnabled = BusinessObject.FromSerBool(bObj.VoltageOut24VEnabled);
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var bObj = (Serializer.VoltageOutPortsStatusType)serObj;
            bObj.VoltageOut5VEnabled = VoltageOut5VEnabled;
            bObj.VoltageOut24VEnabled = VoltageOut24VEnabled;
        }
    }
    #endregion
}

#endregion
