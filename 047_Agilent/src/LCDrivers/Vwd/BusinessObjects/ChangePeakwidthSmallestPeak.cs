/*
 * Represents a timetable entry that changes the peak-width setting, stored as an integer code in
 * Peakwidth. Copying and serialization follow the same pattern as the other timetable entries.
 * GetParameter maps the code back to display text, using the peak-width list built from the
 * current VwdConfig.
 */
using System;
using Agilent.LCDrivers.Vwd.Serializer;
using Agilent.LCDrivers.Vwd.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Vwd.BusinessObjects {
    public sealed class ChangePeakwidthSmallestPeak :
            TimeTableEntryBaseType,
            ITTChangePeakwidthSmallestPeak {
        #region Private Fields
        /// <summary>
        /// Holds the numeric code that GetParameter matches against enumeration values, not the
        /// display text itself.
        /// </summary>
        private int m_peakwidth;

        #endregion

        #region Construction

        public ChangePeakwidthSmallestPeak(LCDrivers.LCBaseBO.LCMethodBaseType root, MethodPart.DataType type)
            : base(root, type) {
        }

        public ChangePeakwidthSmallestPeak(LCDrivers.LCBaseBO.LCMethodBaseType root,
            ChangePeakwidthSmallestPeak lower,
            ChangePeakwidthSmallestPeak upper,
            ChangePeakwidthSmallestPeak fullDefault, ChangePeakwidthSmallestPeak defaultData)
            : base(root, lower, upper, fullDefault, defaultData) {

        }

        #endregion

        #region Properties
        public int Peakwidth {
            get { return m_peakwidth; }
            set {
                if (m_peakwidth != value) {
                    m_peakwidth = value;
                    this.OnPropertyChanged("Peakwidth");
                }
            }
        }
        #endregion

        #region Overrides

        protected override object CreateSerializerObject() {
            return new global::Agilent.LCDrivers.Vwd.Serializer.ChangePeakwidthSmallestPeak();
        }
        protected override void OnCopyFrom(IBusinessObject src) {
            base.OnCopyFrom(src);
            Peakwidth = ((ChangePeakwidthSmallestPeak)src).Peakwidth;
        }
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            // Read through FromSerInt, but written back below as a plain int.
            Peakwidth = FromSerInt(((global::Agilent.LCDrivers.Vwd.Serializer.ChangePeakwidthSmallestPeak)serObj).Peakwidth);
        }
        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);
            ((Agilent.LCDrivers.Vwd.Serializer.ChangePeakwidthSmallestPeak)serObj).Peakwidth = Peakwidth;
        }

        /// <summary>
        /// Scans the list in order, and the first entry whose Value converts to Peakwidth supplies
        /// the text. For example, with Peakwidth 2 the loop stops at the first entry whose Value
        /// converts to 2 and uses its DisplayText. If no entry matches, the format placeholder
        /// receives an empty string instead of throwing.
        /// </summary>
        protected override string GetParameter() {
            string peakwidthString = "";
            // Root.Configuration is cast to VwdConfig, so a root holding a configuration of any
            // other type throws InvalidCastException here.
            foreach (DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue enumVal in VwdMethod.GetPeakwidthValueStringList((VwdConfig)Root.Configuration)) {
                // Convert.ToInt32 accepts any convertible Value, such as a boxed int or a numeric
                // string. A Value it cannot convert throws rather than being skipped.
                if (Convert.ToInt32(enumVal.Value) == this.Peakwidth) {
                    peakwidthString = enumVal.DisplayText;
                    break;
                }
            }
            return string.Format(VwdMethodResources.TT_ChangePeakwidthSmallestPeak_Parameter, peakwidthString);
        }

        #endregion
    }
}
