using System.Collections.Generic;
using System.Drawing;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.BasicGraphicElementsPool
{
    // just a collection of lines with some positioning info and helper methods to draw the peak tip annotation
    public class PeakTipAnnotation
    {
        /// <summary>
        /// None and any value not handled by DrawDownShape or DrawUpShape draw no marker, but the
        /// label is still placed as if one of the given size were there.
        /// </summary>
        public enum AnnotationShape { None, Triangle, Diamond, Square, Arrow, Circle, Line }

        /// <summary>
        /// Chooses which of the two text annotations Draw uses; changing it has no effect until the
        /// next Draw.
        /// </summary>
        bool m_selected = false;
        public bool Selected
        {
            get { return m_selected; }
            set { m_selected = value; }
        }

        MultiLineTextAnnotation m_textAnnotation = new MultiLineTextAnnotation();
        MultiLineTextAnnotation m_selectedTextAnnotation = new MultiLineTextAnnotation();

        /// <summary>
        /// The live list of the unselected text annotation; callers add label lines here and Draw
        /// picks them up.
        /// </summary>
        public List<string> Lines
        {
            get { return m_textAnnotation.Lines; }
        }

        /// <summary>
        /// Separate lines for the selected state, so a selected peak can show different or extra
        /// text.
        /// </summary>
        public List<string> SelectedLines
        {
            get { return m_selectedTextAnnotation.Lines; }
        }

        public PeakTipAnnotation()
        {
            // non selected state:
            m_textAnnotation.TextAlignment = HorizontalAlignment.Left;
            m_textAnnotation.VerticalAlignment = VerticalAlignment.Center;
            m_textAnnotation.HorizontalAlignment = HorizontalAlignment.Left;
            // Both states rotate the text by 90 degrees, so the measured width of the text is its
            // vertical extent on screen, which the placement in Draw depends on.
            m_textAnnotation.RotationAngle = 90.0f;

            // selected state:

            m_selectedTextAnnotation.TextAlignment = HorizontalAlignment.Left;
            m_selectedTextAnnotation.VerticalAlignment = VerticalAlignment.Center;
            m_selectedTextAnnotation.HorizontalAlignment = HorizontalAlignment.Left;
            m_selectedTextAnnotation.RotationAngle = 90.0f;
        }

        /// <summary>
        /// Uses a marker size of 7 pixels and the triangle shape.
        /// </summary>
        public void Draw(Graphics graphics, float x, float y, int yPixelTop, int yPixelBottom, Font font, Brush textBrush, Pen outlinePen, Brush fillBrush)
        {
            Draw(graphics, x, y, yPixelTop, yPixelBottom, font, textBrush, outlinePen, fillBrush, 7);
        }

        public void Draw(Graphics graphics, float x, float y, int yPixelTop, int yPixelBottom, Font font,
            Brush textBrush, Pen outlinePen, Brush fillBrush, int size)
        {
            Draw(graphics, x, y, yPixelTop, yPixelBottom, font, textBrush, outlinePen, fillBrush, size, AnnotationShape.Triangle);
        }

        /// <summary>
        /// Places the marker and label for a point at pixel x,y, keeping them between yPixelTop and
        /// yPixelBottom. The cases are tried in order and the first that fits wins.
        /// </summary>
        public void Draw(Graphics graphics, float x, float y, int yPixelTop, int yPixelBottom, Font font, 
            Brush textBrush, Pen outlinePen, Brush fillBrush, int size, AnnotationShape shape)
        {
            // Annotation Rect left/width
            // use non/selected annotation
            MultiLineTextAnnotation currAnno = m_selected ? m_selectedTextAnnotation : m_textAnnotation;

            // need width to determine what space is available and how it might work best
            RectangleF textRect = currAnno.MeasureStringRectangle(graphics, font, x, y);
            // This is the rotated text's vertical length. With size 7 and width 40, the label fits
            // above the marker only if y - yPixelTop is more than 47.
            float width = textRect.Width;

            // if below current view, keep it below the bottom
            if (y > yPixelBottom)
            {
                // draw the triangle pointing to the point from the bottom
                DrawDownShape(graphics, x, yPixelBottom - 2, size, outlinePen, null, shape);

                // draw the text on the triangle above it and leave a space
                currAnno.Draw(graphics, font, textBrush, x, yPixelBottom - 2 - size);

                return;
            }

            // width + width of triangle <= space down from point to top pixel
            if (width + size < y - yPixelTop)
            {
                // draw triangle below point, pointing up at it
                DrawDownShape(graphics, x, y, size, outlinePen, fillBrush, shape);

                // draw text below triangle
                currAnno.Draw(graphics, font, textBrush, x, y - size);

                return;
            }

            // downtriangle height < space down from point to top pixel
            if (size < y - yPixelTop)
            {
                // draw triangle below the point
                DrawDownShape(graphics, x, y, size, outlinePen, fillBrush, shape);

                // draw text below the triangle
                currAnno.Draw(graphics, font, textBrush, x, y + width + 4);

                return;
            }

            // point below top, ie, have some vertical space at least
            if (y > yPixelTop)
            {
                // draw the triangle pointing to the point from below
                DrawUpShape(graphics, x, y + 2, size, outlinePen, fillBrush, shape);

                // draw the text on the triangle below it
                // The label starts below the marker, because the rotated text extends upward from
                // its y position.
                currAnno.Draw(graphics, font, textBrush, x, y + 2 + size + width);

                return;
            }

            // if out of view and above the top view, pin it to the top edge of the view pixels

            // draw the triangle pointing to the point from the top
            DrawUpShape(graphics, x, yPixelTop + 2, size, outlinePen, null, shape);

            // draw the text on the triangle below it
            currAnno.Draw(graphics, font, textBrush, x, yPixelTop + 4 + size + width);
        }

        /// <summary>
        /// The marker hangs above y with its tip at y. Circle, Square and Line are centred half a
        /// size above y, so all shapes take up the same band. Any other value draws nothing.
        /// </summary>
        void DrawDownShape(Graphics graphics, float x, float y, int size, Pen outlinePen, Brush fillBrush, AnnotationShape shape)
        {
            if (shape == AnnotationShape.Diamond)
            {
                BasicShapes.DrawDownDiamond(graphics, x, y, size, outlinePen, fillBrush);
            }
            else
            {
                if (shape == AnnotationShape.Arrow)
                {
                    BasicShapes.DrawDownArrow(graphics, x, y, size, outlinePen, fillBrush);
                }
                else
                {
                    if (shape == AnnotationShape.Triangle)
                    {
                        BasicShapes.DrawDownTriangle(graphics, x, y, size, outlinePen, fillBrush);
                    }
                    else
                    {
                        if (shape == AnnotationShape.Circle)
                        {
                            // (int)(size * 0.5) truncates, so for an odd size such as 7 the centre
                            // is 3 pixels away, not 3.5.
                            BasicShapes.DrawCenteredEllipse(graphics, x, y - (int)(size * 0.5), size, outlinePen, fillBrush);
                        }
                        else
                        {
                            if (shape == AnnotationShape.Square)
                            {
                                BasicShapes.DrawCenteredSquare(graphics, x, y - (int)(size * 0.5), size, outlinePen, fillBrush);
                            }
                            else
                            {
                                if (shape == AnnotationShape.Line)
                                {
                                    BasicShapes.DrawCenteredVerticalLine(graphics, x, y - (int)(size * 0.5), size, outlinePen);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of DrawDownShape: the tip is at y and the marker extends downward, so centred
        /// shapes are placed half a size below y.
        /// </summary>
        void DrawUpShape(Graphics graphics, float x, float y, int size, Pen outlinePen, Brush fillBrush, AnnotationShape shape)
        {
            if (shape == AnnotationShape.Diamond)
            {
                BasicShapes.DrawUpDiamond(graphics, x, y, size, outlinePen, fillBrush);
            }
            else
            {
                if (shape == AnnotationShape.Arrow)
                {
                    BasicShapes.DrawUpArrow(graphics, x, y, size, outlinePen, fillBrush);
                }
                else
                {
                    if (shape == AnnotationShape.Triangle)
                    {
                        BasicShapes.DrawUpTriangle(graphics, x, y, size, outlinePen, fillBrush);
                    }
                    else
                    {
                        if (shape == AnnotationShape.Circle)
                        {
                            BasicShapes.DrawCenteredEllipse(graphics, x, y + (int)(size * 0.5), size, outlinePen, fillBrush);
                        }
                        else
                        {
                            if (shape == AnnotationShape.Square)
                            {
                                BasicShapes.DrawCenteredSquare(graphics, x, y + (int)(size * 0.5), size, outlinePen, fillBrush);
                            }
                            else
                            {
                                if (shape == AnnotationShape.Line)
                                {
                                    BasicShapes.DrawCenteredVerticalLine(graphics, x, y + (int)(size * 0.5), size, outlinePen);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
