/*
 * Holds an imported extended solvent compressibility record: a name, a purity flag, a CRC, a list
 * of stripe strings and a context with creator and module data. The record's own properties have
 * private setters and are assigned only by OnCopyFrom from another instance, or by
 * OnCopyFromSerializer from a Serializer.Import.ExtendedSolventCompressibility. The stripes and
 * context children are created with the object, registered in the constructor, and filled in place
 * by both copy paths. AsciiName, IsPure and CRC are auto-properties, so unlike the setters in the
 * module class they raise no property change events.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.Pump.BusinessObjects.Import
{
    public sealed class ExtendedSolventCompressibility : BusinessObject, IExtendedSolventCompressibility
    {
        private ExtendedSolventCompressibilityStripes stripesField = new ExtendedSolventCompressibilityStripes();
        private ExtendedSolventCompressibilityContext contextField = new ExtendedSolventCompressibilityContext();

        public ExtendedSolventCompressibility()
        {
            this.RegisterNestedObject(this.stripesField);
            // Both children are registered once here, and neither field is reassigned, so the
            // registered instances are the ones the properties return.
            this.RegisterNestedObject(this.contextField);
        }

        #region Properties

        /// <summary>Gets the ASCII name</summary>
        public string AsciiName { get; private set; }

        /// <summary>Get if solvent is a pure component</summary>
        public bool IsPure { get; private set; }

        /// <summary>Stripes of the compress data</summary>
        public ExtendedSolventCompressibilityStripes Stripes { get { return this.stripesField; } }
        /// <summary>
        /// The explicit interface members return the same child instances, typed as their
        /// interfaces.
        /// </summary>
        IExtendedSolventCompressibilityStripes IExtendedSolventCompressibility.Stripes { get { return this.Stripes; } }

        /// <summary>Gets the CRC value</summary>
        public int CRC { get; private set; }
        public ExtendedSolventCompressibilityContext Context { get { return this.contextField; } }
        IExtendedSolventCompressibilityContext IExtendedSolventCompressibility.Context { get { return this.Context; } }
        #endregion

        protected override object CreateSerializerObject()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var other = (ExtendedSolventCompressibility)src;

            this.AsciiName = other.AsciiName;
            this.IsPure = other.IsPure;
            // Children copy themselves through their own CopyFrom instead of being replaced, in
            // the order AsciiName, IsPure, Stripes, CRC, Context.
            this.Stripes.CopyFrom(other.Stripes);
            this.CRC = other.CRC;
            this.Context.CopyFrom(other.Context);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.Import.ExtendedSolventCompressibility)serObj;

            this.AsciiName = BusinessObject.FromSerString(ser.AsciiName);
            // The flag and the CRC are converted from their serializer form with FromSerBool and
            // FromSerInt, and the name with FromSerString.
            this.IsPure = BusinessObject.FromSerBool(ser.IsPure);
            // FromSerObject fills the existing Stripes and Context objects from their serializer
            // counterparts.
            BusinessObject.FromSerObject(this.Stripes, ser.Stripes);
            this.CRC = BusinessObject.FromSerInt(ser.CRC);
            BusinessObject.FromSerObject(this.Context, ser.Context);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
