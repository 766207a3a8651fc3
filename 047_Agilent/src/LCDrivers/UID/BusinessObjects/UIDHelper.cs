namespace Agilent.LCDrivers.UID.BusinessObjects
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Agilent.DriverBase.DriverLibrary.DataBindingHelper;

    public class UIDHelper
    {
        #region Contact pin restoration handling

        /// <summary>
        /// map the pin restoration enums (BO <---> serializer)
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        static internal RestorationEnum MapPinRestorationLevel(Serializer.RestorationEnum source)
        {
            switch (source)
            {
                case global::Agilent.LCDrivers.UID.Serializer.RestorationEnum.No_Restoration:
                    return RestorationEnum.No_Restoration;
                case global::Agilent.LCDrivers.UID.Serializer.RestorationEnum.Restoration_At_Run_End:
                    return RestorationEnum.Restoration_At_Run_End;
                default:
                    return RestorationEnum.No_Restoration;
            }
        }

        /// <summary>
        /// Reverse mapping with the same No_Restoration fallback, so unknown values never throw.
        /// </summary>
        static internal Serializer.RestorationEnum MapPinRestorationLevel(RestorationEnum source)
        {
            switch (source)
            {
                case RestorationEnum.No_Restoration:
                    return Serializer.RestorationEnum.No_Restoration;
                case RestorationEnum.Restoration_At_Run_End:
                    return Serializer.RestorationEnum.Restoration_At_Run_End;
                default:
                    return Serializer.RestorationEnum.No_Restoration;
            }
        }

        /// <summary>
        /// returns a list of localized restoration strings
        /// </summary>
        /// <returns></returns>
        public static List<EnumerationValue> GetRestorationEnumStringList()
        {
            // List order is the order offered for selection: No_Restoration first. Captions come
            // from the config resources.
            return new List<EnumerationValue>(new[] {
                new EnumerationValue(Resources.UIDConfigResources.Enum_RestorationEnum_No_Restoration,
                    RestorationEnum.No_Restoration),
                new EnumerationValue(Resources.UIDConfigResources.Enum_RestorationEnum_Restoration_At_Run_End,
                    RestorationEnum.Restoration_At_Run_End)});
        }

        #endregion

        #region Advanced external contact handling

        /// <summary>
        /// map the advanced external contact state enums (BO <---> serializer)
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        static internal AdvancedExtContactsModeEnum MapAdvancedExtContactState(Serializer.AdvancedExtContactsModeEnum source)
        {
            switch (source)
            {
                case global::Agilent.LCDrivers.UID.Serializer.AdvancedExtContactsModeEnum.ExtCont_Closed:
                    return AdvancedExtContactsModeEnum.ExtCont_Closed;
                case global::Agilent.LCDrivers.UID.Serializer.AdvancedExtContactsModeEnum.ExtCont_Open:
                    return AdvancedExtContactsModeEnum.ExtCont_Open;
                case global::Agilent.LCDrivers.UID.Serializer.AdvancedExtContactsModeEnum.ExtCont_Unchanged:
                    return AdvancedExtContactsModeEnum.ExtCont_Unchanged;
                default:
                    return AdvancedExtContactsModeEnum.ExtCont_Unchanged;
            }
        }

        /// <summary>
        /// Same fallback to ExtCont_Unchanged in the other direction. Both overloads must list the
        /// same members.
        /// </summary>
        static internal Serializer.AdvancedExtContactsModeEnum MapAdvancedExtContactState(AdvancedExtContactsModeEnum source)
        {
            switch (source)
            {
                case AdvancedExtContactsModeEnum.ExtCont_Closed:
                    return Serializer.AdvancedExtContactsModeEnum.ExtCont_Closed;
                case AdvancedExtContactsModeEnum.ExtCont_Open:
                    return Serializer.AdvancedExtContactsModeEnum.ExtCont_Open;
                case AdvancedExtContactsModeEnum.ExtCont_Unchanged:
                    return Serializer.AdvancedExtContactsModeEnum.ExtCont_Unchanged;
                default:
                    return Serializer.AdvancedExtContactsModeEnum.ExtCont_Unchanged;
            }
        }

        /// <summary>
        /// returns a list of localized external contact state strings
        /// </summary>
        /// <returns></returns>
        public static List<EnumerationValue> GetAdvancedExtContactsModeEnumStringList()
        {
            // Unchanged is listed first, then Open, then Closed. Captions come from the method
            // resources, not the config resources.
            return new List<EnumerationValue>(new[] {
                new EnumerationValue(Resources.UIDMethodResources.Enum_AdvancedExtContactsModeEnum_ExtCont_Unchanged,
                    AdvancedExtContactsModeEnum.ExtCont_Unchanged),
                new EnumerationValue(Resources.UIDMethodResources.Enum_AdvancedExtContactsModeEnum_ExtCont_Open,
                    AdvancedExtContactsModeEnum.ExtCont_Open),
                new EnumerationValue(Resources.UIDMethodResources.Enum_AdvancedExtContactsModeEnum_ExtCont_Closed,
                    AdvancedExtContactsModeEnum.ExtCont_Closed)});
        }

        //Normalize double values to prevent the double values, which were converted from decimal values and could not converted 
        //exactly back into decimal without some tiny rest of error by changing than again from decimal to double value 
        //and back to decimal. 
        //
        //Background: the facility sends real values (which are in the driver converted from string or decimal to double) 
        //and even if driver delivers a value like 10.9998, the facility could send a value of 11.00. By round trip of conversion 
        //from double to decimal (for string display) and back from string` to double, the double comparison would be wrong and a 
        //new value would be send to the instrument.              
        internal static double NormalizeDoubleValue(double dValue, int nDecimalPlace)
        {
            // Math.Round uses banker's rounding by default: Math.Round(2.5, 0) gives 2, and
            // Math.Round(10.99981, 2) gives 11.0. nDecimalPlace must be 0 to 15 or Math.Round
            // throws ArgumentOutOfRangeException.
            return Math.Round(dValue, nDecimalPlace);
        }


        #endregion

        /// <summary>
        /// Mapping the serializer ERIMode to business ERIModeEnum
        /// </summary> 
        /// <param name="src" Type="Agilent.LCDrivers.UID.Serializer.ERIModeEnum"></param>
        /// <returns></returns>
        public static ERIModeEnum MapERIMode(Serializer.ERIModeEnum src)
        {
            switch (src)
            {
                case global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum.Any:
                    return ERIModeEnum.Any;
                case global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum.GPIO:
                    return ERIModeEnum.GPIO;
                case global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum.Remote:
                    return ERIModeEnum.Remote;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }
        /// <summary>
        /// Mapping the business ERIModeEnum to serializer ERIMode
        /// </summary> 
        /// <param name="src" Type="ERIModeEnum"></param>
        /// <returns></returns>
        public static Serializer.ERIModeEnum  MapERIMode(ERIModeEnum src)
        {
            switch (src)
            {
                case ERIModeEnum.Any:
                    return Serializer.ERIModeEnum.Any;
                case ERIModeEnum.GPIO:
                    return Serializer.ERIModeEnum.GPIO;
                case ERIModeEnum.Remote:
                    return Serializer.ERIModeEnum.Remote;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }
    }
}
