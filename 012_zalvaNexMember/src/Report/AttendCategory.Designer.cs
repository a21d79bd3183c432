namespace zalvaNex.Member.Report
{
    partial class AttendCategory
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.attendCB = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OKPB = new DevExpress.XtraEditors.SimpleButton();
            this.CancelPB = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.yearSE = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.attendCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearSE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(0, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 20);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "聚会科目：";
            // 
            // attendCB
            // 
            this.attendCB.Location = new System.Drawing.Point(74, 18);
            this.attendCB.Name = "attendCB";
            this.attendCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.attendCB.Size = new System.Drawing.Size(100, 20);
            this.attendCB.TabIndex = 1;
            // 
            // OKPB
            // 
            this.OKPB.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKPB.Location = new System.Drawing.Point(12, 100);
            this.OKPB.Name = "OKPB";
            this.OKPB.Size = new System.Drawing.Size(75, 23);
            this.OKPB.TabIndex = 3;
            this.OKPB.Text = "确定";
            // 
            // CancelPB
            // 
            this.CancelPB.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelPB.Location = new System.Drawing.Point(99, 100);
            this.CancelPB.Name = "CancelPB";
            this.CancelPB.Size = new System.Drawing.Size(75, 23);
            this.CancelPB.TabIndex = 3;
            this.CancelPB.Text = "取消";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(0, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 20);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "年份：";
            // 
            // yearSE
            // 
            this.yearSE.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.yearSE.Location = new System.Drawing.Point(74, 48);
            this.yearSE.Name = "yearSE";
            this.yearSE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.yearSE.Size = new System.Drawing.Size(50, 20);
            this.yearSE.TabIndex = 1;
            // 
            // AttendCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(182, 131);
            this.Controls.Add(this.yearSE);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.CancelPB);
            this.Controls.Add(this.OKPB);
            this.Controls.Add(this.attendCB);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "AttendCategory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "聚会科目";
            this.Load += new System.EventHandler(this.AttendCategory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.attendCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearSE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit attendCB;
        private DevExpress.XtraEditors.SimpleButton OKPB;
        private DevExpress.XtraEditors.SimpleButton CancelPB;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit yearSE;


    }
}
