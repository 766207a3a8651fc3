/*
 * Holds three on/off switches as a method part, for balancing at the prepare, start and post
 * stages of a run. Each setter notifies only on an actual change. OnCopyFrom copies the switches
 * between instances after the base copy. The serializer methods carry them to and from the
 * generated serializer type, reading through FromSerBool and writing plain booleans.
 */
using System;

using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.LCBaseBO
{
    public sealed class PrepareAutomationType : MethodPart, IPrepareAutomation
    {
        #region Private Data Members

        /// <summary>
        /// Independent flags that stay false until set or copied.
        /// </summary>
        private bool m_doPrepRunBalance;
        private bool m_doStartRunBalance;
        private bool m_doPostRunBalance;

        #endregion

        public PrepareAutomationType(LCMethodBaseType root, MethodPart.DataType type) 
        : base(root, type) {}

        public PrepareAutomationType(LCMethodBaseType root, PrepareAutomationType lower, PrepareAutomationType upper, PrepareAutomationType fullDefault, PrepareAutomationType defaultData) 
        : base(root, lower, upper, fullDefault, defaultData) {}

        /// <summary>
        /// Comparing before assigning stops repeated copies of an unchanged flag from raising
        /// DoPrepRunBalance notifications; the other two setters follow the same rule.
        /// </summary>
        public Boolean DoPrepRunBalance
        {
            get { return m_doPrepRunBalance; }
            set { if (value != m_doPrepRunBalance) { m_doPrepRunBalance = value; OnPropertyChanged("DoPrepRunBalance"); } }
        }

        public Boolean DoStartRunBalance
        {
            get { return m_doStartRunBalance; }
            set { if (value != m_doStartRunBalance) { m_doStartRunBalance = value; OnPropertyChanged("DoStartRunBalance"); } }
        }

        public Boolean DoPostRunBalance
        {
            get { return m_doPostRunBalance; }
            set { if (value != m_doPostRunBalance) { m_doPostRunBalance = value; OnPropertyChanged("DoPostRunBalance"); } }
        }
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.LCBaseBO.Serializer.PrepareAutomationType();
        }

        /// <summary>
        /// src must be a PrepareAutomationType, otherwise the cast throws, and by then
        /// base.OnCopyFrom has already run.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            PrepareAutomationType s = (PrepareAutomationType)src;

            this.DoPrepRunBalance = s.DoPrepRunBalance;
            this.DoStartRunBalance = s.DoStartRunBalance;
            this.DoPostRunBalance = s.DoPostRunBalance;
        }

        /// <summary>
        /// Each flag passes through FromSerBool before reaching its setter, so only flags whose
        /// converted value differs raise notifications.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.LCBaseBO.Serializer.PrepareAutomationType s = (Agilent.LCDrivers.LCBaseBO.Serializer.PrepareAutomationType)serObj;

            this.DoPrepRunBalance = FromSerBool(s.DoPrepRunBalance);
            this.DoStartRunBalance = FromSerBool(s.DoStartRunBalance);
            this.DoPostRunBalance = FromSerBool(s.DoPostRunBalance);
        }

        /// <summary>
        /// Writes all three flags directly; the cast throws unless serObj is the serializer
        /// PrepareAutomationType.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.LCBaseBO.Serializer.PrepareAutomationType s = (Agilent.LCDrivers.LCBaseBO.Serializer.PrepareAutomationType)serObj;

            s.DoPrepRunBalance = this.DoPrepRunBalance;
            s.DoStartRunBalance = this.DoStartRunBalance;
            s.DoPostRunBalance = this.DoPostRunBalance;
        }

        /// <summary>
        /// Hides the base Default with a typed cast; a null base default stays null, and a default
        /// of another type makes the cast throw.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PrepareAutomationType Default      
        {
            get { return (PrepareAutomationType)base.Default; }
        }
    }
}
