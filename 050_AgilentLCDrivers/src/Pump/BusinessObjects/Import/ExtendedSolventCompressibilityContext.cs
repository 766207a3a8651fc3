/*
 * Holds the operator name, creation time, comment and module data of an imported extended
 * compressibility record, nested under ExtendedSolventCompressibility. Its properties have private
 * setters and are assigned only by OnCopyFrom from another instance or by OnCopyFromSerializer
 * from a Serializer.Import.Context. The module child is created with the object, registered in the
 * constructor, and filled in place by both paths. OperatorName, CreationTime and Comment are
 * auto-properties and raise no change events when assigned.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.Pump.BusinessObjects.Import
{
    public sealed class ExtendedSolventCompressibilityContext : BusinessObject, IExtendedSolventCompressibilityContext
    {
        private ExtendedSolventCompressibilityContextModule moduleField = new ExtendedSolventCompressibilityContextModule();

        public ExtendedSolventCompressibilityContext()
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
        public ExtendedSolventCompressibilityContextModule Module { get { return this.moduleField; } }
        IExtendedSolventCompressibilityContextModule IExtendedSolventCompressibilityContext.Module { get { return this.Module; } }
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
            var other = (ExtendedSolventCompressibilityContext)src;

            this.OperatorName = other.OperatorName;
            this.CreationTime = other.CreationTime;
            this.Comment = other.Comment;
            this.Module.CopyFrom(other.Module);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.Import.Context)serObj;

            this.OperatorName = BusinessObject.FromSerString(ser.OperatorName);
            // CreationTime is taken from the serializer object unchanged, while both strings pass
            // through FromSerString.
            this.CreationTime = ser.CreationTime;
            this.Comment = BusinessObject.FromSerString(ser.Comment);
            // The serializer's module is read into the existing Module rather than replacing it.
            BusinessObject.FromSerObject(this.Module, ser.Module);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
