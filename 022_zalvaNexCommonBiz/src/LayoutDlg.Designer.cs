namespace zalvaNex.Common.Biz {

    public partial class LayoutDlg : System.Windows.Forms.Form {
        private DevExpress.XtraGrid.GridControl layoutGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView layoutView;
        private DevExpress.XtraGrid.Columns.GridColumn layoutColumn;
        private DevExpress.XtraEditors.PanelControl buttonPanel;
        private DevExpress.XtraEditors.SimpleButton deleteButton;
        private DevExpress.XtraEditors.SimpleButton selectButton;
        private DevExpress.XtraEditors.SimpleButton closeButton;
        public LayoutDoc layoutDoc = new LayoutDoc();
        private System.ComponentModel.IContainer components = null;

        public LayoutDlg()
        {
            InitializeComponent();
        }

        private void LayoutView_DoubleClick(object sender, System.EventArgs e)
        {
            SelectLayout_Click(sender, e);
        }

        public void LoadData(string layoutClass)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                layoutGrid.DataSource = layoutDoc.FindByClientName(layoutClass).Tables[Codec.ResourceData.ReadInt(6176)];
            } catch (System.Exception ex)
            {
                System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString()
                , this.Text
                , (System.Windows.Forms.MessageBoxButtons)Codec.ResourceData.ReadInt(6180)
                , (System.Windows.Forms.MessageBoxIcon)Codec.ResourceData.ReadInt(6184));
            } finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        public void SaveLayout(string layout, string filename)
        {
            try
            {
                System.IO.FileStream fileStream = new System.IO.FileStream(filename, (System.IO.FileMode)Codec.ResourceData.ReadInt(6188));

                System.IO.StreamWriter writer = new System.IO.StreamWriter(fileStream, System.Text.Encoding.UTF8);
                writer.BaseStream.Seek((long)Codec.ResourceData.ReadInt(6192), (System.IO.SeekOrigin)Codec.ResourceData.ReadInt(6196));
                writer.Write(layout);
                writer.Flush();
                writer.Close();
            } catch (System.Exception ex)
            {
                throw ex;
            }
        }

        private void DeleteButton_Click(object sender, System.EventArgs e)
        {
             if ((int)System.Windows.Forms.MessageBox.Show(Codec.StringPool.GetString(52469), this.Text, (System.Windows.Forms.MessageBoxButtons)Codec.ResourceData.ReadInt(6212), (System.Windows.Forms.MessageBoxIcon)Codec.ResourceData.ReadInt(6216), (System.Windows.Forms.MessageBoxDefaultButton)Codec.ResourceData.ReadInt(6220)) == Codec.ResourceData.ReadInt(6224))
             {
                 try
                 {
                      this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                      layoutDoc.Row2Doc(layoutView.GetFocusedDataRow());
                      layoutDoc.Delete();
                      LoadData(layoutDoc.LayoutClass);
                 } catch (System.Exception ex)
                 {
                      System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString()
                      , this.Text
                      , (System.Windows.Forms.MessageBoxButtons)Codec.ResourceData.ReadInt(6228)
                      , (System.Windows.Forms.MessageBoxIcon)Codec.ResourceData.ReadInt(6232));
                 } finally
                 {
                      this.Cursor = System.Windows.Forms.Cursors.Default;
                 }
             }
        }

        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();

            DevExpress.Utils.ToolTipTitleItem toolTipTitle = new DevExpress.Utils.ToolTipTitleItem();

            DevExpress.Utils.ToolTipItem toolTipItem = new DevExpress.Utils.ToolTipItem();

            layoutGrid = new DevExpress.XtraGrid.GridControl();

            layoutView = new DevExpress.XtraGrid.Views.Grid.GridView();

            layoutColumn = new DevExpress.XtraGrid.Columns.GridColumn();

            buttonPanel = new DevExpress.XtraEditors.PanelControl();

            deleteButton = new DevExpress.XtraEditors.SimpleButton();

            selectButton = new DevExpress.XtraEditors.SimpleButton();

            closeButton = new DevExpress.XtraEditors.SimpleButton();

            ((System.ComponentModel.ISupportInitialize)layoutGrid).BeginInit();

            ((System.ComponentModel.ISupportInitialize)layoutView).BeginInit();

            ((System.ComponentModel.ISupportInitialize)buttonPanel).BeginInit();

            buttonPanel.SuspendLayout();

            this.SuspendLayout();

            layoutGrid.Dock = (System.Windows.Forms.DockStyle)Codec.ResourceData.ReadInt(6240);

            layoutGrid.Location = new System.Drawing.Point(Codec.ResourceData.ReadInt(6244), Codec.ResourceData.ReadInt(6248));

            layoutGrid.MainView = layoutView;

            layoutGrid.Name = Codec.StringPool.GetString(52508);
            layoutGrid.Size = new System.Drawing.Size(Codec.ResourceData.ReadInt(6252), Codec.ResourceData.ReadInt(6256));

            layoutGrid.TabIndex = Codec.ResourceData.ReadInt(6260);

            DevExpress.XtraGrid.Views.Base.BaseView[] views = new DevExpress.XtraGrid.Views.Base.BaseView[Codec.ResourceData.ReadInt(6264)];

            views[Codec.ResourceData.ReadInt(6268)] = layoutView;
            layoutGrid.ViewCollection.AddRange(views);

            layoutView.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Highlight;

            layoutView.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.HighlightText;

            layoutView.Appearance.FocusedCell.Options.UseBackColor = (Codec.ResourceData.ReadInt(6272) != 0 ? true : false);

            layoutView.Appearance.FocusedCell.Options.UseForeColor = (Codec.ResourceData.ReadInt(6276) != 0 ? true : false);

            DevExpress.XtraGrid.Columns.GridColumn[] columns = new DevExpress.XtraGrid.Columns.GridColumn[Codec.ResourceData.ReadInt(6280)];

            columns[Codec.ResourceData.ReadInt(6284)] = layoutColumn;
            layoutView.Columns.AddRange(columns);

            layoutView.GridControl = layoutGrid;

            layoutView.Name = Codec.StringPool.GetString(52533);
            layoutView.OptionsBehavior.Editable = (Codec.ResourceData.ReadInt(6288) != 0 ? true : false);

            layoutView.OptionsView.ShowGroupPanel = (Codec.ResourceData.ReadInt(6292) != 0 ? true : false);

            layoutView.DoubleClick += new System.EventHandler(LayoutView_DoubleClick);

            layoutColumn.Caption = Codec.StringPool.GetString(52552);

            layoutColumn.FieldName = Codec.StringPool.GetString(52561);

            layoutColumn.Name = Codec.StringPool.GetString(52582);

            layoutColumn.Visible = (Codec.ResourceData.ReadInt(6296) != 0 ? true : false);

            layoutColumn.VisibleIndex = Codec.ResourceData.ReadInt(6300);

            buttonPanel.Controls.Add(deleteButton);
            buttonPanel.Controls.Add(selectButton);
            buttonPanel.Controls.Add(closeButton);

            buttonPanel.Dock = (System.Windows.Forms.DockStyle)Codec.ResourceData.ReadInt(6304);

            buttonPanel.Location = new System.Drawing.Point(Codec.ResourceData.ReadInt(6308), Codec.ResourceData.ReadInt(6312));

            buttonPanel.Name = Codec.StringPool.GetString(52609);
            buttonPanel.Size = new System.Drawing.Size(Codec.ResourceData.ReadInt(6316), Codec.ResourceData.ReadInt(6320));
            buttonPanel.TabIndex = Codec.ResourceData.ReadInt(6324);

            deleteButton.ImageIndex = Codec.ResourceData.ReadInt(6328);

            deleteButton.Location = new System.Drawing.Point(Codec.ResourceData.ReadInt(6332), Codec.ResourceData.ReadInt(6336));

            deleteButton.Name = Codec.StringPool.GetString(52636);
            deleteButton.Size = new System.Drawing.Size(Codec.ResourceData.ReadInt(6340), Codec.ResourceData.ReadInt(6344));
            deleteButton.TabIndex = Codec.ResourceData.ReadInt(6348);
            deleteButton.Text = Codec.StringPool.GetString(52655);

            deleteButton.Click += new System.EventHandler(DeleteButton_Click);

            selectButton.ImageIndex = Codec.ResourceData.ReadInt(6352);

            selectButton.Location = new System.Drawing.Point(Codec.ResourceData.ReadInt(6356), Codec.ResourceData.ReadInt(6360));

            selectButton.Name = Codec.StringPool.GetString(52660);
            selectButton.Size = new System.Drawing.Size(Codec.ResourceData.ReadInt(6364), Codec.ResourceData.ReadInt(6368));
            selectButton.TabIndex = Codec.ResourceData.ReadInt(6372);
            selectButton.Text = Codec.StringPool.GetString(52679);

            selectButton.Click += new System.EventHandler(SelectLayout_Click);

            closeButton.DialogResult = (System.Windows.Forms.DialogResult)Codec.ResourceData.ReadInt(6376);

            closeButton.ImageIndex = Codec.ResourceData.ReadInt(6380);

            closeButton.Location = new System.Drawing.Point(Codec.ResourceData.ReadInt(6384), Codec.ResourceData.ReadInt(6388));

            closeButton.Name = Codec.StringPool.GetString(52684);
            closeButton.Size = new System.Drawing.Size(Codec.ResourceData.ReadInt(6392), Codec.ResourceData.ReadInt(6396));

            toolTipTitle.Text = Codec.StringPool.GetString(52703);
            toolTipItem.Appearance.Options.UseImage = (Codec.ResourceData.ReadInt(6400) != 0 ? true : false);
            toolTipItem.LeftIndent = Codec.ResourceData.ReadInt(6404);

            toolTipItem.Text = Codec.StringPool.GetString(52712);

            superToolTip.Items.Add(toolTipTitle);

            superToolTip.Items.Add(toolTipItem);
            closeButton.SuperTip = superToolTip;

            closeButton.TabIndex = Codec.ResourceData.ReadInt(6408);
            closeButton.Text = Codec.StringPool.GetString(850);

            this.AutoScaleDimensions = new System.Drawing.SizeF((float)Codec.ResourceData.ReadFloat(6412), (float)Codec.ResourceData.ReadFloat(6416));

            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Codec.ResourceData.ReadInt(6420);
            this.ClientSize = new System.Drawing.Size(Codec.ResourceData.ReadInt(6424), Codec.ResourceData.ReadInt(6428));
            this.Controls.Add(layoutGrid);
            this.Controls.Add(buttonPanel);
            this.MaximizeBox = (Codec.ResourceData.ReadInt(6432) != 0 ? true : false);
            this.MinimizeBox = (Codec.ResourceData.ReadInt(6436) != 0 ? true : false);

            this.Name = Codec.StringPool.GetString(52741);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)Codec.ResourceData.ReadInt(6440);
            this.Text = Codec.StringPool.GetString(52760);
            ((System.ComponentModel.ISupportInitialize)layoutGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutView).EndInit();
            ((System.ComponentModel.ISupportInitialize)buttonPanel).EndInit();
            buttonPanel.ResumeLayout((Codec.ResourceData.ReadInt(6444) != 0 ? true : false));
            this.ResumeLayout((Codec.ResourceData.ReadInt(6448) != 0 ? true : false));
        }
    }
}
