/*
 * Represents a timetable entry that switches polarity and carries one integer polarity value. The
 * value raises a change notification only when it actually changes. It is copied from another
 * entry or from a serializer object, and written back into a serializer object. It is also
 * rendered as a localized positive or negative parameter text.
 */
namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    using System.Xml.Serialization;
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Class Definition of TT_ChangePolarity
    /// </summary>
    public sealed class ChangePolarity : TimeTableEntryBaseType, ITTChangePolarity
    {
        #region variables

        private int m_polarity;

        #endregion

        #region constructors

        public ChangePolarity(RidMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        public ChangePolarity(RidMethod root, ChangePolarity lower, ChangePolarity upper, ChangePolarity fullDefault, ChangePolarity defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        #endregion

        #region properties

        public int Polarity
        {
            get
            {
                return m_polarity;
            }

            set
            {
                // Skipping equal values keeps listeners from seeing a Polarity change when nothing
                // changed.
                if (m_polarity != value)
                {
                    m_polarity = value;
                    this.OnPropertyChanged("Polarity");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangePolarity()
            {

            };
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException when src is a business object of another type;
            // inherited state has already been copied by the base call.
            ChangePolarity tmp = (ChangePolarity)src;
            // Assigned through the property, so listeners are notified if the copied value
            // differs.
            Polarity = tmp.Polarity;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.ChangePolarity ser_tmp = ((Serializer.ChangePolarity)(serObj));
            // Set through the property, so loading a different value from the serializer object
            // also raises the change notification.
            Polarity = BusinessObject.FromSerInt(ser_tmp.Polarity);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.ChangePolarity ser_tmp = ((Serializer.ChangePolarity)(serObj));
            ser_tmp.Polarity = Polarity;
        }

        #endregion

        #region BO Interface Methods

        /// <summary>
        /// Only the value 1 selects the negative text, and 0, -1 or any other number keeps the
        /// positive default. For example, Polarity 2 yields the positive wording inserted into the
        /// parameter format string.
        /// </summary>
        protected override string GetParameter()
        {
            string strPolarity = Resources.RidMethodResources.String_PolarityPositive;
            if (Polarity == 1)
            {
                strPolarity = Resources.RidMethodResources.String_PolarityNegative;
            }
            return string.Format(Resources.RidMethodResources.TT_ChangePolarity_Parameter, strPolarity);
        }
        #endregion
    }
}
