namespace zalvaNex.Message
{
    // The designer part of MessageChargeList was not in the checkout: written in plainest form with the
    // controls MessageChargeList.cs uses, each wired to the handler its name gives.
    partial class MessageChargeList
    {
        private DevExpress.XtraGrid.GridControl gridControl_Message;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Message;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Day;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Fee;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Status;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ChargeMethod;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ChargeUserName;
        private DevExpress.XtraEditors.MemoEdit memoEdit_옴니백;
        private DevExpress.XtraEditors.SimpleButton simpleButton_OmniBack;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Print;

        private void InitializeComponent()
        {
            this.gridControl_Message = new DevExpress.XtraGrid.GridControl();
            this.gridView_Message = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_Day = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Fee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ChargeMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ChargeUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memoEdit_옴니백 = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton_OmniBack = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Print = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.gridColumn_Day.Caption = "충전일";
            this.gridColumn_Day.FieldName = "Day";
            this.gridColumn_Day.Visible = true;
            this.gridColumn_Fee.Caption = "충전금액";
            this.gridColumn_Fee.FieldName = "Fee";
            this.gridColumn_Fee.Visible = true;
            this.gridColumn_Status.Caption = "상태";
            this.gridColumn_Status.FieldName = "Status";
            this.gridColumn_Status.Visible = true;
            this.gridColumn_ChargeMethod.Caption = "방법";
            this.gridColumn_ChargeMethod.FieldName = "ChargeMethod";
            this.gridColumn_ChargeMethod.Visible = true;
            this.gridColumn_ChargeUserName.Caption = "신청자";
            this.gridColumn_ChargeUserName.FieldName = "ChargeUserName";
            this.gridColumn_ChargeUserName.Visible = true;
            this.gridView_Message.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn_Day, this.gridColumn_Fee, this.gridColumn_Status, this.gridColumn_ChargeMethod, this.gridColumn_ChargeUserName });
            this.gridView_Message.GridControl = this.gridControl_Message;
            this.gridView_Message.OptionsBehavior.Editable = false;
            this.gridView_Message.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_Message_FocusedRowChanged);
            this.gridControl_Message.MainView = this.gridView_Message;
            this.gridControl_Message.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView_Message });
            this.gridControl_Message.Location = new System.Drawing.Point(8, 8);
            this.gridControl_Message.Size = new System.Drawing.Size(480, 260);
            this.gridControl_Message.Name = "gridControl_Message";
            this.memoEdit_옴니백.Location = new System.Drawing.Point(8, 276);
            this.memoEdit_옴니백.Size = new System.Drawing.Size(380, 60);
            this.memoEdit_옴니백.Properties.ReadOnly = true;
            this.simpleButton_OmniBack.Location = new System.Drawing.Point(396, 276);
            this.simpleButton_OmniBack.Size = new System.Drawing.Size(92, 25);
            this.simpleButton_OmniBack.Text = "복사";
            this.simpleButton_OmniBack.Click += new System.EventHandler(this.simpleButton_OmniBack_Click);
            this.simpleButton_Print.Location = new System.Drawing.Point(396, 311);
            this.simpleButton_Print.Size = new System.Drawing.Size(92, 25);
            this.simpleButton_Print.Text = "영수증";
            this.simpleButton_Print.Click += new System.EventHandler(this.simpleButton_Print_Click);
            this.ClientSize = new System.Drawing.Size(496, 344);
            this.Controls.Add(this.gridControl_Message);
            this.Controls.Add(this.memoEdit_옴니백);
            this.Controls.Add(this.simpleButton_OmniBack);
            this.Controls.Add(this.simpleButton_Print);
            this.Name = "MessageChargeList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "문자 충전 내역";
            this.Load += new System.EventHandler(this.MessageChargeList_Load);
            this.ResumeLayout(false);
        }
    }
}
