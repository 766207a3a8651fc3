/*
 * A checkbox grid cell that draws its own disabled look while Enabled is false, and uses the
 * standard checkbox painting once Enabled is true. The flag only changes how the cell is painted
 * here, and Clone carries it over so copied cells keep the same state. Cells start out disabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Agilent.ChemStation.UI.Dialogs
{
	/// <summary>
	/// /// Custom DataGridViewCheckBoxCell that allows
	/// to enable/disable the checkbox
	/// </summary>
    public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
	{
        /// <summary>
        /// False after construction, so a new cell draws as disabled until Enabled is set to true.
        /// </summary>
        private bool enabledValue;
        
        public bool Enabled
		{
			get
			{
				return enabledValue;
			}
			set
			{
				enabledValue = value;
			}
		}

        // Handle the Clone method by copying the cell's Enabled property.
        public override object Clone()
        {
            // The cast relies on base.Clone returning an instance of this derived type; the
            // Enabled value is then copied onto it.
            DataGridViewDisableCheckBoxCell cell =
                (DataGridViewDisableCheckBoxCell)base.Clone();
            cell.Enabled = Enabled;
            return cell;
        }

        public DataGridViewDisableCheckBoxCell() : base()
        {
            this.enabledValue = false;
        }

        protected override void Paint(Graphics graphics,
            Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value,
            object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            // The disabled branch paints only the background, the border and the checkbox glyph;
            // other paint parts, such as focus or error icons, are not drawn here.
            if (!enabledValue)
            {
                // Draw the cell background, if specified.
                if ((paintParts & DataGridViewPaintParts.Background) ==
                        DataGridViewPaintParts.Background)
                {
                    SolidBrush cellBackground =
                        new SolidBrush(cellStyle.BackColor);
                    if (this.Selected)
                    {
                        cellBackground =
                            new SolidBrush(cellStyle.SelectionBackColor);
                    }
                    graphics.FillRectangle(cellBackground, cellBounds);
                    cellBackground.Dispose();
                }

                if ((paintParts & DataGridViewPaintParts.Border) ==
                        DataGridViewPaintParts.Border)
                {
                    PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
                }

                // A CheckState value is used directly, a Boolean true maps to Checked, and null or
                // any other value stays Unchecked. An Indeterminate state ends up drawn as
                // unchecked, because only Checked selects CheckedDisabled.
                CheckState checkState = CheckState.Unchecked;
                if (formattedValue != null)
                {
                    if (formattedValue is CheckState)
                    {
                        checkState = (CheckState)formattedValue;
                    }
                    else 
                    {
                        if (formattedValue is Boolean && (bool)formattedValue == true)
                        {
                            checkState = CheckState.Checked;
                        }                        
                    }
                }
               
                CheckBoxState checkBoxState = (checkState == CheckState.Checked ?
                    CheckBoxState.CheckedDisabled :
                    CheckBoxState.UncheckedDisabled);
               
                Size glyphSize = CheckBoxRenderer.GetGlyphSize(graphics, checkBoxState);
                Point checkBoxLocation = new Point(cellBounds.X, cellBounds.Y);
                // Centers the glyph using integer division; for a 60x22 cell and a 13x13 glyph,
                // the offset is (23,4).
                checkBoxLocation.X += (cellBounds.Width - glyphSize.Width) / 2;
                checkBoxLocation.Y += (cellBounds.Height - glyphSize.Height) / 2;             
                // The glyph is drawn only when the cell is more than 4 pixels wider than it; a
                // 13-pixel glyph needs a width of at least 18.
                if (glyphSize.Width + 4 < cellBounds.Width)
                {
                    CheckBoxRenderer.DrawCheckBox(graphics,
                        checkBoxLocation, checkBoxState);
                }
            }
            else
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex,
                    elementState, value, formattedValue, errorText,
                    cellStyle, advancedBorderStyle, paintParts);
            }
        }
	}
}
