/*
 * Builds a report with detail and margin bands. The margin heights, the band array size and each
 * band's slot come from embedded integers, all set between BeginInit and EndInit.
 */
using System.ComponentModel;
using Bootstrap;
using DevExpress.XtraReports.UI;

namespace zalvaNex
{
    public class XtraReport1 : XtraReport
    {
        private DetailBand detailBand;
        private TopMarginBand topMarginBand;
        private BottomMarginBand bottomMarginBand;
        private IContainer components = ContainerHolder.Components;

        public XtraReport1()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            detailBand = new DetailBand();
            topMarginBand = new TopMarginBand();
            bottomMarginBand = new BottomMarginBand();
            ((ISupportInitialize)this).BeginInit();
            topMarginBand.Height = EmbeddedData.ReadInt32(12732);
            bottomMarginBand.Height = EmbeddedData.ReadInt32(12736);
            BandCollection bands = Bands;
            Band[] bandArray = BandArrayFactory.CreateBandArray(EmbeddedData.ReadInt32(12740));
            bandArray[EmbeddedData.ReadInt32(12744)] = detailBand;
            bandArray[EmbeddedData.ReadInt32(12748)] = topMarginBand;
            bandArray[EmbeddedData.ReadInt32(12752)] = bottomMarginBand;
            bands.AddRange(bandArray);
            ((ISupportInitialize)this).EndInit();
        }
    }
}
