/*
 * Draws tool strips in a dark style. The strip background is a vertical dark-gray-to-black
 * gradient, and item text is white. A button that is hovered or pressed gets a
 * light-yellow-to-orange gradient and black text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    class CustomRenderer : ToolStripRenderer
    {
        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // The highlight gradient is drawn only while the item is selected or pressed, and the
            // base renderer then still draws its own background.
            if (e.Item.Selected || e.Item.Pressed)
            {
                System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(e.Item.Bounds, Color.LightYellow, Color.Orange, 90.0F);
                e.Graphics.FillRectangle(brush, 0, 0, e.Item.Width, e.Item.Height);
            }
            base.OnRenderButtonBackground(e);
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            // Text colour is chosen here, before the base class draws the text.
            if (e.Item.Selected || e.Item.Pressed)
            {
                e.TextColor = Color.Black;
            }
            else
            {
                e.TextColor = Color.White;
            }

            base.OnRenderItemText(e);
        }

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            // The strip gradient fills only the affected bounds, and the brush is disposed after
            // use.
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(e.AffectedBounds, Color.DarkGray, Color.Black, 90.0F);
            e.Graphics.FillRectangle(brush, e.AffectedBounds);

            brush.Dispose();
        }
    }
}
