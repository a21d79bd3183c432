// Stand-in for Atalasoft DotImage (commercial imaging library, not served by any registry):
// the image class, pixel formats, region and event arguments the image editor (004 EditorForm)
// calls, doing the image work with System.Drawing. Written from the editor's calls.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Atalasoft.Imaging.Codec;

namespace Atalasoft.Imaging
{
    public enum PixelFormat
    {
        Pixel1bppIndexed,
        Pixel4bppIndexed,
        Pixel8bppIndexed,
        Pixel24bppBgr,
        Pixel32bppBgr,
        Pixel32bppBgra,
        Pixel48bppBgr
    }

    /// <summary>An image held as a System.Drawing bitmap.</summary>
    public class AtalaImage : IDisposable
    {
        internal Bitmap Bitmap;

        internal AtalaImage(Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        public AtalaImage(string fileName)
        {
            // read the whole file first so the file is not kept open while the image is edited
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(fileName)))
            using (Image img = Image.FromStream(ms))
                Bitmap = new Bitmap(img);
        }

        public int Width { get { return Bitmap.Width; } }
        public int Height { get { return Bitmap.Height; } }
        public Size Size { get { return Bitmap.Size; } }

        public PixelFormat PixelFormat
        {
            get
            {
                switch (Bitmap.PixelFormat)
                {
                    case System.Drawing.Imaging.PixelFormat.Format1bppIndexed: return PixelFormat.Pixel1bppIndexed;
                    case System.Drawing.Imaging.PixelFormat.Format4bppIndexed: return PixelFormat.Pixel4bppIndexed;
                    case System.Drawing.Imaging.PixelFormat.Format8bppIndexed: return PixelFormat.Pixel8bppIndexed;
                    case System.Drawing.Imaging.PixelFormat.Format24bppRgb: return PixelFormat.Pixel24bppBgr;
                    case System.Drawing.Imaging.PixelFormat.Format48bppRgb: return PixelFormat.Pixel48bppBgr;
                    case System.Drawing.Imaging.PixelFormat.Format32bppRgb: return PixelFormat.Pixel32bppBgr;
                    // Here any format not listed, such as 16-bit or premultiplied 32-bit, reports
                    // Pixel32bppBgra. DotImage's own enum has further formats, such as grayscale
                    // ones.
                    default: return PixelFormat.Pixel32bppBgra;
                }
            }
        }

        public byte[] ToByteArray(ImageEncoder encoder)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                encoder.Save(Bitmap, ms);
                return ms.ToArray();
            }
        }

        public void Save(string fileName, ImageEncoder encoder)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                encoder.Save(Bitmap, fs);
        }

        public AtalaImage Clone()
        {
            return new AtalaImage(new Bitmap(Bitmap));
        }

        public void CopyToClipboard(IntPtr handle)
        {
            Clipboard.SetImage(Bitmap);
        }

        public static AtalaImage ImageFromClipboard(IntPtr handle)
        {
            Image img = Clipboard.ContainsImage() ? Clipboard.GetImage() : null;
            return img == null ? null : new AtalaImage(new Bitmap(img));
        }

        public override string ToString()
        {
            return Width + " x " + Height + " " + PixelFormat;
        }

        public void Dispose()
        {
            if (Bitmap != null)
                Bitmap.Dispose();
            Bitmap = null;
        }
    }

    /// <summary>The part of an image an operation is limited to.</summary>
    public class RegionOfInterest
    {
        public RegionOfInterest(Region region)
        {
            Region = region;
        }

        public Region Region { get; private set; }
    }

    public class ImageEventArgs : EventArgs
    {
        public ImageEventArgs(AtalaImage image) { Image = image; }
        public AtalaImage Image { get; private set; }
    }

    public class ExceptionEventArgs : EventArgs
    {
        public ExceptionEventArgs(Exception exception) { Exception = exception; }
        public Exception Exception { get; private set; }
    }

    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(int current, int total) { Current = current; Total = total; }
        public int Current { get; set; }
        public int Total { get; set; }
    }
}
