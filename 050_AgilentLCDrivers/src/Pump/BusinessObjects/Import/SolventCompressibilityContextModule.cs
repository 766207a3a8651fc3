/*
 * Holds the type, serial and revision strings of the module named in an imported solvent
 * compressibility context. The setters are private, so the values change only through OnCopyFrom
 * from another instance or OnCopyFromSerializer from a
 * Serializer.Import.SolventCompressibilityContextModule. Each setter stores the value and raises
 * OnPropertyChanged with its property name only when the new string differs by value from the
 * stored one.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.Pump.BusinessObjects.Import
{
    public sealed class SolventCompressibilityContextModule : BusinessObject, ISolventCompressibilityContextModule
    {
        private string typeField;
        private string serialField;
        private string revisionField;

        #region Properties

        /// <summary>Type of instrument module</summary>
        public string Type { get { return this.typeField; } private set { if (value != this.typeField) { this.typeField = value; this.OnPropertyChanged("Type"); } } }

        /// <summary>Serial no. of module</summary>
        public string Serial { get { return this.serialField; } private set { if (value != this.serialField) { this.serialField = value; this.OnPropertyChanged("Serial"); } } }

        /// <summary>Revision number of firmware</summary>
        public string Revision { get { return this.revisionField; } private set { if (value != this.revisionField) { this.revisionField = value; this.OnPropertyChanged("Revision"); } } }
        #endregion

        protected override object CreateSerializerObject()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast follows the base copy, so a source of another type throws
            // InvalidCastException.
            var other = (SolventCompressibilityContextModule)src;

            // Copying from an equal instance changes nothing and raises no events; for example
            // Revision "X" over "X" is skipped, while "Y" over "X" is stored and raises
            // "Revision".
            this.Type = other.Type;
            this.Serial = other.Serial;
            this.Revision = other.Revision;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.Import.SolventCompressibilityContextModule)serObj;

            // Each string passes through FromSerString before the change check in its setter
            // decides whether to store it.
            this.Type = BusinessObject.FromSerString(ser.Type);
            this.Serial = BusinessObject.FromSerString(ser.Serial);
            this.Revision = BusinessObject.FromSerString(ser.Revision);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
