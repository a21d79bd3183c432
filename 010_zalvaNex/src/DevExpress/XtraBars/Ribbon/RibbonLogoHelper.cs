/*
 * Paints an optional image at the right end of a ribbon's page panel, after its groups. Both
 * setters ignore reassignment of the current value and forward real changes; the Paint handler
 * passes its Graphics to DrawLogo.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon.ViewInfo;

namespace DevExpress.XtraBars.Ribbon
{
    [Designer("")]
    [DesignerCategory("")]
    public partial class RibbonLogoHelper:Component 
    {
        private Image fImage;
        private RibbonControl fRibbonControl;

        public RibbonLogoHelper() 
        {

        }

        public RibbonControl RibbonControl 
        {
            get
            {
                return fRibbonControl;
            }

            set
            {
                // Returning early means DoChange only runs for an actual change and gets the
                // previous control too.
                if (value == fRibbonControl) return;
                RibbonControl oldRibbonControl = fRibbonControl;
                fRibbonControl = value;
                DoChange(oldRibbonControl, fRibbonControl);
            }
        }

        private void fRibbonControl_Paint(object sender, PaintEventArgs e)
        {
            DrawLogo(e.Graphics);
        }

        public Image Image
        {
            get
            {
                return fImage;
            }

            set
            {
                if (value == fImage) return;
                fImage = value;
                DoChangeImage();
            }
        }

       
        private void DrawLogo(Graphics g)
        {
            if (Image == null) return;
            RibbonViewInfo view = RibbonControl.ViewInfo;
            if (view == null) return;
            RibbonPanelViewInfo panel = view.Panel;
            if (panel == null) return;
            Rectangle panelBounds = panel.Bounds;
            int right = panelBounds.X;
            RibbonPageGroupViewInfoCollection groups = panel.Groups;
            if (groups == null) return; 
            // The logo may not start left of this edge: the last group's right side, or the
            // panel's X when there are no groups.
            if (groups.Count > 0) right = groups[groups.Count - 1].Bounds.Right;
            if (panelBounds.Height < Image.Height) return;
            // Centres vertically: a 100-pixel panel with a 40-pixel image gives top 30.
            int top = (panelBounds.Height - Image.Height) / 2;
            int width = Image.Width + 2;
            // Adds 2 pixels of width: a 60-wide image on an 800-wide panel gives X 738, and
            // nothing is drawn if a group ends past 738.
            panelBounds.X = panelBounds.Width - width;
            if (panelBounds.X < right) return;
            panelBounds.Width = width;
            panelBounds.Y += top;
            panelBounds.Height = Image.Height;
            // The source and destination rectangles are both the image's size, so it is drawn
            // unscaled.
            g.DrawImage(Image, new Rectangle(panelBounds.Location, Image.Size), new Rectangle(Point.Empty, Image.Size), GraphicsUnit.Pixel);
        }
    }
}
