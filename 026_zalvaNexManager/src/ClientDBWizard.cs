/*
 * A three-page DevExpress wizard dialog: a welcome page with a text memo, wizardPage1 hosting a
 * ClientInfoControlWizard, and a completion page of labels and a picture. Leaving wizardPage1
 * forward calls CreateData on the hosted control, and a false result keeps the user there. The
 * button handlers set the dialog result: OK when cancelling on wizardPage1, Cancel on other pages,
 * Yes on finish.
 */
using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Ministry.Common.Biz;
using Ministry.Common.Biz.Managers;

namespace zalvaNex.Manager
{
	public class ClientDBWizard : XtraForm
	{
		/// <summary>
		/// The info control is created here but only attached to wizardPage1 in the Load handler.
		/// </summary>
		public ClientDBWizard()
		{
			this.InitializeComponent();
			this._gclsClInfo = new ClientInfoControlWizard();
		}

		/// <summary>
		/// The returned text is put into the welcome page memo when the form loads.
		/// </summary>
		public string ReadTerms()
		{
			string rtbTerms = "";
			try
			{
				rtbTerms = "";
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return rtbTerms;
		}

		/// <summary>
		/// Pages are matched by Name, and the header and button captions are set for whichever page
		/// has just been shown.
		/// </summary>
		private void wizardControl1_SelectedPageChanged( object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e )
		{
			if ( e.Page.Name.Equals( this.wizardPage1.Name ) )
			{
				this.wizardControl1.Text = "Устанавливаем подключение к базе";
				this.wizardControl1.NextText = "Установить";
				return;
			}
			if ( e.Page.Name.Equals( this.wizardPage2.Name ) )
			{
				this.wizardControl1.Text = "Успешное подключение";
				this.wizardControl1.CancelText = "Закрыть";
			}
		}

		/// <summary>
		/// Short-circuiting means CreateData runs only on forward moves out of wizardPage1, not on
		/// back moves or other pages.
		/// </summary>
		private void wizardControl1_SelectedPageChanging( object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e )
		{
			if ( e.Direction == DevExpress.XtraWizard.Direction.Forward && e.PrevPage.Name.Equals( this.wizardPage1.Name ) && this._gclsClInfo.CreateData() == false )
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The caller can tell an exit from wizardPage1 (OK) from an exit on any other page
		/// (Cancel).
		/// </summary>
		private void wizardControl1_CancelClick( object sender, CancelEventArgs e )
		{
			if ( this.wizardControl1.SelectedPage.Name.Equals( this.wizardPage1.Name ) )
			{
				base.DialogResult = DialogResult.OK;
				return;
			}
			base.DialogResult = DialogResult.Cancel;
		}

		private void wizardControl1_FinishClick( object sender, CancelEventArgs e )
		{
			base.DialogResult = DialogResult.Yes;
		}

		private void wizardControl1_NextClick( object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e )
		{
		}

		/// <summary>
		/// The size is reset to 510x374, the same as the other pages.
		/// </summary>
		private void ClientDBWizard_Load( object sender, EventArgs e )
		{
			this.wizardPage1.Controls.Add( this._gclsClInfo );
			this.wizardPage1.Size = new Size( 510, 374 );
			this.richEditControl1.Text = this.ReadTerms();
		}

		private void richEditControl1_EditValueChanged( object sender, EventArgs e )
		{
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager( typeof( ClientDBWizard ) );
			this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
			this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
			this.richEditControl1 = new DevExpress.XtraEditors.MemoEdit();
			this.wizardPage2 = new DevExpress.XtraWizard.CompletionWizardPage();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			this.wizardPage1 = new DevExpress.XtraWizard.WizardPage();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection();
			( (ISupportInitialize)( this.wizardControl1 ) ).BeginInit();
			this.wizardControl1.SuspendLayout();
			this.welcomeWizardPage1.SuspendLayout();
			( (ISupportInitialize)( this.richEditControl1.Properties ) ).BeginInit();
			this.wizardPage2.SuspendLayout();
			( (ISupportInitialize)( this.pictureEdit1.Properties ) ).BeginInit();
			( (ISupportInitialize)( this.imageCollection1 ) ).BeginInit();
			base.SuspendLayout();
			// 
			// wizardControl1
			// 
			this.wizardControl1.CancelText = "";
			this.wizardControl1.Controls.Add( this.welcomeWizardPage1 );
			this.wizardControl1.Controls.Add( this.wizardPage2 );
			this.wizardControl1.Controls.Add( this.wizardPage1 );
			this.wizardControl1.Dock = DockStyle.Fill;
			this.wizardControl1.FinishText = "Успешное подключение";
			this.wizardControl1.Location = new Point( 0, 0 );
			this.wizardControl1.Margin = new Padding( 2 );
			this.wizardControl1.Name = "wizardControl1";
			this.wizardControl1.NextText = "";
			this.wizardControl1.Pages.AddRange( new DevExpress.XtraWizard.BaseWizardPage[] {
				this.welcomeWizardPage1,
				this.wizardPage1,
				this.wizardPage2 } );
			this.wizardControl1.PreviousText = "";
			this.wizardControl1.Size = new Size( 542, 494 );
			this.wizardControl1.Text = "";
			this.wizardControl1.UseAcceptButton = false;
			this.wizardControl1.UseCancelButton = false;
			this.wizardControl1.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
			this.wizardControl1.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler( this.wizardControl1_SelectedPageChanged );
			this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler( this.wizardControl1_SelectedPageChanging );
			this.wizardControl1.CancelClick += new CancelEventHandler( this.wizardControl1_CancelClick );
			this.wizardControl1.FinishClick += new CancelEventHandler( this.wizardControl1_FinishClick );
			this.wizardControl1.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler( this.wizardControl1_NextClick );
			// 
			// welcomeWizardPage1
			// 
			this.welcomeWizardPage1.AllowBack = false;
			this.welcomeWizardPage1.Controls.Add( this.richEditControl1 );
			this.welcomeWizardPage1.Margin = new Padding( 2 );
			this.welcomeWizardPage1.Name = "welcomeWizardPage1";
			this.welcomeWizardPage1.ProceedText = "";
			this.welcomeWizardPage1.Size = new Size( 510, 374 );
			this.welcomeWizardPage1.Text = "";
			// 
			// richEditControl1
			// 
			this.richEditControl1.Dock = DockStyle.Fill;
			this.richEditControl1.EditValue = "";
			this.richEditControl1.Location = new Point( 0, 0 );
			this.richEditControl1.Name = "richEditControl1";
			this.richEditControl1.Size = new Size( 510, 374 );
			this.richEditControl1.TabIndex = 0;
			this.richEditControl1.EditValueChanged += new EventHandler( this.richEditControl1_EditValueChanged );
			// 
			// wizardPage2
			// 
			this.wizardPage2.Controls.Add( this.labelControl1 );
			this.wizardPage2.Controls.Add( this.labelControl2 );
			this.wizardPage2.Controls.Add( this.labelControl3 );
			this.wizardPage2.Controls.Add( this.labelControl4 );
			this.wizardPage2.Controls.Add( this.pictureEdit1 );
			this.wizardPage2.Name = "wizardPage2";
			this.wizardPage2.Size = new Size( 510, 374 );
			this.wizardPage2.Text = "";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new Font( "", 10F );
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
			this.labelControl1.Location = new Point( 20, 20 );
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new Size( 470, 30 );
			this.labelControl1.TabIndex = 1;
			this.labelControl1.Text = "";
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Font = new Font( "", 10F );
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
			this.labelControl2.Location = new Point( 20, 60 );
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new Size( 470, 30 );
			this.labelControl2.TabIndex = 2;
			this.labelControl2.Text = "";
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Font = new Font( "", 10F );
			this.labelControl3.Appearance.Options.UseFont = true;
			this.labelControl3.AutoSizeMode = LabelAutoSizeMode.None;
			this.labelControl3.Location = new Point( 20, 100 );
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new Size( 470, 30 );
			this.labelControl3.TabIndex = 3;
			this.labelControl3.Text = "";
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Font = new Font( "", 10F );
			this.labelControl4.Appearance.Options.UseFont = true;
			this.labelControl4.AutoSizeMode = LabelAutoSizeMode.None;
			this.labelControl4.Location = new Point( 20, 140 );
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new Size( 470, 30 );
			this.labelControl4.TabIndex = 4;
			this.labelControl4.Text = "";
			// 
			// pictureEdit1
			// 
			this.pictureEdit1.Cursor = Cursors.Default;
			this.pictureEdit1.EditValue = resources.GetObject( "pictureEdit1.EditValue" );
			this.pictureEdit1.Location = new Point( 20, 190 );
			this.pictureEdit1.Name = "pictureEdit1";
			this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit1.Properties.ZoomAccelerationFactor = 1D;
			this.pictureEdit1.Size = new Size( 470, 160 );
			this.pictureEdit1.TabIndex = 0;
			// 
			// wizardPage1
			// 
			this.wizardPage1.Name = "wizardPage1";
			this.wizardPage1.Size = new Size( 510, 374 );
			this.wizardPage1.Text = "";
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject( "imageCollection1.ImageStream" );
			this.imageCollection1.Images.SetKeyName( 0, "" );
			this.imageCollection1.Images.SetKeyName( 1, "" );
			this.imageCollection1.Images.SetKeyName( 2, "" );
			this.imageCollection1.Images.SetKeyName( 3, "" );
			this.imageCollection1.Images.SetKeyName( 4, "" );
			this.imageCollection1.Images.SetKeyName( 5, "" );
			this.imageCollection1.Images.SetKeyName( 6, "" );
			this.imageCollection1.Images.SetKeyName( 7, "" );
			this.imageCollection1.Images.SetKeyName( 8, "" );
			this.imageCollection1.Images.SetKeyName( 9, "" );
			this.imageCollection1.Images.SetKeyName( 10, "" );
			this.imageCollection1.Images.SetKeyName( 11, "" );
			this.imageCollection1.Images.SetKeyName( 12, "" );
			this.imageCollection1.Images.SetKeyName( 13, "" );
			this.imageCollection1.Images.SetKeyName( 14, "" );
			this.imageCollection1.Images.SetKeyName( 15, "" );
			this.imageCollection1.Images.SetKeyName( 16, "" );
			this.imageCollection1.Images.SetKeyName( 17, "" );
			this.imageCollection1.Images.SetKeyName( 18, "" );
			this.imageCollection1.Images.SetKeyName( 19, "" );
			this.imageCollection1.Images.SetKeyName( 20, "" );
			this.imageCollection1.Images.SetKeyName( 21, "" );
			this.imageCollection1.Images.SetKeyName( 22, "" );
			// 
			// ClientDBWizard
			// 
			base.AutoScaleDimensions = new SizeF( 6F, 13F );
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size( 542, 494 );
			base.Controls.Add( this.wizardControl1 );
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Name = "ClientDBWizard";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Устанавливаем подключение к базе";
			this.Load += new EventHandler( this.ClientDBWizard_Load );
			( (ISupportInitialize)( this.wizardControl1 ) ).EndInit();
			this.wizardControl1.ResumeLayout( false );
			this.welcomeWizardPage1.ResumeLayout( false );
			( (ISupportInitialize)( this.richEditControl1.Properties ) ).EndInit();
			this.wizardPage2.ResumeLayout( false );
			( (ISupportInitialize)( this.pictureEdit1.Properties ) ).EndInit();
			( (ISupportInitialize)( this.imageCollection1 ) ).EndInit();
			base.ResumeLayout( false );
		}

		private IContainer components = null;

		private string strAppPath = Path.Combine( Application.StartupPath, "TermsOfUse.rtf" );

		private string New_VER = Path.Combine( Application.StartupPath, "New_VER.exe" );

		/// <summary>
		/// Shared between the Load handler, which hosts it, and the page-changing check, which
		/// calls CreateData.
		/// </summary>
		private ClientInfoControlWizard _gclsClInfo;

		private DevExpress.XtraWizard.WizardControl wizardControl1;

		private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;

		private DevExpress.XtraWizard.CompletionWizardPage wizardPage2;

		private DevExpress.Utils.ImageCollection imageCollection1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

		private DevExpress.XtraWizard.WizardPage wizardPage1;

		private DevExpress.XtraEditors.MemoEdit richEditControl1;

		private DevExpress.XtraEditors.LabelControl labelControl1;

		private DevExpress.XtraEditors.LabelControl labelControl2;

		private DevExpress.XtraEditors.LabelControl labelControl3;

		private DevExpress.XtraEditors.LabelControl labelControl4;

		private DevExpress.XtraEditors.PictureEdit pictureEdit1;
	}
}
