/*
 * Holds a lamp tag's product and serial numbers, production and last-test dates, minimum lifetime,
 * ignition count, burn time and last test intensity as a status part of a VwdStatus tree, and
 * copies them between business objects and a serializer counterpart. OnCopyFrom copies every value
 * and metadata property from another LampTagType. The two serializer methods carry only the eight
 * value properties, so unit, format-string and input-mask text keeps its current value after a
 * restore.
 */
using System;
using Agilent.LCDrivers.Vwd.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary />
    public sealed partial class LampTagType: StatusPart, ILampTag
    {
        /// <summary />
        public LampTagType(VwdStatus root): base(root)
        {
        }

        /// <summary />
        public LampTagType(VwdStatus root, LampTagType defaultValue): base(root, defaultValue)
        {
        }

        #region Overrides

        ///<summary />
        protected override object CreateSerializerObject()
        {
            // Creates the serializer-side counterpart; OnCopyToSerializer and OnCopyFromSerializer
            // cast their argument to exactly this type.
            return new Agilent.LCDrivers.Vwd.Serializer.LampTagType();
        }

        ///<summary />
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base part is copied first; the cast below throws InvalidCastException when src
            // is any other business object type.
            base.OnCopyFrom(src);
            var s = (LampTagType)src;
            // Each setter raises a change notification only when its value differs, so copying
            // from an equal object raises none.
            ProductNumber = s.ProductNumber;
            SerialNumber = s.SerialNumber;
            ProductionDate = s.ProductionDate;
            MinimumLifeTime = s.MinimumLifeTime;
            NumberOfIgnitions = s.NumberOfIgnitions;
            BurnTime = s.BurnTime;
            LastPassedTestDate = s.LastPassedTestDate;
            LastPassedTestIntensity = s.LastPassedTestIntensity;
            //Copy the extended part of the Object filled with the metadata and all additional properties
            MinimumLifeTime_Unit = s.MinimumLifeTime_Unit;
            MinimumLifeTime_FormatString = s.MinimumLifeTime_FormatString;
            MinimumLifeTime_InputMask = s.MinimumLifeTime_InputMask;
            NumberOfIgnitions_Unit = s.NumberOfIgnitions_Unit;
            NumberOfIgnitions_FormatString = s.NumberOfIgnitions_FormatString;
            NumberOfIgnitions_InputMask = s.NumberOfIgnitions_InputMask;
            BurnTime_Unit = s.BurnTime_Unit;
            BurnTime_FormatString = s.BurnTime_FormatString;
            BurnTime_InputMask = s.BurnTime_InputMask;
            LastPassedTestIntensity_Unit = s.LastPassedTestIntensity_Unit;
            LastPassedTestIntensity_FormatString = s.LastPassedTestIntensity_FormatString;
            LastPassedTestIntensity_InputMask = s.LastPassedTestIntensity_InputMask;
        }

        ///<summary />
        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The twelve metadata strings are not read here and keep their values. Dates are taken
            // as they are, while strings and numbers go through the FromSer helpers.
            var s = (Agilent.LCDrivers.Vwd.Serializer.LampTagType)serObj;
            ProductNumber = FromSerString(s.ProductNumber);
            SerialNumber = FromSerString(s.SerialNumber);
            ProductionDate = s.ProductionDate;
            MinimumLifeTime = FromSerDouble(s.MinimumLifeTime);
            NumberOfIgnitions = FromSerInt(s.NumberOfIgnitions);
            BurnTime = FromSerDouble(s.BurnTime);
            LastPassedTestDate = s.LastPassedTestDate;
            LastPassedTestIntensity = FromSerInt(s.LastPassedTestIntensity);
        }

        ///<summary />
        protected override void OnCopyToSerializer(Object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var s = (Agilent.LCDrivers.Vwd.Serializer.LampTagType)serObj;
            // Strings pass through ToSerString, but numbers and dates are assigned directly with
            // no conversion helper.
            s.ProductNumber = ToSerString(ProductNumber);
            s.SerialNumber = ToSerString(SerialNumber);
            s.ProductionDate = ProductionDate;
            s.MinimumLifeTime = MinimumLifeTime;
            s.NumberOfIgnitions = NumberOfIgnitions;
            s.BurnTime = BurnTime;
            s.LastPassedTestDate = LastPassedTestDate;
            s.LastPassedTestIntensity = LastPassedTestIntensity;
        }

        #endregion
    }
}
