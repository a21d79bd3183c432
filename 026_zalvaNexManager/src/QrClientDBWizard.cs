/*
 * Runs a three-page DevExpress wizard dialog: a welcome page with terms text, a client-information
 * page hosting a QrClientInfoControlWizard, and a completion page. Moving forward off the
 * client-information page asks that control to create the database and then shows a Yes/No prompt.
 * The dialog reports the user's path through DialogResult: Yes from Finish, Retry from Cancel on
 * the client-information page, and No from Cancel elsewhere.
 */
using App.Utilities;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraWizard;
using Ministry.Manager.Client_DB;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace zalvaNex.Manager
{
	public class QrClientDBWizard : XtraForm
	{
		private QrClientInfoControlWizard clientInfoControl;

		private WizardControl wizardControl;

		private WelcomeWizardPage welcomePage;

		private CompletionWizardPage completionPage;

		private ImageCollection imageCollection;

		private LayoutControlItem layoutControlItem;

		private WizardPage clientInfoPage;

		private MemoEdit termsMemo;

		private LabelControl labelControl5;

		private LabelControl labelControl3;

		private LabelControl labelControl2;

		private LabelControl labelControl1;

		private PictureEdit hoqIconPictureEdit;

		private string termsRtfPath = Path.Combine(Application.StartupPath, "Terms.rtf");

		private string termsDocPath = Path.Combine(Application.StartupPath, "Terms.doc");

		private IContainer components = null;

		public QrClientDBWizard()
		{
			InitializeComponent();
			// The control is built after InitializeComponent but is only put on the
			// client-information page in the Load handler.
			this.clientInfoControl = new QrClientInfoControlWizard();
		}

		private void wizardControl_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
		{
			// Pages are matched by Name, so the page names set in InitializeComponent must stay
			// distinct.
			if (e.Page.Name.Equals(this.clientInfoPage.Name))
			{
				this.wizardControl.Text = "Enter Client Information";
				this.wizardControl.NextText = "Create Database";
				return;
			}
			if (e.Page.Name.Equals(this.completionPage.Name))
			{
				this.wizardControl.Text = "Finish";
				this.wizardControl.CancelText = "Close";
			}
		}

		private void wizardControl_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
		{
			// Only forward moves off the client-information page trigger creation; Back moves and
			// other pages pass unchecked.
			if (e.Direction == Direction.Forward && e.PrevPage.Name.Equals(this.clientInfoPage.Name))
			{
				// Any result other than Successful cancels the move, so the user stays on the
				// page.
				if (this.clientInfoControl.CreateData() != ADatabase.OperationResult.Successful)
				{
					e.Cancel = true;
					return;
				}
				// The move goes ahead only when the user answers No; a Yes answer cancels it and
				// keeps the client-information page selected.
				e.Cancel = (DialogResult.No != XtraMessageBox.Show(string.Concat(new string[]
				{
					this.clientInfoControl.ClientInfo.ClientName,
					Environment.NewLine,
					this.clientInfoControl.ClientInfo.DatabaseName,
					Environment.NewLine,
					this.clientInfoControl.ClientInfo.HOQRCode,
					Environment.NewLine,
					Environment.NewLine,
					ALocalize.Translate("This database has been successfully created! Do you want to proceed with Contacts and Families Import?")
				}), ALocalize.Translate("Database creation!"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk));
			}
		}

		private void wizardControl_CancelClick(object sender, CancelEventArgs e)
		{
			if (this.wizardControl.SelectedPage.Name.Equals(this.clientInfoPage.Name))
			{
				base.DialogResult = DialogResult.Retry;
				return;
			}
			base.DialogResult = DialogResult.No;
		}

		private void wizardControl_FinishClick(object sender, CancelEventArgs e)
		{
			base.DialogResult = DialogResult.Yes;
		}

		public string ReadTerms()
		{
			string result = "";
			try
			{
				result = "Terms and conditions";
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		private void termsMemo_EditValueChanged(object sender, EventArgs e)
		{
		}

		private void wizardControl_NextClick(object sender, WizardCommandButtonClickEventArgs e)
		{
		}

		private void QrClientDBWizard_Load(object sender, EventArgs e)
		{
			this.clientInfoPage.Controls.Add(this.clientInfoControl);
			this.clientInfoPage.Size = new Size(700, 535);
			// Load replaces the empty EditValue set in InitializeComponent with the ReadTerms
			// text.
			this.termsMemo.Text = this.ReadTerms();
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(QrClientInfoControlWizard));
			this.wizardControl = new WizardControl();
			this.welcomePage = new WelcomeWizardPage();
			this.termsMemo = new MemoEdit();
			this.labelControl1 = new LabelControl();
			this.completionPage = new CompletionWizardPage();
			this.labelControl5 = new LabelControl();
			this.labelControl3 = new LabelControl();
			this.labelControl2 = new LabelControl();
			this.hoqIconPictureEdit = new PictureEdit();
			this.clientInfoPage = new WizardPage();
			this.imageCollection = new ImageCollection();
			((ISupportInitialize)this.wizardControl).BeginInit();
			this.wizardControl.SuspendLayout();
			this.welcomePage.SuspendLayout();
			((ISupportInitialize)this.termsMemo.Properties).BeginInit();
			this.completionPage.SuspendLayout();
			((ISupportInitialize)this.hoqIconPictureEdit.Properties).BeginInit();
			((ISupportInitialize)this.imageCollection).BeginInit();
			base.SuspendLayout();
			this.wizardControl.CancelText = "Back to create new database";
			this.wizardControl.Controls.Add(this.welcomePage);
			this.wizardControl.Controls.Add(this.completionPage);
			this.wizardControl.Controls.Add(this.clientInfoPage);
			this.wizardControl.Dock = DockStyle.Fill;
			this.wizardControl.FinishText = "Finish";
			this.wizardControl.Location = new Point(0, 0);
			this.wizardControl.Margin = new Padding(4);
			this.wizardControl.Name = "wcQRClientWizard";
			this.wizardControl.NextText = "Yes";
			this.wizardControl.Pages.AddRange(new BaseWizardPage[]
			{
				this.welcomePage,
				this.clientInfoPage,
				this.completionPage
			});
			this.wizardControl.PreviousText = "Back";
			this.wizardControl.Size = new Size(852, 636);
			this.wizardControl.Text = "Enter Client Information";
			this.wizardControl.UseAcceptButton = true;
			this.wizardControl.UseCancelButton = true;
			this.wizardControl.WizardStyle = WizardStyle.WizardAero;
			this.wizardControl.SelectedPageChanged += new WizardPageChangedEventHandler(this.wizardControl_SelectedPageChanged);
			this.wizardControl.SelectedPageChanging += new WizardPageChangingEventHandler(this.wizardControl_SelectedPageChanging);
			this.wizardControl.CancelClick += new CancelEventHandler(this.wizardControl_CancelClick);
			this.wizardControl.FinishClick += new CancelEventHandler(this.wizardControl_FinishClick);
			this.wizardControl.NextClick += new WizardCommandButtonClickEventHandler(this.wizardControl_NextClick);
			this.welcomePage.AllowBack = false;
			this.welcomePage.Controls.Add(this.termsMemo);
			this.welcomePage.Margin = new Padding(4);
			this.welcomePage.Name = "wcQRClientInputsPage";
			this.welcomePage.ProceedText = "Yes, proceed with database creation.";
			this.welcomePage.Size = new Size(800, 500);
			this.welcomePage.Text = "Do you understand the terms and conditionsetc.";
			this.termsMemo.Dock = DockStyle.Fill;
			this.termsMemo.EditValue = "";
			this.termsMemo.Location = new Point(0, 0);
			this.termsMemo.Name = "txtTermsAndConditions";
			this.termsMemo.Size = new Size(800, 505);
			this.termsMemo.TabIndex = 0;
			this.termsMemo.EditValueChanged += new EventHandler(this.termsMemo_EditValueChanged);
			this.completionPage.Controls.Add(this.labelControl5);
			this.completionPage.Controls.Add(this.labelControl3);
			this.completionPage.Controls.Add(this.labelControl2);
			this.completionPage.Controls.Add(this.labelControl1);
			this.completionPage.Controls.Add(this.hoqIconPictureEdit);
			this.completionPage.Name = "wcQRClientInfoCompletePage";
			this.completionPage.Size = new Size(800, 500);
			this.completionPage.Text = "Your have successfully worked with QRClient Wizard";
			this.labelControl5.Appearance.BorderColor = Color.Olive;
			this.labelControl5.Appearance.Font = new Font("Tahoma", 14.25f, FontStyle.Bold);
			this.labelControl5.Appearance.Options.UseBorderColor = true;
			this.labelControl5.Appearance.Options.UseFont = true;
			this.labelControl5.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.labelControl5.Location = new Point(263, 176);
			this.labelControl5.Name = "LabelControl5";
			this.labelControl5.Size = new Size(275, 30);
			this.labelControl5.TabIndex = 5;
			this.labelControl5.Text = "This is your HOQ QRCode anywhere in the application s access it can also b" +
			"e changed by selecting a parish";
			this.labelControl3.Appearance.BorderColor = Color.OliveDrab;
			this.labelControl3.Appearance.Font = new Font("Tahoma", 20.25f, FontStyle.Bold);
			this.labelControl3.Appearance.Options.UseBorderColor = true;
			this.labelControl3.Appearance.Options.UseFont = true;
			this.labelControl3.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.labelControl3.Location = new Point(250, 110);
			this.labelControl3.Name = "LabelControl3";
			this.labelControl3.Size = new Size(300, 50);
			this.labelControl3.TabIndex = 4;
			this.labelControl3.Text = "Congratulations";
			this.labelControl2.Appearance.BorderColor = Color.OliveDrab;
			this.labelControl2.Appearance.Font = new Font("Tahoma", 16.25f, FontStyle.Bold);
			this.labelControl2.Appearance.Options.UseBorderColor = true;
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.labelControl2.Location = new Point(275, 155);
			this.labelControl2.Name = "LabelControl2";
			this.labelControl2.Size = new Size(250, 30);
			this.labelControl2.TabIndex = 3;
			this.labelControl2.Text = "You have created your database";
			this.labelControl1.Appearance.BorderColor = Color.OliveDrab;
			this.labelControl1.Appearance.Font = new Font("Tahoma", 14.25f, FontStyle.Bold);
			this.labelControl1.Appearance.Options.UseBorderColor = true;
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.labelControl1.Location = new Point(310, 210);
			this.labelControl1.Name = "LabelControl1";
			this.labelControl1.Size = new Size(180, 25);
			this.labelControl1.TabIndex = 1;
			this.labelControl1.Text = "Next Step please click Finish";
			this.hoqIconPictureEdit.Cursor = Cursors.Default;
			this.hoqIconPictureEdit.EditValue = resources.GetObject("peHOQMiniIcon.EditValue");
			this.hoqIconPictureEdit.Location = new Point(350, 15);
			this.hoqIconPictureEdit.Name = "peHOQMiniIcon";
			this.hoqIconPictureEdit.Properties.BorderStyle = BorderStyles.NoBorder;
			this.hoqIconPictureEdit.Properties.ZoomAccelerationFactor = 1.0;
			this.hoqIconPictureEdit.Size = new Size(100, 80);
			this.hoqIconPictureEdit.TabIndex = 0;
			this.clientInfoPage.Name = "wcQRClientInfoControlPage";
			this.clientInfoPage.Size = new Size(800, 500);
			this.clientInfoPage.Text = "Please enter your church QRCode";
			this.imageCollection.ImageStream = AImages.DBIconsImageCollection();
			this.imageCollection.Images.SetKeyName(0, "arrow-000.png");
			this.imageCollection.Images.SetKeyName(1, "arrow-045.png");
			this.imageCollection.Images.SetKeyName(2, "arrow-090.png");
			this.imageCollection.Images.SetKeyName(3, "arrow-135.png");
			this.imageCollection.Images.SetKeyName(4, "arrow-180.png");
			this.imageCollection.Images.SetKeyName(5, "arrow-225.png");
			this.imageCollection.Images.SetKeyName(6, "arrow-270.png");
			this.imageCollection.Images.SetKeyName(7, "arrow-315.png");
			this.imageCollection.Images.SetKeyName(8, "arrow-circle-015.png");
			this.imageCollection.Images.SetKeyName(9, "arrow-circle-045.png");
			this.imageCollection.Images.SetKeyName(10, "arrow-circle-135.png");
			this.imageCollection.Images.SetKeyName(11, "arrow-circle-180.png");
			this.imageCollection.Images.SetKeyName(12, "arrow-circle-225.png");
			this.imageCollection.Images.SetKeyName(13, "arrow-circle-315.png");
			this.imageCollection.Images.SetKeyName(14, "arrow-curve.png");
			this.imageCollection.Images.SetKeyName(15, "arrow-curve-180.png");
			this.imageCollection.Images.SetKeyName(16, "arrow-curve-270.png");
			this.imageCollection.Images.SetKeyName(17, "arrow-curve-000-left.png");
			this.imageCollection.Images.SetKeyName(18, "arrow-curve-180-left.png");
			this.imageCollection.Images.SetKeyName(19, "arrow-curve-270-left.png");
			this.imageCollection.Images.SetKeyName(20, "arrow-state-blue.png");
			this.imageCollection.Images.SetKeyName(21, "arrow-state-blue-left.png");
			this.imageCollection.Images.SetKeyName(22, "arrow-state-grey.png");
			this.imageCollection.Images.SetKeyName(23, "arrow-state-grey-left.png");
			this.imageCollection.Images.SetKeyName(24, "arrow.png");
			this.imageCollection.Images.SetKeyName(25, "arrow-branch-180.png");
			this.imageCollection.Images.SetKeyName(26, "arrow-branch-270.png");
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.ClientSize = new Size(852, 636);
			base.Controls.Add(this.wizardControl);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Name = "QRClientWizard";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Quiz on the Spot - QRClient Wizard";
			base.Load += new EventHandler(this.QrClientDBWizard_Load);
			((ISupportInitialize)this.wizardControl).EndInit();
			this.wizardControl.ResumeLayout(false);
			this.welcomePage.ResumeLayout(false);
			((ISupportInitialize)this.termsMemo.Properties).EndInit();
			this.completionPage.ResumeLayout(false);
			((ISupportInitialize)this.hoqIconPictureEdit.Properties).EndInit();
			((ISupportInitialize)this.imageCollection).EndInit();
			base.ResumeLayout(false);
		}
	}
}
