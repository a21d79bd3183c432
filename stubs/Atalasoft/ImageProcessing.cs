// Stand-in for Atalasoft DotImage (commercial imaging library, not served by any registry):
// the image commands the image editor (004) applies (crop, resample, pixel format, overlay, rotate),
// each computing a new image with System.Drawing.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Atalasoft.Imaging.ImageProcessing
{
    public abstract class ImageCommand
    {
        /// <summary>Returns a new image with the command applied; the source is left unchanged.</summary>
        public abstract AtalaImage ApplyToImage(AtalaImage image);
    }

    public enum ResampleMethod
    {
        FastLinear
    }

    public class CropCommand : ImageCommand
    {
        private readonly Rectangle rect;

        public CropCommand(Rectangle rectangle) { rect = rectangle; }

        public override AtalaImage ApplyToImage(AtalaImage image)
        {
            Rectangle r = Rectangle.Intersect(rect, new Rectangle(Point.Empty, image.Size));
            return new AtalaImage(image.Bitmap.Clone(r, image.Bitmap.PixelFormat));
        }
    }

    public class ResampleCommand : ImageCommand
    {
        private readonly Size size;

        /// <summary>Resamples to the size; FastLinear is bilinear filtering.</summary>
        public ResampleCommand(Size size, ResampleMethod method)
        {
            this.size = size;
        }

        public override AtalaImage ApplyToImage(AtalaImage image)
        {
            return new AtalaImage(Resample(image.Bitmap, size, InterpolationMode.Bilinear));
        }

        internal static Bitmap Resample(Bitmap source, Size size, InterpolationMode mode)
        {
            Bitmap result = new Bitmap(size.Width, size.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            if (source.HorizontalResolution > 0 && source.VerticalResolution > 0)
                result.SetResolution(source.HorizontalResolution, source.VerticalResolution);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = mode;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                using (ImageAttributes attributes = new ImageAttributes())
                {
                    attributes.SetWrapMode(WrapMode.TileFlipXY);
                    g.DrawImage(source, new Rectangle(Point.Empty, size), 0, 0, source.Width, source.Height,
                        GraphicsUnit.Pixel, attributes);
                }
            }
            return result;
        }
    }

    public class ChangePixelFormatCommand : ImageCommand
    {
        private readonly PixelFormat format;

        public ChangePixelFormatCommand(PixelFormat format) { this.format = format; }

        public override AtalaImage ApplyToImage(AtalaImage image)
        {
            System.Drawing.Imaging.PixelFormat target;
            switch (format)
            {
                case PixelFormat.Pixel24bppBgr: target = System.Drawing.Imaging.PixelFormat.Format24bppRgb; break;
                case PixelFormat.Pixel32bppBgr: target = System.Drawing.Imaging.PixelFormat.Format32bppRgb; break;
                case PixelFormat.Pixel32bppBgra: target = System.Drawing.Imaging.PixelFormat.Format32bppArgb; break;
                default: throw new NotSupportedException(format.ToString());
            }
            Bitmap result = new Bitmap(image.Width, image.Height, target);
            using (Graphics g = Graphics.FromImage(result))
                g.DrawImage(image.Bitmap, new Rectangle(Point.Empty, image.Size));
            return new AtalaImage(result);
        }
    }

    /// <summary>Draws another image over the image at a position, with an opacity of 0 to 100.</summary>
    public class OverlayCommand : ImageCommand
    {
        private readonly AtalaImage overlay;
        private readonly Point position;
        private readonly int opacity;

        public OverlayCommand(AtalaImage overlay, Point position, int opacity)
        {
            this.overlay = overlay;
            this.position = position;
            this.opacity = opacity;
        }

        public override AtalaImage ApplyToImage(AtalaImage image)
        {
            Bitmap result = new Bitmap(image.Bitmap);
            using (Graphics g = Graphics.FromImage(result))
            using (ImageAttributes attributes = new ImageAttributes())
            {
                ColorMatrix matrix = new ColorMatrix();
                matrix.Matrix33 = opacity / 100f;
                attributes.SetColorMatrix(matrix);
                g.DrawImage(overlay.Bitmap, new Rectangle(position, overlay.Size), 0, 0, overlay.Width, overlay.Height,
                    GraphicsUnit.Pixel, attributes);
            }
            return new AtalaImage(result);
        }
    }
}

namespace Atalasoft.Imaging.ImageProcessing.Document
{
    public enum ResampleDocumentMethod
    {
        Bicubic
    }

    /// <summary>Resamples the source rectangle of a 1-bit document image to the destination size (bicubic); the result stays 1-bit.</summary>
    public class ResampleDocumentCommand : ImageCommand
    {
        private readonly Rectangle sourceRect;
        private readonly Size destSize;

        public ResampleDocumentCommand(Rectangle sourceRect, Size destSize, ResampleDocumentMethod method)
        {
            this.sourceRect = sourceRect;
            this.destSize = destSize;
        }

        public override AtalaImage ApplyToImage(AtalaImage image)
        {
            using (Bitmap source = image.Bitmap.Clone(sourceRect, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
            using (Bitmap resampled = ResampleCommand.Resample(source, destSize, InterpolationMode.HighQualityBicubic))
                return new AtalaImage(resampled.Clone(new Rectangle(Point.Empty, destSize),
                    System.Drawing.Imaging.PixelFormat.Format1bppIndexed));
        }
    }
}

namespace Atalasoft.Imaging.ImageProcessing.Transforms
{
    /// <summary>Rotates the image by an angle in degrees (clockwise); the uncovered corners take the given color.</summary>
    public class RotateCommand : ImageCommand
    {
        private readonly double angle;
        private readonly Color fill;

        public RotateCommand(double angle, Color fillColor)
        {
            this.angle = angle;
            fill = fillColor;
        }

        public override AtalaImage ApplyToImage(AtalaImage image)
        {
            double rad = angle * Math.PI / 180.0;
            double cos = Math.Abs(Math.Cos(rad)), sin = Math.Abs(Math.Sin(rad));
            int w = (int)Math.Round(image.Width * cos + image.Height * sin);
            int h = (int)Math.Round(image.Width * sin + image.Height * cos);
            Bitmap result = new Bitmap(w, h, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.Clear(fill);
                g.InterpolationMode = InterpolationMode.Bilinear;
                g.TranslateTransform(w / 2f, h / 2f);
                g.RotateTransform((float)angle);
                g.DrawImage(image.Bitmap, -image.Width / 2f, -image.Height / 2f, image.Width, image.Height);
            }
            return new AtalaImage(result);
        }
    }
}
