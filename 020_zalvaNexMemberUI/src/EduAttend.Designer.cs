using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    // Designer part and loading of the course attendance panel (tab of EduList), rebuilt in plain
    // form from what EduAttend.cs, .2 and .3 use: a tool bar with the check date, the check-all
    // items and the print/export items, the certificate fields in a row, and the attendance grid.
    public partial class EduAttend
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager = new BarManager();
            this.mainBar = new Bar();
            this.topDock = new BarDockControl();
            this.chkDateItem = new BarEditItem();
            this.dateRepository = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.chkDateInputItem = new BarEditItem();
            this.chkDatesRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.refreshButton = new BarButtonItem();
            this.addButton = new BarButtonItem();
            this.deleteButton = new BarButtonItem();
            this.checkAllAttendItem = new BarCheckItem();
            this.checkAllFinishItem = new BarCheckItem();
            this.autoCheckItem = new BarCheckItem();
            this.printButton = new BarButtonItem();
            this.excelButton = new BarButtonItem();
            this.exportButton = new BarButtonItem();
            this.exportList = new BarListItem();
            this.recentList = new BarListItem();
            this.closeButton = new BarButtonItem();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memberNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attendDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.birthDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.finishedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.etcFieldColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pathLabel = new LabelControl();
            this.bottomPanel = new PanelControl();
            this.eduLookUp = new LookUpEdit();
            this.certDateEdit = new DateEdit();
            this.number1TextEdit = new TextEdit();
            this.codeEdit = new TextEdit();
            this.numberSpinEdit = new SpinEdit();
            this.gisuTextEdit = new TextEdit();
            this.courseTextEdit = new TextEdit();
            this.filterDropButton = new DropDownButton();
            this.progressBar = new ProgressBarControl();
            this.toolTipController = new DevExpress.Utils.ToolTipController();

            this.barManager.Form = this;
            this.barManager.Bars.Add(this.mainBar);
            this.barManager.Items.AddRange(new BarItem[] { this.chkDateItem, this.chkDateInputItem, this.addButton, this.refreshButton, this.deleteButton, this.checkAllAttendItem, this.checkAllFinishItem, this.autoCheckItem, this.printButton, this.excelButton, this.exportButton, this.exportList, this.recentList, this.closeButton });
            this.mainBar.AddItems(new BarItem[] { this.chkDateItem, this.chkDateInputItem, this.addButton, this.refreshButton, this.deleteButton, this.checkAllAttendItem, this.checkAllFinishItem, this.autoCheckItem, this.printButton, this.excelButton, this.exportButton, this.exportList, this.recentList, this.closeButton });
            this.chkDateItem.Caption = "출석일";
            this.chkDateItem.Edit = this.dateRepository;
            this.chkDateItem.EditValueChanged += new EventHandler(this.RefreshData);
            this.chkDateInputItem.Caption = "지난 출석일";
            this.chkDateInputItem.Edit = this.chkDatesRepository;
            this.chkDateInputItem.EditValueChanged += new EventHandler(this.ChkDateTextChanged);
            // the chosen date's rows made for the course's members (LoadData), the focus on the next row
            this.addButton.Caption = "출석일 추가";
            this.addButton.ItemClick += new ItemClickEventHandler(this.MoveNextRecord);
            this.refreshButton.Caption = "새로고침";
            this.refreshButton.ItemClick += new ItemClickEventHandler(this.RefreshData);
            this.deleteButton.Caption = "출석일 삭제";
            this.deleteButton.ItemClick += new ItemClickEventHandler(this.DeleteCheckDate);
            this.checkAllAttendItem.Caption = "전체 출석";
            this.checkAllAttendItem.ItemClick += new ItemClickEventHandler(this.SaveAllAttendance);
            this.checkAllFinishItem.Caption = "전체 수료";
            this.checkAllFinishItem.ItemClick += new ItemClickEventHandler(this.SaveAllFinish);
            this.autoCheckItem.Caption = "전체 수료증";
            this.autoCheckItem.ItemClick += new ItemClickEventHandler(this.SelectAllAndPrint);
            this.printButton.Caption = "수료증";
            this.printButton.ItemClick += new ItemClickEventHandler(this.PrintSelectedCertificates);
            this.excelButton.Caption = "미리보기";
            this.excelButton.ItemClick += new ItemClickEventHandler(this.ShowGridPrintPreview);
            this.exportButton.Caption = "문자";
            this.exportButton.ItemClick += new ItemClickEventHandler(this.SendMessage);
            this.exportList.Caption = "내보내기";
            this.exportList.ListItemClick += new ListItemClickEventHandler(this.OnExportItemClick);
            this.recentList.Caption = "레이아웃";
            this.recentList.Strings.AddRange(new string[] { "열 선택", "레이아웃 저장", "기본 레이아웃" });
            this.recentList.ListItemClick += new ListItemClickEventHandler(this.DispatchPopupMenuClick);
            this.closeButton.Caption = "수료자 수료증";
            this.closeButton.ItemClick += new ItemClickEventHandler(this.SelectFinishedRows);

            this.memberNameColumn.Caption = "이름";
            this.memberNameColumn.FieldName = "MemberName";
            this.memberNameColumn.Visible = true;
            this.attendDateColumn.Caption = "출석일";
            this.attendDateColumn.FieldName = "ChkDate";
            this.attendDateColumn.Visible = true;
            this.birthDateColumn.Caption = "출석";
            this.birthDateColumn.FieldName = "Chk";
            this.birthDateColumn.Visible = true;
            this.finishedColumn.Caption = "수료";
            this.finishedColumn.FieldName = "IsFinished";
            this.finishedColumn.Visible = true;
            this.etcFieldColumn.Caption = "비고";
            this.etcFieldColumn.FieldName = "Etc1";
            this.etcFieldColumn.Visible = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.memberNameColumn, this.attendDateColumn, this.birthDateColumn, this.finishedColumn, this.etcFieldColumn });
            this.gridView.GridControl = this.gridControl;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridCellValueChanged);
            this.gridView.DoubleClick += new EventHandler(this.OpenSelectedMember);
            this.gridControl.MainView = this.gridView;
            this.gridControl.ViewCollection.Add(this.gridView);
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.ToolTipController = this.toolTipController;
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.OnGetTooltipInfo);

            this.pathLabel.Dock = DockStyle.Top;
            this.filterDropButton.Text = "수료증 관리";
            this.filterDropButton.Click += new EventHandler(this.ShowReportingManager);
            this.bottomPanel.Dock = DockStyle.Bottom;
            this.bottomPanel.Height = 30;
            this.progressBar.Dock = DockStyle.Right;
            this.bottomPanel.Controls.AddRange(new Control[] { this.eduLookUp, this.certDateEdit, this.number1TextEdit, this.codeEdit, this.numberSpinEdit, this.gisuTextEdit, this.courseTextEdit, this.filterDropButton, this.progressBar });
            int x = 0;
            foreach (Control c in this.bottomPanel.Controls)
            {
                c.Left = x;
                c.Width = 100;
                x += 104;
            }

            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.pathLabel);
            this.Controls.Add(this.topDock);
            this.topDock.Dock = DockStyle.Top;
            this.Size = System.Drawing.Size.Empty; // no size of its own: the course list docks it by a hidden value
            this.Load += new EventHandler(this.RestoreLayoutAndLoad);
        }

        /// <summary>First load: the certificate templates for the lookup.</summary>
        private void LoadInit()
        {
            ReloadCertificates();
        }

        /// <summary>The client's certificate templates, shown in eduLookUp by Name with ID as value.</summary>
        private void ReloadCertificates()
        {
            DataTable table = certInfo.FindByAll().Tables[0];
            table.Columns["edudfeid"].ColumnName = "ID";
            table.Columns["edudfename"].ColumnName = "Name";
            eduLookUp.Properties.DataSource = table;
        }

        /// <summary>The certificate chosen in eduLookUp.</summary>
        private int CertID()
        {
            return Convert.ToInt32(eduLookUp.EditValue);
        }

        /// <summary>
        /// The course's attendance checks up to the chosen check date (today when none), with the
        /// average rate row of each date (EduAttendDoc.FindByEduID); a chosen date first gets its
        /// rows for the course's members.
        /// </summary>
        public void LoadData()
        {
            if (EduDoc.ID == 0) return;
            attendDoc.EduID = EduDoc.ID;
            attendDoc.ChkDate = chkDateItem.EditValue == null ? DateTime.Today : Convert.ToDateTime(chkDateItem.EditValue);
            if (chkDateItem.EditValue != null) attendDoc.Creates();
            dataSet = attendDoc.FindByEduID();
            // The finished mark and note of each member (IsFinished, Etc1) are the course's own
            // (Member2EduDoc), which "전체 수료" and the note column save with DoFinish.
            DataTable table = dataSet.Tables[0];
            table.Columns.Add("IsFinished", typeof(bool));
            table.Columns.Add("Etc1", typeof(string));
            memberEduDoc.EduID = EduDoc.ID;
            foreach (DataRow member in memberEduDoc.FindByEduID().Tables[0].Rows)
                foreach (DataRow row in table.Select("MemberID = " + Convert.ToInt32(member["MemberID"])))
                {
                    row["IsFinished"] = Convert.ToBoolean(member["IsFinished"]);
                    row["Etc1"] = member["Etc1"];
                }
            table.AcceptChanges();
            gridControl.DataSource = table;
        }
    }
}
