// Plainest-form designer piece of ExpenseTemplateDlg, written from what its code uses (the original designer file is not in the checkout).
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;
using zalvaNex.Finance.Biz;
using zalvaNex.Member.Biz;

namespace zalvaNex.Finance.UI
{
    partial class ExpenseTemplateDlg
    {
        private void InitializeComponent()
        {
            this.imageCollection = new DevExpress.Utils.ImageCollection();
            this.MainGrid = new DevExpress.XtraGrid.GridControl();
            this.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.printingSystem = new DevExpress.XtraPrinting.PrintingSystem();
            this.printableComponentLink = new DevExpress.XtraPrinting.PrintableComponentLink();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.bottomPanel = new DevExpress.XtraEditors.PanelControl();
            this.OkBtn = new DevExpress.XtraEditors.SimpleButton();
            this.CancelBtn = new DevExpress.XtraEditors.SimpleButton();
            this.topPanel = new DevExpress.XtraEditors.PanelControl();
            this.titleLabel = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            this.MainGrid.MainView = this.MainView;
            this.MainGrid.ViewCollection.Add(this.MainView);
            this.MainView.GridControl = this.MainGrid;
            this.MainGrid.Enter += this.MainGrid_Enter;
            this.MainView.Click += this.MainView_Click;
            this.MainView.CustomDrawCell += this.MainView_CustomDrawCell;
            this.MainView.DoubleClick += this.MainView_DoubleClick;
            this.MainView.FocusedRowChanged += this.MainView_FocusedRowChanged;
            this.OkBtn.Click += this.OkBtn_Click;
            this.Load += this.XtraForm_Load;
            this.MainView.OptionsSelection.MultiSelect = true;
            this.OkBtn.Text = "확인";
            this.CancelBtn.Text = "취소";
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            System.Windows.Forms.FlowLayoutPanel inputPanel = new System.Windows.Forms.FlowLayoutPanel();
            inputPanel.Dock = System.Windows.Forms.DockStyle.Top;
            inputPanel.AutoSize = true;
            inputPanel.Controls.Add(this.OkBtn);
            inputPanel.Controls.Add(this.CancelBtn);
            inputPanel.Controls.Add(this.titleLabel);
            this.MainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.MainGrid);
            this.Controls.Add(inputPanel);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Text = "경비 템플릿 선택";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
