/*
 * Holds an imported solvent compressibility record: a solvent name plus three children, which are
 * a compress table of integers, a thermal expansion set and a context with creator and module
 * data. SolventName has a private setter and is assigned only by OnCopyFrom from another instance
 * or by OnCopyFromSerializer from a Serializer.Import.SolventCompressibility. The children are
 * created with the object, registered in the constructor, and filled in place by both copy paths
 * rather than replaced. SolventName is an auto-property and raises no change event.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.Pump.BusinessObjects.Import
{
    public sealed class SolventCompressibility : BusinessObject, ISolventCompressibility
    {
        private SolventCompressibilityCompressTable compressTableField = new SolventCompressibilityCompressTable();
        private SolventCompressibilityThermalExpansion thermalExpansionField = new SolventCompressibilityThermalExpansion();
        private SolventCompressibilityContext contextField = new SolventCompressibilityContext();

        public SolventCompressibility()
        {
            this.RegisterNestedObject(this.compressTableField);
            this.RegisterNestedObject(this.thermalExpansionField);
            // Registration follows field order, and none of the three fields is reassigned, so
            // each property returns its registered instance.
            this.RegisterNestedObject(this.contextField);
        }

        #region Properties

        /// <summary>Gets the mobile phase factory solvent name</summary>
        public string SolventName { get; private set; }

        /// <summary>Gets the compress table</summary>
        public SolventCompressibilityCompressTable CompressTable { get { return this.compressTableField; } }
        ISolventCompressibilityCompressTable ISolventCompressibility.CompressTable { get { return this.CompressTable; } }

        /// <summary>Gets one thermal expansion object</summary>
        public SolventCompressibilityThermalExpansion ThermalExpansion { get { return this.thermalExpansionField; } }
        ISolventCompressibilityThermalExpansion ISolventCompressibility.ThermalExpansion { get { return this.ThermalExpansion; } }
        public SolventCompressibilityContext Context { get { return this.contextField; } }
        /// <summary>
        /// The explicit interface members hand out the same child instances, typed as their
        /// interfaces.
        /// </summary>
        ISolventCompressibilityContext ISolventCompressibility.Context { get { return this.Context; } }
        #endregion

        protected override object CreateSerializerObject()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast follows the base copy, so any other source type throws
            // InvalidCastException.
            var other = (SolventCompressibility)src;

            this.SolventName = other.SolventName;
            // Each child copies itself from its counterpart through its own CopyFrom.
            this.CompressTable.CopyFrom(other.CompressTable);
            this.ThermalExpansion.CopyFrom(other.ThermalExpansion);
            this.Context.CopyFrom(other.Context);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.Import.SolventCompressibility)serObj;

            this.SolventName = ser.SolventName;
            // FromSerObject fills the three existing children from their serializer counterparts,
            // in the same order in which they were registered.
            BusinessObject.FromSerObject(this.CompressTable, ser.CompressTable);
            BusinessObject.FromSerObject(this.ThermalExpansion, ser.ThermalExpansion);
            BusinessObject.FromSerObject(this.Context, ser.Context);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
