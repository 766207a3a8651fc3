/*
 * Represents a time-table entry that carries a nested set of scan variables alongside the base
 * entry data. Each copy path (copying from another business object, reading from a serializer
 * object, writing to one) runs the base step first and then handles the nested scan variables.
 * GetParameter turns those variables into display text.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Vwd.Serializer;
using Resources = Agilent.LCDrivers.Vwd.BusinessObjects.Resources.VwdMethodResources;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    public sealed class ChangeScan : TimeTableEntryBaseType, ITTChangeScan
    {
        /// <summary>
        /// Created once in each constructor and registered with the base as a nested object. It is
        /// readonly, so copying and deserialization fill this instance in place rather than
        /// replacing it.
        /// </summary>
        private readonly ScanVariablesType m_scanVariables;

        #region Constructor/Initialize

        public ChangeScan(VwdMethod root, MethodPart.DataType type)
            : base(root, type)
        {
            this.m_scanVariables  = new ScanVariablesType(root, type);
            RegisterNestedObject(this.m_scanVariables);
        }

        /// <summary>
        /// Builds an entry from four related instances (lower, upper, fullDefault, defaultData).
        /// The nested scan variables are built the same way from each instance's own ScanVariables,
        /// so none of the four may be null.
        /// </summary>
        public ChangeScan(
            VwdMethod root,
            ChangeScan lower,
            ChangeScan upper,
            ChangeScan fullDefault,
            ChangeScan defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            this.m_scanVariables  = new ScanVariablesType(root,
                lower.ScanVariables,
                upper.ScanVariables,
                fullDefault.ScanVariables,
                defaultData.ScanVariables);
            RegisterNestedObject(this.m_scanVariables);
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Hides an inherited member named ScanVariables with the concrete type. The explicit
        /// ITTChangeScan property below returns this same object.
        /// </summary>
        new public ScanVariablesType ScanVariables
        {
            get
            {
                return this.m_scanVariables;
            }
        }

        IScanVariables ITTChangeScan.ScanVariables
        {
            get
            {
                return ScanVariables;
            }
        }
        #endregion

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Vwd.Serializer.ChangeScan();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws if src is not a ChangeScan.
            this.ScanVariables.CopyFrom(((ChangeScan)src).ScanVariables);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            BusinessObject.FromSerObject(ScanVariables, ((Agilent.LCDrivers.Vwd.Serializer.ChangeScan)serObj).ScanVariables);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Agilent.LCDrivers.Vwd.Serializer.ChangeScan)serObj).ScanVariables = BusinessObject.ToSerObject<Agilent.LCDrivers.Vwd.Serializer.ScanVariablesType>(ScanVariables);
        }

        /// <summary>
        /// ScanType is converted to an int and used as an index into the scan type string list, so
        /// its numeric value must match a position in that list. For example, a value of 1 picks
        /// the second entry's DisplayText, which fills the first slot of the format string ahead of
        /// the wavelength range, step and units.
        /// </summary>
        protected override string GetParameter()
        {
            return string.Format(Resources.TT_ChangeScan_Parameter,
                VwdMethod.GetScanTypeValueStringList()[Convert.ToInt32(ScanVariables.ScanType)].DisplayText,
                ScanVariables.WavelengthFrom,
                ScanVariables.WavelengthTo,
                ScanVariables.WavelengthStep,
                ScanVariables.WavelengthFrom_Unit,
                ScanVariables.WavelengthTo_Unit,
                ScanVariables.WavelengthStep_Unit);
        }
    }
}
