using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Rid.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    ///   Contains data of the timetable entry action ChangePolarity.
    /// </summary>
    public sealed class ChangePolarity : TimeTableEntryBaseType, ITTChangePolarity
    {
        #region Constructor

        /// <summary>
        ///   Constructor for method use.
        /// </summary>
        /// <param name="root">Reference to the method object that owns this timetable object.</param>
        /// <param name="type">Data type of timetable object.</param>
        public ChangePolarity(RidMethod root, MethodPart.DataType type)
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
        public ChangePolarity(RidMethod root,
                              ChangePolarity lower, ChangePolarity upper,
                              ChangePolarity fullDefault, ChangePolarity defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        ///   Gets/sets Polarity.
        /// </summary>
        public int Polarity
        {
            get { return m_polarity; }
            set
            {
                // The event is raised only when the value changes, so loading or copying an equal
                // value stays silent.
                if (m_polarity != value)
                {
                    m_polarity = value;
                    OnPropertyChanged("Polarity");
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
            return new Serializer.ChangePolarity();
        }

        /// <summary>
        ///   Copies all values of given business object to this.
        /// </summary>
        /// <param name="src">ChangePolarity object the values are copied from.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The source must be a ChangePolarity; another type fails at this cast.
            Polarity = ((ChangePolarity)src).Polarity;
        }

        /// <summary>
        ///   Copies all values from given serialisation object.
        /// </summary>
        /// <param name="serObj">The serialisation object the values are copied from.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The base class fills the shared timetable entry fields first, then this entry reads
            // its polarity.
            Polarity = FromSerInt(((Serializer.ChangePolarity)serObj).Polarity);
        }

        /// <summary>
        ///   Copies all values to given serialisation object.
        /// </summary>
        /// <param name="serObj">The serialisation object the values are copied to.</param>
        protected override void  OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangePolarity)serObj).Polarity = Polarity;
        }
        #endregion

        /// <summary>
        /// Gets the string to display the parameters related to this entry in the list of timetable entries
        /// </summary>
        protected override string GetParameter()
        {
            // Any value other than the negative enum value, including ones outside PolarityEnum,
            // is shown as positive.
            string strPolarity = RidMethodResources.String_PolarityPositive;
            if ((Polarity == (int)PolarityEnum.Negative))
            {
                strPolarity = RidMethodResources.String_PolarityNegative;
            }
            // The resource is a format string with one placeholder that takes the polarity name.
            return String.Format(RidMethodResources.TT_ChangePolarity_Parameter, strPolarity);
        }

        #region Member variables

        private int m_polarity;

        #endregion
    }
}
