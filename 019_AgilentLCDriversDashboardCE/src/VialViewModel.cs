/*
 * Base for view models that show a single vial. Subclasses choose which vial in a status object to
 * show, and Update turns it into bindable number, content and loaded-flag properties. A caller
 * passes a status business object to the public Update, which asks GetVialInfo for the vial and
 * then fills or clears the three properties.
 */
namespace Agilent.LCDrivers.Dashboard.CE
{
    using Agilent.LCDrivers.CE.BusinessObjects;
    using System.CodeDom.Compiler;
    using System.Globalization;

    public abstract class VialViewModel : NotifyPropertyChangedImpl
    {
        /* ------------------------------------------------------------- */

        #region Fields
        
        private string m_vialNumber;

        private bool m_isVialLoaded;

        private string m_vialContent;
        
        #endregion

        /* ------------------------------------------------------------- */
        #region Public Properties

        public string VialNumber
        {
            get
            {
                return this.m_vialNumber;
            }
            set
            {
                base.SetProperty<string>(ref this.m_vialNumber, value, "VialNumber");
            }
        }

        public bool IsVialLoaded
        {
            get
            {
                return this.m_isVialLoaded;
            }
            set
            {
                base.SetProperty<bool>(ref this.m_isVialLoaded, value, "IsVialLoaded");
            }
        }

        public string VialContent
        {
            get
            {
                return this.m_vialContent;
            }
            set
            {
                base.SetProperty<string>(ref this.m_vialContent, value, "VialContent");
            }
        }
        #endregion
        #region Internal Methods

        public void Update(Agilent.LCDrivers.CE.BusinessObjects.CEStatusBO statusBo)
        {
            this.Update(this.GetVialInfo(statusBo.Status));
        }

        #endregion
        private void Update(Agilent.LCDrivers.CE.BusinessObjects.IVialInfo vialInfo)
        {
            if (vialInfo != null)
            {
                // The number is formatted with the current culture rather than the invariant one,
                // so its text follows the user's locale settings.
                this.VialNumber = vialInfo.VialNumber.ToString(CultureInfo.CurrentCulture);
                this.VialContent = vialInfo.VialContent;
                this.IsVialLoaded = true;
            }
            else
            {
                // When there is no vial, the fields are cleared to empty strings rather than null
                // and the loaded flag is reset, so bindings show a blank, unloaded vial.
                this.VialNumber = string.Empty;
                this.VialContent = string.Empty;
                this.IsVialLoaded = false;
            }
        }
        
        /// <summary>
        /// Returns the vial to show, or null when the status has none; it is called on every
        /// Update.
        /// </summary>
        protected abstract Agilent.LCDrivers.CE.BusinessObjects.IVialInfo GetVialInfo(Agilent.LCDrivers.CE.BusinessObjects.ICEStatus status);
    }
}
