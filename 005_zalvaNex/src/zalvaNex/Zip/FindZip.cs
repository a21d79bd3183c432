/*
 * The dialog runs in three steps. The caller fills Dong or the search box and calls FindByDong.
 * Focusing a grid row then copies its address and position into the edit boxes. OK copies the
 * focused row, the street number and the edited position into zipDoc. The public fields are how
 * the caller reads the result, and Enter and Esc go through btnOK and btnCancel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace zalvaNex.Zip
{
    /// <summary>
    /// Postal address lookup: the caller sets Dong (or textSearch), calls FindByDong and shows the
    /// dialog; on OK zipDoc holds the chosen address with the street number and map position.
    /// </summary>
    public class FindZip : XtraForm
    {
        public ZipDoc zipDoc = new ZipDoc();
        public string Dong = "";
        public TextEdit textSearch = new TextEdit();
        public TextEdit textAddr1 = new TextEdit();
        public TextEdit textAddrBunji = new TextEdit();
        public SpinEdit spinLat = new SpinEdit();
        public SpinEdit spinLon = new SpinEdit();
        private GridControl gridZip = new GridControl();
        private GridView viewZip = new GridView();
        private SimpleButton btnSearch = new SimpleButton();
        private SimpleButton btnOK = new SimpleButton();
        private SimpleButton btnCancel = new SimpleButton();

        public FindZip()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only: it prefills the street-number box before the dialog is shown, and OK copies
        /// the box into zipDoc.Bunji.
        /// </summary>
        public string InitBunji
        {
            set { textAddrBunji.Text = value; }
        }

        private void InitializeComponent()
        {
            Text = "우편번호 찾기";
            ClientSize = new System.Drawing.Size(520, 420);
            StartPosition = FormStartPosition.CenterParent;
            textSearch.SetBounds(12, 12, 380, 22);
            btnSearch.SetBounds(400, 11, 100, 24);
            btnSearch.Text = "찾기";
            gridZip.SetBounds(12, 44, 488, 240);
            gridZip.MainView = viewZip;
            viewZip.GridControl = gridZip;
            viewZip.OptionsBehavior.Editable = false;
            textAddr1.SetBounds(12, 294, 380, 22);
            textAddrBunji.SetBounds(400, 294, 100, 22);
            spinLat.SetBounds(12, 326, 180, 22);
            spinLon.SetBounds(212, 326, 180, 22);
            btnOK.SetBounds(300, 376, 95, 28);
            btnOK.Text = "확인";
            btnCancel.SetBounds(405, 376, 95, 28);
            btnCancel.Text = "취소";
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { textSearch, btnSearch, gridZip, textAddr1, textAddrBunji, spinLat, spinLon, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            btnSearch.Click += new EventHandler(btnSearch_Click);
            btnOK.Click += new EventHandler(btnOK_Click);
            viewZip.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(viewZip_FocusedRowChanged);
        }

        /// <summary>Fills the list with the addresses matching Dong (else the search box); returns their number.</summary>
        public int FindByDong()
        {
            // Dong wins over typed text: with Dong "" and a search box holding "Seocho", the key
            // is "Seocho".
            string key = string.IsNullOrEmpty(Dong) ? textSearch.Text : Dong;
            // The box is filled only when it is empty, so a caller-set Dong becomes visible
            // without overwriting typed text.
            if (string.IsNullOrEmpty(textSearch.Text)) textSearch.Text = key;
            DataSet ds = zipDoc.FindByDong(key);
            gridZip.DataSource = ds.Tables[0];
            return ds.Tables[0].Rows.Count;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Dong must be replaced first, because FindByDong prefers Dong; otherwise an older
            // Dong from the caller would beat the new text.
            Dong = textSearch.Text;
            FindByDong();
        }

        private void viewZip_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = viewZip.GetFocusedDataRow();
            if (dr == null) return;
            textAddr1.Text = dr["City"] + " " + dr["Gu"] + " " + dr["Dong"];
            // DBNull cannot be converted to decimal, so a missing coordinate is skipped instead of
            // throwing.
            if (dr["Lat"] != DBNull.Value) spinLat.Value = Convert.ToDecimal(dr["Lat"]);
            if (dr["Lon"] != DBNull.Value) spinLon.Value = Convert.ToDecimal(dr["Lon"]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataRow dr = viewZip.GetFocusedDataRow();
            // With no focused row, DialogResult stays unset and the dialog stays open.
            if (dr == null) return;
            zipDoc.Row2Doc(dr);
            // This runs after Row2Doc on purpose, so the user's street number and edited position
            // replace the row's values.
            zipDoc.Bunji = textAddrBunji.Text;
            zipDoc.Lat = Convert.ToDouble(spinLat.Value);
            zipDoc.Lon = Convert.ToDouble(spinLon.Value);
            DialogResult = DialogResult.OK;
        }
    }
}
