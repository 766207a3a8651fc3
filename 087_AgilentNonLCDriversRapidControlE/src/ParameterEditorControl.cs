using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
  /// <summary>
  /// Pop-up editor whose Parent window is placed just under the active cell of the grid it is
  /// given, and hidden again when Escape or Enter is pressed.
  /// </summary>
  public class ParameterEditorControl : CommonBaseControl
  {
    private readonly UltraGrid     m_ultraGrid;

    /// <summary>
    /// With no grid, the positioning in OnVisibleChanged is skipped.
    /// </summary>
    public ParameterEditorControl()
      :this(null)
    {
    }

    public ParameterEditorControl(UltraGrid ultraGrid)
    {
      m_ultraGrid = ultraGrid;
    }

    /// <summary>
    /// Whenever the ParameterEditorControl is shown it should set its Location accordingly
    /// to the ActiveCell of the UltraGrid passed to the constructor.
    /// </summary>
    /// <param name="e"></param>
    protected override void OnVisibleChanged(EventArgs e)
    {
      base.OnVisibleChanged(e);
      // This runs when the control is hidden as well as when it is shown. It moves the hosting
      // Parent window, not this control.
      if (Parent != null)
      {
        if (m_ultraGrid != null)
        {
          //Here we try to get the location of the Parent Window.
          //The Point(0; ulRect.Bottom) is the location within the ultraGrid window.
          //Convert it to logical screen value.
          //Location is calculated relative to the Grid and placed next to ActiveCell
          UIElement elem = m_ultraGrid.ActiveCell != null ? m_ultraGrid.ActiveCell.GetUIElement() : null;
          if (elem == null)
          {
            return;
          }
          Rectangle ulRect = elem.Rect;

          // Grid-relative point at the left edge and bottom of the active cell, converted to
          // screen coordinates below.
          Point dispLocation = new Point(ulRect.X, elem.Rect.Bottom);
          
          var displayToolLocation = m_ultraGrid.PointToScreen(dispLocation);
          //Location of the dynamic display tool window
          Parent.Top = displayToolLocation.Y;
          Parent.Left = displayToolLocation.X;

          
          // Keeps the window from starting left of or above its screen's working area.
          if (Parent.Top < Screen.FromControl(Parent).WorkingArea.Top)
          {
            Parent.Top = Screen.FromControl(Parent).WorkingArea.Top;
          }

          if (Parent.Left < Screen.FromControl(Parent).WorkingArea.Left)
          {
            Parent.Left = Screen.FromControl(Parent).WorkingArea.Left;
          }

          //Move Window if it would appear off screen
          if (Parent.Bottom > Screen.FromControl(Parent).WorkingArea.Bottom)
          {
            // Shifts the window up by the amount it overflows. For example, with a working area
            // bottom of 1040 and a window bottom of 1100, Top moves up by 60.
            Parent.Top -= Parent.Bottom - Screen.FromControl(Parent).WorkingArea.Bottom;
          }

          if (Parent.Right > Screen.FromControl(Parent).WorkingArea.Right)
          {
            Parent.Left -= Parent.Right - Screen.FromControl(Parent).WorkingArea.Right;
          }

          // The Parent window takes the editor's size.
          Parent.Width = Width;
          Parent.Height = Height;
        }
      }
    }

    /// <summary>
    /// Registers KeyUp event handler recursively for the ParameterEditor control and for all its children.
    /// </summary>
    /// <param name="c"></param>
    private void HookEscapeHandler(Control c)
    {
      // Only controls present at load time are hooked. Children added later will not close the
      // pop-up.
      c.KeyUp += control_KeyUp;
      foreach (Control x in c.Controls)
      {
        HookEscapeHandler(x);
      }
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);

      HookEscapeHandler(this);
    }

    /// <summary>
    /// Hides the  ParameterEditorControl when ESC or ENTER was pressed.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void control_KeyUp(object sender, KeyEventArgs e)
    {
      // Keys pressed with a modifier, such as Shift+Enter, leave the pop-up open.
      if(e.Modifiers == Keys.None)
      {
        if(e.KeyValue == (int)Keys.Escape || e.KeyValue == (int)Keys.Enter)
        {
          Parent.Hide();
          if (e.KeyValue == (int)Keys.Enter)
          {
            // Only Enter is marked handled. Escape still passes on to other handlers.
            e.Handled = true;
          }
        }
      }
    }
  }
}
