/*
 * Holds the FRO, FDEL and FDR values as a change-notifying business object with public setters,
 * which can be copied between instances and to and from a Serializer.ThermalExpansionType. Each
 * setter stores the value and raises OnPropertyChanged with the property name only when the value
 * differs, so copying from an equal object raises no events. Each copy override runs the base
 * first and then casts its argument, so an argument of another type throws InvalidCastException.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class ThermalExpansionType : BusinessObject, IThermalExpansion
    {
        /// <summary>
        /// Under float inequality a stored NaN never equals an incoming NaN, so assigning NaN to
        /// FRO raises a change every time.
        /// </summary>
        private float fROField;
        private int fDELField;
        private int fDRField;

        #region Properties

        /// <summary>Current mobile phase compression in percentage</summary>
        public float FRO { get { return this.fROField; } set { if (this.fROField != value) { this.fROField = value; this.OnPropertyChanged("FRO"); } } }

        /// <summary>Current temp compensation for mobile phase in degrees Celsius</summary>
        public int FDEL { get { return this.fDELField; } set { if (this.fDELField != value) { this.fDELField = value; this.OnPropertyChanged("FDEL"); } } }

        /// <summary>Current temp reference for mobile phase in degrees Celsius</summary>
        public int FDR { get { return this.fDRField; } set { if (this.fDRField != value) { this.fDRField = value; this.OnPropertyChanged("FDR"); } } }
        #endregion

        protected override object CreateSerializerObject()
        {
            return new Serializer.ThermalExpansionType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var other = (ThermalExpansionType)src;

            this.FRO = other.FRO;
            this.FDEL = other.FDEL;
            this.FDR = other.FDR;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.ThermalExpansionType)serObj;

            // When reading, FDEL and FDR go through FromSerInt and FRO is taken as is; when
            // writing, all three are assigned directly.
            this.FRO = ser.FRO;
            this.FDEL = BusinessObject.FromSerInt(ser.FDEL);
            this.FDR = BusinessObject.FromSerInt(ser.FDR);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var ser = (Serializer.ThermalExpansionType)serObj;

            // serObj must be a Serializer.ThermalExpansionType, the type CreateSerializerObject
            // returns, or the cast above throws.
            ser.FRO = this.FRO;
            ser.FDEL = this.FDEL;
            ser.FDR = this.FDR;
        }
    }
}
