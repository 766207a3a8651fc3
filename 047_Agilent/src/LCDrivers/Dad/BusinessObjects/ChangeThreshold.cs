/*
 * Represents a timetable entry that changes a numeric threshold, together with a unit, a format
 * string and an input mask. Only the threshold value itself goes to and from the serializer
 * object. The three string properties have private setters and are filled only when OnCopyFrom
 * copies another ChangeThreshold. GetParameter combines the value and the unit into the displayed
 * parameter text.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Ser = Agilent.LCDrivers.Dad.Serializer;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    public sealed class ChangeThreshold : TimeTableEntryBaseType, ITTChangeThreshold
    {
        #region Private Variables

        private double m_threshold;

        /// <summary>
        /// Nothing in this class assigns these three strings except OnCopyFrom, so they stay null
        /// until another entry is copied in.
        /// </summary>
        private string m_thresholdUnit;
        private string m_thresholdFormatString;
        private string m_thresholdInputMask;

        #endregion

        #region Constructor

        public ChangeThreshold(DadMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        public ChangeThreshold(DadMethod root, ChangeThreshold lower, ChangeThreshold upper, 
            ChangeThreshold fullDefault, ChangeThreshold defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        #endregion

        #region Business Object Properties

        public double Threshold
        {
            get { return m_threshold; }
            set
            {
                // The comparison uses exact double equality, so any differing value counts as a
                // change. Because NaN never equals itself, assigning NaN raises a notification
                // every time.
                if (m_threshold != value)
                {
                    m_threshold = value;
                    OnPropertyChanged("Threshold");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Threshold_Unit
        {
            get { return m_thresholdUnit; }
            private set
            {
                if (m_thresholdUnit != value)
                {
                    m_thresholdUnit = value;
                    OnPropertyChanged("Threshold_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Threshold_FormatString
        {
            get { return m_thresholdFormatString; }
            private set
            {
                if (m_thresholdFormatString != value)
                {
                    m_thresholdFormatString = value;
                    OnPropertyChanged("Threshold_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Threshold_InputMask
        {
            get { return m_thresholdInputMask; }
            private set
            {
                if (m_thresholdInputMask != value)
                {
                    m_thresholdInputMask = value;
                    OnPropertyChanged("Threshold_InputMask");
                }
            }
        }

        #endregion

        #region Base API Implementation

        protected override object CreateSerializerObject()
        {
            return new Ser.ChangeThreshold();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The base copy runs first, and then each of the four properties is copied. Each
            // assignment raises its own notification only when the value differs.
            Threshold = ((ChangeThreshold)src).Threshold;
            // Copying from another entry is the only way these presentation strings get values,
            // because their setters are private.
            Threshold_Unit = ((ChangeThreshold)src).Threshold_Unit;
            Threshold_FormatString = ((ChangeThreshold)src).Threshold_FormatString;
            Threshold_InputMask = ((ChangeThreshold)src).Threshold_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // Only the numeric value is read from the serializer; the unit, format string and
            // input mask keep their current values.
            Threshold = FromSerDouble(((Ser.ChangeThreshold)serObj).Threshold);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((Ser.ChangeThreshold)serObj).Threshold = Threshold;
        }

        protected override string GetParameter()
        {
            // The value and unit fill the first two placeholders of the resource pattern. A null
            // unit is formatted as an empty string; for example, a threshold of 1.5 with no unit
            // shows 1.5, in the current culture's format, and nothing in the unit slot.
            return String.Format(DadMethodResources.TT_ChangeThreshold_Parameter, Threshold, Threshold_Unit);
        }

        #endregion
    }
}
