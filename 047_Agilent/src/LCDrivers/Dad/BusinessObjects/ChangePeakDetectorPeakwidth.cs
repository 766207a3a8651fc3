/*
 * Represents a timetable entry that sets the peak detector's peakwidth. The value is held as a
 * business-object enum and translated member by member to and from a separate serializer enum with
 * the same four members. Each copy hook runs its base version first and then moves the peakwidth,
 * mapping it through one of the two MapPeakwidth overloads whenever a serializer object is
 * involved. GetParameter turns the current value into display text by looking it up in the
 * method's enumeration string list.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;
using Ser = Agilent.LCDrivers.Dad.Serializer;
using MyBO = Agilent.LCDrivers.Dad.BusinessObjects;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    public sealed class ChangePeakDetectorPeakwidth : TimeTableEntryBaseType, ITTChangePeakDetectorPeakwidth
    {
        #region Private Variables

        /// <summary>
        /// Backing field for PeakdetectorPeakwidth. Until it is first assigned, it holds the enum's
        /// zero value.
        /// </summary>
        private PeakDetectorPeakwidthEnum m_peakdetectorPeakwidth;

        #endregion

        #region Static functionality

        /// <summary>
        /// Maps the serializer value of the peak detector peakwidth enum into BO enum.
        /// </summary>
        /// <param name="src">Serializer representation of the enum value.</param>
        /// <returns>BO representation of the enum value.</returns>
        private static PeakDetectorPeakwidthEnum MapPeakwidth(Ser.PeakDetectorPeakwidthEnum src)
        {
            // The switch translates by explicit case rather than by numeric cast, so the result
            // does not depend on the two enums sharing underlying values. A value outside the four
            // named members, such as an undefined integer cast to the enum, throws a plain
            // Exception.
            switch (src)
            {
                case Ser.PeakDetectorPeakwidthEnum.as_Peakwidth:
                    return PeakDetectorPeakwidthEnum.as_Peakwidth;
                case Ser.PeakDetectorPeakwidthEnum.Item2x_Peakwidth:
                    return PeakDetectorPeakwidthEnum.Item2x_Peakwidth;
                case Ser.PeakDetectorPeakwidthEnum.Item4x_Peakwidth:
                    return PeakDetectorPeakwidthEnum.Item4x_Peakwidth;
                case Ser.PeakDetectorPeakwidthEnum.Item8x_Peakwidth:
                    return PeakDetectorPeakwidthEnum.Item8x_Peakwidth;
                default:
                    throw new Exception("Invalid peak detector peakwidth enum");
            }
        }

        /// <summary>
        /// Maps the BO enum value of timetable change peak detector peakwidth into serializer enum.
        /// </summary>
        /// <param name="src">BO representation of the enum value</param>
        /// <returns>Serializer representation of the enum value.</returns>
        private static Ser.PeakDetectorPeakwidthEnum MapPeakwidth(PeakDetectorPeakwidthEnum src)
        {
            // This is the reverse direction of the overload above, with the same four members and
            // the same exception for anything else. C# chooses between the overloads from the
            // argument's enum type.
            switch (src)
            {
                case PeakDetectorPeakwidthEnum.as_Peakwidth:
                    return Ser.PeakDetectorPeakwidthEnum.as_Peakwidth;
                case PeakDetectorPeakwidthEnum.Item2x_Peakwidth:
                    return Ser.PeakDetectorPeakwidthEnum.Item2x_Peakwidth;
                case PeakDetectorPeakwidthEnum.Item4x_Peakwidth:
                    return Ser.PeakDetectorPeakwidthEnum.Item4x_Peakwidth;
                case PeakDetectorPeakwidthEnum.Item8x_Peakwidth:
                    return Ser.PeakDetectorPeakwidthEnum.Item8x_Peakwidth;
                default:
                    throw new Exception("Invalid peak detector peakwidth enum");
            }
        }

        #endregion

        #region Constructor

        public ChangePeakDetectorPeakwidth(DadMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Builds an entry with its lower and upper limit objects and two default objects, all
        /// passed unchanged to the base constructor.
        /// </summary>
        public ChangePeakDetectorPeakwidth(DadMethod root, ChangePeakDetectorPeakwidth lower, ChangePeakDetectorPeakwidth upper, 
            ChangePeakDetectorPeakwidth fullDefault, ChangePeakDetectorPeakwidth defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        #endregion

        #region Business Object properties

        public PeakDetectorPeakwidthEnum PeakdetectorPeakwidth
        {
            get { return m_peakdetectorPeakwidth; }
            set
            {
                // Notification is raised only when the value actually differs, so repeated copies
                // of an unchanged value stay silent.
                if (m_peakdetectorPeakwidth != value)
                {
                    m_peakdetectorPeakwidth = value;
                    OnPropertyChanged("PeakdetectorPeakwidth");
                }
            }
        }

        #endregion

        #region Base API Implementation

        protected override object CreateSerializerObject()
        {
            return new Ser.ChangePeakDetectorPeakwidth();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            PeakdetectorPeakwidth = ((ChangePeakDetectorPeakwidth)src).PeakdetectorPeakwidth;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The serializer value is first mapped to the business enum and then passed through
            // the base FromSerEnum helper before the setter runs. A serializer value outside the
            // four known members therefore throws in MapPeakwidth and is never stored.
            PeakdetectorPeakwidth = FromSerEnum<PeakDetectorPeakwidthEnum>(MapPeakwidth(((Ser.ChangePeakDetectorPeakwidth)serObj).PeakdetectorPeakwidth));
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((Ser.ChangePeakDetectorPeakwidth)serObj).PeakdetectorPeakwidth = MapPeakwidth(PeakdetectorPeakwidth);
        }

        protected override string GetParameter()
        {
            // The enum is turned into its integer value because each list entry's Value is cast to
            // int for the comparison below.
            int boXtalkVal = Convert.ToInt32(PeakdetectorPeakwidth);

            // The loop walks the list until an entry's value matches, then formats that entry's
            // display text into the resource pattern. The first match wins.
            foreach (EnumerationValue val in DadMethod.GetPeakDetectorPeakwidthEnumStringList())
            {
                if ((int)val.Value == boXtalkVal)
                {
                    return String.Format(DadMethodResources.TT_ChangePeakDetectorPeakwidth_Parameter, val.DisplayText);
                }
            }

            // If no entry matches, the timetable shows an empty parameter rather than throwing.
            return String.Empty;
        }

        #endregion
    }
}
