/*
 * A FlowLayoutPanel whose layout engine can be switched between the standard flow engine and the
 * custom VerticalFlowLayout and HorizontalFlowLayout engines. Setting LayoutStyle or SizeMode
 * rebuilds the engine through CreateLayoutEngine and then forces a layout pass, because the custom
 * engines capture the size mode when they are constructed. Helper methods find the first and last
 * visible child in Controls order.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    public class CustomFlowLayoutPanel : FlowLayoutPanel
    {
        #region Fields

        /// <summary>
        /// Engine returned by the LayoutEngine override; it is replaced whenever LayoutStyle or
        /// SizeMode changes.
        /// </summary>
        private LayoutEngine activeLayoutEngine;
        private ELayoutStyle m_LayoutStyle;
        private ESizeMode m_SizeMode;

        #endregion

        #region Constructor

        public CustomFlowLayoutPanel()
        {
            // Both enum fields still hold their default values (eStandard, ePreferred), so the
            // panel starts with the base flow engine.
            CreateLayoutEngine();
        }
        
        #endregion

        #region properties

        /// <summary>
        /// WinForms reads this property on each layout pass, so replacing the field is enough to
        /// change how children are arranged.
        /// </summary>
        public override LayoutEngine LayoutEngine
        {
            get { return activeLayoutEngine; }
        }

        #endregion

        #region events

        public enum ELayoutStyle
        {
            eStandard,
            eVertical,
            eHorizontal
        }

        #endregion

        #region public functions

        public ELayoutStyle LayoutStyle
        {
            get {
                return m_LayoutStyle;
            }
            set {
                m_LayoutStyle = value;
                CreateLayoutEngine();
                PerformLayout();
            }
        }

        public enum ESizeMode
        {
            ePreferred,
            eMinimum,
            eMaximum,
            eScale,
        }

        public ESizeMode SizeMode
        {
            get
            {
                return m_SizeMode;
            }
            set
            {
                m_SizeMode = value;
                CreateLayoutEngine();
                PerformLayout();
            }
        }

        public Control GetFirstVisibleControl()
        {
            // Scans in Controls order, so the result depends on child index, not screen position;
            // returns null when no child is visible.
            for (Int32 i = 0; i < this.Controls.Count; i++)
            {
                Control ctrl = this.Controls[i];
                if (ctrl.Visible)
                {
                    return ctrl;
                }
            }

            return null;
        }

        public Control GetLastVisibleControl()
        {
            Control result = null;
            // Walks the whole collection and keeps the last visible match, or null if none.
            for (Int32 i = 0; i < this.Controls.Count; i++)
            {
                Control ctrl = this.Controls[i];
                if (ctrl.Visible)
                {
                    result = ctrl;
                }
            }

            return result;
        }
        
        #endregion

        #region private functions

        private void CreateLayoutEngine()
        {
            if (m_LayoutStyle == ELayoutStyle.eVertical)
            {
                activeLayoutEngine = new VerticalFlowLayout(m_SizeMode);
            }
            else if (m_LayoutStyle == ELayoutStyle.eHorizontal)
            {
                activeLayoutEngine = new HorizontalFlowLayout(m_SizeMode);
            }
            else
            {
                // eStandard falls back to FlowLayoutPanel's own engine, and the size mode is
                // ignored in that case.
                activeLayoutEngine = base.LayoutEngine;
            }
        }
        
        #endregion
    }
}
