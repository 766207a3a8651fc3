/*
 * Holds the compress table of an imported solvent compressibility record as an ordered list of
 * integers. The list is a single BindingList that is created with the object and registered in the
 * constructor as a nested scalar list. OnCopyFrom and OnCopyFromSerializer both pass that same
 * instance to ListHelper.Copy, with the list of another table or of a
 * Serializer.Import.SolventCompressibilityCompressTable.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.Pump.BusinessObjects.Import
{
    public sealed class SolventCompressibilityCompressTable : BusinessObject, ISolventCompressibilityCompressTable
    {
        /// <summary>
        /// Never reassigned, so the registered list and the one that CompressValue returns are the
        /// same object.
        /// </summary>
        private System.ComponentModel.BindingList<int> compressValueField = new System.ComponentModel.BindingList<int>();

        public SolventCompressibilityCompressTable()
        {
            this.RegisterNestedScalarList(this.compressValueField);
        }

        #region Public Properties

        public System.ComponentModel.BindingList<int> CompressValue { get { return this.compressValueField; } }
        /// <summary>
        /// Through the interface the values are seen as a non-generic IEnumerable, so each int is
        /// boxed when it is enumerated that way.
        /// </summary>
        System.Collections.IEnumerable ISolventCompressibilityCompressTable.CompressValue { get { return this.CompressValue; } }
        #endregion

        protected override object CreateSerializerObject()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var other = (SolventCompressibilityCompressTable)src;

            ListHelper.Copy(this.CompressValue, other.CompressValue);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.Import.SolventCompressibilityCompressTable)serObj;

            // ListHelper.Copy receives the existing list, so the registered instance is not
            // replaced.
            ListHelper.Copy(this.CompressValue, ser.CompressValue);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
