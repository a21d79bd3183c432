/*
 * A Windows form for managing client users. A main grid lists the users, and toolbar buttons
 * create, edit or remove them. A tab control shows the command permissions of the focused user.
 * Creating and editing open a User dialog, and the list is reloaded only when that dialog returns
 * OK. Removal asks for confirmation first and then deletes by the row's ID. Moving focus in the
 * main grid reloads only the permission grid on the selected tab, and a set of ChangingControl
 * handlers asks for confirmation before an editor whose current value equals CheckValue.Ignore is
 * changed.
 */
using DevExpress.Utils;
using DevExpress.Utils.Frames;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using zalvaNex.Common.Biz;
using zalvaNex.User.Biz;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace zalvaNex.User.UI
{
    public partial class Users : XtraForm
    {
        /// <summary>
        /// Business objects are created once in the constructor and reused for every action on this
        /// form. ClientUserDoc performs the deletion of a user.
        /// </summary>
        private ClientUserManagerDoc ClientUserManagerDoc;
        private ClientUserDoc ClientUserDoc;
        private Command2UserDoc Command2UserDoc;
        private DataSet UserManager;
        private DataSet dsSecurity;
        private DataSet dsSecurityCommand;
        private DataSet dsSecurityTree;
        private CommandGroup2UserDoc CommandGroup2UserDoc;
        private DataSet dsCommand;
        private Thread thread;
        private string lastValue;
        private IContainer components;
        private SplitContainerControl SplitContainerControl1;
        private GridControl GridControl1;
        private GridView GridView1;
        private BarManager BarManager1;
        private Bar Bar1;
        private BarButtonItem cbNew;
        private BarButtonItem cbEdit;
        private BarButtonItem cbDelete;
        private BarButtonItem cbRefresh;
        private Bar Bar3;
        private Bar Bar4;
        private BarDockControl BarDockControl1;
        private BarDockControl BarDockControl2;
        private BarDockControl BarDockControl3;
        private BarDockControl BarDockControl4;
        private ImageCollection cImages;
        private GridColumn GridColumn2;
        private GridColumn GridColumn1;
        private GridColumn GridColumn5;
        private XtraTabControl XtraTabControl1;
        private XtraTabPage XtraTabPage1;
        private XtraTabPage XtraTabPage2;
        private XtraTabPage XtraTabPage4;
        private GridControl GridControl3;
        private GridView GridView5;
        private GridColumn GridColumn9;
        private GridColumn GridColumn12;
        private GridColumn GridColumn15;
        private GridColumn GridColumn16;
        private GridColumn GridColumn17;
        private GridControl GridControl4;
        private GridView GridView6;
        private GridColumn GridColumn22;
        private GridColumn GridColumn23;
        private GridColumn GridColumn24;
        private GridColumn GridColumn25;
        private GridColumn GridColumn26;
        private TreeList TreeList1;
        private TreeListColumn TreeListColumn1;
        private RepositoryItemHyperLinkEdit RepositoryItemHyperLinkEdit1;
        private RepositoryItemHyperLinkEdit RepositoryItemHyperLinkEdit2;
        private RepositoryItemButtonEdit RepositoryItemButtonEdit1;
        private PanelControl PanelControl1;
        private SimpleButton btnTestInternetConnection;
        private LabelControl lblStatus;
        private PanelControl PanelControl5;
        private RepositoryItemCheckEdit RepositoryItemCheckEdit1;
        private RepositoryItemCheckEdit RepositoryItemCheckEdit3;
        private RepositoryItemCheckEdit RepositoryItemCheckEdit4;
        private RepositoryItemCheckEdit RepositoryItemCheckEdit5;
        private RepositoryItemCheckEdit RepositoryItemCheckEdit6;
        private RepositoryItemCheckEdit RepositoryItemCheckEdit7;
        private RepositoryItemCheckEdit RepositoryItemCheckEdit8;
        private CheckEdit chkSmartDisplay;
        private PanelControl PanelControl3;
        private ImageList ImageList1;
        private RepositoryItemCheckEdit RepositoryItemCheckEdit2;
        private TreeListColumn TreeListColumn2;
        private ProgressBarControl ProgressBarControl1;
        private GridColumn GridColumn10;
        private XtraTabPage XtraTabPage3;
        private GridControl GridControl5;
        private GridView GridView7;
        private GridColumn GridColumn27;
        private GridColumn GridColumn28;
        private RepositoryItemCheckEdit RepositoryItemCheckEdit9;
        private GridColumn GridColumn29;
        private RepositoryItemCheckEdit RepositoryItemCheckEdit10;
        private GridColumn GridColumn30;
        private RepositoryItemCheckEdit RepositoryItemCheckEdit11;
        private GridColumn GridColumn31;
        private RepositoryItemCheckEdit RepositoryItemCheckEdit12;
        private NotePanel NotePanel1;
        private PanelControl PanelControl2;
        private LabelControl LabelControl4;

        /// <summary>
        /// Order matters here. The alias assignments copy whatever the view fields hold at that
        /// moment, so they must follow InitializeComponent, which builds the designer's controls.
        /// </summary>
        public Users()
        {
            this.ClientUserManagerDoc = new ClientUserManagerDoc();
            this.ClientUserDoc = new ClientUserDoc();
            this.Command2UserDoc = new Command2UserDoc();
            this.CommandGroup2UserDoc = new CommandGroup2UserDoc();
            this.dsCommand = null;
            this.lastValue = "";
            this.components = null;
            this.InitializeComponent();
            // The views of the built designer under the names this piece's handlers read.
            this.GridView1 = this.focusedGrid;
            this.GridView5 = this.firstGrid;
            this.GridView6 = this.secondGrid;
            this.AddDeleteItem();
            // This static property turns off, for the whole process, the WinForms check that
            // throws when a control is used from a thread other than the one that created it. The
            // form keeps a Thread field next to this setting.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// The create button opens an empty User dialog modally and reloads the user list only when
        /// the dialog returns OK. A cancelled dialog leaves the grid as it was.
        /// </summary>
        private void BarButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            var user = new User();
            if (user.ShowDialog() == DialogResult.OK)
            {
                this.LoadData();
            }
        }

        /// <summary>
        /// On first show, the user list is loaded before the selected permission tab is refreshed.
        /// </summary>
        private void Users_Load(object sender, EventArgs e)
        {
            this.LoadData();
            this.RefreshSelectedPage();
        }

        /// <summary>
        /// The edit button does nothing when no data row is focused, for example on an empty grid
        /// or a group row. Otherwise it loads the dialog with the row's ID converted to a string
        /// and reloads the list on OK.
        /// </summary>
        private void BarButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.GridView1.GetFocusedDataRow() == null)
            {
                return;
            }
            var user = new User();
            user.LoadData(Convert.ToString(this.GridView1.GetFocusedDataRow()["ID"]));
            if (user.ShowDialog() == DialogResult.OK)
            {
                this.LoadData();
            }
        }

        /// <summary>
        /// Double-click reuses the edit handler. Passing null for the event args works because that
        /// handler never reads e.
        /// </summary>
        private void GridControl1_DoubleClick(object sender, EventArgs e)
        {
            this.BarButtonItem2_ItemClick(sender, null);
        }

        /// <summary>
        /// The delete button builds its confirmation text from a six-slot array passed to
        /// string.Concat. Concat turns the two unassigned slots into empty text, so the prompt is
        /// the fixed label, the UserName, a space and the localized label. Only OK goes on to
        /// delete by the row's ID and reload; Cancel, or closing the box, returns without any
        /// change.
        /// </summary>
        private void BarButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.GridView1.GetFocusedDataRow() == null)
            {
                return;
            }
            var value = new object[6];
            value[0] = "modérer le compte";
            value[2] = this.GridView1.GetFocusedDataRow()["UserName"];
            value[4] = " ";
            value[5] = LangDoc.GetLabelMember("pour le groupe");
            if (XtraMessageBox.Show(string.Concat(value), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // The focused row is read again here, after the modal message box has closed, and its
            // ID is passed as a string.
            this.ClientUserDoc.DeleteByUserID(this.GridView1.GetFocusedDataRow()["ID"].ToString());
            this.LoadData();
        }

        private void GridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        private void GridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Loads the permission grid for the newly focused user. It picks the loader by comparing
        /// the selected tab page's Name with each of the four known pages in turn, and a page that
        /// matches none of them loads nothing. Each loader receives the row's ID as a string, and a
        /// missing focused data row returns early.
        /// </summary>
        private void GridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (this.GridView1.GetFocusedDataRow() == null)
            {
                return;
            }
            if (this.XtraTabControl1.SelectedTabPage.Name.Equals(this.XtraTabPage1.Name))
            {
                this.LoadDataCommandMember(this.GridView1.GetFocusedDataRow()["ID"].ToString());
            }
            else if (this.XtraTabControl1.SelectedTabPage.Name.Equals(this.XtraTabPage2.Name))
            {
                this.LoadDataCommandFinance(this.GridView1.GetFocusedDataRow()["ID"].ToString());
            }
            else if (this.XtraTabControl1.SelectedTabPage.Name.Equals(this.XtraTabPage4.Name))
            {
                this.LoadDataCommandPETView(this.GridView1.GetFocusedDataRow()["ID"].ToString());
            }
            else if (this.XtraTabControl1.SelectedTabPage.Name.Equals(this.XtraTabPage3.Name))
            {
                this.LoadDataCommandSmart(this.GridView1.GetFocusedDataRow()["ID"].ToString());
            }
        }

        private void GridView5_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        private void GridView5_RowCellClick(object sender, RowCellClickEventArgs e)
        {
        }

        /// <summary>
        /// Guard for the Use_Re editor of GridView5. The message box appears only when the focused
        /// row's current value equals CheckValue.Ignore, because &amp;&amp; stops before it
        /// otherwise. Choosing Cancel sets e.Cancel, so the editor keeps its old value; OK, or any
        /// value other than Ignore, lets the change through. Convert.ToInt32 needs a value that
        /// converts to int, so a DBNull in the column would throw.
        /// </summary>
        private void GridView5_ChangingControl(object sender, ChangingEventArgs e)
        {
            if (Convert.ToInt32(this.GridView5.GetFocusedDataRow()["Use_Re"]) == Command2UserDoc.CheckValue.Ignore && MessageBox.Show(LangDoc.GetLabelMember("Attention cette opération peut engendrer le changement de plusieurs écrans."), this.Text, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same rule as above for the Use_Up (Add/Edit) column.
        /// </summary>
        private void GridView5_ChangingControl_1(object sender, ChangingEventArgs e)
        {
            // For example, if the focused row's Use_Up equals CheckValue.Ignore and the user
            // chooses OK, e.Cancel stays false and the edit is applied. If the user chooses
            // Cancel, the edit is dropped.
            if (Convert.ToInt32(this.GridView5.GetFocusedDataRow()["Use_Up"]) == Command2UserDoc.CheckValue.Ignore && MessageBox.Show(LangDoc.GetLabelMember("Attention cette opération peut engendrer le changement de plusieurs écrans."), this.Text, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same rule for the Use_De (Delete) column.
        /// </summary>
        private void GridView5_ChangingControl_2(object sender, ChangingEventArgs e)
        {
            // The row comes from the view's focus, not from the event args, so the check applies
            // to whichever row has focus when the editor starts changing.
            if (Convert.ToInt32(this.GridView5.GetFocusedDataRow()["Use_De"]) == Command2UserDoc.CheckValue.Ignore && MessageBox.Show(LangDoc.GetLabelMember("Attention cette opération peut engendrer le changement de plusieurs écrans."), this.Text, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same rule for the Use_Cr (Report) column.
        /// </summary>
        private void GridView5_ChangingControl_3(object sender, ChangingEventArgs e)
        {
            // A value that is not Ignore never shows the prompt, so changing it needs no
            // confirmation.
            if (Convert.ToInt32(this.GridView5.GetFocusedDataRow()["Use_Cr"]) == Command2UserDoc.CheckValue.Ignore && MessageBox.Show(LangDoc.GetLabelMember("Attention cette opération peut engendrer le changement de plusieurs écrans."), this.Text, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// These four handlers use the same Ignore check, but they read the focused row of
        /// GridView6, one per column: Use_Re, Use_Up, Use_De and Use_Cr.
        /// </summary>
        private void GridView7_ChangingControl(object sender, ChangingEventArgs e)
        {
            // GridView6 is the name the constructor binds to secondGrid, so this view's focus
            // decides which row's value is tested. Apart from that, the prompt and the cancel rule
            // match the GridView5 group exactly.
            if (Convert.ToInt32(this.GridView6.GetFocusedDataRow()["Use_Re"]) == Command2UserDoc.CheckValue.Ignore && MessageBox.Show(LangDoc.GetLabelMember("Attention cette opération peut engendrer le changement de plusieurs écrans."), this.Text, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        private void GridView7_ChangingControl_1(object sender, ChangingEventArgs e)
        {
            if (Convert.ToInt32(this.GridView6.GetFocusedDataRow()["Use_Up"]) == Command2UserDoc.CheckValue.Ignore && MessageBox.Show(LangDoc.GetLabelMember("Attention cette opération peut engendrer le changement de plusieurs écrans."), this.Text, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        private void GridView7_ChangingControl_2(object sender, ChangingEventArgs e)
        {
            if (Convert.ToInt32(this.GridView6.GetFocusedDataRow()["Use_De"]) == Command2UserDoc.CheckValue.Ignore && MessageBox.Show(LangDoc.GetLabelMember("Attention cette opération peut engendrer le changement de plusieurs écrans."), this.Text, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        private void GridView7_ChangingControl_3(object sender, ChangingEventArgs e)
        {
            // The warning text goes through LangDoc.GetLabelMember before display, as in every
            // guard here. All eight handlers therefore show the same localized message and differ
            // only in the view and column they read.
            if (Convert.ToInt32(this.GridView6.GetFocusedDataRow()["Use_Cr"]) == Command2UserDoc.CheckValue.Ignore && MessageBox.Show(LangDoc.GetLabelMember("Attention cette opération peut engendrer le changement de plusieurs écrans."), this.Text, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }
    }
}
