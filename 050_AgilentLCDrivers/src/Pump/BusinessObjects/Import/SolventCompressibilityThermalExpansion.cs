/*
 * Holds the FRO, FDEL and FDR values of an imported solvent compressibility record, nested under
 * SolventCompressibility. The setters are private, so the values change only through OnCopyFrom
 * from another instance or OnCopyFromSerializer from a
 * Serializer.Import.SolventCompressibilityThermalExpansion. Each setter stores the value and
 * raises OnPropertyChanged with its name only when the value differs from the stored one.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.Pump.BusinessObjects.Import
{
    public sealed class SolventCompressibilityThermalExpansion : BusinessObject, ISolventCompressibilityThermalExpansion
    {
        /// <summary>
        /// Under float inequality a stored NaN never equals an incoming NaN, so assigning NaN to
        /// FRO stores it and raises a change every time.
        /// </summary>
        private float fROField;
        private int fDELField;
        private int fDRField;

        #region Properties

        /// <summary>Current mobile phase compression in percentage</summary>
        public float FRO { get { return this.fROField; } private set { if (this.fROField != value) { this.fROField = value; this.OnPropertyChanged("FRO"); } } }

        /// <summary>Current temp compensation for mobile phase in degrees Celsius</summary>
        public int FDEL { get { return this.fDELField; } private set { if (this.fDELField != value) { this.fDELField = value; this.OnPropertyChanged("FDEL"); } } }

        /// <summary>Current temp reference for mobile phase in degrees Celsius</summary>
        public int FDR { get { return this.fDRField; } private set { if (this.fDRField != value) { this.fDRField = value; this.OnPropertyChanged("FDR"); } } }
        #endregion

        protected override object CreateSerializerObject()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var other = (SolventCompressibilityThermalExpansion)src;

            // Copying from an instance with equal values raises no events; for example FDR 20 over
            // 20 is skipped, while 25 over 20 is stored and raises "FDR".
            this.FRO = other.FRO;
            this.FDEL = other.FDEL;
            this.FDR = other.FDR;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.Import.SolventCompressibilityThermalExpansion)serObj;

            // FRO is taken from the serializer object as is, while FDEL and FDR pass through
            // FromSerInt.
            this.FRO = ser.FRO;
            this.FDEL = BusinessObject.FromSerInt(ser.FDEL);
            this.FDR = BusinessObject.FromSerInt(ser.FDR);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
