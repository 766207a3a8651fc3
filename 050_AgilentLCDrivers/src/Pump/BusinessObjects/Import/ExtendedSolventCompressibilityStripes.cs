/*
 * Holds the ordered stripe strings of an imported extended compressibility record. The strings sit
 * in one BindingList that is created with the object and registered in the constructor as a nested
 * scalar list. Both copy paths pass that same instance to ListHelper.Copy, together with the list
 * of another instance or of a Serializer.Import.Stripes.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.Pump.BusinessObjects.Import
{
    public sealed class ExtendedSolventCompressibilityStripes : BusinessObject, IExtendedSolventCompressibilityStripes
    {
        /// <summary>
        /// Never reassigned, so the list registered in the constructor stays the one that Stripe
        /// exposes.
        /// </summary>
        private System.ComponentModel.BindingList<string> m_stripeField = new System.ComponentModel.BindingList<string>();

        public ExtendedSolventCompressibilityStripes()
        {
            this.RegisterNestedScalarList(this.m_stripeField);
        }

        #region Public Properties

        /// <summary>Coefficients for compress table</summary>
        public System.ComponentModel.BindingList<string> Stripe { get { return this.m_stripeField; } }
        /// <summary>
        /// The interface exposes the same list only as IEnumerable&lt;string&gt;, while the public
        /// Stripe property allows it to be edited.
        /// </summary>
        System.Collections.Generic.IEnumerable<string> IExtendedSolventCompressibilityStripes.Stripe { get { return this.m_stripeField; } }
        #endregion

        protected override object CreateSerializerObject()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var other = (ExtendedSolventCompressibilityStripes)src;

            // The BindingList instance itself is never replaced, so its registration holds across
            // copies.
            ListHelper.Copy(this.Stripe, other.Stripe);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.Import.Stripes)serObj;

            ListHelper.Copy(this.Stripe, ser.Stripe);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
