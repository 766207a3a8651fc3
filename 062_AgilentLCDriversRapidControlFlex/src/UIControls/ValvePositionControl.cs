/*
 * Shows a valve picture and swaps it for the image of a selected position, taken from the
 * ILCValveDescriptionBase given to SetData. SetData must be called first: the other public methods
 * read the stored description and would throw a NullReferenceException while it is still null.
 */
#region Foundation Classes
using System.Drawing;
using System.Windows.Forms;

using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
#endregion

namespace Agilent.LCDrivers.RapidControl.FlexCube.UIControls
{
    public partial class ValvePositionControl : CommonBaseControl
    {
        public ValvePositionControl()
        {
            InitializeComponent();
        }

        public void SetData(ILCValveDescriptionBase valveDescription)
        {
            m_valveDescription = valveDescription;
            this.DeselectPositions();
        }

        public void SetDefaultImage()
        {
            this.UpdatePositionImage(-1);
        }

        public void DeselectPositions()
        {
            this.ultraPictureBox.Image = m_valveDescription.ValveImage;
        }

        public void UpdatePositionImage(int position)
        {
            object valveImage;
            // Callers pass zero-based positions, and the description is asked for position + 1.
            // For example, 0 requests image 1, and SetDefaultImage's -1 requests 0.
            bool bFound = m_valveDescription.GetValveImageOfPosition(position + 1, out valveImage);

            this.ultraPictureBox.Image = (Image)valveImage;
            // When no image exists for that position, the plain valve image replaces whatever was
            // assigned just above.
            if (false == bFound)
            {
                this.DeselectPositions();
            }
        }

        #region private members
        private ILCValveDescriptionBase m_valveDescription = null;
        /// <summary>
        /// Clears bindings depth-first: every child control is cleared before the control itself.
        /// </summary>
        private static void ClearDataBindings(Control control)
        {
            foreach (Control subControl in control.Controls)
            {
                ClearDataBindings(subControl);
            }

            control.DataBindings.Clear();
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                ClearDataBindings(this);

                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
