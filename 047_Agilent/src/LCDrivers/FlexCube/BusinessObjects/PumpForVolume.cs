/*
 * Holds one timetable entry that pumps a volume of mobile phase, with an optional flow setting,
 * and keeps its state in sync with a matching serializer object. Each property setter stores the
 * new value and raises a property-change notification only when the value really differs, so
 * reassigning the same value is silent. Data moves in three directions through the overrides: from
 * another business object, from a serializer object, and back to a serializer object, each calling
 * the base class first so inherited fields are handled before this entry's own. Only Volume, Flow
 * and FlowSpecified take part in those copies; the unit, format-string and input-mask strings are
 * not copied. GetParameter turns the volume and its unit into display text.
 */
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





    #region ------------ PumpForVolume Class ------------
    /// <summary>
    /// Parameters for PumpForVolume
    /// </summary>
    public sealed class PumpForVolume : TimeTableEntryBaseType, ITTPumpForVolume
    {
        #region ---------- Fields ----------
        private Double m_volumeField;
        private Double m_flowField;
        /// <summary>
        /// Companion flag for m_flowField that records whether a flow value is present, carried
        /// with it through every copy method.
        /// </summary>
        private bool m_flowFieldSpecified;
        private String m_flow_Unit;
        /// <summary>
        /// Display metadata for the flow value; none of these six strings is included in the copy
        /// methods.
        /// </summary>
        private String m_flow_FormatString;
        private String m_flow_InputMask;
        private String m_volume_Unit;
        private String m_volume_FormatString;
        private String m_volume_InputMask;
        #endregion ---------- Fields ----------

        #region ---------- Properties ----------

        #region Child element class specific

        /// <summary>
        /// The amount of mobile phase that should be pumped. Unit is Microliter, Format is UNDEFINED
        /// </summary>
        public Double Volume
        {
            get { return this.m_volumeField; }
            set 
            {
                // Exact double comparison, so a value differing only in the last bit still raises
                // a notification, while NaN never equals itself and would raise one on every
                // assignment.
                if (this.m_volumeField != value)
                {
                    this.m_volumeField = value;
                    base.OnPropertyChanged("Volume");
                }
            }
        }
        
        /// <summary>
        /// These attributes keep the unit string out of reports and exempt it from limit checks,
        /// since it is display metadata rather than a method parameter.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public String Volume_Unit
        {
            get { return this.m_volume_Unit; }
            set 
            {
                // String != compares by content, so assigning an equal string instance is silent,
                // but null and an empty string count as different and do notify.
                if (this.m_volume_Unit != value)
                {
                    this.m_volume_Unit = value;
                    base.OnPropertyChanged("Volume_Unit");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public String Volume_FormatString
        {
            get { return this.m_volume_FormatString; }
            set 
            {
                if (this.m_volume_FormatString != value)
                {
                    this.m_volume_FormatString = value;
                    base.OnPropertyChanged("Volume_FormatString");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public String Volume_InputMask
        {
            get { return this.m_volume_InputMask; }
            set
            {
                if (this.m_volume_InputMask != value)
                {
                    this.m_volume_InputMask = value;
                    base.OnPropertyChanged("Volume_InputMask");
                }
            }
        }
        

        /// <summary>
        /// The flow that should be set. If it is set to zero, it takes the current flow. Unit is Microliter/Minute, Format is UNDEFINED
        /// </summary>
        public Double Flow
        {
            get { return this.m_flowField; }
            set 
            {
                if (this.m_flowField != value)
                {
                    this.m_flowField = value;
                    base.OnPropertyChanged("Flow");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public String Flow_Unit
        {
            get { return this.m_flow_Unit; }
            set 
            {
                if (this.m_flow_Unit != value)
                {
                    this.m_flow_Unit = value;
                    base.OnPropertyChanged("Flow_Unit");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public String Flow_FormatString
        {
            get { return this.m_flow_FormatString; }
            set 
            {
                if (this.m_flow_FormatString != value)
                {
                    this.m_flow_FormatString = value;
                    base.OnPropertyChanged("Flow_FormatString");
                }
            }
        }
        
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public String Flow_InputMask
        {
            get { return this.m_flow_InputMask; }
            set
            {
                if (this.m_flow_InputMask != value)
                {
                    this.m_flow_InputMask = value;
                    base.OnPropertyChanged("Flow_InputMask");
                }
            }
        }
        

        /// <summary>
        /// Indicates whether the flow is specified
        /// </summary>
        public bool FlowSpecified
        {
            get { return this.m_flowFieldSpecified; }
            set 
            {
                // Toggling this flag raises its own notification independently of Flow; setting
                // Flow does not change it.
                if (this.m_flowFieldSpecified != value)
                {
                    this.m_flowFieldSpecified = value;
                    base.OnPropertyChanged("FlowSpecified");
                }
            }
        }
        

        #endregion Child element class specific

        #endregion ---------- Properties ----------

        #region ---------- Constructors ----------
        /// <summary>
        /// Default constructor
        /// </summary>
        public PumpForVolume(MethodBaseType root, MethodPart.DataType type)
            : base(root, type)
        {

        }        
        /// <summary>
        /// Default constructor
        /// </summary>
        public PumpForVolume(MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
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
            // The returned object must be a Serializer.PumpForVolume, because both serializer copy
            // overrides below cast to that type.
            return new Serializer.PumpForVolume();
        }

        /// <summary>
        /// Copies the business object
        /// </summary>
        /// <param name="src"> The business object to copy </param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base call copies inherited timetable-entry state before this type's own fields
            // are assigned.
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException if src is any other business object type.
            PumpForVolume bo = (PumpForVolume)src;
            // Assigning through the properties rather than the fields makes each changed value
            // raise its notification.
            Volume = bo.Volume;
            Flow = bo.Flow;
            FlowSpecified = bo.FlowSpecified;
        }

        /// <summary>
        /// Copies the values from the serializer object
        /// </summary>
        /// <param name="serObj"> The serializer object to copy from </param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // As in OnCopyFrom, a serializer object of another type makes this cast throw.
            Serializer.PumpForVolume ser = (Serializer.PumpForVolume)serObj;
            Volume = ser.Volume;
            // Flow and FlowSpecified are taken over as a pair, so a flow of zero from the
            // serializer keeps whatever specified state the serializer carried.
            Flow = ser.Flow;
            FlowSpecified = ser.FlowSpecified;
        }

        /// <summary>
        /// Copies the values to the serializer object
        /// </summary>
        /// <param name="serObj"> The serializer object to copy to </param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.PumpForVolume ser = (Serializer.PumpForVolume)serObj;
            // Values go out unconverted, mirroring OnCopyFromSerializer, so a round trip through
            // the serializer returns the same three values.
            ser.Volume = Volume;
            ser.Flow = Flow;
            ser.FlowSpecified = FlowSpecified;
        }
        
        #endregion ------- Private methods ---------
        #region ---------- Protected methods ----------
        /// <summary>
        /// Gets the parameter text
        /// </summary>
        /// <returns>The parameter text</returns>
        protected override string GetParameter()
        {
            // Volume and Volume_Unit are the format arguments for the resource string; if
            // Volume_Unit is null, string.Format substitutes empty text, so for example a volume
            // of 250 with no unit set prints the number alone.
            return string.Format(FlexCubeMethodResources.String_PumpOnForVolume, this.Volume, this.Volume_Unit);
        }
        #endregion

    }
    #endregion
}
