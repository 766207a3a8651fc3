/*
 * Paints tool strips dark: a vertical dark-gray-to-black gradient behind white item text. Selected
 * or pressed buttons get a light-yellow-to-orange gradient and black text.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
  public class FlowPanelChildControlToolStripRenderer : ToolStripRenderer
  {
    protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
    {
      if ((e.Item.Selected) || (e.Item.Pressed))
      {
        LinearGradientBrush gb = new LinearGradientBrush(e.Item.Bounds, Color.LightYellow, Color.Orange, 90f);
        e.Graphics.FillRectangle(gb, 0, 0, e.Item.Width, e.Item.Height);
      }

      base.OnRenderButtonBackground(e);
    }

    protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
    {
      // Uses the same selected-or-pressed test as the button background, so highlighted items show
      // black text on the yellow gradient.
      if ((e.Item.Selected) || (e.Item.Pressed))
      {
        e.TextColor = Color.Black;
      }
      else
      {
        e.TextColor = Color.White;
      }

      base.OnRenderItemText(e);
    }

    /// <summary>
    /// Unlike the two overrides above, this one skips the base call, so only the gradient is
    /// painted.
    /// </summary>
    protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
    {
      LinearGradientBrush gb = new LinearGradientBrush(e.AffectedBounds, System.Drawing.Color.DarkGray, System.Drawing.Color.Black, 90f);
      e.Graphics.FillRectangle(gb, e.AffectedBounds);
      gb.Dispose();
    }
  }
}
