/*
 * Shows one client's record for editing and writes the edits back through the shared
 * clientDBManagerDoc. LoadData copies the stored values into the editors. Each Changed handler
 * then copies its editor's text back into the matching clientDBManagerDoc field as the user types.
 * UpdateData runs ValidateRequiredFields and only then calls Update, so the document fields must
 * already hold the edited values before it is called. OnClientNameValidating runs its own checks
 * on the name, in order: blank, character range, then whether the name already exists.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using zalvaNex.Common.Biz;
using zalvaNex.Zip;
using zalvaNex.Sms;

namespace zalvaNex.Manager
{
	/// <summary>
	/// 교회정보 폼
	/// </summary>
	public partial class ClientInfoControl : DevExpress.XtraEditors.XtraUserControl
	{

		/// <summary>객체 초기화</summary>
        public ClientDBManagerDoc clientDBManagerDoc = new ClientDBManagerDoc();

        //고정되어 있음
        string startupFilePath = Path.Combine(Application.StartupPath, "ProgID.dll");
        /// <summary>
        /// Holds the last line read from startupFilePath; it stays empty until
        /// ReadStartupFileLastLine finds the file and reads at least one line.
        /// </summary>
        string lastFileLine = "";

		CreateProgramDoc createProgramDoc = new CreateProgramDoc();
        FindZip findZip = new FindZip();


		/// <summary>생성자</summary>
		public ClientInfoControl()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
		}

        /// <summary>
        /// 사용자 정보 폼 Load시 데이타를 Bind한다.
        /// </summary>
        /// <param name="clientName">클라이언트명</param>
        public void LoadData(string clientName)
        {
            // Any exception is shown to the user and not rethrown, so the caller cannot tell a
            // failed load from a successful one.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The name must be set before FindByClientName, because that lookup fills the
                // remaining fields of the document for this client.
                clientDBManagerDoc._ClientName = clientName;
                clientDBManagerDoc.FindByClientName();

                // The name editor is locked while an existing record is loaded, so
                // OnClientNameChanged cannot rename the record behind the lookup key.
                clientNameTextEdit.Enabled = false;
                clientStatusItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                clientDBManagerDoc.FindByClientName();
                // Setting Text here also fires the editors' Changed handlers, which write the same
                // values back into the document. The values therefore stay in step with the screen
                // from the start.
                bunjiTextEdit.Text = clientDBManagerDoc._ClientAddrBunji;				//상세주소
                addressTextEdit.Text = clientDBManagerDoc._ClientAddrDong;					//교회주소	
                dongTextEdit.Text = clientDBManagerDoc._ClientAddrZip;					//우편번호		
                clientNumberTextEdit.Text = clientDBManagerDoc._ClientNumber;
                masterNameTextEdit.Text = clientDBManagerDoc._MasterName;					//담당자명	
                clientFirmNameTextEdit.Text = clientDBManagerDoc._ClientFirmName;
                associationTextEdit.Text = clientDBManagerDoc._Association;	
                clientNameTextEdit.Text = clientDBManagerDoc._ClientName;							//교회이름	
                introduceClientNameEdit.Text = clientDBManagerDoc._IntroduceClientName;
                // The stamp images go in through EditValue rather than Text and are not written
                // back by any handler in this control.
                masterStampPictureEdit.EditValue = clientDBManagerDoc._MasterStamp;
                clientStampPictureEdit.EditValue = clientDBManagerDoc._ClientStamp;

                clientFirmName2Edit.Text = clientDBManagerDoc._ClientFirmName2;                    //원천징수법인명2
                clientNumber2Edit.Text = clientDBManagerDoc._ClientNumber2;                      //원천징수번호2
                clientAddress2Edit.Text = clientDBManagerDoc._ClientAddress2;						//원천징수주소2
                isEvrirelCheckEdit.Checked = clientDBManagerDoc._IsEvrirel;

                certPrint1CheckEdit.Checked = clientDBManagerDoc._CertPrint1;  //1층 인쇄여부
                finAmountPointCheckEdit.Checked = clientDBManagerDoc._FinAmountPoint;             //급여상세 항목별 소숫점 표시여부
                certPrint2CheckEdit.Checked = clientDBManagerDoc._CertPrint2;  //2층 인쇄여부

                finReturnPhoneEdit.Text = clientDBManagerDoc._FinReturnPhone;                            //FIN - SMS 발송전화번호
            }
            catch(Exception ex) {
                // The error text is shown only for information; the button the user picks is
                // stored in dr and never read.
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text
                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            finally {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 교회명 중복 체크
        /// </summary>
        private bool ValidateClientNameUnique()
        {
            try
            {
                // Returns true when the name already exists. It returns false when the name is
                // free or when the lookup throws, so a failed lookup counts as unique.
                if(clientDBManagerDoc.ExistClientName(clientNameTextEdit.Text)){                //존재하면
                    DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(LangDoc.GetLabelMember("A0000002013"), this.Text
                        , MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    this.clientNameTextEdit.SelectAll();
                    this.clientNameTextEdit.Focus();
                    // Selecting and focusing the name lets the user type a new name over the
                    // duplicate straight away.
                    return true;
                }
            }
            catch(Exception ex){
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text
                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            finally {
                this.Cursor = Cursors.Default;
            }
            return false;
        }

        /// <summary>
        /// 교회명 확인
        /// </summary>
        private bool ContainsWideCharacters()
        {
            try
            {
                // Checks only indexes 0, 3, 6 and so on, and stops at the first code unit above
                // 127. For the two-character name "가나", index 0 holds 가, which is above 127, so
                // the method returns true. An empty name skips the loop and returns false.
                for (int i = 0; i < this.clientNameTextEdit.Text.Length; i += 3)
                {
                    if (this.clientNameTextEdit.Text[i] > 127)
                    {
                        return true;
                    }
                }
            }
            catch(Exception ex) {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text
                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            finally {
                this.Cursor = Cursors.Default;
            }

            return false;
        }

        /// <summary>
        /// 유효성 검사
        /// </summary>
        private bool ValidateRequiredFields()
        {
            // The checks run in a fixed order and stop at the first blank field. That field gets
            // focus, so the user sees only one message per save attempt.
            if (this.clientNameTextEdit.Text.Trim().Equals(""))
            {                      //빈값 체크
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(LangDoc.GetLabelMember("A0000002034"), this.Text
                    , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.clientNameTextEdit.Focus();                
                return false;
            }
            else if (this.clientFirmNameTextEdit.Text.Trim().Equals(""))
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(LangDoc.GetLabelMember("A0000002057"), this.Text
                      , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.clientFirmNameTextEdit.Focus();
                return false;
            }
            else if (this.masterNameTextEdit.Text.Trim().Equals(""))
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(LangDoc.GetLabelMember("A0000002077"), this.Text
                     , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.masterNameTextEdit.Focus();
                return false;
            }
            else if (this.dongTextEdit.Text.Trim().Equals(""))
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(LangDoc.GetLabelMember("A0000002099"), this.Text
                      , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.dongTextEdit.Focus();
                return false;
            }
            else if (this.addressTextEdit.Text.Trim().Equals(""))
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(LangDoc.GetLabelMember("A0000002121"), this.Text
                     , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.addressTextEdit.Focus();
                return false;
            }
            else if (this.bunjiTextEdit.Text.Trim().Equals(""))
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(LangDoc.GetLabelMember("A0000002121"), this.Text
                   , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                this.bunjiTextEdit.Focus();
                return false;
            }


            // Reached only when every checked field has non-blank text. Association, client number
            // and the second-withholding fields are not required.
            return true;

        }


        /// <summary>
        /// 시작 경로의 파일에서 마지막 줄을 읽는다.
        /// </summary>
        private void ReadStartupFileLastLine()
        {
            try
            {
                // A missing file is not an error; lastFileLine simply keeps its previous value.
                if (!File.Exists(startupFilePath))
                {
                    return;
                }

                FileStream fs = new FileStream(startupFilePath, FileMode.Open, FileAccess.Read);
                StreamReader f = new StreamReader(fs, Encoding.Default);
                // Reading from offset 0 on a fresh stream reads the whole file forward. Each
                // ReadLine overwrites lastFileLine, so after the loop it holds the final line.
                f.BaseStream.Seek(0, SeekOrigin.Begin);

                // Peek returns -1 at end of stream, so an empty file leaves lastFileLine
                // unchanged.
                while (f.Peek() > -1)
                {
                    lastFileLine = f.ReadLine();
                }
                // Closing the reader also closes the underlying FileStream. If ReadLine throws
                // first, Close is skipped and the exception is only written to the console.
                f.Close();

            }
            catch (Exception ex)
            {             
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 사용자 정보 저장 메서드
        /// </summary>
        /// <returns></returns>
        public bool UpdateData()
        {
            bool bResult = true;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Update relies on the field values the Changed handlers already stored in
                // clientDBManagerDoc. It does not re-read the editors, so any field without a
                // handler keeps its loaded value.
                if (ValidateRequiredFields())
                {
                    clientDBManagerDoc.Update();

                    ClientDBDoc clientDBDoc = new ClientDBDoc();
                    clientDBDoc.FindByClientName();
                    bResult = true;
                }
                else {
                    // A failed check already showed its own message, so false here just tells the
                    // caller to keep the form open.
                    bResult = false;
                }
            }
            catch (Exception ex)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text
                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Exceptions from Update are shown and turned into false, so the caller can handle
                // a database error the same way as a failed check.
                bResult = false;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            return bResult;
		}

		/// <summary>
		/// 교회명 이벤트
		/// </summary>
        private void OnClientNameChanged(object sender, EventArgs e)
		{
            // Each of these handlers copies one editor's current text into one document field and
            // does no checks; validation happens only in ValidateRequiredFields and
            // OnClientNameValidating.
            clientDBManagerDoc._ClientName = clientNameTextEdit.Text;
		}

        private void OnClientFirmNameChanged(object sender, EventArgs e)
		{
            clientDBManagerDoc._ClientFirmName = clientFirmNameTextEdit.Text;
		}

        private void OnAssociationChanged(object sender, EventArgs e)
		{
            clientDBManagerDoc._Association = associationTextEdit.Text;
		}

        private void OnMasterNameChanged(object sender, EventArgs e)
		{
            clientDBManagerDoc._MasterName = masterNameTextEdit.Text;
		}

        private void OnClientNumberChanged(object sender, EventArgs e)
		{
            clientDBManagerDoc._ClientNumber = clientNumberTextEdit.Text;
		}
		
        private void OnZipChanged(object sender, EventArgs e)
		{
            // Field names and controls do not line up here: dongTextEdit holds the zip code, and
            // addressTextEdit feeds _ClientAddrDong.
            clientDBManagerDoc._ClientAddrZip = dongTextEdit.Text;
		}

        private void OnDongChanged(object sender, EventArgs e)
		{
            clientDBManagerDoc._ClientAddrDong = addressTextEdit.Text;
		}

        private void OnBunjiChanged(object sender, EventArgs e)
		{
			clientDBManagerDoc._ClientAddrBunji = bunjiTextEdit.Text;  
        }

        /// <summary>
        /// 교회명 검증
        /// </summary>
        private void OnClientNameValidating(object sender, EventArgs e)
        {
            // The three checks run in order and stop at the first that matches. A blank name never
            // reaches the character check or the database lookup.
            if (clientNameTextEdit.Text.Trim().Equals(""))
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(LangDoc.GetLabelMember("A0000002137"), this.Text
                     , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.clientNameTextEdit.Focus();
            }
            else if (ContainsWideCharacters() == false)
            {
                // This message shows when ContainsWideCharacters returns false, meaning none of
                // the sampled characters is above 127.
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(LangDoc.GetLabelMember("A0000002158"), this.Text
                     , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.clientNameTextEdit.Focus();
            }
            else if (ValidateClientNameUnique())
            {
                // ValidateClientNameUnique has already shown its own message and focused the name
                // editor before this second message. Focus then moves on to associationTextEdit.
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(LangDoc.GetLabelMember("A0000002178"), this.Text
                     , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.associationTextEdit.Focus();
            }
        }
	}
}
