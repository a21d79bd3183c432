/*
 * Builds a user control from a docked panel, which holds a radio group and a button, and a grid
 * whose registered view is gridView1. Changing the radio selection and clicking the button both
 * lead to the same LoadData call. Positions, sizes, names, captions and flags are looked up
 * through StringTable and NumericConstants rather than written inline.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using App.Support;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace zalvaNex.Member.Common
{
    public partial class History : UserControl
    {
        private RadioGroup radioGroup1;
        private PanelControl panelControl1;
        private GridControl gridControl1;
        private GridView gridView1;
        private SimpleButton simpleButton9;
        Biz.HistoryDoc oHistoryDoc = new Biz.HistoryDoc();
        public int FamilyInfoID = 0;
        public int MemberID = 0;
        public string MemberName = "";
        private System.Data.DataSet MyDS = null;
        private System.ComponentModel.IContainer components = null;


        public History() {
            InitializeComponent();
        }


        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e) {
            LoadData();
        }

        private void simpleButton9_Click(object sender, EventArgs e) {
            LoadData();
        }

        /// <summary>
        /// Each BeginInit or SuspendLayout here is matched by an EndInit or ResumeLayout at the
        /// end, so property changes are applied together once setup finishes.
        /// </summary>
        private void InitializeComponent() {
            radioGroup1 = new RadioGroup();
            panelControl1 = new PanelControl();
            simpleButton9 = new SimpleButton();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            ((System.ComponentModel.ISupportInitialize)radioGroup1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            this.SuspendLayout();
            // 
            // radioGroup1
            // 
            radioGroup1.EditValue = StringTable.GetString(1);
            radioGroup1.Location = new System.Drawing.Point(NumericConstants.GetInt32(16), NumericConstants.GetInt32(20));
            radioGroup1.Name = StringTable.GetString(68);
            RadioGroupItem[] radioItems = RadioGroupItemFactory.CreateArray(NumericConstants.GetInt32(24));
            radioItems[NumericConstants.GetInt32(28)] = new RadioGroupItem(StringTable.GetString(1), StringTable.GetString(91));
            radioItems[NumericConstants.GetInt32(32)] = new RadioGroupItem(StringTable.GetString(12), StringTable.GetString(96));
            radioItems[NumericConstants.GetInt32(36)] = new RadioGroupItem(StringTable.GetString(33), StringTable.GetString(107));
            radioGroup1.Properties.Items.AddRange(radioItems);
            radioGroup1.Size = new System.Drawing.Size(NumericConstants.GetInt32(40), NumericConstants.GetInt32(44));
            radioGroup1.TabIndex = NumericConstants.GetInt32(48);
            radioGroup1.SelectedIndexChanged += new EventHandler(radioGroup1_SelectedIndexChanged);
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(simpleButton9);
            panelControl1.Controls.Add(radioGroup1);
            panelControl1.Dock = (DockStyle)NumericConstants.GetInt32(52);
            panelControl1.Location = new System.Drawing.Point(NumericConstants.GetInt32(56), NumericConstants.GetInt32(60));
            panelControl1.Name = StringTable.GetString(112);
            panelControl1.Size = new System.Drawing.Size(NumericConstants.GetInt32(64), NumericConstants.GetInt32(68));
            panelControl1.TabIndex = NumericConstants.GetInt32(72);
            // 
            // simpleButton9
            // 
            simpleButton9.Location = new System.Drawing.Point(NumericConstants.GetInt32(76), NumericConstants.GetInt32(80));
            simpleButton9.Name = StringTable.GetString(139);
            simpleButton9.Size = new System.Drawing.Size(NumericConstants.GetInt32(84), NumericConstants.GetInt32(88));
            simpleButton9.TabIndex = NumericConstants.GetInt32(92);
            simpleButton9.Text = StringTable.GetString(166);
            simpleButton9.Click += new EventHandler(simpleButton9_Click);
            // 
            // gridControl1
            // 
            gridControl1.Dock = (DockStyle)NumericConstants.GetInt32(96);
            gridControl1.EmbeddedNavigator.Buttons.Append.Visible = NumericConstants.GetInt32(100) != 0;
            gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = NumericConstants.GetInt32(104) != 0;
            gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = NumericConstants.GetInt32(108) != 0;
            gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = NumericConstants.GetInt32(112) != 0;
            gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = NumericConstants.GetInt32(116) != 0;
            gridControl1.EmbeddedNavigator.TextStringFormat = StringTable.GetString(175);
            gridControl1.Location = new System.Drawing.Point(NumericConstants.GetInt32(120), NumericConstants.GetInt32(124));
            gridControl1.MainView = gridView1;
            gridControl1.Name = StringTable.GetString(194);
            gridControl1.Size = new System.Drawing.Size(NumericConstants.GetInt32(128), NumericConstants.GetInt32(132));
            gridControl1.TabIndex = NumericConstants.GetInt32(136);
            gridControl1.UseEmbeddedNavigator = NumericConstants.GetInt32(140) != 0;
            BaseView[] views = BaseViewArrayFactory.CreateArray(NumericConstants.GetInt32(144));
            views[NumericConstants.GetInt32(148)] = gridView1;
            gridControl1.ViewCollection.AddRange(views);
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl1;
            gridView1.Name = StringTable.GetString(219);
            gridView1.OptionsBehavior.Editable = NumericConstants.GetInt32(152) != 0;
            gridView1.OptionsView.ShowGroupPanel = NumericConstants.GetInt32(156) != 0;
            // 
            // History
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(NumericConstants.GetSingle(160), NumericConstants.GetSingle(164));
            this.AutoScaleMode = (AutoScaleMode)NumericConstants.GetInt32(168);
            this.Controls.Add(gridControl1);
            this.Controls.Add(panelControl1);
            this.Name = StringTable.GetString(238);
            this.Size = new System.Drawing.Size(NumericConstants.GetInt32(172), NumericConstants.GetInt32(176));
            ((System.ComponentModel.ISupportInitialize)radioGroup1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(NumericConstants.GetInt32(180) != 0);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            this.ResumeLayout(NumericConstants.GetInt32(184) != 0);
        }
    }
}
