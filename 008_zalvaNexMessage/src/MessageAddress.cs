/*
 * Loads an Excel sheet into a spreadsheet control, then imports its rows as address records, one
 * SmsAddressDoc per row. The user first picks an .xls file, which buttonUploadFile_Click loads
 * into spreadsheetControl. The Open button then starts a thread that hands DoImportExcel to the UI
 * thread. DoImportExcel maps header texts to column indexes and copies each data row with a
 * non-empty category into a DataTable. It then converts and saves each table row, logging every
 * step into memoEdit and advancing the progress bar and labels. While it runs the three buttons
 * are disabled, and a finally block restores them on every exit.
 */
using DevExpress.XtraEditors;

namespace zalvaNex.Message {
    public class MessageAddress : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// DoImportExcel reads whatever document this control currently holds, so the file must be
        /// loaded through buttonUploadFile_Click before Open is pressed.
        /// </summary>
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel;
        private PanelControl panelControl;
        private LabelControl labelControl;
        private ProgressBarControl progressBar;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton1;
        private SimpleButton buttonUploadFile;
        private System.Windows.Forms.Label labelProgress;
        private LabelControl labelUpload;
        private GroupControl groupControl1;
        /// <summary>
        /// Import log: each failed step appends a line with its row position and the exception
        /// message, and each row appends a "已经完成" line.
        /// </summary>
        private MemoEdit memoEdit;

        public MessageAddress() {
            components = null;
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // This static switch turns off the cross-thread check for every control in the
            // process, not only this form; DoImportExcel hands itself to the UI thread before it
            // touches controls such as memoEdit and labelProgress.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// Delegate types used only to send the progress and label updates back through Invoke.
        /// </summary>
        delegate void AdvanceProgressDelegate(int val);

        /// <summary>
        /// Called off the UI thread, it calls itself again through Invoke with the same argument,
        /// so the second call takes the direct branch; SetProgressBarMaximum and SetLabelText
        /// follow the same pattern. Called from DoImportExcel, which already runs on the UI thread,
        /// it goes straight to the direct branch.
        /// </summary>
        private void IncrementProgressBar(int a) {
            if (this.progressBar.InvokeRequired) {
                AdvanceProgressDelegate d = new AdvanceProgressDelegate(IncrementProgressBar);
                this.Invoke(d, new object[] { a });
            } else {
                this.progressBar.Increment(a);
            }
        }

        delegate void SetProgressMaximumDelegate(int val);

        /// <summary>
        /// Set once per import to the table's row count, so each IncrementProgressBar(1) moves the
        /// bar by one row; for 10 rows the bar is full after the tenth call.
        /// </summary>
        private void SetProgressBarMaximum(int a) {
            if (this.progressBar.InvokeRequired) {
                SetProgressMaximumDelegate d = new SetProgressMaximumDelegate(SetProgressBarMaximum);
                this.Invoke(d, new object[] { a });
            } else {
                this.progressBar.Properties.Maximum = a;
            }
        }

        delegate void SetStatusTextDelegate(string val);

        private void SetLabelText(string a) {
            if (this.labelControl.InvokeRequired) {
                SetStatusTextDelegate d = new SetStatusTextDelegate(SetLabelText);
                this.Invoke(d, new object[] { a });
            } else {
                this.labelControl.Text = a;
            }
        }

        /// <summary>
        /// Only loads the chosen file into the spreadsheet control; nothing is imported until Open
        /// is pressed. A load failure, such as a file held open by another program, shows the full
        /// exception text.
        /// </summary>
        private void buttonUploadFile_Click(object sender, System.EventArgs e) {
            if (this.openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                //如果在文件选择器中选择了文件
                try {
                    //图形控件Spreadsheet打开文件
                    bool r = this.spreadsheetControl.LoadDocument(this.openFileDialog.FileName);
                } catch (System.Exception ex) {
                    //读取Excel失败，原因可能被其它程序打开，导致文件占用
                    System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show(ex.ToString(),
                        this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information);
                } finally {
                    //恢复指针
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        private void DoImportExcel() {
            // Invoke runs the whole method on the UI thread and blocks the worker until it
            // returns; the return stops the worker from running the body a second time itself.
            if (this.InvokeRequired) {
                this.Invoke(new System.Windows.Forms.MethodInvoker(DoImportExcel));
                return;
            }
            try {
                //显示进度面板
                this.progressPanel.Visible = true;
                //禁用打开按钮
                this.simpleButton2.Enabled = false;
                //禁用关闭按钮
                this.simpleButton1.Enabled = false;
                //禁用选择文件按钮
                this.buttonUploadFile.Enabled = false;

                //设置指针
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                //获取当前的Excel文件
                DevExpress.Spreadsheet.IWorkbook workbook = this.spreadsheetControl.Document;
                //获取打开的第一个表格
                DevExpress.Spreadsheet.Worksheet worksheet = workbook.Worksheets[0];

                if (worksheet == null) {
                    System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show("这是一个空文件！",
                        this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information);
                    // Returns inside the try still run the finally block, so the panel, buttons
                    // and cursor are restored.
                    return;
                }

                //创建一个表头
                System.Data.DataTable dt = new System.Data.DataTable();
                // The column order must match the object array added in the row loop; the names,
                // including the trailing space in "姓名 ", are the same strings used as keys into ht
                // below.
                System.Data.DataColumn dcUserID = dt.Columns.Add("用户描述", typeof(System.String));
                System.Data.DataColumn dcSmsCategory = dt.Columns.Add("地址分类", typeof(System.String));
                System.Data.DataColumn dcSmsName = dt.Columns.Add("姓名 ", typeof(System.String));
                System.Data.DataColumn dcMobilePhone = dt.Columns.Add("手机号码", typeof(System.String));
                System.Data.DataColumn dcSmsDuty = dt.Columns.Add("职务", typeof(System.String));

                //知道每个要插入的字段，插入表名后将获取相应的字段索引
                System.Collections.Hashtable ht = new System.Collections.Hashtable();
                // Maps each non-empty header text read from cell i to its index i. For example,
                // headers in the first five columns give 用户描述→0 through 职务→4. A header text that
                // appears twice makes Hashtable.Add throw, which the outer catch reports.
                for (int i = 0; i < worksheet.Cells.ColumnCount; i++) {
                    string ColName = ((worksheet.Cells[i]).Value).ToString();

                    System.String v;
                    if (string.IsNullOrEmpty(ColName)) {
                        continue;
                    } else v = ColName;

                    ht.Add(v, i);
                }
                // This only checks that some header exists. A missing required header surfaces in
                // the row loop, where ht returns null and the (int) cast throws.
                if (ht.Count == 0) {
                    System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show("文件格式不对，请下载正确的导入格式！",
                        this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }

                //设置表格行
                //对每行进行矩阵遍历
                System.Collections.ArrayList thArray = new System.Collections.ArrayList();
                // doc is reused by both loops; every row gets a fresh instance before its fields
                // are set.
                SmsAddressDoc doc = new SmsAddressDoc();
                // Scans a fixed row range after the header row instead of the used range. Rows
                // whose 地址分类 cell is empty are skipped, so blank rows between entries do not stop
                // the scan.
                for (int i = 1; i < 65536; i++) {
                    try {
                        //获取列的值
                        object objIndex = ht["地址分类"];
                        //判断是否为空
                        if (string.IsNullOrEmpty((worksheet.Rows[i])[(int)objIndex].DisplayText.ToString()))
                            continue;

                        doc = new SmsAddressDoc();
                        doc.UserID = (worksheet.Rows[i])[(int)ht["用户描述"]].DisplayText; ;
                        // A data row whose 用户描述 cell repeats the header text, such as a second
                        // header row, gets the current client user's ID instead.
                        if (doc.UserID.Equals("用户描述")) {
                            doc.UserID = zalvaNex.Common.Biz.ClientUserDoc.UserID;
                        }
                        doc.SmsCategory = (worksheet.Rows[i])[(int)ht["地址分类"]].DisplayText; ;
                        doc.SmsName = (worksheet.Rows[i])[(int)ht["姓名 "]].DisplayText;
                        doc.SmsMobilePhone = (worksheet.Rows[i])[(int)ht["手机号码"]].DisplayText;
                        doc.SmsDuty = (worksheet.Rows[i])[(int)ht["职务"]].DisplayText;
                        //插入一行
                        //装入值
                        dt.Rows.Add(new object[] { doc.UserID, 
                            doc.SmsCategory, 
                            doc.SmsName, 
                            doc.SmsMobilePhone, 
                            doc.SmsDuty });
                    } catch (System.Exception ex) {
                        // Any failure in one row, such as a missing header key, aborts the whole
                        // import. Nothing has been saved yet, because saving happens only in the
                        // second loop.
                        System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show("导入文件有误:" + ex.Message.ToString(),
                            this.Text,
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Information);
                        return;
                    }
                }

                //失败数目
                int errcount = 0;
                //插入文件开始
                SetProgressBarMaximum(dt.Rows.Count);
                //对每行进行遍历
                for (int i = 0; i < dt.Rows.Count; i++) {

                    // The bar advances before the row's work, so it reaches its maximum on the
                    // last row even when that row fails.
                    IncrementProgressBar(1);
                    try {
                        doc = new SmsAddressDoc();
                        doc.Row2Doc(dt.Rows[i]);
                    } catch (System.Exception ex) {
                        errcount++;
                        // errcount counts failed steps, not rows. When Row2Doc throws, doc becomes
                        // null, so the Create call below throws too and that row adds 2.
                        doc = null;
                        //记录错误信息
                        this.memoEdit.Text = this.memoEdit.Text + "转换错误:"
                            + (i + 1).ToString() + "/" + dt.Rows.Count
                            + System.Environment.NewLine;
                        this.memoEdit.Text = this.memoEdit.Text + ex.Message.ToString() + System.Environment.NewLine;
                    }

                    // Shows the row position as "current/total", e.g. "3/10" for the third of ten
                    // rows.
                    try {
                        //显示第几行
                        SetLabelText((i + 1).ToString() + "/" + dt.Rows.Count);
                    } catch (System.Exception ex) {
                        errcount++;
                        //记录错误信息
                        this.memoEdit.Text = this.memoEdit.Text + "写入进度错误:"
                            + (i + 1).ToString() + "/" + dt.Rows.Count
                            + System.Environment.NewLine;
                        this.memoEdit.Text = this.memoEdit.Text + ex.Message.ToString() + System.Environment.NewLine;
                    }

                    try {
                        // Only an exception from Create counts as an error; the returned bool does
                        // not change errcount.
                        bool r = doc.Create();

                    } catch (System.Exception ex) {
                        errcount++;
                        //记录错误信息
                        this.memoEdit.Text = this.memoEdit.Text + "写入失败:"
                            + (i + 1).ToString() + "/" + dt.Rows.Count
                            + System.Environment.NewLine;
                        this.memoEdit.Text = this.memoEdit.Text + ex.Message.ToString() + System.Environment.NewLine;
                    }

                    try {
                        //记录完成信息
                        this.memoEdit.Text = this.memoEdit.Text + "已经完成:"
                            + (i + 1).ToString() + "/" + dt.Rows.Count
                            + System.Environment.NewLine;

                    } catch (System.Exception ex) {
                        errcount++;
                        //记录错误信息
                        this.memoEdit.Text = this.memoEdit.Text + "信息记录错误:"
                            + (i + 1).ToString() + "/" + dt.Rows.Count
                            + System.Environment.NewLine;
                        this.memoEdit.Text = this.memoEdit.Text + ex.Message.ToString() + System.Environment.NewLine;
                    }

                    // Passes the total rows, the current row number and errcount to the shared
                    // format constant. DoEvents then lets the form repaint and handle input, since
                    // this loop runs on the UI thread.
                    this.labelProgress.Text = string.Format(zalvaNex.Common.Biz.Constant.INFORMATION_150_ARG2,
                        dt.Rows.Count, (i + 1), errcount);
                    System.Windows.Forms.Application.DoEvents();
                }
                // Shown even when errcount is nonzero, and also when the table is empty and the
                // loop never ran.
                System.Windows.Forms.DialogResult Res = System.Windows.Forms.MessageBox.Show(zalvaNex.Common.Biz.Constant.INFORMATION_150_MESSAGE,
                        this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information);
                this.labelProgress.Text = "";
                // Setting DialogResult next closes the form when it was shown modally, so the log
                // in memoEdit stays visible only until the user dismisses this message box.
                System.Windows.Forms.Application.DoEvents();

                //关闭对话窗口
                this.DialogResult = System.Windows.Forms.DialogResult.OK;

            } catch (System.Exception e) {
                // Catches failures outside the per-row handlers, such as a duplicate header or an
                // error reading the worksheet, and shows the full exception text.
                System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show("导入文件有误:" + e.ToString(),
                    this.Text,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
            } finally {
                // Runs on every exit path, including the early returns and the outer catch, so the
                // form never stays locked after an import.
                this.progressPanel.Visible = false;
                this.simpleButton2.Enabled = true;
                this.simpleButton1.Enabled = true;
                this.buttonUploadFile.Enabled = true;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void simpleButton2_Click(object sender, System.EventArgs e) {
            // The import is started from a worker thread that hands it to the UI thread, and
            // DoEvents in the loop keeps the dialog drawing. The thread is not a
            // background thread, so it keeps the process alive until the import ends.
            System.Threading.Thread thrExecute = new System.Threading.Thread(DoImportExcel);
            thrExecute.Start();
        }

        #region Component Designer generated code
        /// <summary>
        /// InitializeComponent Method
        /// </summary>
        private void InitializeComponent() {
            this.spreadsheetControl = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.progressPanel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.labelUpload = new DevExpress.XtraEditors.LabelControl();
            this.labelProgress = new System.Windows.Forms.Label();
            this.buttonUploadFile = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl = new DevExpress.XtraEditors.LabelControl();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // spreadsheet
            // 
            this.spreadsheetControl.Dock = System.Windows.Forms.DockStyle.None;
            this.spreadsheetControl.Location = new System.Drawing.Point(0, 0);
            this.spreadsheetControl.Name = "spreadsheet";
            this.spreadsheetControl.Options.Culture = new System.Globalization.CultureInfo("zh-CN");
            this.spreadsheetControl.Size = new System.Drawing.Size(400, 200);
            this.spreadsheetControl.TabIndex = 0;
            this.spreadsheetControl.Text = "spreadsheet";
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "选择Excel文件";
            this.openFileDialog.Filter = "Excel文件(*.xls)|*.xls";
            // 
            // progressPanel
            // 
            this.progressPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel.Appearance.Options.UseBackColor = true;
            this.progressPanel.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.progressPanel.AppearanceCaption.Options.UseFont = true;
            this.progressPanel.AppearanceDescription.Font = new System.Drawing.Font("Tahoma", 7F);
            this.progressPanel.AppearanceDescription.Options.UseFont = true;
            this.progressPanel.BarAnimationElementThickness = 4;
            this.progressPanel.Caption = "正载入...";
            this.progressPanel.CaptionToDescriptionDistance = 16;
            this.progressPanel.Description = "预览文件载入中...";
            this.progressPanel.Location = new System.Drawing.Point(42, 75);
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.Padding = new System.Windows.Forms.Padding(13, 5, 13, 5);
            this.progressPanel.Size = new System.Drawing.Size(232, 50);
            this.progressPanel.TabIndex = 1;
            this.progressPanel.Text = "progressPanel";
            this.progressPanel.Visible = false;
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.labelUpload);
            this.panelControl.Controls.Add(this.labelProgress);
            this.panelControl.Controls.Add(this.buttonUploadFile);
            this.panelControl.Controls.Add(this.labelControl);
            this.panelControl.Controls.Add(this.progressBar);
            this.panelControl.Controls.Add(this.simpleButton2);
            this.panelControl.Controls.Add(this.simpleButton1);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl.Location = new System.Drawing.Point(0, 337);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(484, 87);
            this.panelControl.TabIndex = 2;
            // 
            // labelUpload
            // 
            this.labelUpload.Location = new System.Drawing.Point(12, 9);
            this.labelUpload.Name = "labelUpload";
            this.labelUpload.Size = new System.Drawing.Size(71, 14);
            this.labelUpload.TabIndex = 6;
            // 
            // labelProgress
            // 
            this.labelProgress.Location = new System.Drawing.Point(205, 39);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(83, 20);
            this.labelProgress.TabIndex = 5;
            this.labelProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonUploadFile
            // 
            this.buttonUploadFile.Location = new System.Drawing.Point(297, 4);
            this.buttonUploadFile.Name = "buttonUploadFile";
            this.buttonUploadFile.Size = new System.Drawing.Size(87, 26);
            this.buttonUploadFile.TabIndex = 4;
            this.buttonUploadFile.Text = "选择文件(&X)";
            this.buttonUploadFile.Click += new System.EventHandler(this.buttonUploadFile_Click);
            // 
            // labelControl
            // 
            this.labelControl.Location = new System.Drawing.Point(12, 41);
            this.labelControl.Name = "labelControl";
            this.labelControl.Size = new System.Drawing.Size(187, 14);
            this.labelControl.TabIndex = 3;
            this.labelControl.Text = "导入过程:";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(11, 61);
            this.progressBar.Name = "progressBar";
            this.progressBar.Properties.ShowTitle = true;
            this.progressBar.Size = new System.Drawing.Size(374, 16);
            this.progressBar.TabIndex = 2;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(393, 5);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(76, 26);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "打开(&O)";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton1.Location = new System.Drawing.Point(393, 37);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(76, 26);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "关闭(&C)";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.memoEdit);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(484, 199);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "XML/EXCEL属性定义:";
            // 
            // memoEdit
            // 
            this.memoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit.Location = new System.Drawing.Point(2, 23);
            this.memoEdit.Name = "memoEdit";
            this.memoEdit.Size = new System.Drawing.Size(480, 174);
            this.memoEdit.TabIndex = 0;
            // 
            // MessageAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 424);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.spreadsheetControl);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.progressPanel);
            this.Name = "MessageAddress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "地址簿";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
