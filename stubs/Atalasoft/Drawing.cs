// Stand-in for Atalasoft DotImage (commercial imaging library, not served by any registry):
// the canvas, fills and pen settings the image editor (004) calls, drawing with System.Drawing.
using System.Drawing;

namespace Atalasoft.Imaging.Drawing
{
    public enum LineStyle
    {
        Solid,
        Dash
    }

    /// <summary>Outline settings of a selection or rubberband.</summary>
    public class AtalaPen
    {
        public Color Color { get; set; } = Color.Black;
        public int[] CustomDashPattern { get; set; }
        public LineStyle LineStyle { get; set; } = LineStyle.Solid;

        internal Pen CreatePen()
        {
            Pen pen = new Pen(Color);
            if (LineStyle == LineStyle.Dash && CustomDashPattern != null && CustomDashPattern.Length > 0)
                pen.DashPattern = System.Array.ConvertAll(CustomDashPattern, v => (float)v);
            return pen;
        }
    }

    public abstract class Fill
    {
        internal abstract Brush CreateBrush();
    }

    public class SolidFill : Fill
    {
        public SolidFill(Color color) { Color = color; }
        public Color Color { get; set; }
        internal override Brush CreateBrush() { return new SolidBrush(Color); }
    }

    /// <summary>Draws straight into an image.</summary>
    public class Canvas
    {
        private readonly AtalaImage image;

        public Canvas(AtalaImage image)
        {
            this.image = image;
        }

        public void DrawRegion(Region region, Fill fill)
        {
            using (Graphics g = Graphics.FromImage(image.Bitmap))
            using (Brush brush = fill.CreateBrush())
                g.FillRegion(brush, region);
        }
    }
}
