/*
 * Holds the spectra-acquisition fields that the dashboard shows for a DAD, as display strings plus
 * a visibility flag, and raises property change notifications for binding. Update is the only
 * method here that fills them. It reads the spectra part of a status business object, formats the
 * range and step values, and decides whether the spectra block is shown.
 */
namespace Agilent.LCDrivers.Dashboard.Dad
{
    using Agilent.LCDrivers.Dad.BusinessObjects;
    using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
    using System.Windows;

    /// <summary>
    /// DadSpectra
    /// </summary>
    public class DadSpectra
        : NotifyPropertyChangedImpl
    {
        /// <summary>
        /// Visible only while a spectra acquisition is running; see Update.
        /// </summary>
        private Visibility mSpectraVisibility;
        private string mSpectraFrom;
        private string mSpectraTo;
        private string mSpectraStep;
        private string mSpectraUnit;

        /// <summary>
        /// Gets or sets the mSpectraVisibility.
        /// </summary>
        public Visibility SpectraVisibility
        {
            get
            {
                return mSpectraVisibility;
            }
            set
            {
                // The notification is raised only when the value actually changes, so repeated
                // Update calls with the same state do not refresh bindings.
                if (value != mSpectraVisibility)
                {
                    mSpectraVisibility = value;
                    this.OnPropertyChanged("SpectraVisibility");
                }
            }
        }

        /// <summary>
        /// Gets or sets the from.
        /// </summary>
        public string SpectraFrom
        {
            get { return mSpectraFrom; }
            set
            {
                SetProperty(ref mSpectraFrom, value);
            }
        }

        /// <summary>
        /// Gets or sets the to.
        /// </summary>
        public string SpectraTo
        {
            get { return mSpectraTo; }
            set
            {

                SetProperty(ref mSpectraTo, value);
            }
        }

        /// <summary>
        /// Gets or sets the step.
        /// </summary>
        public string SpectraStep
        {
            get { return mSpectraStep; }
            set
            {
                SetProperty(ref mSpectraStep, value);

            }
        }
        /// <summary>
        /// Gets or sets the unit.
        /// </summary>
        public string SpectraUnit
        {
            get { return mSpectraUnit; }
            set
            {
                SetProperty(ref mSpectraUnit, value);
            }
        }

        internal void Update(DadStatusBO statusBo)
        {
            // With no spectra data the block is hidden and the method returns early, so From, To,
            // Step and Unit keep whatever text the previous call set.
            if (statusBo.Status.Spectra == null)
            {
                SpectraVisibility = Visibility.Collapsed;
                return;
            }
            // Only the visibility depends on whether an acquisition is ongoing; the text values
            // below are refreshed in both cases.
            if (statusBo.Status.Spectra.IsSpectraAcquisitionOngoing)
            {
                SpectraVisibility = Visibility.Visible;
            }
            else
            {
                SpectraVisibility = Visibility.Collapsed;
            }
            // Each value is turned into text with its own format string, which the status
            // supplies.
            SpectraFrom = FormatValue.Format(statusBo.Status.Spectra.SpectraFrom_FormatString,
                statusBo.Status.Spectra.SpectraFrom);
            SpectraTo = FormatValue.Format(statusBo.Status.Spectra.SpectraTo_FormatString,
                statusBo.Status.Spectra.SpectraTo);
            SpectraStep = FormatValue.Format(statusBo.Status.Spectra.SpectraStep_FormatString,
                statusBo.Status.Spectra.SpectraStep);
            // The unit is copied unformatted, and it is the step's unit; it is the only unit this
            // method takes from the status.
            SpectraUnit = statusBo.Status.Spectra.SpectraStep_Unit;
        }
    }
}
