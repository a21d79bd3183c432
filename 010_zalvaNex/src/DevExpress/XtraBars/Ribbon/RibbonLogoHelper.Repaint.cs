/*
 * Keeps the ribbon logo painted on whichever RibbonControl holds it: DoChange moves the Paint
 * handler from the old control to the new one, and DoChangeImage forces a repaint so a new image
 * shows.
 */
namespace DevExpress.XtraBars.Ribbon
{
    public partial class RibbonLogoHelper
    {
        /// <summary>
        /// Moves the logo painting from the old ribbon to the new one.
        /// </summary>
        private void DoChange(RibbonControl oldRibbonControl, RibbonControl newRibbonControl)
        {
            if (oldRibbonControl != null)
            {
                // A new delegate over the same method and target compares equal, so this removes
                // the handler added earlier.
                oldRibbonControl.Paint -= new System.Windows.Forms.PaintEventHandler(fRibbonControl_Paint);
                oldRibbonControl.Invalidate();
            }
            if (newRibbonControl != null)
            {
                newRibbonControl.Paint += new System.Windows.Forms.PaintEventHandler(fRibbonControl_Paint);
                newRibbonControl.Invalidate();
            }
        }

        private void DoChangeImage()
        {
            if (RibbonControl != null) RibbonControl.Invalidate();
        }
    }
}
