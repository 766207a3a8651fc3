namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FlexCube.Serializer;
using System;
using System.Linq;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.DriverBase.Common.Exceptions;
using Infragistics.Win.SchedulerTimeline;
using IG = Infragistics.Win;





    #region ------------ FlexCubeSSValveType Class ------------
    /// <summary>
    /// Represents the valve settings
    /// </summary>
    public sealed class FlexCubeSSValveType : MethodPart, IFlexCubeSSValveType
    {
        #region ---------- Fields ----------
        /// <summary>
        /// Every setter in this class raises a change notification only when the new value differs
        /// from the stored one. Assigning the same value again raises nothing.
        /// </summary>
        private Int32 m_positionField;
        private String m_channel1UserNameField;
        private String m_channel2UserNameField;
        #endregion ---------- Fields ----------

        #region ---------- Properties ----------

        #region Child element class specific

        /// <summary>
        /// Position that should be switched
        /// </summary>
        public Int32 Position
        {
            get { return this.m_positionField; }
            set
            {
                if (this.m_positionField != value)
                {
                    this.m_positionField = value;
                    base.OnPropertyChanged("Position");
                }
            }
        }

        /// <summary>
        /// User settable name that is used as short name for position 1
        /// </summary>
        public String Channel1UserName
        {
            get { return this.m_channel1UserNameField; }
            set
            {
                // String != compares contents, not references. Null and an empty string count as
                // different, so switching between them still raises a change.
                if ((this.m_channel1UserNameField != value))
                {
                    this.m_channel1UserNameField = value;
                    base.OnPropertyChanged("Channel1UserName");
                }
            }


        }

        /// <summary>
        /// User settable name that is used as short name for position 2
        /// </summary>
        public String Channel2UserName
        {
            get { return this.m_channel2UserNameField; }
            set
            {
                if ((this.m_channel2UserNameField != value))
                {
                    this.m_channel2UserNameField = value;
                    base.OnPropertyChanged("Channel2UserName");

                }
            }

        }

        #endregion Child element class specific

        #endregion ---------- Properties ----------

        #region ---------- Constructors ----------
        /// <summary>
        /// Default constructor
        /// </summary>
        public FlexCubeSSValveType(FlexCubeMethod root, MethodPart.DataType type)
            : base(root, type)
        {

        }        
        /// <summary>
        /// Default constructor
        /// </summary>
        public FlexCubeSSValveType(FlexCubeMethod root, MethodPart lower, MethodPart upper, MethodPart fullDefault, MethodPart defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {

        }        
        #endregion ---------- Constructors

        #region ---------- Private methods ----------
        /// <summary>
        /// Creates a new serializer class object
        /// </summary>
        /// <returns> A new serializer class object </returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.FlexCubeSSValveType();
        }

        /// <summary>
        /// Copies the business object
        /// </summary>
        /// <param name="src"> The business object to copy </param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base state is copied before the valve values. The cast below throws
            // InvalidCastException if src is not a FlexCubeSSValveType.
            base.OnCopyFrom(src);

        FlexCubeSSValveType bo = (FlexCubeSSValveType)src;
            // Values are assigned through the properties rather than the fields, so each value
            // that differs raises its own change notification on this object.
            Position = bo.Position;
            Channel1UserName = bo.Channel1UserName;
            Channel2UserName = bo.Channel2UserName;
        }

        /// <summary>
        /// Copies the values from the serializer object
        /// </summary>
        /// <param name="serObj"> The serializer object to copy from </param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.FlexCubeSSValveType ser = (Serializer.FlexCubeSSValveType)serObj;
            Position = BusinessObject.FromSerInt(ser.Position);
            // A null stored name becomes String.Empty without reaching FromSerString. A missing
            // name therefore loads as an empty string.
            Channel1UserName = ser.Channel1UserName == null ? String.Empty :  BusinessObject.FromSerString(ser.Channel1UserName);
            Channel2UserName = ser.Channel2UserName == null ? String.Empty : BusinessObject.FromSerString(ser.Channel2UserName);
        }

        /// <summary>
        /// Copies the values to the serializer object
        /// </summary>
        /// <param name="serObj"> The serializer object to copy to </param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.FlexCubeSSValveType ser = (Serializer.FlexCubeSSValveType)serObj;
            // Position is written as it is, while both names pass through ToSerString.
            ser.Position = Position;
            ser.Channel1UserName = BusinessObject.ToSerString(Channel1UserName);
            ser.Channel2UserName = BusinessObject.ToSerString(Channel2UserName);
        }
        
        #endregion ------- Private methods ---------
        #region --------- Accessor methods ----------------

        /// <summary>
        /// Method Root, Type = FlexCubeMethod (Class), Config = 0
        /// </summary>
        /// <remarks> The root business object </remarks>
        /// <value> The root business object </value>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public FlexCubeMethod Root
        {
            get { return (FlexCubeMethod)base.Root; }
        }
        #endregion
    }
    #endregion
}
