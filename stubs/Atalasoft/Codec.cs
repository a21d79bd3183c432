// Stand-in for Atalasoft DotImage (commercial imaging library, not served by any registry):
// the image types and the encoders the image editor (004) calls, written with System.Drawing.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Atalasoft.Imaging.Codec
{
    public enum ImageType
    {
        Unknown,
        Bmp,
        Gif,
        Jpeg,
        Jpeg2000,
        PCT,
        Png,
        Tiff,
        Raw,
        Wmf,
        Pcx,
        JpegLossless,
        JpegLossless12,
        Psd
    }

    public abstract class ImageEncoder
    {
        internal abstract void Save(Bitmap bitmap, Stream stream);
    }

    public class JpegEncoder : ImageEncoder
    {
        public JpegEncoder() : this(75) { }

        public JpegEncoder(int quality)
        {
            Quality = quality;
        }

        public int Quality { get; set; }

        internal override void Save(Bitmap bitmap, Stream stream)
        {
            ImageCodecInfo jpeg = null;
            foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageEncoders())
                if (codec.FormatID == ImageFormat.Jpeg.Guid)
                    jpeg = codec;
            EncoderParameters parameters = new EncoderParameters(1);
            parameters.Param[0] = new EncoderParameter(Encoder.Quality, (long)Quality);
            bitmap.Save(stream, jpeg, parameters);
        }
    }

    public class PngEncoder : ImageEncoder
    {
        internal override void Save(Bitmap bitmap, Stream stream)
        {
            bitmap.Save(stream, ImageFormat.Png);
        }
    }

    public class TiffEncoder : ImageEncoder
    {
        internal override void Save(Bitmap bitmap, Stream stream)
        {
            bitmap.Save(stream, ImageFormat.Tiff);
        }
    }

    public class BmpEncoder : ImageEncoder
    {
        internal override void Save(Bitmap bitmap, Stream stream)
        {
            bitmap.Save(stream, ImageFormat.Bmp);
        }
    }

    public class GifEncoder : ImageEncoder
    {
        internal override void Save(Bitmap bitmap, Stream stream)
        {
            bitmap.Save(stream, ImageFormat.Gif);
        }
    }
}
