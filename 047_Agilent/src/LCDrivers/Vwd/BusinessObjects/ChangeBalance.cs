/*
 * Represents one timetable entry that turns automatic balance on or off, adding a single DoBalance
 * flag to the shared TimeTableEntryBaseType behaviour. The flag follows the same copy, serializer
 * and change-notification pattern as the base class, and GetParameter turns it into one of two
 * resource strings for display.
 */
using Agilent.LCDrivers.Vwd.Serializer;
using Agilent.LCDrivers.Vwd.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    public sealed class ChangeBalance :
            TimeTableEntryBaseType,
            ITTChangeBalance
    {
        #region Private Fields
        private bool m_doBalance;

        #endregion

        #region Construction

        public ChangeBalance(LCDrivers.LCBaseBO.LCMethodBaseType root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        public ChangeBalance(LCDrivers.LCBaseBO.LCMethodBaseType root,
            ChangeBalance lower,
            ChangeBalance upper,
            ChangeBalance fullDefault, ChangeBalance defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {

        }

        #endregion

        #region Properties
        /// <summary>
        /// Raises PropertyChanged only when the flag actually flips, so copying an equal value
        /// stays silent.
        /// </summary>
        public bool DoBalance
        {
            get { return m_doBalance; }
            set
            {
                if (m_doBalance != value)
                {
                    m_doBalance = value;
                    this.OnPropertyChanged("DoBalance");
                }
            }
        }
        #endregion

        #region Overrides

        protected override object CreateSerializerObject()
        {
            return new global::Agilent.LCDrivers.Vwd.Serializer.ChangeBalance();
        }
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Direct cast after the base copy; a src of another type throws InvalidCastException.
            DoBalance = ((ChangeBalance)src).DoBalance;
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The serializer value goes through FromSerBool when read but is written back below as
            // a plain bool.
            DoBalance = FromSerBool(((global::Agilent.LCDrivers.Vwd.Serializer.ChangeBalance)serObj).DoBalance);
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Agilent.LCDrivers.Vwd.Serializer.ChangeBalance)serObj).DoBalance = this.DoBalance;
        }

        /// <summary>
        /// True yields TT_ChangeBalance_Parameter_Auto and false yields
        /// TT_ChangeBalance_Parameter_NoAuto; there is no third outcome.
        /// </summary>
        protected override string GetParameter()
        {
            if (DoBalance)
                return VwdMethodResources.TT_ChangeBalance_Parameter_Auto;
            else
                return VwdMethodResources.TT_ChangeBalance_Parameter_NoAuto;
        }

        #endregion
    }
}
