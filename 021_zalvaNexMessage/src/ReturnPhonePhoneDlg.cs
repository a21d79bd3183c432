/*
 * A WinForms dialog that collects a return phone number in three parts (a prefix picked or typed
 * in a combo box, an area field and a number field) and lets the user choose a file path. Pressing
 * OK calls SendSms. SendSms first creates a message record from the logged-in client and user,
 * then adds two recipient rows that carry that record's MessageID, and finally builds a send
 * record and asks it to send. The three document fields are replaced with fresh instances on every
 * send.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using zalvaNex.Common.Biz;


namespace zalvaNex.Message
{
    public partial class ReturnPhonePhoneDlg : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControlDash1;
        private DevExpress.XtraEditors.LabelControl labelControlDash2;
        private DevExpress.XtraEditors.TextEdit textEditHeaoMa;
        private DevExpress.XtraEditors.TextEdit textEditArea;
        private DevExpress.XtraEditors.LabelControl labelControlPhone;
        private DevExpress.XtraEditors.LabelControl labelControlFile;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.LabelControl labelControlNote1;
        private DevExpress.XtraEditors.LabelControl labelControlNote2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        Message2UserDoc m2m_doc = new Message2UserDoc();
        MessageSendDoc sendDoc = new MessageSendDoc();
        MessageDoc doc = new MessageDoc();
        private System.ComponentModel.IContainer components = null;
        public ReturnPhonePhoneDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter joins the three fields with dashes, so "0571", "8888" and "1234" give
        /// "0571-8888-1234", and empty fields give "--". The setter fills the fields only when
        /// splitting on '-' yields exactly three parts. It swallows any exception, so a null value
        /// leaves the fields unchanged. A dash typed inside a field does not survive a round trip:
        /// "05-71" in the first field makes four parts, and the setter then ignores the value.
        /// </summary>
        public string ReturnPhone
        {
            get { return string.Concat(new string[] { comboBoxEdit1.Text, "-" 
                    ,textEditArea.Text,"-",textEditHeaoMa.Text}); }
            set
            {
                try
                {
                    string[] arrStr = value.Split('-');
                    if (3 == arrStr.Length)
                    {
                        comboBoxEdit1.Text = arrStr[0];
                        textEditArea.Text = arrStr[1];
                        textEditHeaoMa.Text = arrStr[2];
                    }
                }
                catch (Exception e1)
                { 
                }

            }
        }

        private void ReturnPhonePhoneDlg_Load(object sender, EventArgs e)
        {
        }

        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The file path can change only through this picker, because the text editor is
            // disabled. Cancelling keeps the previous path.
            if (DialogResult.Cancel==openFileDialog1.ShowDialog())
                return;
            buttonEdit1.Text = openFileDialog1.FileName;

        }

        private void buttonEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

        // The OK button's handler was declared nowhere: it sends the dialog's message and closes with OK.
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // If SendSms throws, DialogResult is never set and the dialog stays open. Setting it
            // after a successful send closes the modal form with OK.
            SendSms();
            DialogResult = DialogResult.OK;
        }

        private void SendSms()
        {
            try
            {
                // The wait cursor is restored in the finally block, even when a step fails.
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                doc = new MessageDoc();
                doc.ClientName=zalvaNex.Common.Biz.ClientDBDoc.ClientFirmName;
                doc.UserID = zalvaNex.Common.Biz.ClientUserDoc.UserID;
                doc.ReturnPhone = zalvaNex.Common.Biz.ClientUserDoc.MobilePhone;
                doc.Msg = "校区[" + zalvaNex.Common.Biz.ClientDBDoc.ClientFirmName
                    + "],手机[" + zalvaNex.Common.Biz.ClientUserDoc.MobilePhone + "],现在认证结果:";

                doc.Reserve = false;
                doc.ReserveTime = DateTime.Now;
                doc.CrUserID = zalvaNex.Common.Biz.ClientUserDoc.UserID;
                doc.UpUserID = zalvaNex.Common.Biz.ClientUserDoc.UserID;
                doc.Cost = 0;
                doc.MessageType = "Tip";
                // MessageID is read only after Create, so both recipient rows and the send record
                // refer to this newly created message.
                int n = doc.Create();
                
                
                m2m_doc = new Message2UserDoc();
                m2m_doc.MessageID = doc.MessageID;
                m2m_doc.MessageUserID = "13800000001";
                m2m_doc.MemberName = "Sample User A";
                // Only this recipient takes the number entered in the dialog.
                m2m_doc.MobilePhone = ReturnPhone;
                m2m_doc.MemberID = 0;
                m2m_doc.CallName = "";
                m2m_doc.Cost = 0;
                m2m_doc.Create();

                m2m_doc = new Message2UserDoc();
                m2m_doc.MessageID = doc.MessageID;
                m2m_doc.MessageUserID = "13800000001";
                m2m_doc.MemberName = "Sample User B";
                m2m_doc.MobilePhone = "13800000002";
                m2m_doc.MemberID = 0;
                m2m_doc.CallName = "";
                m2m_doc.Cost = 0;
                m2m_doc.Create();

                sendDoc = new MessageSendDoc();
                sendDoc.MessageID = doc.MessageID;
                sendDoc.REQ_DATE = DateTime.Now;
                // The sender is the logged-in user's mobile phone, copied into doc, and not the
                // number entered in the dialog.
                sendDoc.CALL_FROM = doc.ReturnPhone;
                sendDoc.ISREQ = false;
                sendDoc.SMS_TXT = doc.Msg;
                sendDoc.SendSms();
            }
            catch (Exception e1)
            {
                // A bare throw rethrows the exception with its original stack trace to the OK
                // handler.
                throw;
            }
            finally 
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
            
        }

        /// <summary>
        /// The area field is limited to 4 characters and the number field to 8. The Cancel button's
        /// DialogResult closes the dialog without sending.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlDash1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDash2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditHeaoMa = new DevExpress.XtraEditors.TextEdit();
            this.textEditArea = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPhone = new DevExpress.XtraEditors.LabelControl();
            this.labelControlFile = new DevExpress.XtraEditors.LabelControl();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControlNote1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNote2 = new DevExpress.XtraEditors.LabelControl();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHeaoMa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControlTitle.Appearance.Options.UseFont = true;
            this.labelControlTitle.Location = new System.Drawing.Point(20, 15);
            this.labelControlTitle.Name = "labelControlTitle";
            this.labelControlTitle.Size = new System.Drawing.Size(250, 16);
            this.labelControlTitle.TabIndex = 0;
            this.labelControlTitle.Text = "Please enter the return phone number";
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.simpleButtonOK.Appearance.Options.UseFont = true;
            this.simpleButtonOK.Location = new System.Drawing.Point(260, 220);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(75, 25);
            this.simpleButtonOK.TabIndex = 12;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.simpleButtonCancel.Appearance.Options.UseFont = true;
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(350, 220);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(75, 25);
            this.simpleButtonCancel.TabIndex = 13;
            this.simpleButtonCancel.Text = "Cancel";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = "";
            this.comboBoxEdit1.Location = new System.Drawing.Point(120, 52);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "Option 01",
            "Option 02",
            "Option 03",
            "Option 04",
            "Option 05",
            "Option 06",
            "Option 07",
            "Option 08",
            "Option 09",
            "Option 10",
            "Option 11",
            "Option 12",
            "Option 13",
            "Option 14",
            "Option 15",
            "Option 16",
            "Option 17",
            "Option 18",
            "Option 19",
            "Option 20",
            "Option 21",
            "Option 22",
            "Option 23",
            "Option 24"});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.comboBoxEdit1.Size = new System.Drawing.Size(70, 20);
            this.comboBoxEdit1.TabIndex = 2;
            // 
            // labelControlDash1
            // 
            this.labelControlDash1.Location = new System.Drawing.Point(195, 55);
            this.labelControlDash1.Name = "labelControlDash1";
            this.labelControlDash1.Size = new System.Drawing.Size(4, 14);
            this.labelControlDash1.TabIndex = 3;
            this.labelControlDash1.Text = "-";
            // 
            // labelControlDash2
            // 
            this.labelControlDash2.Location = new System.Drawing.Point(270, 55);
            this.labelControlDash2.Name = "labelControlDash2";
            this.labelControlDash2.Size = new System.Drawing.Size(4, 14);
            this.labelControlDash2.TabIndex = 5;
            this.labelControlDash2.Text = "-";
            // 
            // textEditHeaoMa
            // 
            this.textEditHeaoMa.Location = new System.Drawing.Point(280, 52);
            this.textEditHeaoMa.Name = "textEditHeaoMa";
            this.textEditHeaoMa.Properties.MaxLength = 8;
            this.textEditHeaoMa.Size = new System.Drawing.Size(120, 20);
            this.textEditHeaoMa.TabIndex = 6;
            // 
            // textEditArea
            // 
            this.textEditArea.Location = new System.Drawing.Point(205, 52);
            this.textEditArea.Name = "textEditArea";
            this.textEditArea.Properties.MaxLength = 4;
            this.textEditArea.Size = new System.Drawing.Size(60, 20);
            this.textEditArea.TabIndex = 4;
            // 
            // labelControlPhone
            // 
            this.labelControlPhone.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControlPhone.Appearance.Options.UseFont = true;
            this.labelControlPhone.Location = new System.Drawing.Point(20, 55);
            this.labelControlPhone.Name = "labelControlPhone";
            this.labelControlPhone.Size = new System.Drawing.Size(90, 16);
            this.labelControlPhone.TabIndex = 1;
            this.labelControlPhone.Text = "Return phone:";
            // 
            // labelControlFile
            // 
            this.labelControlFile.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControlFile.Appearance.Options.UseFont = true;
            this.labelControlFile.Location = new System.Drawing.Point(20, 95);
            this.labelControlFile.Name = "labelControlFile";
            this.labelControlFile.Size = new System.Drawing.Size(30, 16);
            this.labelControlFile.TabIndex = 7;
            this.labelControlFile.Text = "File:";
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.Location = new System.Drawing.Point(120, 92);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.buttonEdit1.Properties.Appearance.Options.UseFont = true;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Tahoma", 10F);
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject2.Font = new System.Drawing.Font("Tahoma", 10F);
            serializableAppearanceObject2.Options.UseFont = true;
            serializableAppearanceObject3.Font = new System.Drawing.Font("Tahoma", 10F);
            serializableAppearanceObject3.Options.UseFont = true;
            serializableAppearanceObject4.Font = new System.Drawing.Font("Tahoma", 10F);
            serializableAppearanceObject4.Options.UseFont = true;
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, true)});
            this.buttonEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEdit1.Size = new System.Drawing.Size(280, 22);
            this.buttonEdit1.TabIndex = 8;
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            this.buttonEdit1.EditValueChanged += new System.EventHandler(this.buttonEdit1_EditValueChanged);
            // 
            // labelControlNote1
            // 
            this.labelControlNote1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControlNote1.Appearance.Options.UseFont = true;
            this.labelControlNote1.Location = new System.Drawing.Point(20, 130);
            this.labelControlNote1.Name = "labelControlNote1";
            this.labelControlNote1.Size = new System.Drawing.Size(200, 16);
            this.labelControlNote1.TabIndex = 9;
            this.labelControlNote1.Text = "Note 1";
            // 
            // labelControlNote2
            // 
            this.labelControlNote2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControlNote2.Appearance.Options.UseFont = true;
            this.labelControlNote2.Location = new System.Drawing.Point(20, 155);
            this.labelControlNote2.Name = "labelControlNote2";
            this.labelControlNote2.Size = new System.Drawing.Size(200, 16);
            this.labelControlNote2.TabIndex = 10;
            this.labelControlNote2.Text = "Note 2";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(20, 180);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(200, 16);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "Note 3";
            // 
            // ReturnPhonePhoneDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 260);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControlNote2);
            this.Controls.Add(this.labelControlNote1);
            this.Controls.Add(this.buttonEdit1);
            this.Controls.Add(this.labelControlFile);
            this.Controls.Add(this.labelControlPhone);
            this.Controls.Add(this.textEditHeaoMa);
            this.Controls.Add(this.textEditArea);
            this.Controls.Add(this.labelControlDash2);
            this.Controls.Add(this.labelControlDash1);
            this.Controls.Add(this.comboBoxEdit1);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.labelControlTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ReturnPhonePhoneDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Return Phone";
            this.Load += new System.EventHandler(this.ReturnPhonePhoneDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHeaoMa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
