/*
 * Holds the two flags that say whether a 5 V and a 24 V output port are needed for this part of a
 * UID method. It copies those flags to and from another instance of the same type and a generated
 * serializer object. The overrides plug into MethodPart's copy and serialization steps. Each one
 * lets the base class handle its own state first, then casts the argument and transfers both
 * flags. Copies assign through the properties, so a change notification fires only for a flag
 * whose value actually differs.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    /// <summary>
    /// Business Object wrapper of VoltageOutPorts parameters of UID method
    /// </summary>
    /// <example>
    /// <b>VoltageOutPortsMethodType</b> BO Fields\Properties --> Method part parameters\
    /// ------------------------------------------------- |  ----------------------------\
    /// Need5VOutPort    (bool)                           |   VoltageOutPorts.Need5VOutPort\
    /// Need24VOutPort   (bool)                           |   VoltageOutPorts.Need24VOutPort\
    /// 
    /// </example>
    public sealed class VoltageOutPortsMethodType : 
        Agilent.DriverBase.DriverBaseBO.MethodPart,
        IVoltageOutPortsMethodType
    {

        #region BO Constructors

        /// <summary>
        /// create root node BO instance
        /// </summary>
        /// <param name="root">root business object</param>
        /// <param name="type">MethodPart.DataType</param>
        public VoltageOutPortsMethodType(UIDMethod root, DataType type) :
            base(root, type)
        {
        }

        /// <summary>
        /// create full feature BO instance
        /// </summary>
        /// <param name="root">root business object</param>
        /// <param name="lower">lower MethodPart BO</param>
        /// <param name="upper">upper MethodPart BO</param>
        /// <param name="fullDefault">full default MethodPart BO</param>
        /// <param name="defaultData">default MethodPart BO</param>
        public VoltageOutPortsMethodType(UIDMethod root,
            VoltageOutPortsMethodType lower, VoltageOutPortsMethodType upper,
            VoltageOutPortsMethodType fullDefault, VoltageOutPortsMethodType defaultData) :
            base(root, lower, upper, fullDefault, defaultData)
        {
        }
        #endregion

        #region Members
        /// <summary>
        /// Both flags start false until they are set or copied, and outside the setters they are
        /// only read through the properties.
        /// </summary>
        bool m_need5VOutPort;
        bool m_need24VOutPort;

        #endregion

        #region Properties

        /// <summary>
        /// Need5VOutPort  Need5VOutPort
        /// </summary>
        public bool Need5VOutPort
        {
            get
            {
                return m_need5VOutPort;
            }
            set
            {
                // Because of this equality check, assigning the current value again is silent, so
                // copying identical data raises no notifications.
                if (m_need5VOutPort != value)
                {
                    m_need5VOutPort = value;
                    OnPropertyChanged("Need5VOutPort");
                }
            }
        }
        /// <summary>
        /// Need24VOutPort  Need24VOutPort
        /// </summary>
        public bool Need24VOutPort
        {
            get
            {
                return m_need24VOutPort;
            }
            set
            {
                if (m_need24VOutPort != value)
                {
                    m_need24VOutPort = value;
                    OnPropertyChanged("Need24VOutPort");
                }
            }
        }
        #endregion
        #region Serialization and Copy Methods

        /// <summary>
        /// Returns a fresh instance of the generated serializer type that both serializer copy
        /// methods below cast to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.UID.Serializer.VoltageOutPortsMethodType();
        }

        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            // Base state is copied before this part's flags, and the cast below throws
            // InvalidCastException if src is any other business object type.
            base.OnCopyFrom(src);
            VoltageOutPortsMethodType source = (VoltageOutPortsMethodType)src;
            // Assigning through the properties fires a change event per differing flag; for
            // example, copying true onto false raises "Need5VOutPort".
            Need5VOutPort = source.Need5VOutPort;
            Need24VOutPort = source.Need24VOutPort;

        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // This cast throws InvalidCastException if serObj is not the generated
            // VoltageOutPortsMethodType serializer.
            Agilent.LCDrivers.UID.Serializer.VoltageOutPortsMethodType ser = (Agilent.LCDrivers.UID.Serializer.VoltageOutPortsMethodType)serObj;
            // FromSerBool turns each serialized flag into the bool the property setter expects.
            Need5VOutPort = BusinessObject.FromSerBool(ser.Need5VOutPort);
            Need24VOutPort = BusinessObject.FromSerBool(ser.Need24VOutPort);

        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.UID.Serializer.VoltageOutPortsMethodType ser = (Agilent.LCDrivers.UID.Serializer.VoltageOutPortsMethodType)serObj;
            // Flags are written straight onto the serializer object, so nothing is raised there.
            ser.Need5VOutPort = Need5VOutPort;
            ser.Need24VOutPort = Need24VOutPort;

        }
        #endregion

    }
}
