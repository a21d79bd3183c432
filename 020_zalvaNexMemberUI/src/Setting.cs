/*
 * Edits the value lists kept through SettingDoc: the left list names a setting, the grid shows its
 * stored values in RowIndex order, and the text box below feeds add, rename and delete. One
 * SettingDoc instance is shared by every action, so each handler sets the fields it needs on it
 * before calling Create, Update or Delete. Each handler then calls LoadValues so the grid shows
 * what was stored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    /// <summary>
    /// Member settings: the value lists (duties, faith, visit kinds, ...) the member screens offer,
    /// stored in ClientSetting. Pick a list, then add, rename or delete its values.
    /// </summary>
    public class Setting : XtraForm
    {
        private SettingDoc settingDoc = new SettingDoc();
        private ListBox nameList = new ListBox();
        private GridControl gridValues = new GridControl();
        private GridView viewValues = new GridView();
        private TextEdit valueEdit = new TextEdit();
        private SimpleButton addButton = new SimpleButton();
        private SimpleButton updateButton = new SimpleButton();
        private SimpleButton deleteButton = new SimpleButton();
        private SimpleButton closeButton = new SimpleButton();

        /// <summary>
        /// The order here is the order of the left list, and index 0 is the list shown when the
        /// form opens.
        /// </summary>
        private static readonly string[] Names = new string[] {
            SettingDoc.SettingName_Country, SettingDoc.SettingName_Duty, SettingDoc.SettingName_Shin,
            SettingDoc.SettingName_EntryKind, SettingDoc.SettingName_MemberKind, SettingDoc.SettingName_FamilyRelation,
            SettingDoc.SettingName_Merrage, SettingDoc.SettingName_Gender, SettingDoc.SettingName_BirthLunar,
            SettingDoc.SettingName_Attend, SettingDoc.SettingName_Deleted, SettingDoc.SettingName_Post,
            SettingDoc.SettingName_Visit, SettingDoc.SettingName_FolderDuty, SettingDoc.SettingName_BasicEdu,
            SettingDoc.SettingName_FamilyChagnes };

        public Setting()
        {
            InitializeComponent();
            nameList.Items.AddRange(Names);
            // Moving the selection from -1 to 0 raises SelectedIndexChanged, which
            // InitializeComponent has already wired, and that makes the first LoadValues call;
            // without the items added first this line would throw.
            nameList.SelectedIndex = 0;
        }

        private void InitializeComponent()
        {
            Text = "설정";
            ClientSize = new System.Drawing.Size(640, 460);
            StartPosition = FormStartPosition.CenterParent;
            nameList.SetBounds(12, 12, 180, 400);
            gridValues.SetBounds(202, 12, 426, 330);
            gridValues.MainView = viewValues;
            viewValues.GridControl = gridValues;
            viewValues.OptionsBehavior.Editable = false;
            valueEdit.SetBounds(202, 352, 426, 22);
            addButton.SetBounds(202, 384, 100, 28);
            addButton.Text = "추가";
            updateButton.SetBounds(310, 384, 100, 28);
            updateButton.Text = "수정";
            deleteButton.SetBounds(418, 384, 100, 28);
            deleteButton.Text = "삭제";
            closeButton.SetBounds(528, 420, 100, 28);
            closeButton.Text = "닫기";
            closeButton.DialogResult = DialogResult.OK;
            Controls.AddRange(new Control[] { nameList, gridValues, valueEdit, addButton, updateButton, deleteButton, closeButton });
            nameList.SelectedIndexChanged += new EventHandler(nameList_SelectedIndexChanged);
            viewValues.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(viewValues_FocusedRowChanged);
            addButton.Click += new EventHandler(addButton_Click);
            updateButton.Click += new EventHandler(updateButton_Click);
            deleteButton.Click += new EventHandler(deleteButton_Click);
        }

        private void LoadValues()
        {
            settingDoc.SettingName = Convert.ToString(nameList.SelectedItem);
            DataSet ds = settingDoc.FindBySettingName();
            // The sorted DefaultView is copied to a new table, so the grid receives rows already
            // in RowIndex order.
            ds.Tables[0].DefaultView.Sort = "RowIndex";
            gridValues.DataSource = ds.Tables[0].DefaultView.ToTable();
        }

        private void nameList_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadValues();
        }

        private void viewValues_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = viewValues.GetFocusedDataRow();
            // No row is focused when the chosen list has no values, and the text box then keeps
            // its last text.
            if (dr != null) valueEdit.Text = dr["SettingValue"].ToString();
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            settingDoc.SettingName = Convert.ToString(nameList.SelectedItem);
            settingDoc.SettingValue = valueEdit.Text;
            // The signed-in user is stored as both creator and updater, and the value goes to the
            // list selected on the left.
            settingDoc.CrUserID = ClientUserDoc.UserID;
            settingDoc.UpUserID = ClientUserDoc.UserID;
            settingDoc.Create();
            LoadValues();
        }

        private void updateButton_Click(object sender, EventArgs e)
        {
            DataRow dr = viewValues.GetFocusedDataRow();
            if (dr == null) return;
            // The focused row goes to Row2Doc first, and only SettingValue and UpUserID are
            // overwritten after it, so every other field Update uses comes from that call.
            settingDoc.Row2Doc(dr);
            settingDoc.SettingValue = valueEdit.Text;
            settingDoc.UpUserID = ClientUserDoc.UserID;
            settingDoc.Update();
            LoadValues();
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            DataRow dr = viewValues.GetFocusedDataRow();
            if (dr == null) return;
            settingDoc.Row2Doc(dr);
            // Delete works on whatever Row2Doc left in the shared doc from the focused row.
            settingDoc.Delete();
            LoadValues();
        }
    }
}
