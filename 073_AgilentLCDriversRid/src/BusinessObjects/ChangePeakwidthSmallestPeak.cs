using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Rid.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    ///   Contains data of the timetable entry action ChangePeakwidthSmallestPeak.
    /// </summary>
    public sealed class ChangePeakwidthSmallestPeak : TimeTableEntryBaseType, ITTChangePeakwidthSmallestPeak
    {
        #region Constructor

        /// <summary>
        ///   Constructor for method use.
        /// </summary>
        /// <param name="root">Reference to the method object that owns this timetable object.</param>
        /// <param name="type">Data type of timetable object.</param>
        public ChangePeakwidthSmallestPeak(RidMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        ///   Constructor for Limit & Default creation only.
        /// </summary>
        /// <param name="root">Reference to the method object that owns this timetable object.</param>
        /// <param name="lower">Timetable part containing the lower limits for every single property.</param>
        /// <param name="upper">Timetable part containing the upper limits for every single property.</param>
        /// <param name="fullDefault">Timetable part containing the unit specific default values for every single property.</param>
        /// <param name="defaultData">Timetable part containing the default values for every single property.</param>
        public ChangePeakwidthSmallestPeak(RidMethod root,
                                           ChangePeakwidthSmallestPeak lower, ChangePeakwidthSmallestPeak upper,
                                           ChangePeakwidthSmallestPeak fullDefault, ChangePeakwidthSmallestPeak defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        ///   Gets/sets Peakwidth.
        /// </summary>
        public int Peakwidth
        {
            get { return m_peakwidth; }
            set
            {
                // The event is raised only when the value changes, so loading or copying an equal
                // value stays silent.
                if (m_peakwidth != value)
                {
                    // The value holds a PeakwidthEnum integer; it is not checked against the list
                    // of offered widths here.
                    m_peakwidth = value;
                    OnPropertyChanged("Peakwidth");
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        ///   Creates a serialisation object.
        /// </summary>
        /// <returns>Instance of serialisation object.</returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangePeakwidthSmallestPeak();
        }

        /// <summary>
        ///   Copies all values of given business object to this.
        /// </summary>
        /// <param name="src">ChangePeakwidthSmallestPeak object the values are copied from.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The source must be a ChangePeakwidthSmallestPeak; another type fails at this cast.
            Peakwidth = ((ChangePeakwidthSmallestPeak)src).Peakwidth;
        }

        /// <summary>
        ///   Copies all values from given serialisation object.
        /// </summary>
        /// <param name="serObj">The serialisation object the values are copied from.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The base class fills the shared timetable entry fields first, then this entry reads
            // its peak width.
            Peakwidth = FromSerInt(((Serializer.ChangePeakwidthSmallestPeak)serObj).Peakwidth);
        }

        /// <summary>
        ///   Copies all values to given serialisation object.
        /// </summary>
        /// <param name="serObj">The serialisation object the values are copied to.</param>
        protected override void  OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangePeakwidthSmallestPeak)serObj).Peakwidth = Peakwidth;
        }

        /// <summary>
        /// Gets the string to display the parameters related to this entry in the list of timetable entries
        /// </summary>
        protected override string GetParameter()
        {
            // If no offered width matches, the text stays empty and the parameter line is shown
            // with a blank width.
            string strPeakwidth = "";

            // Get enumeration description if the value of the enumeration is the same as that of the timetable entry
            foreach (DataBindingHelper.EnumerationValue value in RidMethod.GetPeakwidthValueStringList())
            {
                // The list values are ints boxed as objects, so they are converted before being
                // compared with the stored width.
                if (Convert.ToInt32(value.Value) == Peakwidth)
                {
                    // The display name already uses the current culture's decimal separator, as
                    // built in RidMethod.
                    strPeakwidth = value.DisplayText;
                    break;
                }
            }
            // The resource is a format string with one placeholder that takes the width name.
            return String.Format(RidMethodResources.TT_ChangePeakwidthSmallestPeak_Parameter, strPeakwidth);
        }
        #endregion

        #region Member variables

        private int m_peakwidth;

        #endregion
    }
}
