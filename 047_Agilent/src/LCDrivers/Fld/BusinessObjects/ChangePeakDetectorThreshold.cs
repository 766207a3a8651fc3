/*
 * Represents one timetable entry that changes the peak detector threshold. It holds the threshold
 * together with unit, format and input mask strings, and raises a property change notification
 * only when one of them takes a new value. The base class drives copying and serialization through
 * the overridden hooks. Copying from another entry carries all four values, but the serializer
 * round trip carries only the threshold, so unit, format and mask keep whatever they held before
 * loading. GetParameter builds the entry's display text from the threshold and its unit.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.Fld.BusinessObjects.Resources;
using System;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    public sealed class ChangePeakDetectorThreshold : TimeTableEntryBaseType, ITTChangePeakDetectorThreshold
    {
        public ChangePeakDetectorThreshold(FldMethod root, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Passes the lower limit, upper limit, full default and default entries to the base class
        /// unchanged.
        /// </summary>
        public ChangePeakDetectorThreshold(FldMethod root, ChangePeakDetectorThreshold lower, ChangePeakDetectorThreshold upper, ChangePeakDetectorThreshold fullDefault, ChangePeakDetectorThreshold defaultData)
         : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        double m_threshold;
        public double Threshold
        {
            get { return m_threshold; }
            set
            {
                // Assigning an equal value raises no notification, so copying identical data
                // produces no change events.
                if (m_threshold != value)
                {
                    m_threshold = value;
                    OnPropertyChanged("Threshold");
                }
            }
        }

        string m_thresholdUnit;
        /// <summary>
        /// The unit, format and input mask strings are excluded from limit checking and from
        /// reports, so only Threshold takes part in those.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Threshold_Unit
        {
            get { return m_thresholdUnit; }
            set
            {
                if (m_thresholdUnit != value)
                {
                    m_thresholdUnit = value;
                    OnPropertyChanged("Threshold_Unit");
                }
            }
        }
        string m_thresholdFormatString;
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Threshold_FormatString
        {
            get { return m_thresholdFormatString; }
            set
            {
                if (m_thresholdFormatString != value)
                {
                    m_thresholdFormatString = value;
                    OnPropertyChanged("Threshold_FormatString");
                }
            }
        }
        string m_thresholdInputMask;
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Threshold_InputMask
        {
            get { return m_thresholdInputMask; }
            set
            {
                if (m_thresholdInputMask != value)
                {
                    m_thresholdInputMask = value;
                    OnPropertyChanged("Threshold_InputMask");
                }
            }
        }

        #region Internal API

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Fld.Serializer.ChangePeakDetectorThreshold();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Base state is copied first, then the fields specific to this entry.
            base.OnCopyFrom(src);

            // The cast throws if src is another entry type, so callers must pair entries of the
            // same class.
            ChangePeakDetectorThreshold BO = (ChangePeakDetectorThreshold)src;

            this.Threshold = BO.Threshold;
            this.Threshold_Unit = BO.Threshold_Unit;
            this.Threshold_FormatString = BO.Threshold_FormatString;
            this.Threshold_InputMask = BO.Threshold_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.ChangePeakDetectorThreshold ser = (Serializer.ChangePeakDetectorThreshold)serObj;
            // Only the threshold is read from the serializer object; the unit, format and mask
            // strings keep their current values.
            this.Threshold = (double)BusinessObject.FromSerDouble(ser.Threshold);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.ChangePeakDetectorThreshold ser = (Serializer.ChangePeakDetectorThreshold)serObj;
            ser.Threshold = this.Threshold;
        }

        protected override string GetParameter()
        {
            // The argument order, threshold first and unit second, must match the placeholders in
            // the resource format string.
            return String.Format(FldMethodResources.TT_ChangePeakDetectorThreshold_Parameter, this.Threshold, this.Threshold_Unit);
        }

        #endregion
    }
} // Agilent.LCDrivers.Fld.BusinessObjects
