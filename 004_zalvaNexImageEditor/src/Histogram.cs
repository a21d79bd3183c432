/*
 * Shows an image's histogram in a resizable white window. SetHistogram picks a histogram kind from
 * the image's pixel format, stores the counts in histarray and invalidates the form, so the Paint
 * handler redraws with the new data. HistogramOptions holds a histogram type and channel choice.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Atalasoft.Imaging;
using Atalasoft.Imaging.ImageProcessing;

namespace zalvaNex.ImageEditor
{

    public partial class Histogram : System.Windows.Forms.Form
    {
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Bin counts from the last SetHistogram call; null until that method first runs.
        /// </summary>
        private int[] histarray;

        public Histogram()
        {
            InitializeComponent();
            // Repaints the whole client area on every resize, not just newly exposed strips.
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        private void InitializeComponent()
        {
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(292, 269);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "Histogram";
            this.Text = "Histogram";
            this.Layout += new System.Windows.Forms.LayoutEventHandler(OnLayout);
            this.Paint += new System.Windows.Forms.PaintEventHandler(OnPaint);
        }

        public void SetHistogram(AtalaImage image)
        {
            Atalasoft.Imaging.ImageProcessing.Histogram histogram = new Atalasoft.Imaging.ImageProcessing.Histogram(image);
            PixelFormat format = image.PixelFormat;
            // 1-bit images get the document histogram, 4- and 8-bit indexed images the color
            // channel, and 24-, 32- and 48-bit BGR images brightness.
            switch (format)
            {
                case PixelFormat.Pixel1bppIndexed:
                    histarray = histogram.GetDocumentHistogram();
                    break;
                case PixelFormat.Pixel4bppIndexed:
                case PixelFormat.Pixel8bppIndexed:
                    histarray = histogram.GetChannelHistogram(ChannelFlags.Color);
                    break;
                case PixelFormat.Pixel24bppBgr:
                case PixelFormat.Pixel32bppBgr:
                case PixelFormat.Pixel48bppBgr:
                    histarray = histogram.GetBrightnessHistogram();
                    break;
                default:
                    // Any other format gets 256 zero bins, replacing earlier data with an empty
                    // histogram.
                    histarray = new int[256];
                    break;
            }
            Invalidate();
        }

        private void OnLayout(object o, System.Windows.Forms.LayoutEventArgs e)
        {
            // Layout changes also force a full repaint.
            Invalidate();
        }

    }

    public class HistogramOptions
    {
        /// <summary>
        /// Defaults are used indexes and the brightness channel.
        /// </summary>
        private HistogramType htype = HistogramType.UsedIndexes;

        private ChannelFlags channels = ChannelFlags.Brightness;

        public HistogramOptions() { }

        public HistogramType Type
        {
            get { return htype; }
            set { htype = value; }
        }
        public ChannelFlags Channel
        {
            get { return channels; }
            set { channels = value; }
        }
    }
}
