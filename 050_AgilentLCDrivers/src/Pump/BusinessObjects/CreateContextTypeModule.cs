/*
 * Holds the type, serial and revision strings of an instrument module as the nested part of a
 * create context, with copying between instances and to and from its serializer form. Each setter
 * stores the value and raises OnPropertyChanged with the property name only when the string
 * differs by value, so copying from an equal object raises no events. The copy overrides run the
 * base first and then cast, so an argument of another type throws InvalidCastException.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class CreateContextTypeModule : BusinessObject, ICreateContextTypeModule
    {
        private string typeField;
        private string serialField;
        private string revisionField;

        #region Properties

        /// <summary>Type of instrument module</summary>
        public string Type { get { return this.typeField; } set { if (value != this.typeField) { this.typeField = value; this.OnPropertyChanged("Type"); } } }

        /// <summary>Serial no. of module</summary>
        public string Serial { get { return this.serialField; } set { if (value != this.serialField) { this.serialField = value; this.OnPropertyChanged("Serial"); } } }

        /// <summary>Revision number of firmware</summary>
        public string Revision { get { return this.revisionField; } set { if (value != this.revisionField) { this.revisionField = value; this.OnPropertyChanged("Revision"); } } }
        #endregion

        protected override object CreateSerializerObject()
        {
            return new Serializer.CreateContextTypeModule();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var other = (CreateContextTypeModule)src;

            // The assignment order sets the order of change events, Type then Serial then
            // Revision, each raised only if that value changed; for example Serial "B" over "A" is
            // stored and raises "Serial", while "A" over "A" is skipped.
            this.Type = other.Type;
            this.Serial = other.Serial;
            this.Revision = other.Revision;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.CreateContextTypeModule)serObj;

            // Each string goes through FromSerString here and through ToSerString when written,
            // the same pairing CreateContextType uses for its strings.
            this.Type = BusinessObject.FromSerString(ser.Type);
            this.Serial = BusinessObject.FromSerString(ser.Serial);
            this.Revision = BusinessObject.FromSerString(ser.Revision);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var ser = (Serializer.CreateContextTypeModule)serObj;

            // serObj must be a Serializer.CreateContextTypeModule, the type CreateSerializerObject
            // returns, or the cast above throws.
            ser.Type = BusinessObject.ToSerString(this.Type);
            ser.Serial = BusinessObject.ToSerString(this.Serial);
            ser.Revision = BusinessObject.ToSerString(this.Revision);
        }
    }
}
