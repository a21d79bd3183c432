/*
 * Creates a new client through the wizard. CreateData checks connectivity and the input, then
 * checks the client name and operator ID against UserManager and the web service. It saves the
 * certificate, asks the web service to create the client database, and writes the certificate
 * code, an encrypted expiry and the client name to the manager document and the registry. The
 * change handlers copy each editor's text into clientDBManagerDoc, ClientDBDoc or UserManager as
 * the user types, so those objects already hold the form values when CreateData passes them on.
 * The zip key handler fills three editors from the ZipFinder dialog, and the ID validating handler
 * checks the operator ID before focus moves to the password.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using System.Data;
using zalvaNex.Common.Biz;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.IO;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace zalvaNex.Manager {
	public partial class ClientInfoControlWizard : DevExpress.XtraEditors.XtraUserControl {
		/// <summary>
		/// Returns true only after every check passes and the records and registry are written. A
		/// failed check shows a message, focuses the editor concerned and returns false. An
		/// exception shows its full text and also returns false, and the finally block resets the
		/// cursor on every path, including the early returns.
		/// </summary>
		public bool CreateData() {
            bool returnValue = false;
			try {
                this.Cursor = Cursors.WaitCursor;
                if (Utils.IsInternetConnected() == false)
                {
                    XtraMessageBox.Show("인터넷이 연결되지 않았습니다.\r\n다시 시도해 주십시요.",
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    NameEdit.Focus();
                    return false;
                }
                else if (ValidateInput() == false)
                {
                    return false;
                }
                else if (UserManager.ExistUserID(LoginNameEdit.Text) == true)
                {
                    // Reached when UserManager already knows the login name, so no web call is
                    // made for it.
                    XtraMessageBox.Show("이전에 고객영역(교회/단체)을 만든 적이 있습니다.\r\n교회/단체명을 변경하세요.",
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    LoginNameEdit.Focus();
                    return false;
                }
                else
                {
                    clientDBManagerDoc._Denomination = ClientComboBox.Text;
                    clientDBManagerDoc._Denomination = ClientComboBox.Text;

                    // One WebInterface serves both count queries and the creation call. Each reply
                    // is a string parsed with Convert.ToInt32, so a non-numeric reply throws and
                    // ends in the catch block.
                    WebInterface webInterface = new WebInterface();
                    string clientCount = webInterface.CountByClientName(NameEdit.Text);
                    if (Convert.ToInt32(clientCount) > 0)
                    {
                        XtraMessageBox.Show("이미 고객영역(교회/단체) 명이 등록되어 있습니다.\r\n교회/단체명을 변경하세요.",
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        NameEdit.Focus();
                        return false;
                    }
                    else
                    {
                        // The client name is checked before the operator ID, so when both are
                        // taken only the name is reported.
                        clientCount = webInterface.CountByClientUser(LoginNameEdit.Text);
                        if (Convert.ToInt32(clientCount) > 0)
                        {
                            XtraMessageBox.Show("이미 운영자 ID 가 등록되어 있습니다.\r\nID 를 변경하세요.",
                                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            LoginNameEdit.Focus();
                            return false;
                        }
                        // The certificate is saved before the remote creation; if SaveCertificate
                        // returns false, nothing is created on the server.
                        if (SaveCertificate() == false)
                        {
                            return false;
                        }
                        // Sends the manager document and UserManager as filled by the change
                        // handlers, plus the certificate code. A count above zero means the name
                        // and ID pair already exists.
                        clientCount = webInterface.ClientDbCreate(clientDBManagerDoc, UserManager, CertCodeEdit.Text);
                        if (Convert.ToInt32(clientCount) > 0)
                        {
                            XtraMessageBox.Show("이미 고객영역(교회/단체) 과 운영자ID 가 등록되어 있습니다.\r\n 교회/단체명과 ID 를 변경하세요",
                                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            NameEdit.Focus();
                            return false;
                        }
                        else
                        {
                            CertKeyDoc certKeyDoc = new CertKeyDoc();
                            if (CertTypeGroup.EditValue.Equals("closed") == true)
                            {
                                // The four parts are joined in the order part 1, part 3, part 2,
                                // part 4. For example, parts A, B, C, D give "A-C-B-D".
                                certKeyDoc.CertCode = string.Concat(new string[] { CertPartEdit1.Text, "-", CertPartEdit3.Text, "-", CertPartEdit2.Text, "-", CertPartEdit4.Text });
                                certKeyDoc.ClientName = NameEdit.Text;
                                certKeyDoc.UpdateUser = LoginNameEdit.Text;
                                certKeyDoc.Update();
                            }
                            // ServerPath is read here and written back unchanged after the user is
                            // created.
                            RegistryDoc registryDoc = new RegistryDoc();
                            string serverPath = registryDoc.GetValue("ServerPath");
                            AesDoc aesDoc = new AesDoc();

                            // In the open branch, _CertCode is not assigned here, so whatever
                            // value it already holds is what reaches the registry below.
                            if (CertTypeGroup.EditValue.Equals("closed") == true)
                            {
                                clientDBManagerDoc._CertCode = aesDoc.AESEncrypt128(certKeyDoc.CertCode);
                                // 닫힘인 경우만 encrypt 하고, 열림은 기존처럼 날짜만
                                if (serverPath.Equals("DEVELOPMENT") == true)
                                {
                                    clientDBManagerDoc._Expire = aesDoc.AESEncrypt128("20991231");    // Development 용
                                }
                                else
                                {
                                    clientDBManagerDoc._Expire = aesDoc.AESEncrypt128("20501231");  // Production
                                }
                            }
                            else
                            {
                                // 열림
                                clientDBManagerDoc._Expire = aesDoc.AESEncrypt128(DateTime.Today.AddDays(30).ToString("yyyyMMdd"));
                            }
                            // Persists the manager document only after the certificate code and
                            // expiry are set, and before the user is created under the client
                            // name.
                            clientDBManagerDoc.Update();

                            UserManager.Create(NameEdit.Text);

                            ClientDBDoc clientDBDoc = new ClientDBDoc();
                            // Called without arguments, and its result is not used in this method.
                            clientDBDoc.FindByClientName();

                            // 로그인 시에 업데이트 하기 위해서
                            registryDoc.SetValue("ServerPath", serverPath);
                            registryDoc.SetValue("Default", NameEdit.Text);        // 사전화면 설정용
                            registryDoc.SetValue("CertCode", clientDBManagerDoc._CertCode); // 사전화면 설정용
                            registryDoc.SetValue("Expire", clientDBManagerDoc._Expire);     // 사전화면 설정용
                            // The only place returnValue becomes true, once all registry values
                            // are written.
                            returnValue = true;
                        }
                    }
                }
			}
			catch (Exception ex) {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
			finally { 
				this.Cursor = Cursors.Default;
			}
			return returnValue;
		}
		/// <summary>
		/// Each handler from here on copies one editor's text into one document field on every
		/// change. The pairing is fixed in these lines; for example, ZipEdit feeds _ClientFirmName
		/// and AddressEdit feeds _ClientAddrZip.
		/// </summary>
		private void OnClientNameChanged(object sender, EventArgs e) {
			ClientDBDoc.ClientName = NameEdit.Text;
		}
		private void OnClientFirmNameChanged(object sender, EventArgs e) {
			clientDBManagerDoc._ClientFirmName = ZipEdit.Text;
		}
		private void OnAssociationChanged(object sender, EventArgs e) {
			clientDBManagerDoc._Association = RegionEdit.Text;
		}
		private void OnMasterNameChanged2(object sender, EventArgs e) {
			clientDBManagerDoc._MasterName = CityEdit.Text;
		}
		private void OnZipChanged(object sender, EventArgs e) {
			clientDBManagerDoc._ClientAddrZip = AddressEdit.Text;
		}
		private void OnDongChanged(object sender, EventArgs e) {
			clientDBManagerDoc._ClientAddrDong = EmailEdit.Text;
		}
		private void OnBunjiChanged(object sender, EventArgs e) {
			clientDBManagerDoc._ClientAddrBunji = PhoneEdit.Text;
		}
		/// <summary>
		/// Returns true at the first character whose code is above 128; a code of exactly 128 still
		/// passes. "admin" gives false, and an empty ID gives false. The finally block also resets
		/// the cursor to the default.
		/// </summary>
		private bool HasNonAsciiUserId() {
			try {
				for (int i = 0; i < LoginNameEdit.Text.Length; i++) {
					if (LoginNameEdit.Text[i] > 128) {
						return true;
					}
				}
			}
			catch (System.Exception ex) {
				XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			finally {
                this.Cursor = Cursors.Default;
            }
            return false;
		}
		/// <summary>
		/// Same scan as the ID check but over NameEdit; an all-ASCII or empty name gives false.
		/// </summary>
		private bool HasNonAsciiClientName() {
			try {
				for (int i = 0; i < NameEdit.Text.Length; i++) {
					if (NameEdit.Text[i] > 128) {
						return true;
					}
				}
			}
			catch (System.Exception ex) {
				XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			finally {
                this.Cursor = Cursors.Default;
            }
            return false;
		}
		private void OnDongKeyDown(object sender, KeyEventArgs e) {
		}
		/// <summary>
		/// Acts only on Enter. Blank address text, or a FindByDong count of zero, shows the same
		/// message and clears the editor before the dialog is ever opened.
		/// </summary>
		private void OnZipKeyDown(object sender, KeyEventArgs e) {
			try {
                this.Cursor = Cursors.WaitCursor;
				if (e.KeyCode != Keys.Enter) {
					return;
				}
				if (AddressEdit.Text.Trim().Equals("") == true) {
					XtraMessageBox.Show(ConstClass.DONG_EMPTY_MSG, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    AddressEdit.Text = "";
                    AddressEdit.Focus();
                    return;
				}
				ZipFinder.Dong = AddressEdit.Text;
				if (ZipFinder.FindByDong() == 0) {
					XtraMessageBox.Show(ConstClass.DONG_EMPTY_MSG, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					AddressEdit.Text = "";
                    AddressEdit.Focus();
					return;
				}
				if (ZipFinder.ShowDialog() == DialogResult.OK) {
					// On OK, AddressEdit gets the zip code, EmailEdit gets city, gu and dong
					// joined by ConstClass.BLANK, and PhoneEdit gets the bunji.
					AddressEdit.Text = ZipFinder.zipDoc.ZipCode;
					EmailEdit.Text =
						string.Concat(new string[] {
							ZipFinder.zipDoc.City, ConstClass.BLANK,
							ZipFinder.zipDoc.Gu, ConstClass.BLANK,
							ZipFinder.zipDoc.Dong 
						});
					PhoneEdit.Text = ZipFinder.zipDoc.Bunji;
                    // 선택하자 마자, PhoneEdit.Text 가 선택되어서 지워버림 : 전체 선택하고, focus 를 줌
                    PhoneEdit.SelectAll();
                    PhoneEdit.Focus();
				}
				else {
					// A cancelled dialog clears the typed text so the user can search again.
					AddressEdit.Text = "";
				}
			}
			catch (System.Exception ex) {
				XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			finally {
                this.Cursor = Cursors.Default;
            }
		}
		/// <summary>
		/// Checks the ID in order: blank after trimming, non-ASCII, already known to UserManager,
		/// otherwise an informational message. The handler takes plain EventArgs and cancels
		/// nothing, so only the focus change sends the user back to the ID editor.
		/// </summary>
		private void OnUserIdValidating2(object sender, EventArgs e) {
			if (LoginNameEdit.Text.Trim().Equals("")) {
				XtraMessageBox.Show("운영자 ID 가 NULL 입니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LoginNameEdit.Focus();
			}
			else if (HasNonAsciiUserId() == true) {
				DialogResult result =
					XtraMessageBox.Show(ConstClass.CODE_HAS_NO_ALPHA_DIGIT, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				LoginNameEdit.Focus();
			}
			else if (UserManager.ExistUserID(LoginNameEdit.Text) ) {
				XtraMessageBox.Show("이전에 교회/단체명을 만든 적이 있습니다.\r\n운영자 ID 를 변경하세요.",
				this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// Selecting the whole ID before focusing lets the next keystroke replace it.
				LoginNameEdit.SelectAll();
				LoginNameEdit.Focus();
			}
			else {
				XtraMessageBox.Show("운영자 ID 가 등록되어 있습니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				// Focus moves on to the password only in the accepted case.
				PasswordEdit.Focus();
			}
		}
		private void OnUserIdChanged(object sender, EventArgs e) {
			// Kept in step with every change, so ExistUserID and CreateData see the latest ID
			// through UserManager.
			UserManager._UserID = LoginNameEdit.Text;
		}
		private void OnPasswordChanged(object sender, EventArgs e) {
			UserManager._UserPassword = PasswordEdit.Text;
		}
		private void OnUserNameEnter(object sender, EventArgs e) {
		}
		private void OnUserNameChanged(object sender, EventArgs e) {
			// UserManager._UserName is filled from ClientNoEdit, not from a name editor.
			UserManager._UserName = ClientNoEdit.Text;
		}
		private void OnMobilePhoneChanged(object sender, EventArgs e) {
			// The mobile phone value comes from ContactNameEdit.
			UserManager._MobilePhone = ContactNameEdit.Text;
		}
		private void OnEmailChanged2(object sender, EventArgs e) {
			// The email value comes from OrgNameEdit.
			UserManager._Email = OrgNameEdit.Text;
		}
		private void OnEmailLeave(object sender, EventArgs e) {
		}
		private void OnDenominationChanged2(object sender, EventArgs e) {
		}
	}
}
