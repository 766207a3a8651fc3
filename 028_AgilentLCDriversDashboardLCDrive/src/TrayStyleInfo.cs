/*
 * Holds bindable display state for a tray: a tray definition, a visibility and four plate barcode
 * strings. Each property raises a property-changed notification only when its value actually
 * changes. The parameterless constructor resets everything through SetToDefault. The other
 * constructor stores only the given definition, so visibility keeps the enum default, which for
 * WPF is Visible, and the plates stay empty.
 */
using System;
using System.Windows;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil
{
    public class TrayStyleInfo : NotifyPropertyChangedImpl
    {
        #region Properties

        public TrayStyleInfo()
        {
            SetToDefault();
        }

        /// <summary>
        /// SetToDefault is not called here, so the definition is kept exactly as passed, including
        /// its Span, and a null argument is stored as is.
        /// </summary>
        public TrayStyleInfo(TrayDefinitionType trayDefTypeIn)
        {
            TrayDefType = trayDefTypeIn;
        }

        public void SetToDefault()
        {
            // The TrayDefType change notification fires on this assignment, before Span is set to
            // 1 on the new object.
            TrayDefType = new TrayDefinitionType();
            TrayDefType.Span = 1;

            TrayVisibility = Visibility.Visible;

            // The plate fields already start empty, so these lines matter only when SetToDefault
            // is called again to reset an existing instance.
            Plate1 = String.Empty;
            Plate2 = String.Empty;
            Plate3 = String.Empty;
            Plate4 = String.Empty;

        }

        private Visibility m_trayVisibility;
        /// <summary>
        /// Control whether or not the tray and plate is show
        /// </summary>
        public Visibility TrayVisibility
        {
            get { return m_trayVisibility; }
            set
            {
                if (m_trayVisibility != value)
                {
                    m_trayVisibility = value;
                    OnPropertyChanged("TrayVisibility");
                }
            }
        }

        private TrayDefinitionType m_trayDefType;
        /// <summary>
        /// What is the style of the tray?
        /// </summary>
        public TrayDefinitionType TrayDefType
        {
            get { return m_trayDefType; }
            set
            {
                // Since TrayDefinitionType is a class, this is a reference comparison unless the
                // type overloads the operator, so reassigning the same instance after changing it
                // raises no notification.
                if (m_trayDefType != value)
                {
                    m_trayDefType = value;
                    OnPropertyChanged("TrayDefType");
                }
            }
        }


        private string m_plate1 = String.Empty;
        /// <summary>
        /// Barcode value for plate 1
        /// </summary>
        public string Plate1
        {
            get { return m_plate1; }
            // Unlike the two properties above, change detection and notification are handled by
            // the base class's SetProperty.
            set { SetProperty(ref m_plate1, value, "Plate1"); }
        }
        private string m_plate2 = String.Empty;
        /// <summary>
        /// Barcode value for plate 2
        /// </summary>
        public string Plate2
        {
            get { return m_plate2; }
            set { SetProperty(ref m_plate2, value, "Plate2"); }
        }

        private string m_plate3 = String.Empty;
        /// <summary>
        /// Barcode value for plate 3
        /// </summary>
        public string Plate3
        {
            get { return m_plate3; }
            set { SetProperty(ref m_plate3, value, "Plate3"); }
        }

        private string m_plate4 = String.Empty;
        /// <summary>
        /// Barcode value for plate 4
        /// </summary>
        public string Plate4
        {
            get { return m_plate4; }
            set { SetProperty(ref m_plate4, value, "Plate4"); }
        }
        #endregion
    }
}
