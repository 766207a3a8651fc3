/*
 * Binds the generic automation engine to status data. Status values come from the BO passed to
 * GetData, while a second status BO created in OnCreateCache supplies the full default from its
 * own Status value.
 */
using System;
using Agilent.DriverBase.BaseObjects;
using Agilent.DriverBase.BaseTypes;


namespace Agilent.DriverBase.DriverItems
{
    /// <summary>
    /// Automation engine for Status type object values. 
    /// Supports all user interface features like reading values, writing values, obtaining limits, defaults, available item descriptors and more.
    /// </summary>
    public class StatusAutomationEngine<TStatusBO, TStatusObj, TItemsBO> : AutomationEngine<TStatusBO, TStatusObj, TItemsBO>
                                            where TStatusBO : class, IGenericStatusBO
                                            where TStatusObj : StatusBaseType
                                            where TItemsBO : DriverItemsBaseBO
    {
        protected override string DriverItemsXmlResource
        {
            // Looks up the status driver-item resource name on every read.
            get { return ConfigBO.DeviceCapabilitiesBO.Current.XMLResources.StatusDriverItems; }
        }

        public StatusAutomationEngine(IGenericConfigBO configBO, AutomationEngineMode mode, object category) : base(configBO, mode, category) { }

        protected override TStatusObj GetData(TStatusBO dataBO)
        {
            return (TStatusObj)dataBO.Status ;
        }

        /// <summary>
        /// Stays null until OnCreateCache runs, so reading DataObjectFullDefault before then throws
        /// NullReferenceException.
        /// </summary>
        private TStatusBO m_statusBO;

        protected override void OnCreateCache()
        {
            base.OnCreateCache();
            // Needs a public TStatusBO constructor that accepts ConfigBO; otherwise Activator
            // throws MissingMethodException.
            m_statusBO = (TStatusBO)Activator.CreateInstance(typeof (TStatusBO), new object[]{ConfigBO});
        }

        protected override TStatusObj DataObjectFullDefault
        {
            // The default is whatever status the newly created BO holds, cast to TStatusObj.
            get { return (TStatusObj)m_statusBO.Status; }
        }

        protected override String GetPropertyName(String propertyPath)
        {
            // Returns the same fixed text for every property path.
            return "<name unavailable>";
        }

        protected override void ValidateData(TStatusObj data)
        {
            
        }
    }
}
