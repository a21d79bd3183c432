using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Common;

using zalvaNex.Member.Report;
using zalvaNex.Common.Biz;
using Resources;

namespace zalvaNex.Member.UI
{
    public partial class QrMemberList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every field gets its starting value before InitControl is called at the end. InitControl
        /// therefore sees empty header and footer texts, all flags false, the banded grid as the
        /// current view and freshly created doc objects.
        /// </summary>
        public QrMemberList()
        {
            fileUtils = new Utils();
            // PrintTitle, PrintTitleLeft and PrintTitleRight later overwrite the three header
            // values.
            headerCenter = "";
            headerLeft = "";
            headerRight = "";
            footerCenter = "";
            footerLeft = "";
            footerRight = "";
            flag1 = false;
            flag2 = false;
            flag3 = false;
            flag4 = false;
            flag5 = false;

            docEduDoc = new EduDoc();
            Member2EduDoc = new Member2EduDoc();
            // The banded grid is the starting view; setGridView and the view combo box change it
            // later.
            currentView = GridView.BandedGrid;
            // doc is shared by the three double-click handlers: each one fills it from the focused
            // row and then reads MemberID from it.
            doc = new MemberDoc();
            familyInfoDoc = new FamilyInfoDoc();
            bandedGridSort = BandedGridSortDefault.Value2;
            gridSort = GridSortDefault.Value2;
            layoutSort = LayoutSortDefault.Value2;
            // The layout paths and class names stay empty until QrMemberList_Load fills them, just
            // before its first call to RestoreLayouts.
            bandedLayoutPath = "";
            gridLayoutPath = "";
            layoutViewLayoutPath = "";
            bandedLayoutClass = "";
            gridLayoutClass = "";
            layoutViewLayoutClass = "";
            settingDoc = new SettingDoc();
            windowLayoutDoc = new WindowLayoutDoc();

            // A 7 by 3 table in which every cell is read from the embedded string table by a fixed
            // index; it is stored as exportMenuTable only once all 21 cells are set.
            string[,] paramsValue = new string[7, 3];
            paramsValue[0, 0] = EmbeddedStringTable.ReadString(15457);
            paramsValue[0, 1] = EmbeddedStringTable.ReadString(15466);
            paramsValue[0, 2] = EmbeddedStringTable.ReadString(4598);

            paramsValue[1, 0] = EmbeddedStringTable.ReadString(15509);
            paramsValue[1, 1] = EmbeddedStringTable.ReadString(15516);
            paramsValue[1, 2] = EmbeddedStringTable.ReadString(4577);

            paramsValue[2, 0] = EmbeddedStringTable.ReadString(15555);
            paramsValue[2, 1] = EmbeddedStringTable.ReadString(15596);
            paramsValue[2, 2] = EmbeddedStringTable.ReadString(4619);

            paramsValue[3, 0] = EmbeddedStringTable.ReadString(15641);
            paramsValue[3, 1] = EmbeddedStringTable.ReadString(15672);
            paramsValue[3, 2] = EmbeddedStringTable.ReadString(4612);

            paramsValue[4, 0] = EmbeddedStringTable.ReadString(15715);
            paramsValue[4, 1] = EmbeddedStringTable.ReadString(15722);
            paramsValue[4, 2] = EmbeddedStringTable.ReadString(4584);

            paramsValue[5, 0] = EmbeddedStringTable.ReadString(15753);
            paramsValue[5, 1] = EmbeddedStringTable.ReadString(15760);
            paramsValue[5, 2] = EmbeddedStringTable.ReadString(4591);

            paramsValue[6, 0] = EmbeddedStringTable.ReadString(15791);
            paramsValue[6, 1] = EmbeddedStringTable.ReadString(15800);
            paramsValue[6, 2] = EmbeddedStringTable.ReadString(4605);
            exportMenuTable = paramsValue;
            components = null;

            // Called last, so the fields it may rely on are already initialised.
            InitControl();
        }

        /// <summary>
        /// Write-only; sets the centre header text.
        /// </summary>
        public string PrintTitle
        {
            set { headerCenter = value; }
        }

        public string PrintTitleLeft
        {
            set { headerLeft = value; }
        }

        public string PrintTitleRight
        {
            set { headerRight = value; }
        }

        /// <summary>
        /// Write-only. true puts bandPath at visible index 1 and colPath at 3; false puts them at
        /// 16 and 15. Neither value is -1, so both branches only reorder the two.
        /// </summary>
        public bool VisiblePath
        {
            set
            {
                if (value)
                {
                    bandPath.VisibleIndex = 1;
                    colPath.VisibleIndex = 3;
                }
                else
                {
                    bandPath.VisibleIndex = 16;
                    colPath.VisibleIndex = 15;
                }
            }

        }

        /// <summary>
        /// true gives the family members column visible index 4; false gives it 5.
        /// </summary>
        public bool VisibleFamilyMembers
        {
            set
            {
                if (value == true)
                {
                    columnFamilyMembers.VisibleIndex = 4;
                }
                else
                {
                    columnFamilyMembers.VisibleIndex = 5;
                }
            }
        }

        /// <summary>
        /// true gives the education column visible index 5; false gives it 6.
        /// </summary>
        public bool VisibleEdu
        {
            set
            {
                if (value == true)
                {
                    columnEdu.VisibleIndex = 5;
                }
                else
                {
                    columnEdu.VisibleIndex = 6;
                }
            }
        }

        /// <summary>
        /// Forces colEntryDate visible, then clears its sort position with SortIndex -1 before
        /// applying the new order.
        /// </summary>
        public DevExpress.Data.ColumnSortOrder SortEntryDate
        {
            set
            {
                colEntryDate.Visible = true;
                colEntryDate.SortIndex = -1;
                colEntryDate.SortOrder = value;
            }
        }

        /// <summary>
        /// Stores the view, mirrors it into comboBox1 as its int value and swaps
        /// gridControl.MainView to match. For example, GridView.Grid selects gridView. A value
        /// outside the three cases leaves MainView unchanged.
        /// </summary>
        public GridView setGridView
        {
            set
            {
                currentView = value;
                this.comboBox1.EditValue = (int)value;

                switch (currentView)
                {
                    case GridView.BandedGrid:
                        gridControl.MainView = bandedGridView;
                        break;

                    case GridView.Grid:
                        gridControl.MainView = gridView;
                        break;

                    case GridView.Layout:
                        gridControl.MainView = layoutView;
                        break;

                }
            }
        }


        /// <summary>
        /// Casts the combo value back to GridView and switches the main view. RestoreLayouts runs
        /// only after MainView has already been switched.
        /// </summary>
        private void GridView_SelectedIndexChanged(object sender, EventArgs e)
        {
            setGridView = (GridView)this.comboBox1.EditValue;
            RestoreLayouts();
        }


        /// <summary>
        /// Write-only; one table feeds gridControl, which all three views share.
        /// </summary>
        public System.Data.DataTable DataSource 
        {
            set { gridControl.DataSource = value; }
        }

        private void bindingNavigator1_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Negative row handles, such as no focused row or a group row, are ignored; only a data
        /// row opens the member form.
        /// </summary>
        private void bandedGridView1_MouseDoubleClick(object sender, EventArgs e)
        {
            if (bandedGridView.FocusedRowHandle >= 0)
            {
                doc.Row2Doc(bandedGridView.GetDataRow(bandedGridView.FocusedRowHandle));
                EditMemberByMemberIdInfo(doc.MemberID);
            }


        }

        /// <summary>
        /// Same steps as the banded view handler, but for the plain grid view.
        /// </summary>
        private void gridView1_MouseDoubleClick(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle >= 0)
            {
                doc.Row2Doc(gridView.GetDataRow(gridView.FocusedRowHandle));
                EditMemberByMemberIdInfo(doc.MemberID);
            }
        }

        /// <summary>
        /// Same steps again, for the layout view.
        /// </summary>
        private void layoutView1_MouseDoubleClick(object sender, EventArgs e)
        {
            if (layoutView.FocusedRowHandle >= 0)
            {
                doc.Row2Doc(layoutView.GetDataRow(layoutView.FocusedRowHandle));
                EditMemberByMemberIdInfo(doc.MemberID);
            }
        }


        /// <summary>
        /// Opens a MemberForm for the given member id without blocking, so several can be open at
        /// once. Each form gets a new Guid as its Name, so no two share one. QrMode is called
        /// before LoadData, and LoadData before Show. Any exception is shown in a message box.
        /// </summary>
        void EditMemberByMemberIdInfo(int memberId)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                MemberForm frm = new MemberForm();
                frm.Name = Guid.NewGuid().ToString();
                frm.Text = frm.Text;
                frm.Tag = frm.Text;

                frm.QrMode();
                frm.LoadData(memberId);
                frm.Show();

            }
            catch (Exception ex)
            {
                DialogResult rs;
                rs = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Restores the cursor whether or not the form opened.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills the filter combo boxes from stored setting values, works out where each of the
        /// three views keeps its layout, restores those layouts and builds the export menu. All
        /// steps share one try block, so the first failure skips every step after it and shows the
        /// full exception text to the user.
        /// </summary>
        private void QrMemberList_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;


                //ComboBox
                DataRow[] rows;
                // For each setting name, the returned rows are added to two or three combo boxes,
                // in row order, so the paired boxes always offer the same values in the same
                // order. An empty array adds nothing and leaves those boxes empty.
                rows = null;

                rows = settingDoc.SettingValues(SettingDoc.SettingName_BirthLunar);
                for (int i = 0; i < rows.Length; i = i + 1)
                {
                    int hashkey = cbBirthLunar.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
                    int hashkey2 = cbBirthLunar1.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
                }

                // Duty and Shin fill three combo boxes each; every other setting fills two.
                rows = settingDoc.SettingValues(SettingDoc.SettingName_Duty);
                for (int i = 0; i < rows.Length; i = i + 1)
                {
                    int hashkey = cbDuty.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
                    int hashkey2 = cbDuty1.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
                    int hashkey3 = cbDuty2.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
                }

                rows = settingDoc.SettingValues(SettingDoc.SettingName_EntryKind);
                for (int i = 0; i < rows.Length; i = i + 1)
                {
                    int hashkey = cbEntryKind.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
                    int hashkey2 = cbEntryKind1.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
                }

                rows = settingDoc.SettingValues(SettingDoc.SettingName_FamilyRelation);
                for (int i = 0; i < rows.Length; i = i + 1)
                {
                    int hashkey = cbFamilyRelation.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
                    int hashkey2 = cbFamilyRelation1.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
                }

                rows = settingDoc.SettingValues(SettingDoc.SettingName_Country);
                for (int i = 0; i < rows.Length; i = i + 1)
                {
                    int hashkey = cbCountry.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
                    int hashkey2 = cbCountry1.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
                }

                rows = settingDoc.SettingValues(SettingDoc.SettingName_Gender);
                for (int i = 0; i < rows.Length; i = i + 1)
                {
                    int hashkey = cbGender.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
                    int hashkey2 = cbGender1.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
                }

                rows = settingDoc.SettingValues(SettingDoc.SettingName_Merrage);
                for (int i = 0; i < rows.Length; i = i + 1)
                {
                    int hashkey = cbMerrage.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
                    int hashkey2 = cbMerrage1.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
                }

                rows = settingDoc.SettingValues(SettingDoc.SettingName_MemberKind);
                for (int i = 0; i < rows.Length; i = i + 1)
                {
                    int hashkey = cbMemberKind.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
                    int hashkey2 = cbMemberKind1.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
                }

                rows = settingDoc.SettingValues(SettingDoc.SettingName_Shin);
                for (int i = 0; i < rows.Length; i = i + 1)
                {
                    int hashkey = cbShin.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
                    int hashkey2 = cbShin1.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
                    int hashkey3 = cbShin2.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
                }

                // The three layout paths are built from the same form type name and the same
                // embedded string. They differ only in the view type passed in, so each view gets
                // its own layout entry.
                bandedLayoutPath = windowLayoutDoc.GetLayouPath(PathHelper.getFullName(
                    this.GetType().ToString(), EmbeddedStringTable.ReadString(4377), bandedGridView.GetType()));
                gridLayoutPath = windowLayoutDoc.GetLayouPath(PathHelper.getFullName(
                    this.GetType().ToString(), EmbeddedStringTable.ReadString(4377), gridView.GetType()));
                layoutViewLayoutPath = windowLayoutDoc.GetLayouPath(PathHelper.getFullName(
                    this.GetType().ToString(), EmbeddedStringTable.ReadString(4377), layoutView.GetType()));

                // The class names follow the same pattern: one shared embedded string, varied only
                // by view type.
                bandedLayoutClass = AttachmentPaths.getFullName(
                    bandedGridView.GetType(), EmbeddedStringTable.ReadString(4380));
                gridLayoutClass = AttachmentPaths.getFullName(
                    gridView.GetType(), EmbeddedStringTable.ReadString(4380));
                layoutViewLayoutClass = AttachmentPaths.getFullName(
                    layoutView.GetType(), EmbeddedStringTable.ReadString(4380));
                // Runs only after all six path and class fields have been set just above.
                RestoreLayouts();

                // exportMenuTable has already been filled by the constructor before this point.
                PopulateExportMenu();
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the exception type and stack trace, not just the message.
                DialogResult rs;
                rs = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
