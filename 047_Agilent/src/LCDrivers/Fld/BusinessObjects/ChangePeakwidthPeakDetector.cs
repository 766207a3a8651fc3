/*
 * Represents one timetable entry that changes the peak detector peakwidth, stored as an integer
 * code. Copying from another entry and the serializer round trip both carry only that code, after
 * the base class handles its own state. For display, GetParameter maps the code to its text using
 * the peakwidth value list that FldMethod builds for the root's configuration.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.Fld.BusinessObjects.Resources;
using System;
using System.Collections.Generic;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    public sealed class ChangePeakwidthPeakDetector : TimeTableEntryBaseType, ITTChangePeakwidthPeakDetector
    {
        public ChangePeakwidthPeakDetector(FldMethod root, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type)
            : base(root, type)
        {
        }

        public ChangePeakwidthPeakDetector(FldMethod root, ChangePeakwidthPeakDetector lower, ChangePeakwidthPeakDetector upper, ChangePeakwidthPeakDetector fullDefault, ChangePeakwidthPeakDetector defaultData)
         : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        int m_peakwidth;
        public int Peakwidth
        {
            get { return m_peakwidth; }
            set
            {
                if (m_peakwidth != value)
                {
                    m_peakwidth = value;
                    OnPropertyChanged("Peakwidth");
                }
            }
        }

        #region ITimetableEntry members

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Fld.Serializer.ChangePeakwidthPeakDetector();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            ChangePeakwidthPeakDetector BO = (ChangePeakwidthPeakDetector)src;

            // The cast above throws if src is not a ChangePeakwidthPeakDetector.
            this.Peakwidth = BO.Peakwidth;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.ChangePeakwidthPeakDetector ser = (Serializer.ChangePeakwidthPeakDetector)serObj;
            // The serialized value is converted and cast to int, and then goes through the setter,
            // so a change raises the Peakwidth notification.
            this.Peakwidth = (int)BusinessObject.FromSerInt(ser.Peakwidth);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.ChangePeakwidthPeakDetector ser = (Serializer.ChangePeakwidthPeakDetector)serObj;
            ser.Peakwidth = this.Peakwidth;
        }

        protected override string GetParameter()
        {
            // If no list entry matches the stored code, text stays empty and the formatted
            // parameter shows no peakwidth.
            String text = "";
            // The configuration is passed with an 'as' cast, so a configuration of another type
            // arrives as null.
            List<DataBindingHelper.EnumerationValue> ValueList = FldMethod.GetPeakwidthValueStringList(base.Root.Configuration as FldConfig);
            foreach (DataBindingHelper.EnumerationValue e in ValueList)
            {
                // Each entry's value is converted to int before comparing. For example, a stored
                // code of 2 picks the entry whose value converts to 2.
                if (Convert.ToInt32(e.Value) == this.Peakwidth)
                {
                    text = e.DisplayText;
                    // The first match wins, so a duplicate value later in the list is never used.
                    break;
                }
            }
            return String.Format(FldMethodResources.TT_ChangePeakwidthPeakDetector_Parameter, text);
        }
        #endregion
    }

} // Agilent.LCDrivers.Fld.BusinessObjects
