/*
 * Holds the operator name, creation time, comment and module data of an imported solvent
 * compressibility record, nested under SolventCompressibility. Its properties have private setters
 * and are assigned only by OnCopyFrom from another instance or by OnCopyFromSerializer from a
 * Serializer.Import.SolventCompressibilityContext. The module child is created with the object,
 * registered once in the constructor, and filled in place by both paths. OperatorName,
 * CreationTime and Comment are auto-properties and raise no change events.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.Pump.BusinessObjects.Import
{
    public sealed class SolventCompressibilityContext : BusinessObject, ISolventCompressibilityContext
    {
        private SolventCompressibilityContextModule moduleField = new SolventCompressibilityContextModule();

        public SolventCompressibilityContext()
        {
            // moduleField is never reassigned, so Module returns this registered instance for the
            // whole life of the object.
            this.RegisterNestedObject(this.moduleField);
        }

        #region Properties

        /// <summary>
        /// Gets the OperatorName
        /// </summary>
        public string OperatorName { get; private set; }

        /// <summary>
        /// Gets the CreationTime
        /// </summary>
        public DateTime CreationTime { get; private set; }

        /// <summary>
        /// Gets the Comment
        /// </summary>
        public string Comment { get; private set; }
        public SolventCompressibilityContextModule Module { get { return this.moduleField; } }
        ISolventCompressibilityContextModule ISolventCompressibilityContext.Module { get { return this.Module; } }
        #endregion

        protected override object CreateSerializerObject()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // A source of another type throws InvalidCastException after the base copy has already
            // run.
            var other = (SolventCompressibilityContext)src;

            this.OperatorName = other.OperatorName;
            this.CreationTime = other.CreationTime;
            this.Comment = other.Comment;
            // The module is filled through its own CopyFrom rather than being replaced.
            this.Module.CopyFrom(other.Module);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.Import.SolventCompressibilityContext)serObj;

            this.OperatorName = BusinessObject.FromSerString(ser.OperatorName);
            this.CreationTime = ser.CreationTime;
            // Both strings go through FromSerString, while CreationTime is taken from the
            // serializer object unchanged.
            this.Comment = BusinessObject.FromSerString(ser.Comment);
            BusinessObject.FromSerObject(this.Module, ser.Module);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
