/*
 * Defines a data-import dialog that hosts a DevExpress wizard: a welcome page explaining the two
 * spreadsheet layouts it accepts, five review pages each filled by a grid, and a completion page
 * of count labels. The constructor only builds the layout through InitializeComponent.
 */
#region Using
using System.Windows.Forms;
using DevExpress.XtraWizard;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using Ministry.Common.Biz;
using Ministry.Member.Biz;
#endregion
namespace zalvaNex.ImportExport
{
	public class Imports : System.Windows.Forms.Form
	{
		private DevExpress.XtraWizard.WizardControl wizardControl1;
		private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
		private DevExpress.XtraWizard.WizardPage wizardPage1;
		/// <summary>
		/// Navigation follows the Pages.AddRange order, not Controls.Add order, so this completion
		/// page comes last even though it is added third.
		/// </summary>
		private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
		private DevExpress.XtraEditors.LabelControl label1;
		private DevExpress.XtraEditors.LabelControl label3;
		private DevExpress.XtraEditors.LabelControl label5;
		private DevExpress.XtraWizard.WizardPage wizardPage2;
		private DevExpress.XtraWizard.WizardPage wizardPage3;
		private DevExpress.XtraWizard.WizardPage wizardPage4;
		private DevExpress.XtraWizard.WizardPage wizardPage5;
		/// <summary>
		/// Every grid here hides the navigator's append, edit and remove buttons, and its view is
		/// non-editable, so the grids only display rows.
		/// </summary>
		private DevExpress.XtraGrid.GridControl dataGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView dataGridView;
		private DevExpress.XtraEditors.LabelControl label2;
		/// <summary>
		/// Each value label shares a row with its caption; for example lblSinglePerson is the
		/// caption beside lblTotalPhone.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl lblTotalCouples;
		private DevExpress.XtraEditors.LabelControl lblTotalChildren;
		private DevExpress.XtraEditors.LabelControl label7;
		private DevExpress.XtraEditors.LabelControl label8;
		private DevExpress.XtraGrid.GridControl singleMemberGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.GridControl childGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraGrid.GridControl memberGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
		private DevExpress.XtraGrid.GridControl phoneGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
		private DevExpress.XtraEditors.LabelControl lblTotalSingle;
		private DevExpress.XtraEditors.LabelControl lblSinglePerson;
		private DevExpress.XtraEditors.LabelControl lblTotalPhone;
		private DevExpress.XtraEditors.LabelControl lblTotalMembers;
		private DevExpress.XtraEditors.LabelControl lblMembers;
		private System.ComponentModel.IContainer components = null;

		public Imports()
		{
			// All control fields stay null until this call creates them.
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
			this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.label3 = new DevExpress.XtraEditors.LabelControl();
			this.label5 = new DevExpress.XtraEditors.LabelControl();
			this.wizardPage1 = new DevExpress.XtraWizard.WizardPage();
			this.dataGrid = new DevExpress.XtraGrid.GridControl();
			this.dataGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
			this.lblMembers = new DevExpress.XtraEditors.LabelControl();
			this.lblTotalMembers = new DevExpress.XtraEditors.LabelControl();
			this.lblSinglePerson = new DevExpress.XtraEditors.LabelControl();
			this.lblTotalPhone = new DevExpress.XtraEditors.LabelControl();
			this.lblTotalSingle = new DevExpress.XtraEditors.LabelControl();
			this.label2 = new DevExpress.XtraEditors.LabelControl();
			this.lblTotalCouples = new DevExpress.XtraEditors.LabelControl();
			this.lblTotalChildren = new DevExpress.XtraEditors.LabelControl();
			this.label7 = new DevExpress.XtraEditors.LabelControl();
			this.label8 = new DevExpress.XtraEditors.LabelControl();
			this.wizardPage2 = new DevExpress.XtraWizard.WizardPage();
			this.phoneGrid = new DevExpress.XtraGrid.GridControl();
			this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.wizardPage3 = new DevExpress.XtraWizard.WizardPage();
			this.singleMemberGrid = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.wizardPage4 = new DevExpress.XtraWizard.WizardPage();
			this.childGrid = new DevExpress.XtraGrid.GridControl();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.wizardPage5 = new DevExpress.XtraWizard.WizardPage();
			this.memberGrid = new DevExpress.XtraGrid.GridControl();
			this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
			((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
			this.wizardControl1.SuspendLayout();
			this.welcomeWizardPage1.SuspendLayout();
			this.wizardPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
			this.completionWizardPage1.SuspendLayout();
			this.wizardPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.phoneGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
			this.wizardPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.singleMemberGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.wizardPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.childGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			this.wizardPage5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.memberGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
			this.SuspendLayout();
			// 
			// wizardControl1
			// 
			this.wizardControl1.CancelText = "خروج";
			this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
			this.wizardControl1.Controls.Add(this.wizardPage1);
			this.wizardControl1.Controls.Add(this.completionWizardPage1);
			this.wizardControl1.Controls.Add(this.wizardPage2);
			this.wizardControl1.Controls.Add(this.wizardPage3);
			this.wizardControl1.Controls.Add(this.wizardPage4);
			this.wizardControl1.Controls.Add(this.wizardPage5);
			this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wizardControl1.FinishText = "پایان";
			this.wizardControl1.Location = new System.Drawing.Point(0, 0);
			this.wizardControl1.Name = "wizardControl1";
			this.wizardControl1.NextText = "بعدی";
			this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
																							  this.welcomeWizardPage1,
																							  this.wizardPage1,
																							  this.wizardPage2,
																							  this.wizardPage3,
																							  this.wizardPage4,
																							  this.wizardPage5,
																							  this.completionWizardPage1});
			this.wizardControl1.PreviousText = "قبلی";
			this.wizardControl1.Size = new System.Drawing.Size(520, 362);
			this.wizardControl1.Text = "انتقال به نرم افزار مساجد اسلامى";
			this.wizardControl1.WizardStyle = DevExpress.XtraWizard.WizardStyle.Aero;
			// 
			// welcomeWizardPage1
			// 
			this.welcomeWizardPage1.Controls.Add(this.label1);
			this.welcomeWizardPage1.Controls.Add(this.label3);
			this.welcomeWizardPage1.Controls.Add(this.label5);
			this.welcomeWizardPage1.Name = "welcomeWizardPage1";
			this.welcomeWizardPage1.Size = new System.Drawing.Size(520, 317);
			this.welcomeWizardPage1.Text = "انتقال به نرم افزار مساجد اسلامى";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 176);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(512, 136);
			this.label1.TabIndex = 12;
			this.label1.Text = "با استفاده از این ویزارد مى توانید کنترل اعضاى خود را از دست جدول قبلى خارج کرد" +
				"ه و آنان را جزء بانک اطلاعاتى این سرویس قرار دهید.";
			// 
			// label3
			// 
			this.label3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.label3.Appearance.Options.UseFont = true;
			this.label3.Location = new System.Drawing.Point(288, 144);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(224, 22);
			this.label3.TabIndex = 11;
			this.label3.Text = "به ویزارد انتقال داده ها خوش آمدید";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 8);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(488, 104);
			this.label5.TabIndex = 14;
			this.label5.Text = @"این ویزارد بر روى دو نوع از فایل هاى اکسل کار مى کند.نوع اول فایلى است که هر سرستون آن افراد سرپرست خانوار را نشان مى دهد و هر ردیف آن شامل مشخصات تمامى اعضاى یک خانواده است.در نوع دوم فایل اکسل هر سرستون نشان دهنده فردى از یک خانواده و هر ردیف آن شامل مشخصات هر فرد است.
";
			// 
			// wizardPage1
			// 
			this.wizardPage1.Controls.Add(this.dataGrid);
			this.wizardPage1.Name = "wizardPage1";
			this.wizardPage1.Size = new System.Drawing.Size(520, 317);
			this.wizardPage1.Text = "بررسى داده ها";
			// 
			// dataGrid
			// 
			this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.dataGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.dataGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.dataGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.dataGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.dataGrid.EmbeddedNavigator.TextStringFormat = "صفحه {0} از {1}";
			this.dataGrid.Location = new System.Drawing.Point(0, 0);
			this.dataGrid.MainView = this.dataGridView;
			this.dataGrid.Name = "dataGrid";
			this.dataGrid.Size = new System.Drawing.Size(520, 317);
			this.dataGrid.TabIndex = 1;
			this.dataGrid.UseEmbeddedNavigator = true;
			this.dataGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									 this.dataGridView});
			// 
			// dataGridView
			// 
			this.dataGridView.GridControl = this.dataGrid;
			this.dataGridView.Name = "dataGridView";
			this.dataGridView.OptionsBehavior.Editable = false;
			this.dataGridView.OptionsView.ColumnAutoWidth = false;
			this.dataGridView.OptionsView.ShowGroupPanel = false;
			// 
			// completionWizardPage1
			// 
			this.completionWizardPage1.Controls.Add(this.lblMembers);
			this.completionWizardPage1.Controls.Add(this.lblTotalMembers);
			this.completionWizardPage1.Controls.Add(this.lblSinglePerson);
			this.completionWizardPage1.Controls.Add(this.lblTotalPhone);
			this.completionWizardPage1.Controls.Add(this.lblTotalSingle);
			this.completionWizardPage1.Controls.Add(this.label2);
			this.completionWizardPage1.Controls.Add(this.lblTotalCouples);
			this.completionWizardPage1.Controls.Add(this.lblTotalChildren);
			this.completionWizardPage1.Controls.Add(this.label7);
			this.completionWizardPage1.Controls.Add(this.label8);
			this.completionWizardPage1.Name = "completionWizardPage1";
			this.completionWizardPage1.Size = new System.Drawing.Size(520, 317);
			this.completionWizardPage1.Text = "پایان";
			// 
			// lblMembers
			// 
			this.lblMembers.Location = new System.Drawing.Point(168, 32);
			this.lblMembers.Name = "lblMembers";
			this.lblMembers.Size = new System.Drawing.Size(75, 22);
			this.lblMembers.TabIndex = 15;
			this.lblMembers.Text = "کل اعضا : ";
			// 
			// lblTotalMembers
			// 
			this.lblTotalMembers.Location = new System.Drawing.Point(24, 32);
			this.lblTotalMembers.Name = "lblTotalMembers";
			this.lblTotalMembers.Size = new System.Drawing.Size(16, 22);
			this.lblTotalMembers.TabIndex = 14;
			this.lblTotalMembers.Text = "34";
			// 
			// lblSinglePerson
			// 
			this.lblSinglePerson.Location = new System.Drawing.Point(272, 128);
			this.lblSinglePerson.Name = "lblSinglePerson";
			this.lblSinglePerson.Size = new System.Drawing.Size(240, 22);
			this.lblSinglePerson.TabIndex = 13;
			this.lblSinglePerson.Text = ": تعداد تلفن ها   ";
			// 
			// lblTotalPhone
			// 
			this.lblTotalPhone.Location = new System.Drawing.Point(144, 128);
			this.lblTotalPhone.Name = "lblTotalPhone";
			this.lblTotalPhone.Size = new System.Drawing.Size(16, 22);
			this.lblTotalPhone.TabIndex = 12;
			this.lblTotalPhone.Text = "34";
			// 
			// lblTotalSingle
			// 
			this.lblTotalSingle.Location = new System.Drawing.Point(144, 88);
			this.lblTotalSingle.Name = "lblTotalSingle";
			this.lblTotalSingle.Size = new System.Drawing.Size(16, 22);
			this.lblTotalSingle.TabIndex = 11;
			this.lblTotalSingle.Text = "34";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(144, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(144, 22);
			this.label2.TabIndex = 8;
			this.label2.Text = "کل خانواده هاى دونفره  : ";
			// 
			// lblTotalCouples
			// 
			this.lblTotalCouples.Location = new System.Drawing.Point(24, 56);
			this.lblTotalCouples.Name = "lblTotalCouples";
			this.lblTotalCouples.Size = new System.Drawing.Size(16, 22);
			this.lblTotalCouples.TabIndex = 7;
			this.lblTotalCouples.Text = "34";
			// 
			// lblTotalChildren
			// 
			this.lblTotalChildren.Location = new System.Drawing.Point(176, 8);
			this.lblTotalChildren.Name = "lblTotalChildren";
			this.lblTotalChildren.Size = new System.Drawing.Size(16, 22);
			this.lblTotalChildren.TabIndex = 6;
			this.lblTotalChildren.Text = "34";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(408, 128);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(88, 22);
			this.label7.TabIndex = 5;
			this.label7.Text = "تلفن های وارد شده";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(248, 8);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(264, 13);
			this.label8.TabIndex = 0;
			this.label8.Text = ": کل فرزندان   ";
			// 
			// wizardPage2
			// 
			this.wizardPage2.Controls.Add(this.phoneGrid);
			this.wizardPage2.Name = "wizardPage2";
			this.wizardPage2.Size = new System.Drawing.Size(520, 317);
			this.wizardPage2.Text = "تلفن ها";
			// 
			// phoneGrid
			// 
			this.phoneGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.phoneGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.phoneGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.phoneGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.phoneGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.phoneGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.phoneGrid.EmbeddedNavigator.TextStringFormat = "صفحه {0} از {1}";
			this.phoneGrid.Location = new System.Drawing.Point(0, 0);
			this.phoneGrid.MainView = this.gridView4;
			this.phoneGrid.Name = "phoneGrid";
			this.phoneGrid.Size = new System.Drawing.Size(520, 317);
			this.phoneGrid.TabIndex = 2;
			this.phoneGrid.UseEmbeddedNavigator = true;
			this.phoneGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									 this.gridView4});
			// 
			// gridView4
			// 
			this.gridView4.GridControl = this.phoneGrid;
			this.gridView4.Name = "gridView4";
			this.gridView4.OptionsBehavior.Editable = false;
			this.gridView4.OptionsView.ColumnAutoWidth = false;
			this.gridView4.OptionsView.ShowGroupPanel = false;
			// 
			// wizardPage3
			// 
			this.wizardPage3.Controls.Add(this.singleMemberGrid);
			this.wizardPage3.Name = "wizardPage3";
			this.wizardPage3.Size = new System.Drawing.Size(520, 317);
			this.wizardPage3.Text = "افراد تنها ";
			// 
			// singleMemberGrid
			// 
			this.singleMemberGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.singleMemberGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.singleMemberGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.singleMemberGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.singleMemberGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.singleMemberGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.singleMemberGrid.EmbeddedNavigator.TextStringFormat = "صفحه {0} از {1}";
			this.singleMemberGrid.Location = new System.Drawing.Point(0, 0);
			this.singleMemberGrid.MainView = this.gridView1;
			this.singleMemberGrid.Name = "singleMemberGrid";
			this.singleMemberGrid.Size = new System.Drawing.Size(520, 317);
			this.singleMemberGrid.TabIndex = 3;
			this.singleMemberGrid.UseEmbeddedNavigator = true;
			this.singleMemberGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																											this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.GridControl = this.singleMemberGrid;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// wizardPage4
			// 
			this.wizardPage4.Controls.Add(this.childGrid);
			this.wizardPage4.Name = "wizardPage4";
			this.wizardPage4.Size = new System.Drawing.Size(520, 317);
			this.wizardPage4.Text = "افراد خانواده";
			// 
			// childGrid
			// 
			this.childGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.childGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.childGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.childGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.childGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.childGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.childGrid.EmbeddedNavigator.TextStringFormat = "صفحه {0} از {1}";
			this.childGrid.Location = new System.Drawing.Point(0, 0);
			this.childGrid.MainView = this.gridView2;
			this.childGrid.Name = "childGrid";
			this.childGrid.Size = new System.Drawing.Size(520, 317);
			this.childGrid.TabIndex = 4;
			this.childGrid.UseEmbeddedNavigator = true;
			this.childGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									 this.gridView2});
			// 
			// gridView2
			// 
			this.gridView2.GridControl = this.childGrid;
			this.gridView2.Name = "gridView2";
			this.gridView2.OptionsBehavior.Editable = false;
			this.gridView2.OptionsView.ColumnAutoWidth = false;
			this.gridView2.OptionsView.ShowGroupPanel = false;
			// 
			// wizardPage5
			// 
			this.wizardPage5.Controls.Add(this.memberGrid);
			this.wizardPage5.Name = "wizardPage5";
			this.wizardPage5.Size = new System.Drawing.Size(520, 317);
			this.wizardPage5.Text = "افراد دو نفره";
			// 
			// memberGrid
			// 
			this.memberGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.memberGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.memberGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.memberGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.memberGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.memberGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.memberGrid.EmbeddedNavigator.TextStringFormat = "صفحه {0} از {1}";
			this.memberGrid.Location = new System.Drawing.Point(0, 0);
			this.memberGrid.MainView = this.gridView3;
			this.memberGrid.Name = "memberGrid";
			this.memberGrid.Size = new System.Drawing.Size(520, 317);
			this.memberGrid.TabIndex = 4;
			this.memberGrid.UseEmbeddedNavigator = true;
			this.memberGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									   this.gridView3});
			// 
			// gridView3
			// 
			this.gridView3.GridControl = this.memberGrid;
			this.gridView3.Name = "gridView3";
			this.gridView3.OptionsBehavior.Editable = false;
			this.gridView3.OptionsView.ColumnAutoWidth = false;
			this.gridView3.OptionsView.ShowGroupPanel = false;
			// 
			// Imports
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(520, 362);
			this.Controls.Add(this.wizardControl1);
			this.Name = "Imports";
			this.Text = "افزودن افراد جدید";
			((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
			this.wizardControl1.ResumeLayout(false);
			this.welcomeWizardPage1.ResumeLayout(false);
			this.welcomeWizardPage1.PerformLayout();
			this.wizardPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
			this.completionWizardPage1.ResumeLayout(false);
			this.completionWizardPage1.PerformLayout();
			this.wizardPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.phoneGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
			this.wizardPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.singleMemberGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.wizardPage4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.childGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			this.wizardPage5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.memberGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
